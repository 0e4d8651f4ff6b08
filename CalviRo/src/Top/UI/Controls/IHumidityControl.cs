/*
 * Contract for controls that display humidity from a StatusValue passed in.
 */
using Data;

namespace CalviRo.Top.UI.Controls {
    internal interface IHumidityControl {
        void ShowHumidity(StatusValue status);
    }
}
