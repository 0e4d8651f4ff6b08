/*
 * Immutable holder of an approximation range and a selected chart curve, fixed at construction and
 * exposed read-only through IApproximationParams.
 */
using CalviRo.UI.App_View;
using SettingsLib.Enum;

namespace CalviRo.UI.App_Code {
    public class ApproximationParams : IApproximationParams {
        private int approximationRange;
        private ChartCurve selectedTrend;

        /// <summary>
        /// Stores both values exactly as given, with no validation, so a zero or negative range is
        /// accepted.
        /// </summary>
        public ApproximationParams(int approximationRange, ChartCurve selectedTrend) {
            this.approximationRange = approximationRange;
            this.selectedTrend = selectedTrend;
        }

        public int ApproximationRange {
            get { return approximationRange; }
        }

        public ChartCurve SelectedTrend {
            get { return selectedTrend; }
        }
    }
}
