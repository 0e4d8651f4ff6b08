/*
 * Edits a top unit's compensation settings. ShowData fills the mode and speed lists from
 * dictionaries and the limit editor from stored settings, or hides every label and editor when the
 * unit's additional sensor is not the compensatory one. GetData reads the three values back into a
 * new Compensation, so the lists must already be bound by ShowData.
 */
using Communication.Network;
using Data;
using Data.Dictionary;
using Data.Enums;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using SettingsLib;
using System.Windows.Forms;
using SettingsLib.Enum;
using TranslateManager;

namespace CalviRo.UI.MenuAdmin.Settings
{
    public partial class CompensationControl : UserControl
    {
        public CompensationControl()
        {
            InitializeComponent();
            // Replaces the designer's fixed captions with texts for the current culture.
            UpdateLanguage();
        }

        public void ShowData(NetworkCommunication networkCommunication, TopConfigurationSettings topSettings)
        {
            if(networkCommunication.Top.AdditionalSensor == AdditionalSensor.CompensatorySensor)
            { 
                cbMode.DisplayMember = "Name";
                cbMode.ValueMember = "Id";
                cbMode.DataSource = Dictionaries.GetCompensationMode();
                // Selects the item whose Id equals the stored mode taken as an int.
                cbMode.SelectedValue = (int)topSettings.Compensation.Mode;

                cbBaudrate.DisplayMember = "Name";
                cbBaudrate.ValueMember = "Id";
                cbBaudrate.DataSource = Dictionaries.GetCompensationSpeed();
                cbBaudrate.SelectedValue = (int)topSettings.Compensation.BaudrateId;

                // The designer limits this editor to 1 to 8.
                nrLimit.Value = topSettings.Compensation.Limit;
            }
            else
            {
                var controls = new LabelX[] {lbCompensationHeader, lbCompensationBaudrate, lbCompensationLimit, lbCompensationMode};
                var comboboxes = new ComboBoxEx[] { cbBaudrate};

                // These two controls are hidden directly, the others through the arrays below.
                cbMode.Visible = nrLimit.Visible = false;
        
                foreach (System.Windows.Forms.Control control in controls)
                {
                    control.Visible = false;
                }

                foreach (System.Windows.Forms.Control combobox in comboboxes)
                {
                    combobox.Visible = false;
                }
            }
        }

        public Compensation GetData()
        {
            // BaudrateId is unboxed as int before narrowing, because a boxed value unboxes only to
            // its own type. Limit truncates the double, so 3.7 gives 3.
            return new Compensation()
            {
                Mode = (CompensationMode)cbMode.SelectedValue,
                BaudrateId = (byte)(int)cbBaudrate.SelectedValue,
                Limit = (byte)nrLimit.Value
            };
        }

        public void UpdateLanguage()
        {
            lbCompensationHeader.Text = ResourceTranslateManager.Instance.GetString("Compensation", ConfigurationSettings.CurrentCulture);
            lbCompensationMode.Text = ResourceTranslateManager.Instance.GetString("Mode", ConfigurationSettings.CurrentCulture);
            lbCompensationLimit.Text = ResourceTranslateManager.Instance.GetString("CompensationLimit", ConfigurationSettings.CurrentCulture);
            lbCompensationBaudrate.Text = ResourceTranslateManager.Instance.GetString("CompensationSpeed", ConfigurationSettings.CurrentCulture);
        }
    }
}
