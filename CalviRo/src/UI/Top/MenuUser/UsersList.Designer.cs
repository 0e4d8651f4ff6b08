namespace CalviRo.UI.Top.MenuUser
{
    partial class UsersList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dataRepeater = new Microsoft.VisualBasic.PowerPacks.DataRepeater();
            this.btnUserEdit = new DevComponents.DotNetBar.ButtonX();
            this.btnUserDelete = new DevComponents.DotNetBar.ButtonX();
            this.lbUserName = new DevComponents.DotNetBar.LabelX();
            this.rlProgramListHeader = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.dataRepeater.ItemTemplate.SuspendLayout();
            this.dataRepeater.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataRepeater
            // 
            this.dataRepeater.BackColor = System.Drawing.Color.White;
            this.dataRepeater.ItemHeaderVisible = false;
            // 
            // dataRepeater.ItemTemplate
            // 
            this.dataRepeater.ItemTemplate.Controls.Add(this.btnUserEdit);
            this.dataRepeater.ItemTemplate.Controls.Add(this.btnUserDelete);
            this.dataRepeater.ItemTemplate.Controls.Add(this.lbUserName);
            this.dataRepeater.ItemTemplate.Size = new System.Drawing.Size(759, 103);
            this.dataRepeater.Location = new System.Drawing.Point(35, 94);
            this.dataRepeater.Name = "dataRepeater";
            this.dataRepeater.SelectionColor = System.Drawing.Color.Indigo;
            this.dataRepeater.Size = new System.Drawing.Size(767, 534);
            this.dataRepeater.TabIndex = 0;
            this.dataRepeater.DrawItem += new Microsoft.VisualBasic.PowerPacks.DataRepeaterItemEventHandler(this.dataRepeater_DrawItem);
            // 
            // btnUserEdit
            // 
            this.btnUserEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUserEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnUserEdit.Image = global::CalviRo.Top.UI.Properties.Resources.DatabaseEdit;
            this.btnUserEdit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnUserEdit.Location = new System.Drawing.Point(583, 1);
            this.btnUserEdit.Name = "btnUserEdit";
            this.btnUserEdit.Size = new System.Drawing.Size(107, 95);
            this.btnUserEdit.TabIndex = 2;
            this.btnUserEdit.Text = "Edytuj";
            // 
            // btnUserDelete
            // 
            this.btnUserDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUserDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnUserDelete.Image = global::CalviRo.Top.UI.Properties.Resources.Delete1;
            this.btnUserDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnUserDelete.Location = new System.Drawing.Point(457, 1);
            this.btnUserDelete.Name = "btnUserDelete";
            this.btnUserDelete.Size = new System.Drawing.Size(107, 95);
            this.btnUserDelete.TabIndex = 1;
            this.btnUserDelete.Text = "Usuń";
            // 
            // lbUserName
            // 
            this.lbUserName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbUserName.Location = new System.Drawing.Point(37, 27);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Size = new System.Drawing.Size(292, 33);
            this.lbUserName.TabIndex = 0;
            this.lbUserName.Text = "Admin";
            this.lbUserName.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // rlProgramListHeader
            // 
            this.rlProgramListHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rlProgramListHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rlProgramListHeader.Location = new System.Drawing.Point(0, 0);
            this.rlProgramListHeader.Name = "rlProgramListHeader";
            this.rlProgramListHeader.Size = new System.Drawing.Size(832, 63);
            this.rlProgramListHeader.TabIndex = 28;
            this.rlProgramListHeader.Text = "<b><font color=\"#B02B2C\">Lista użytkowników</font></b>";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // UsersList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 640);
            this.Controls.Add(this.rlProgramListHeader);
            this.Controls.Add(this.dataRepeater);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UsersList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.UsersList_Load);
            this.dataRepeater.ItemTemplate.ResumeLayout(false);
            this.dataRepeater.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Microsoft.VisualBasic.PowerPacks.DataRepeater dataRepeater;
        private DevComponents.DotNetBar.ButtonX btnUserEdit;
        private DevComponents.DotNetBar.ButtonX btnUserDelete;
        private DevComponents.DotNetBar.LabelX lbUserName;
        private DevComponents.DotNetBar.Controls.ReflectionLabel rlProgramListHeader;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
