namespace CalviRo.Top.UI.Controls
{
    partial class P18Control
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P18Control));
            this.lbHumidity3 = new DevComponents.DotNetBar.LabelX();
            this.lbHumidity2 = new DevComponents.DotNetBar.LabelX();
            this.lbHumidity1 = new DevComponents.DotNetBar.LabelX();
            this.pbHumidity3 = new System.Windows.Forms.PictureBox();
            this.pbHumidity2 = new System.Windows.Forms.PictureBox();
            this.pbHumidity1 = new System.Windows.Forms.PictureBox();
            this.pbTemperature1 = new System.Windows.Forms.PictureBox();
            this.lbT1 = new DevComponents.DotNetBar.LabelX();
            this.pbTemperature2 = new System.Windows.Forms.PictureBox();
            this.lbT2 = new DevComponents.DotNetBar.LabelX();
            this.pbTemperature3 = new System.Windows.Forms.PictureBox();
            this.lbT3 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.pbHumidity3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHumidity2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHumidity1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTemperature1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTemperature2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTemperature3)).BeginInit();
            this.SuspendLayout();
            // 
            // lbHumidity3
            // 
            this.lbHumidity3.BackColor = System.Drawing.Color.Transparent;
            this.lbHumidity3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbHumidity3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHumidity3.Location = new System.Drawing.Point(32, 70);
            this.lbHumidity3.Name = "lbHumidity3";
            this.lbHumidity3.PaddingLeft = 3;
            this.lbHumidity3.PaddingRight = 3;
            this.lbHumidity3.Size = new System.Drawing.Size(88, 32);
            this.lbHumidity3.TabIndex = 49;
            this.lbHumidity3.Text = "75.8 %";
            // 
            // lbHumidity2
            // 
            this.lbHumidity2.BackColor = System.Drawing.Color.Transparent;
            this.lbHumidity2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbHumidity2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHumidity2.Location = new System.Drawing.Point(32, 35);
            this.lbHumidity2.Name = "lbHumidity2";
            this.lbHumidity2.PaddingLeft = 3;
            this.lbHumidity2.PaddingRight = 3;
            this.lbHumidity2.Size = new System.Drawing.Size(88, 32);
            this.lbHumidity2.TabIndex = 47;
            this.lbHumidity2.Text = "75.8 %";
            // 
            // lbHumidity1
            // 
            this.lbHumidity1.BackColor = System.Drawing.Color.Transparent;
            this.lbHumidity1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbHumidity1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHumidity1.Location = new System.Drawing.Point(32, 0);
            this.lbHumidity1.Name = "lbHumidity1";
            this.lbHumidity1.PaddingLeft = 3;
            this.lbHumidity1.PaddingRight = 3;
            this.lbHumidity1.Size = new System.Drawing.Size(88, 32);
            this.lbHumidity1.TabIndex = 45;
            this.lbHumidity1.Text = "75.8 %";
            // 
            // pbHumidity3
            // 
            this.pbHumidity3.Image = ((System.Drawing.Image)(resources.GetObject("pbHumidity3.Image")));
            this.pbHumidity3.Location = new System.Drawing.Point(0, 70);
            this.pbHumidity3.Name = "pbHumidity3";
            this.pbHumidity3.Size = new System.Drawing.Size(32, 32);
            this.pbHumidity3.TabIndex = 50;
            this.pbHumidity3.TabStop = false;
            // 
            // pbHumidity2
            // 
            this.pbHumidity2.Image = ((System.Drawing.Image)(resources.GetObject("pbHumidity2.Image")));
            this.pbHumidity2.Location = new System.Drawing.Point(0, 35);
            this.pbHumidity2.Name = "pbHumidity2";
            this.pbHumidity2.Size = new System.Drawing.Size(32, 32);
            this.pbHumidity2.TabIndex = 48;
            this.pbHumidity2.TabStop = false;
            // 
            // pbHumidity1
            // 
            this.pbHumidity1.Image = ((System.Drawing.Image)(resources.GetObject("pbHumidity1.Image")));
            this.pbHumidity1.Location = new System.Drawing.Point(0, 0);
            this.pbHumidity1.Name = "pbHumidity1";
            this.pbHumidity1.Size = new System.Drawing.Size(32, 32);
            this.pbHumidity1.TabIndex = 46;
            this.pbHumidity1.TabStop = false;
            // 
            // pbTemperature1
            // 
            this.pbTemperature1.Image = ((System.Drawing.Image)(resources.GetObject("pbTemperature1.Image")));
            this.pbTemperature1.Location = new System.Drawing.Point(117, 0);
            this.pbTemperature1.Name = "pbTemperature1";
            this.pbTemperature1.Size = new System.Drawing.Size(32, 32);
            this.pbTemperature1.TabIndex = 52;
            this.pbTemperature1.TabStop = false;
            // 
            // lbT1
            // 
            this.lbT1.BackColor = System.Drawing.Color.Transparent;
            this.lbT1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbT1.Location = new System.Drawing.Point(149, 0);
            this.lbT1.Name = "lbT1";
            this.lbT1.PaddingLeft = 3;
            this.lbT1.PaddingRight = 3;
            this.lbT1.Size = new System.Drawing.Size(88, 32);
            this.lbT1.TabIndex = 51;
            this.lbT1.Text = "95.7 °C";
            // 
            // pbTemperature2
            // 
            this.pbTemperature2.Image = ((System.Drawing.Image)(resources.GetObject("pbTemperature2.Image")));
            this.pbTemperature2.Location = new System.Drawing.Point(117, 35);
            this.pbTemperature2.Name = "pbTemperature2";
            this.pbTemperature2.Size = new System.Drawing.Size(32, 32);
            this.pbTemperature2.TabIndex = 54;
            this.pbTemperature2.TabStop = false;
            // 
            // lbT2
            // 
            this.lbT2.BackColor = System.Drawing.Color.Transparent;
            this.lbT2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbT2.Location = new System.Drawing.Point(149, 35);
            this.lbT2.Name = "lbT2";
            this.lbT2.PaddingLeft = 3;
            this.lbT2.PaddingRight = 3;
            this.lbT2.Size = new System.Drawing.Size(88, 32);
            this.lbT2.TabIndex = 53;
            this.lbT2.Text = "95.7 °C";
            // 
            // pbTemperature3
            // 
            this.pbTemperature3.Image = ((System.Drawing.Image)(resources.GetObject("pbTemperature3.Image")));
            this.pbTemperature3.Location = new System.Drawing.Point(117, 69);
            this.pbTemperature3.Name = "pbTemperature3";
            this.pbTemperature3.Size = new System.Drawing.Size(32, 32);
            this.pbTemperature3.TabIndex = 56;
            this.pbTemperature3.TabStop = false;
            // 
            // lbT3
            // 
            this.lbT3.BackColor = System.Drawing.Color.Transparent;
            this.lbT3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbT3.Location = new System.Drawing.Point(149, 69);
            this.lbT3.Name = "lbT3";
            this.lbT3.PaddingLeft = 3;
            this.lbT3.PaddingRight = 3;
            this.lbT3.Size = new System.Drawing.Size(88, 32);
            this.lbT3.TabIndex = 55;
            this.lbT3.Text = "95.7 °C";
            // 
            // P18Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbTemperature3);
            this.Controls.Add(this.lbT3);
            this.Controls.Add(this.pbTemperature2);
            this.Controls.Add(this.lbT2);
            this.Controls.Add(this.pbTemperature1);
            this.Controls.Add(this.lbT1);
            this.Controls.Add(this.pbHumidity3);
            this.Controls.Add(this.lbHumidity3);
            this.Controls.Add(this.pbHumidity2);
            this.Controls.Add(this.lbHumidity2);
            this.Controls.Add(this.pbHumidity1);
            this.Controls.Add(this.lbHumidity1);
            this.Name = "P18Control";
            this.Size = new System.Drawing.Size(225, 104);
            ((System.ComponentModel.ISupportInitialize)(this.pbHumidity3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHumidity2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHumidity1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTemperature1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTemperature2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTemperature3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pbHumidity3;
        private DevComponents.DotNetBar.LabelX lbHumidity3;
        private System.Windows.Forms.PictureBox pbHumidity2;
        private DevComponents.DotNetBar.LabelX lbHumidity2;
        private System.Windows.Forms.PictureBox pbHumidity1;
        private DevComponents.DotNetBar.LabelX lbHumidity1;
        private System.Windows.Forms.PictureBox pbTemperature1;
        private DevComponents.DotNetBar.LabelX lbT1;
        private System.Windows.Forms.PictureBox pbTemperature2;
        private DevComponents.DotNetBar.LabelX lbT2;
        private System.Windows.Forms.PictureBox pbTemperature3;
        private DevComponents.DotNetBar.LabelX lbT3;
    }
}
