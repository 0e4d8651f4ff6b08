namespace CalviRo.UI.Controls
{
    partial class LineSettings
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
            this.lbCurveTitle = new DevComponents.DotNetBar.LabelX();
            this.chbCurveVisible = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.diPointSize = new DevComponents.Editors.DoubleInput();
            this.lbPoints = new DevComponents.DotNetBar.LabelX();
            this.lbSizePoints = new DevComponents.DotNetBar.LabelX();
            this.chbShowPoints = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lbShowPoints = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.diPointSize)).BeginInit();
            this.SuspendLayout();
            // 
            // lbCurveTitle
            // 
            this.lbCurveTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbCurveTitle.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbCurveTitle.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.lbCurveTitle.BackgroundStyle.BorderBottomWidth = 1;
            this.lbCurveTitle.BackgroundStyle.Class = "";
            this.lbCurveTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbCurveTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCurveTitle.Location = new System.Drawing.Point(3, 6);
            this.lbCurveTitle.Name = "lbCurveTitle";
            this.lbCurveTitle.Size = new System.Drawing.Size(256, 20);
            this.lbCurveTitle.TabIndex = 13;
            this.lbCurveTitle.Text = "Krzywa";
            // 
            // chbCurveVisible
            // 
            this.chbCurveVisible.BackgroundStyle.Class = "";
            this.chbCurveVisible.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbCurveVisible.FocusCuesEnabled = false;
            this.chbCurveVisible.Location = new System.Drawing.Point(26, 32);
            this.chbCurveVisible.Name = "chbCurveVisible";
            this.chbCurveVisible.Size = new System.Drawing.Size(156, 20);
            this.chbCurveVisible.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbCurveVisible.TabIndex = 14;
            this.chbCurveVisible.Text = "Widoczna";
            // 
            // diPointSize
            // 
            this.diPointSize.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diPointSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diPointSize.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diPointSize.Increment = 0.1D;
            this.diPointSize.Location = new System.Drawing.Point(164, 110);
            this.diPointSize.MaxValue = 5D;
            this.diPointSize.MinValue = 0D;
            this.diPointSize.Name = "diPointSize";
            this.diPointSize.ShowUpDown = true;
            this.diPointSize.Size = new System.Drawing.Size(52, 20);
            this.diPointSize.TabIndex = 24;
            // 
            // lbPoints
            // 
            this.lbPoints.BackColor = System.Drawing.Color.Transparent;
            this.lbPoints.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbPoints.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.lbPoints.BackgroundStyle.BorderBottomWidth = 1;
            this.lbPoints.BackgroundStyle.Class = "";
            this.lbPoints.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbPoints.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPoints.Location = new System.Drawing.Point(17, 58);
            this.lbPoints.Name = "lbPoints";
            this.lbPoints.Size = new System.Drawing.Size(92, 20);
            this.lbPoints.TabIndex = 23;
            this.lbPoints.Text = "Punkty";
            // 
            // lbSizePoints
            // 
            this.lbSizePoints.BackColor = System.Drawing.Color.Transparent;
            this.lbSizePoints.BackgroundStyle.Class = "";
            this.lbSizePoints.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSizePoints.Location = new System.Drawing.Point(17, 110);
            this.lbSizePoints.Name = "lbSizePoints";
            this.lbSizePoints.Size = new System.Drawing.Size(78, 20);
            this.lbSizePoints.TabIndex = 22;
            this.lbSizePoints.Text = "Rozmiar:";
            // 
            // chbShowPoints
            // 
            this.chbShowPoints.BackColor = System.Drawing.Color.Transparent;
            this.chbShowPoints.BackgroundStyle.Class = "";
            this.chbShowPoints.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbShowPoints.FocusCuesEnabled = false;
            this.chbShowPoints.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chbShowPoints.Location = new System.Drawing.Point(164, 84);
            this.chbShowPoints.Name = "chbShowPoints";
            this.chbShowPoints.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbShowPoints.Size = new System.Drawing.Size(18, 22);
            this.chbShowPoints.TabIndex = 21;
            this.chbShowPoints.CheckedChanged += new System.EventHandler(this.chbShowPoints_CheckedChanged);
            // 
            // lbShowPoints
            // 
            this.lbShowPoints.BackColor = System.Drawing.Color.Transparent;
            this.lbShowPoints.BackgroundStyle.Class = "";
            this.lbShowPoints.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbShowPoints.Location = new System.Drawing.Point(17, 84);
            this.lbShowPoints.Name = "lbShowPoints";
            this.lbShowPoints.Size = new System.Drawing.Size(78, 20);
            this.lbShowPoints.TabIndex = 20;
            this.lbShowPoints.Text = "Pokaż punkty:";
            // 
            // LineSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.diPointSize);
            this.Controls.Add(this.lbPoints);
            this.Controls.Add(this.lbSizePoints);
            this.Controls.Add(this.chbShowPoints);
            this.Controls.Add(this.lbShowPoints);
            this.Controls.Add(this.chbCurveVisible);
            this.Controls.Add(this.lbCurveTitle);
            this.Name = "LineSettings";
            this.Size = new System.Drawing.Size(289, 141);
            ((System.ComponentModel.ISupportInitialize)(this.diPointSize)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lbCurveTitle;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbCurveVisible;
        private DevComponents.Editors.DoubleInput diPointSize;
        private DevComponents.DotNetBar.LabelX lbPoints;
        private DevComponents.DotNetBar.LabelX lbSizePoints;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbShowPoints;
        private DevComponents.DotNetBar.LabelX lbShowPoints;
    }
}
