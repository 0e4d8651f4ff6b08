namespace CalviRo.UI.MenuAdmin.Settings
{
    partial class CompensationControl
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbCompensationHeader = new DevComponents.DotNetBar.LabelX();
            this.lbCompensationLimit = new DevComponents.DotNetBar.LabelX();
            this.lbCompensationBaudrate = new DevComponents.DotNetBar.LabelX();
            this.lbCompensationMode = new DevComponents.DotNetBar.LabelX();
            this.cbMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbBaudrate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.nrLimit = new DevComponents.Editors.DoubleInput();
            ((System.ComponentModel.ISupportInitialize)(this.nrLimit)).BeginInit();
            this.SuspendLayout();
            // 
            // lbCompensationHeader
            // 
            this.lbCompensationHeader.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbCompensationHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbCompensationHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCompensationHeader.Location = new System.Drawing.Point(0, 0);
            this.lbCompensationHeader.Name = "lbCompensationHeader";
            this.lbCompensationHeader.Size = new System.Drawing.Size(215, 20);
            this.lbCompensationHeader.TabIndex = 77;
            this.lbCompensationHeader.Text = "Kompensacja";
            // 
            // lbCompensationLimit
            // 
            this.lbCompensationLimit.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbCompensationLimit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbCompensationLimit.Location = new System.Drawing.Point(97, 73);
            this.lbCompensationLimit.Name = "lbCompensationLimit";
            this.lbCompensationLimit.Size = new System.Drawing.Size(162, 20);
            this.lbCompensationLimit.TabIndex = 76;
            this.lbCompensationLimit.Text = "Limit kompensacji";
            this.lbCompensationLimit.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbCompensationBaudrate
            // 
            this.lbCompensationBaudrate.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbCompensationBaudrate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbCompensationBaudrate.Location = new System.Drawing.Point(97, 47);
            this.lbCompensationBaudrate.Name = "lbCompensationBaudrate";
            this.lbCompensationBaudrate.Size = new System.Drawing.Size(162, 20);
            this.lbCompensationBaudrate.TabIndex = 75;
            this.lbCompensationBaudrate.Text = "Szybkość kompensacji";
            this.lbCompensationBaudrate.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbCompensationMode
            // 
            this.lbCompensationMode.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbCompensationMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbCompensationMode.Location = new System.Drawing.Point(97, 26);
            this.lbCompensationMode.Name = "lbCompensationMode";
            this.lbCompensationMode.Size = new System.Drawing.Size(162, 20);
            this.lbCompensationMode.TabIndex = 74;
            this.lbCompensationMode.Text = "Tryb pracy";
            this.lbCompensationMode.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbMode
            // 
            this.cbMode.DisplayMember = "Text";
            this.cbMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode.FormattingEnabled = true;
            this.cbMode.ItemHeight = 14;
            this.cbMode.Location = new System.Drawing.Point(266, 26);
            this.cbMode.Name = "cbMode";
            this.cbMode.Size = new System.Drawing.Size(133, 20);
            this.cbMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbMode.TabIndex = 73;
            // 
            // cbBaudrate
            // 
            this.cbBaudrate.DisplayMember = "Text";
            this.cbBaudrate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaudrate.FormattingEnabled = true;
            this.cbBaudrate.ItemHeight = 14;
            this.cbBaudrate.Location = new System.Drawing.Point(266, 47);
            this.cbBaudrate.Name = "cbBaudrate";
            this.cbBaudrate.Size = new System.Drawing.Size(133, 20);
            this.cbBaudrate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbBaudrate.TabIndex = 72;
            // 
            // nrLimit
            // 
            // 
            // 
            // 
            this.nrLimit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrLimit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nrLimit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.nrLimit.DisplayFormat = "0";
            this.nrLimit.Increment = 1D;
            this.nrLimit.Location = new System.Drawing.Point(266, 73);
            this.nrLimit.MaxValue = 8D;
            this.nrLimit.MinValue = 1D;
            this.nrLimit.Name = "nrLimit";
            this.nrLimit.ShowUpDown = true;
            this.nrLimit.Size = new System.Drawing.Size(74, 20);
            this.nrLimit.TabIndex = 71;
            this.nrLimit.Value = 1D;
            // 
            // CompensationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbCompensationHeader);
            this.Controls.Add(this.lbCompensationLimit);
            this.Controls.Add(this.lbCompensationBaudrate);
            this.Controls.Add(this.lbCompensationMode);
            this.Controls.Add(this.cbMode);
            this.Controls.Add(this.cbBaudrate);
            this.Controls.Add(this.nrLimit);
            this.Name = "CompensationControl";
            this.Size = new System.Drawing.Size(400, 95);
            ((System.ComponentModel.ISupportInitialize)(this.nrLimit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lbCompensationHeader;
        private DevComponents.DotNetBar.LabelX lbCompensationLimit;
        private DevComponents.DotNetBar.LabelX lbCompensationBaudrate;
        private DevComponents.DotNetBar.LabelX lbCompensationMode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbMode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbBaudrate;
        private DevComponents.Editors.DoubleInput nrLimit;
    }
}
