using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Resources;
using DevComponents.DotNetBar;

namespace CalviRo.UI.ProgrammingPanel.MenuUser
{
    partial class UserForm
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Zasoby używane.
        /// </summary>
        /// <param name="disposing">True - jeśli zarządzane rasoby muszą być zwolnione; w przeciwnym wypadku</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region kod wygenerowany przez Menageja formularzy

        /// <summary>
        /// Wymagana metoda do obsługi Designera - nie należy modyfikować
        /// zawartość tej metody w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserForm));
            this.rlUserHeader = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.tbLogin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnCommand = new DevComponents.DotNetBar.ButtonX();
            this.nrNumberOfProg = new DevComponents.Editors.IntegerInput();
            this.lbLogin = new DevComponents.DotNetBar.LabelX();
            this.lbPassword = new DevComponents.DotNetBar.LabelX();
            this.lbNumberOfProg = new DevComponents.DotNetBar.LabelX();
            this.SaveBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.UpdateBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbUserRole = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbUserRole = new DevComponents.DotNetBar.LabelX();
            this.pbUserPicture = new System.Windows.Forms.PictureBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.superValidator1 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.requiredFieldValidator1 = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("Your error message here.");
            this.requiredFieldValidator2 = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("Your error message here.");
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.nrNumberOfProg.BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUserPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // rlUserHeader
            // 
            // 
            // 
            // 
            this.rlUserHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rlUserHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rlUserHeader.Location = new System.Drawing.Point(0, 0);
            this.rlUserHeader.Name = "rlUserHeader";
            this.rlUserHeader.Size = new System.Drawing.Size(831, 63);
            this.rlUserHeader.TabIndex = 39;
            this.rlUserHeader.Text = "<b><font color=\"#B02B2C\">Użytkownicy</font></b>";
            // 
            // tbLogin
            // 
            // 
            // 
            // 
            this.tbLogin.Border.Class = "TextBoxBorder";
            this.tbLogin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbLogin.Location = new System.Drawing.Point(368, 27);
            this.tbLogin.MaxLength = 10;
            this.tbLogin.Name = "tbLogin";
            this.tbLogin.Size = new System.Drawing.Size(167, 20);
            this.tbLogin.TabIndex = 40;
            this.superValidator1.SetValidator1(this.tbLogin, this.requiredFieldValidator1);
            // 
            // tbPassword
            // 
            // 
            // 
            // 
            this.tbPassword.Border.Class = "TextBoxBorder";
            this.tbPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbPassword.Location = new System.Drawing.Point(368, 54);
            this.tbPassword.MaxLength = 9;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(167, 20);
            this.tbPassword.TabIndex = 41;
            // 
            // btnCommand
            // 
            this.btnCommand.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCommand.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCommand.Location = new System.Drawing.Point(460, 136);
            this.btnCommand.Name = "btnCommand";
            this.btnCommand.Size = new System.Drawing.Size(75, 23);
            this.btnCommand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCommand.TabIndex = 43;
            this.btnCommand.Text = "Dodaj";
            // 
            // nrNumberOfProg
            // 
            // 
            // 
            // 
            this.nrNumberOfProg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrNumberOfProg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nrNumberOfProg.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.nrNumberOfProg.Location = new System.Drawing.Point(368, 105);
            this.nrNumberOfProg.MaxValue = 20;
            this.nrNumberOfProg.MinValue = 0;
            this.nrNumberOfProg.Name = "nrNumberOfProg";
            this.nrNumberOfProg.ShowUpDown = true;
            this.nrNumberOfProg.Size = new System.Drawing.Size(167, 20);
            this.nrNumberOfProg.TabIndex = 44;
            this.superValidator1.SetValidator1(this.nrNumberOfProg, this.requiredFieldValidator2);
            // 
            // lbLogin
            // 
            // 
            // 
            // 
            this.lbLogin.BackColor = System.Drawing.Color.Transparent;
            this.lbLogin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbLogin.Location = new System.Drawing.Point(200, 27);
            this.lbLogin.Name = "lbLogin";
            this.lbLogin.Size = new System.Drawing.Size(162, 20);
            this.lbLogin.TabIndex = 45;
            this.lbLogin.Text = "Nazwa użytkownika";
            this.lbLogin.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbPassword
            // 
            // 
            // 
            // 
            this.lbPassword.BackColor = System.Drawing.Color.Transparent;
            this.lbPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbPassword.Location = new System.Drawing.Point(200, 53);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(162, 20);
            this.lbPassword.TabIndex = 46;
            this.lbPassword.Text = "Hasło";
            this.lbPassword.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbNumberOfProg
            // 
            // 
            // 
            // 
            this.lbNumberOfProg.BackColor = System.Drawing.Color.Transparent;
            this.lbNumberOfProg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbNumberOfProg.Location = new System.Drawing.Point(200, 104);
            this.lbNumberOfProg.Name = "lbNumberOfProg";
            this.lbNumberOfProg.Size = new System.Drawing.Size(162, 20);
            this.lbNumberOfProg.TabIndex = 47;
            this.lbNumberOfProg.Text = "Liczba programów";
            this.lbNumberOfProg.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // SaveBackgroundWorker
            // 
            this.SaveBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SaveBackgroundWorker_DoWork);
            this.SaveBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.SaveBackgroundWorker_RunWorkerCompleted);
            // 
            // UpdateBackgroundWorker
            // 
            this.UpdateBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.UpdateBackgroundWorker_DoWork);
            this.UpdateBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.UpdateBackgroundWorker_RunWorkerCompleted);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.cbUserRole);
            this.groupPanel1.Controls.Add(this.lbUserRole);
            this.groupPanel1.Controls.Add(this.lbLogin);
            this.groupPanel1.Controls.Add(this.pbUserPicture);
            this.groupPanel1.Controls.Add(this.tbLogin);
            this.groupPanel1.Controls.Add(this.btnCommand);
            this.groupPanel1.Controls.Add(this.lbNumberOfProg);
            this.groupPanel1.Controls.Add(this.tbPassword);
            this.groupPanel1.Controls.Add(this.lbPassword);
            this.groupPanel1.Controls.Add(this.nrNumberOfProg);
            // 
            // 
            // 
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.DrawTitleBox = false;
            this.groupPanel1.Location = new System.Drawing.Point(99, 119);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(615, 173);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 49;
            // 
            // cbUserRole
            // 
            this.cbUserRole.DisplayMember = "Text";
            this.cbUserRole.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbUserRole.FormattingEnabled = true;
            this.cbUserRole.ItemHeight = 14;
            this.cbUserRole.Location = new System.Drawing.Point(368, 80);
            this.cbUserRole.Name = "cbUserRole";
            this.cbUserRole.Size = new System.Drawing.Size(167, 20);
            this.cbUserRole.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbUserRole.TabIndex = 50;
            // 
            // lbUserRole
            // 
            // 
            // 
            // 
            this.lbUserRole.BackColor = System.Drawing.Color.Transparent;
            this.lbUserRole.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbUserRole.Location = new System.Drawing.Point(200, 79);
            this.lbUserRole.Name = "lbUserRole";
            this.lbUserRole.Size = new System.Drawing.Size(162, 20);
            this.lbUserRole.TabIndex = 49;
            this.lbUserRole.Text = "Uprawnienia";
            this.lbUserRole.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // pbUserPicture
            // 
            this.pbUserPicture.BackColor = System.Drawing.Color.Transparent;
            this.pbUserPicture.Location = new System.Drawing.Point(19, 15);
            this.pbUserPicture.Name = "pbUserPicture";
            this.pbUserPicture.Size = new System.Drawing.Size(137, 144);
            this.pbUserPicture.TabIndex = 48;
            this.pbUserPicture.TabStop = false;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "UserNew.png");
            this.imageList.Images.SetKeyName(1, "UserEdit.png");
            // 
            // superValidator1
            // 
            this.superValidator1.ContainerControl = this;
            this.superValidator1.ErrorProvider = this.errorProvider1;
            this.superValidator1.Highlighter = this.highlighter1;
            this.superValidator1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // requiredFieldValidator1
            // 
            this.requiredFieldValidator1.ErrorMessage = "Your error message here.";
            this.requiredFieldValidator1.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // requiredFieldValidator2
            // 
            this.requiredFieldValidator2.ErrorMessage = "Your error message here.";
            this.requiredFieldValidator2.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            this.highlighter1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // UserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 640);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.rlUserHeader);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.nrNumberOfProg.EndInit();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbUserPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.ReflectionLabel rlUserHeader;
        private DevComponents.DotNetBar.Controls.TextBoxX tbLogin;
        private DevComponents.DotNetBar.Controls.TextBoxX tbPassword;
        private DevComponents.DotNetBar.ButtonX btnCommand;
        private DevComponents.Editors.IntegerInput nrNumberOfProg;
        private DevComponents.DotNetBar.LabelX lbLogin;
        private DevComponents.DotNetBar.LabelX lbPassword;
        private DevComponents.DotNetBar.LabelX lbNumberOfProg;
        private System.ComponentModel.BackgroundWorker SaveBackgroundWorker;
        private System.ComponentModel.BackgroundWorker UpdateBackgroundWorker;
        private System.Windows.Forms.PictureBox pbUserPicture;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.ImageList imageList;
        private DevComponents.DotNetBar.Validator.SuperValidator superValidator1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator requiredFieldValidator1;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator requiredFieldValidator2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbUserRole;
        private DevComponents.DotNetBar.LabelX lbUserRole;

    }
}
