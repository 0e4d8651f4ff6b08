using CalviRo.Top.UI.Properties;
using SettingsLib;

namespace CalviRo.UI
{
    public partial class UpgradeWindows
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopIpAddress = new DevComponents.Editors.IpAddressInput();
            this.lbHostname = new DevComponents.DotNetBar.LabelX();
            this.btnAccept = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.lbPath = new DevComponents.DotNetBar.LabelX();
            this.tbDestDirectory = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSelectUpgradePath = new DevComponents.DotNetBar.ButtonX();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbMessages = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chbShowMessages = new DevComponents.DotNetBar.Controls.CheckBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.TopIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // TopIpAddress
            // 
            this.TopIpAddress.AllowEmptyState = false;
            this.TopIpAddress.AutoOverwrite = true;
            // 
            // 
            // 
            this.TopIpAddress.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TopIpAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TopIpAddress.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TopIpAddress.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.TopIpAddress.Location = new System.Drawing.Point(291, 37);
            this.TopIpAddress.Name = "TopIpAddress";
            this.TopIpAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TopIpAddress.Size = new System.Drawing.Size(145, 20);
            this.TopIpAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.TopIpAddress.TabIndex = 0;
            this.TopIpAddress.Value = "192.168.1.210";
            this.TopIpAddress.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Left;
            // 
            // lbHostname
            // 
            this.lbHostname.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbHostname.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbHostname.Location = new System.Drawing.Point(146, 37);
            this.lbHostname.Name = "lbHostname";
            this.lbHostname.PaddingRight = 3;
            this.lbHostname.Size = new System.Drawing.Size(139, 20);
            this.lbHostname.TabIndex = 7;
            this.lbHostname.Text = "Host:";
            this.lbHostname.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnAccept
            // 
            this.btnAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnAccept.Enabled = false;
            this.btnAccept.Location = new System.Drawing.Point(384, 118);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(93, 27);
            this.btnAccept.TabIndex = 4;
            this.btnAccept.Text = "Akceptuj";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(483, 118);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressBar
            // 
            // 
            // 
            // 
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.FocusCuesEnabled = false;
            this.progressBar.Location = new System.Drawing.Point(0, 341);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(631, 27);
            this.progressBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.progressBar.TabIndex = 12;
            this.progressBar.TextVisible = true;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            // 
            // lbPath
            // 
            this.lbPath.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbPath.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbPath.Location = new System.Drawing.Point(146, 63);
            this.lbPath.Name = "lbPath";
            this.lbPath.PaddingRight = 3;
            this.lbPath.Size = new System.Drawing.Size(139, 20);
            this.lbPath.TabIndex = 13;
            this.lbPath.Text = "Scieżka";
            this.lbPath.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tbDestDirectory
            // 
            // 
            // 
            // 
            this.tbDestDirectory.Border.Class = "TextBoxBorder";
            this.tbDestDirectory.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbDestDirectory.Enabled = false;
            this.tbDestDirectory.Location = new System.Drawing.Point(291, 63);
            this.tbDestDirectory.Name = "tbDestDirectory";
            this.tbDestDirectory.Size = new System.Drawing.Size(286, 20);
            this.tbDestDirectory.TabIndex = 1;
            // 
            // btnSelectUpgradePath
            // 
            this.btnSelectUpgradePath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectUpgradePath.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSelectUpgradePath.Location = new System.Drawing.Point(583, 63);
            this.btnSelectUpgradePath.Name = "btnSelectUpgradePath";
            this.btnSelectUpgradePath.Size = new System.Drawing.Size(38, 20);
            this.btnSelectUpgradePath.TabIndex = 2;
            this.btnSelectUpgradePath.Text = "...";
            this.btnSelectUpgradePath.Click += new System.EventHandler(this.btnSelectUpgradePath_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CalviRo.Top.UI.Properties.Resources.system_software_update;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(128, 128);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // tbMessages
            // 
            // 
            // 
            // 
            this.tbMessages.Border.Class = "TextBoxBorder";
            this.tbMessages.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbMessages.Location = new System.Drawing.Point(12, 183);
            this.tbMessages.Multiline = true;
            this.tbMessages.Name = "tbMessages";
            this.tbMessages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbMessages.Size = new System.Drawing.Size(607, 150);
            this.tbMessages.TabIndex = 16;
            // 
            // chbShowMessages
            // 
            // 
            // 
            // 
            this.chbShowMessages.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbShowMessages.FocusCuesEnabled = false;
            this.chbShowMessages.Location = new System.Drawing.Point(291, 89);
            this.chbShowMessages.Name = "chbShowMessages";
            this.chbShowMessages.Size = new System.Drawing.Size(285, 23);
            this.chbShowMessages.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chbShowMessages.TabIndex = 3;
            this.chbShowMessages.TabStop = false;
            this.chbShowMessages.Text = "pokaż komunikaty";
            this.chbShowMessages.CheckedChanged += new System.EventHandler(this.checkBoxX1_CheckedChanged);
            // 
            // UpgradeWindows
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 368);
            this.Controls.Add(this.chbShowMessages);
            this.Controls.Add(this.btnSelectUpgradePath);
            this.Controls.Add(this.tbDestDirectory);
            this.Controls.Add(this.lbPath);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.TopIpAddress);
            this.Controls.Add(this.lbHostname);
            this.Controls.Add(this.tbMessages);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpgradeWindows";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aktualizacja oprogramowania";
            ((System.ComponentModel.ISupportInitialize)(this.TopIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.Editors.IpAddressInput TopIpAddress;
        private DevComponents.DotNetBar.LabelX lbHostname;
        private DevComponents.DotNetBar.ButtonX btnAccept;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private DevComponents.DotNetBar.LabelX lbPath;
        private DevComponents.DotNetBar.Controls.TextBoxX tbDestDirectory;
        private DevComponents.DotNetBar.ButtonX btnSelectUpgradePath;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevComponents.DotNetBar.Controls.TextBoxX tbMessages;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbShowMessages;

    }
}
