using Communication.Network;
using CalviRo.Top.UI.App_Code;
using DevComponents.DotNetBar;

namespace CalviRo.UI
{
    /// <summary>
    /// Base of the program's windows: holds the session's connection, which the main windows hand
    /// to each child, and the hook that fills the captions from the translations.
    /// </summary>
    public class BaseForm : Office2007Form, ITopBaseForm
    {
        /// <summary>
        /// Data state of the window, reported through IPossibleLossData by the windows whose data
        /// may be lost on leaving.
        /// </summary>
        protected DataState windowDataState;

        public NetworkCommunication NetworkCommunication { get; set; }

        protected virtual void UpdateLanguage()
        {
        }
    }
}
