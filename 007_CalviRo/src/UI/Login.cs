using System;
using System.Drawing;
using System.Windows.Forms;
using CalviRo.UI.App_Code;
using CalviRo.UI.ProgrammingPanel.MenuUser;
using CalviRo.UI.Top;
using Communication.Network;
using Data;
using Data.Enums;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using SettingsLib;
using TranslateManager;

namespace CalviRo.UI
{
    /// <summary>
    /// Login to a device: the device is chosen from the hosts list, then the user name and password
    /// are sent and the main window of the user's role opens. The upgrade of the chosen device
    /// starts from here too.
    /// </summary>
    public class Login : BaseForm
    {
        private HostValue? host;
        private bool sessionStarted;

        public Login()
        {
            InitializeComponent();
            UpdateLanguage();
        }

        private void btnDevices_Click(object sender, EventArgs e)
        {
            using (GetHost getHost = new GetHost())
            {
                HostValue? chosen = getHost.Show();
                if (chosen.HasValue)
                    SetHost(chosen.Value);
            }
        }

        private void SetHost(HostValue chosen)
        {
            host = chosen;
            tbDevice.Text = chosen.Name;
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            using (UpgradeWindows upgrade = new UpgradeWindows(host))
            {
                upgrade.ShowDialog(this);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (!host.HasValue)
            {
                btnDevices_Click(sender, e);
                return;
            }

            TopHelp top = new TopHelp { Hostname = host.Value.Hostname, Port = host.Value.Port };
            NetworkCommunication networkCommunication = new NetworkCommunication();
            Cursor = Cursors.WaitCursor;
            LoginResponse response = networkCommunication.Login(top, tbUsername.Text, tbPassword.Text);
            Cursor = Cursors.Default;

            if (response == LoginResponse.LoggedAsAdmin)
            {
                sessionStarted = true;
                // The administrator window ends the program when it closes; under Mono its
                // Application.Exit ends only this modal loop, so the program's loop is ended here.
                new AdminMainForm(networkCommunication).ShowDialog(this);
                Application.Exit();
            }
            else if (response == LoginResponse.LoggedAsUser)
            {
                sessionStarted = true;
                UserMainForm userMainForm = new UserMainForm(networkCommunication);
                ConnectionsManager.connections[top.Hostname] = userMainForm;
                // The user window logs out when it closes, and the login shows again for the same device.
                userMainForm.ShowDialog(this);
                Login login = new Login();
                login.SetHost(host.Value);
                login.Show();
            }
            else
            {
                MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString(response.ToString(), ConfigurationSettings.CurrentCulture),
                    ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!sessionStarted)
                Application.Exit();
        }

        protected override void UpdateLanguage()
        {
            Text = ConfigurationSettings.AppName;
            lbDevice.Text = ResourceTranslateManager.Instance.GetString("Device", ConfigurationSettings.CurrentCulture);
            lbUsername.Text = ResourceTranslateManager.Instance.GetString("Username", ConfigurationSettings.CurrentCulture);
            lbPassword.Text = ResourceTranslateManager.Instance.GetString("Password", ConfigurationSettings.CurrentCulture);
            btnDevices.Text = ResourceTranslateManager.Instance.GetString("Devices", ConfigurationSettings.CurrentCulture);
            btnAccept.Text = ResourceTranslateManager.Instance.GetString("Accept", ConfigurationSettings.CurrentCulture);
            btnCancel.Text = ResourceTranslateManager.Instance.GetString("Cancel", ConfigurationSettings.CurrentCulture);
            btnUpgrade.Text = ResourceTranslateManager.Instance.GetString("Upgrade", ConfigurationSettings.CurrentCulture);
        }

        #region Windows Form Designer generated code

        private LabelX lbDevice;
        private TextBoxX tbDevice;
        private ButtonX btnDevices;
        private LabelX lbUsername;
        private TextBoxX tbUsername;
        private LabelX lbPassword;
        private TextBoxX tbPassword;
        private ButtonX btnAccept;
        private ButtonX btnCancel;
        private ButtonX btnUpgrade;

        private void InitializeComponent()
        {
            lbDevice = new LabelX { Location = new Point(12, 15), Size = new Size(100, 23), Name = "lbDevice" };
            tbDevice = new TextBoxX { Location = new Point(118, 15), Size = new Size(150, 23), Name = "tbDevice", ReadOnly = true };
            btnDevices = new ButtonX { Location = new Point(274, 14), Size = new Size(90, 25), Name = "btnDevices" };
            lbUsername = new LabelX { Location = new Point(12, 50), Size = new Size(100, 23), Name = "lbUsername" };
            tbUsername = new TextBoxX { Location = new Point(118, 50), Size = new Size(246, 23), Name = "tbUsername" };
            lbPassword = new LabelX { Location = new Point(12, 85), Size = new Size(100, 23), Name = "lbPassword" };
            tbPassword = new TextBoxX { Location = new Point(118, 85), Size = new Size(246, 23), Name = "tbPassword", UseSystemPasswordChar = true };
            btnUpgrade = new ButtonX { Location = new Point(12, 125), Size = new Size(100, 27), Name = "btnUpgrade" };
            btnAccept = new ButtonX { Location = new Point(168, 125), Size = new Size(95, 27), Name = "btnAccept" };
            btnCancel = new ButtonX { Location = new Point(269, 125), Size = new Size(95, 27), Name = "btnCancel" };

            btnDevices.Click += btnDevices_Click;
            btnUpgrade.Click += btnUpgrade_Click;
            btnAccept.Click += btnAccept_Click;
            btnCancel.Click += btnCancel_Click;
            FormClosed += Login_FormClosed;

            AcceptButton = btnAccept;
            ClientSize = new Size(376, 164);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "Login";
            Controls.AddRange(new Control[] { lbDevice, tbDevice, btnDevices, lbUsername, tbUsername, lbPassword, tbPassword, btnUpgrade, btnAccept, btnCancel });
        }

        #endregion
    }
}
