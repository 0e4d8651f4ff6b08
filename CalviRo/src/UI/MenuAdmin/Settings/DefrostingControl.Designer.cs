namespace CalviRo.UI.MenuAdmin.Settings
{
    partial class DefrostingControl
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
            this.lbAutoDefrosting = new DevComponents.DotNetBar.LabelX();
            this.lbTimeOfDefrosting = new DevComponents.DotNetBar.LabelX();
            this.lbDefrostingFrequency = new DevComponents.DotNetBar.LabelX();
            this.nrTimeOfDefrosting = new DevComponents.Editors.IntegerInput();
            this.nrDefrostingFrequency = new DevComponents.Editors.IntegerInput();
            this.lbDelayAfterDefrosting = new DevComponents.DotNetBar.LabelX();
            this.nrDelayAfterDefrosting = new DevComponents.Editors.IntegerInput();
            ((System.ComponentModel.ISupportInitialize)(this.nrTimeOfDefrosting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDefrostingFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDelayAfterDefrosting)).BeginInit();
            this.SuspendLayout();
            // 
            // lbAutoDefrosting
            // 
            this.lbAutoDefrosting.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbAutoDefrosting.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbAutoDefrosting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAutoDefrosting.Location = new System.Drawing.Point(0, 0);
            this.lbAutoDefrosting.Name = "lbAutoDefrosting";
            this.lbAutoDefrosting.Size = new System.Drawing.Size(215, 20);
            this.lbAutoDefrosting.TabIndex = 63;
            this.lbAutoDefrosting.Text = "Automatyczne odszranianie";
            // 
            // lbTimeOfDefrosting
            // 
            this.lbTimeOfDefrosting.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbTimeOfDefrosting.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbTimeOfDefrosting.Location = new System.Drawing.Point(52, 44);
            this.lbTimeOfDefrosting.Name = "lbTimeOfDefrosting";
            this.lbTimeOfDefrosting.Size = new System.Drawing.Size(208, 20);
            this.lbTimeOfDefrosting.TabIndex = 62;
            this.lbTimeOfDefrosting.Text = "czas odszraniania [sek.]";
            this.lbTimeOfDefrosting.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbDefrostingFrequency
            // 
            this.lbDefrostingFrequency.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbDefrostingFrequency.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbDefrostingFrequency.Location = new System.Drawing.Point(45, 22);
            this.lbDefrostingFrequency.Name = "lbDefrostingFrequency";
            this.lbDefrostingFrequency.Size = new System.Drawing.Size(215, 20);
            this.lbDefrostingFrequency.TabIndex = 61;
            this.lbDefrostingFrequency.Text = "częstość odszraniania [min]";
            this.lbDefrostingFrequency.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // nrTimeOfDefrosting
            // 
            // 
            // 
            // 
            this.nrTimeOfDefrosting.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrTimeOfDefrosting.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nrTimeOfDefrosting.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.nrTimeOfDefrosting.Increment = 10;
            this.nrTimeOfDefrosting.Location = new System.Drawing.Point(266, 44);
            this.nrTimeOfDefrosting.MaxValue = 180;
            this.nrTimeOfDefrosting.MinValue = 60;
            this.nrTimeOfDefrosting.Name = "nrTimeOfDefrosting";
            this.nrTimeOfDefrosting.ShowUpDown = true;
            this.nrTimeOfDefrosting.Size = new System.Drawing.Size(74, 20);
            this.nrTimeOfDefrosting.TabIndex = 60;
            this.nrTimeOfDefrosting.Value = 60;
            // 
            // nrDefrostingFrequency
            // 
            this.nrDefrostingFrequency.AllowEmptyState = false;
            // 
            // 
            // 
            this.nrDefrostingFrequency.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrDefrostingFrequency.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nrDefrostingFrequency.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.nrDefrostingFrequency.Location = new System.Drawing.Point(266, 21);
            this.nrDefrostingFrequency.MaxValue = 240;
            this.nrDefrostingFrequency.MinValue = 0;
            this.nrDefrostingFrequency.Name = "nrDefrostingFrequency";
            this.nrDefrostingFrequency.ShowUpDown = true;
            this.nrDefrostingFrequency.Size = new System.Drawing.Size(74, 20);
            this.nrDefrostingFrequency.TabIndex = 59;
            this.nrDefrostingFrequency.Value = 10;
            // 
            // lbDelayAfterDefrosting
            // 
            this.lbDelayAfterDefrosting.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbDelayAfterDefrosting.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbDelayAfterDefrosting.Location = new System.Drawing.Point(52, 70);
            this.lbDelayAfterDefrosting.Name = "lbDelayAfterDefrosting";
            this.lbDelayAfterDefrosting.Size = new System.Drawing.Size(208, 20);
            this.lbDelayAfterDefrosting.TabIndex = 65;
            this.lbDelayAfterDefrosting.Text = "opóźnienie po odszranianiu [min.]";
            this.lbDelayAfterDefrosting.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // nrDelayAfterDefrosting
            // 
            // 
            // 
            // 
            this.nrDelayAfterDefrosting.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrDelayAfterDefrosting.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nrDelayAfterDefrosting.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.nrDelayAfterDefrosting.Increment = 10;
            this.nrDelayAfterDefrosting.Location = new System.Drawing.Point(266, 70);
            this.nrDelayAfterDefrosting.MaxValue = 10;
            this.nrDelayAfterDefrosting.MinValue = 0;
            this.nrDelayAfterDefrosting.Name = "nrDelayAfterDefrosting";
            this.nrDelayAfterDefrosting.ShowUpDown = true;
            this.nrDelayAfterDefrosting.Size = new System.Drawing.Size(74, 20);
            this.nrDelayAfterDefrosting.TabIndex = 64;
            this.nrDelayAfterDefrosting.Value = 10;
            // 
            // DefrostingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbDelayAfterDefrosting);
            this.Controls.Add(this.nrDelayAfterDefrosting);
            this.Controls.Add(this.lbAutoDefrosting);
            this.Controls.Add(this.lbTimeOfDefrosting);
            this.Controls.Add(this.lbDefrostingFrequency);
            this.Controls.Add(this.nrTimeOfDefrosting);
            this.Controls.Add(this.nrDefrostingFrequency);
            this.Name = "DefrostingControl";
            this.Size = new System.Drawing.Size(348, 95);
            ((System.ComponentModel.ISupportInitialize)(this.nrTimeOfDefrosting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDefrostingFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDelayAfterDefrosting)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lbAutoDefrosting;
        private DevComponents.DotNetBar.LabelX lbTimeOfDefrosting;
        private DevComponents.DotNetBar.LabelX lbDefrostingFrequency;
        private DevComponents.Editors.IntegerInput nrTimeOfDefrosting;
        private DevComponents.Editors.IntegerInput nrDefrostingFrequency;
        private DevComponents.DotNetBar.LabelX lbDelayAfterDefrosting;
        private DevComponents.Editors.IntegerInput nrDelayAfterDefrosting;
    }
}
