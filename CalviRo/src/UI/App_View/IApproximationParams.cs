/*
 * Read-only contract for an approximation range and the chart curve chosen as the trend.
 */
using SettingsLib.Enum;

namespace CalviRo.UI.App_View {
    public interface IApproximationParams {
        int ApproximationRange { get; }

        ChartCurve SelectedTrend { get; }
    }
}
