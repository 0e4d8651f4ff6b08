/*
 * Defines the possible states of a window's data, plus internal interfaces exposing that state and
 * a settable network communication object.
 */
namespace CalviRo.Top.UI.App_Code {
    public enum DataState {
        Unknown,
        Unsaved,
        Saved,
        RecorderEnabled
    }

    internal interface IPossibleLossData {
        DataState WindowDataState { get; }
    }


    internal interface ITopBaseForm {
        Communication.Network.NetworkCommunication NetworkCommunication { get; set; }
    }
}
