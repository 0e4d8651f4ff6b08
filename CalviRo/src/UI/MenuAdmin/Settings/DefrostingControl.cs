using Communication.Network;
using Data;
using SettingsLib;
using TranslateManager;
using System.Windows.Forms;

namespace CalviRo.UI.MenuAdmin.Settings
{
    public partial class DefrostingControl : UserControl
    {
        public DefrostingControl()
        {
            InitializeComponent();
            UpdateLanguage();
        }

        public void ShowData(NetworkCommunication networkCommunication, TopConfigurationSettings topSettings)
        {
            nrDefrostingFrequency.Value = (int)topSettings.DefrostingFrequency.Value;
            nrTimeOfDefrosting.Value = (int)topSettings.TimeOfDefrosting.Value;
            nrDelayAfterDefrosting.Value = (int)topSettings.DelayAfterDefrosting;
        }

        /// <summary>
        /// Writes into the given settings object. Each byte cast keeps its value because the editor
        /// ranges fit in 0 to 255: frequency 0 to 240 min, time 60 to 180 s, delay 0 to 10 min.
        /// The control stands for the timed mode (DefrostingType.InHrsPeriod), which SetSettings
        /// sends as automatic defrosting.
        /// </summary>
        public void GetData(TopConfigurationSettings topSettings)
        {
            topSettings.IsAutomaticDefrosting = true;
            topSettings.DefrostingFrequency = (byte)nrDefrostingFrequency.Value;
            topSettings.TimeOfDefrosting = (byte)nrTimeOfDefrosting.Value;
            topSettings.DelayAfterDefrosting = (byte)nrDelayAfterDefrosting.Value;
        }

        public void UpdateLanguage()
        {
            lbAutoDefrosting.Text = ResourceTranslateManager.Instance.GetString("AutomaticDefrosting", ConfigurationSettings.CurrentCulture);
            lbDefrostingFrequency.Text = ResourceTranslateManager.Instance.GetString("DefrostingFrequency", ConfigurationSettings.CurrentCulture);
            lbTimeOfDefrosting.Text = ResourceTranslateManager.Instance.GetString("TimeOfDefrosting", ConfigurationSettings.CurrentCulture);
            // Only this label is lowercased; the others show the translation as returned.
            lbDelayAfterDefrosting.Text = ResourceTranslateManager.Instance.GetString("DelayAfterDefrosting", ConfigurationSettings.CurrentCulture).ToLower();
        }
    }
}
