/*
 * Connects a user to a chosen device and runs the session that follows. The chosen host is kept in
 * a nullable field that is set only through SetHost. Accept logs in with it and opens the
 * administrator or the user main window as a modal dialog. The sessionStarted flag tells the
 * closing handler whether closing this window should also end the message loop that Main started
 * without a main form.
 */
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
        /// <summary>
        /// Null until a device is chosen in the hosts dialog or passed in through SetHost.
        /// </summary>
        private HostValue? host;
        /// <summary>
        /// Set before a main window opens, so closing this login afterwards does not end the
        /// program.
        /// </summary>
        private bool sessionStarted;

        public Login()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes into the designer's labels and
            // buttons.
            UpdateLanguage();
        }

        private void btnDevices_Click(object sender, EventArgs e)
        {
            using (GetHost getHost = new GetHost())
            {
                // Null when the hosts dialog closes without a choice, and the previous device then
                // stays.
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
            // The host may still be null here when no device was chosen.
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
            // Without a device, Accept only opens the hosts dialog, and the user presses Accept
            // again to log in.
            if (!host.HasValue)
            {
                btnDevices_Click(sender, e);
                return;
            }

            TopHelp top = new TopHelp { Hostname = host.Value.Hostname, Port = host.Value.Port };
            NetworkCommunication networkCommunication = new NetworkCommunication();
            // Login runs on the UI thread, so the window waits on it and shows the wait cursor
            // meanwhile.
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
                // The indexer replaces any window stored earlier for the same hostname.
                ConnectionsManager.connections[top.Hostname] = userMainForm;
                // The user window logs out when it closes, and the login shows again for the same device.
                userMainForm.ShowDialog(this);
                // The fresh login window keeps the device, so only the name and password are typed
                // again.
                Login login = new Login();
                login.SetHost(host.Value);
                login.Show();
            }
            else
            {
                // The response name is the translation key, so each failing response shows its own
                // message.
                MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString(response.ToString(), ConfigurationSettings.CurrentCulture),
                    ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Application.Run has no main form, so the loop has to be ended here when the login
            // closes without a session.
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

        private DevComponents.DotNetBar.LabelX lbDevice;
        private DevComponents.DotNetBar.Controls.TextBoxX tbDevice;
        private DevComponents.DotNetBar.ButtonX btnDevices;
        private DevComponents.DotNetBar.LabelX lbUsername;
        private DevComponents.DotNetBar.Controls.TextBoxX tbUsername;
        private DevComponents.DotNetBar.LabelX lbPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX tbPassword;
        private DevComponents.DotNetBar.ButtonX btnAccept;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnUpgrade;

        private void InitializeComponent()
        {
            this.lbDevice = new DevComponents.DotNetBar.LabelX();
            this.tbDevice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnDevices = new DevComponents.DotNetBar.ButtonX();
            this.lbUsername = new DevComponents.DotNetBar.LabelX();
            this.tbUsername = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbPassword = new DevComponents.DotNetBar.LabelX();
            this.tbPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnUpgrade = new DevComponents.DotNetBar.ButtonX();
            this.btnAccept = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lbDevice
            // 
            this.lbDevice.Location = new System.Drawing.Point(12, 15);
            this.lbDevice.Name = "lbDevice";
            this.lbDevice.Size = new System.Drawing.Size(100, 23);
            this.lbDevice.TabIndex = 0;
            // 
            // tbDevice
            // 
            this.tbDevice.Location = new System.Drawing.Point(118, 15);
            this.tbDevice.Name = "tbDevice";
            this.tbDevice.ReadOnly = true;
            this.tbDevice.Size = new System.Drawing.Size(150, 23);
            this.tbDevice.TabIndex = 1;
            // 
            // btnDevices
            // 
            this.btnDevices.Location = new System.Drawing.Point(274, 14);
            this.btnDevices.Name = "btnDevices";
            this.btnDevices.Size = new System.Drawing.Size(90, 25);
            this.btnDevices.TabIndex = 2;
            this.btnDevices.Click += new System.EventHandler(this.btnDevices_Click);
            // 
            // lbUsername
            // 
            this.lbUsername.Location = new System.Drawing.Point(12, 50);
            this.lbUsername.Name = "lbUsername";
            this.lbUsername.Size = new System.Drawing.Size(100, 23);
            this.lbUsername.TabIndex = 3;
            // 
            // tbUsername
            // 
            this.tbUsername.Location = new System.Drawing.Point(118, 50);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new System.Drawing.Size(246, 23);
            this.tbUsername.TabIndex = 4;
            // 
            // lbPassword
            // 
            this.lbPassword.Location = new System.Drawing.Point(12, 85);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(100, 23);
            this.lbPassword.TabIndex = 5;
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(118, 85);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(246, 23);
            this.tbPassword.TabIndex = 6;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new System.Drawing.Point(12, 125);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(100, 27);
            this.btnUpgrade.TabIndex = 7;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(168, 125);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(95, 27);
            this.btnAccept.TabIndex = 8;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(269, 125);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 27);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Login
            // 
            this.AcceptButton = this.btnAccept;
            this.ClientSize = new System.Drawing.Size(376, 164);
            this.Controls.Add(this.lbDevice);
            this.Controls.Add(this.tbDevice);
            this.Controls.Add(this.btnDevices);
            this.Controls.Add(this.lbUsername);
            this.Controls.Add(this.tbUsername);
            this.Controls.Add(this.lbPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.btnUpgrade);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Login_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
