namespace CalviRo.Top.UI.MenuUser
{
    partial class Report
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
            this.lbSerialNumberValue = new DevComponents.DotNetBar.LabelX();
            this.lbProgramNameValue = new DevComponents.DotNetBar.LabelX();
            this.lbProgramOwnerValue = new DevComponents.DotNetBar.LabelX();
            this.btnCreatePdf = new DevComponents.DotNetBar.ButtonX();
            this.pnProgramReportMain = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lbProgramEndTimeValue = new DevComponents.DotNetBar.LabelX();
            this.lbProgramStartTimeValue = new DevComponents.DotNetBar.LabelX();
            this.lbProgramEndTime = new DevComponents.DotNetBar.LabelX();
            this.lbProgramStartTime = new DevComponents.DotNetBar.LabelX();
            this.lbProgramOwner = new DevComponents.DotNetBar.LabelX();
            this.lbProgramName = new DevComponents.DotNetBar.LabelX();
            this.lbSerialNumber = new DevComponents.DotNetBar.LabelX();
            this.lbProgramReportHeader = new DevComponents.DotNetBar.LabelX();
            this.pnProgramReportMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSerialNumberValue
            // 
            this.lbSerialNumberValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSerialNumberValue.Location = new System.Drawing.Point(332, 25);
            this.lbSerialNumberValue.Name = "lbSerialNumberValue";
            this.lbSerialNumberValue.Size = new System.Drawing.Size(75, 23);
            this.lbSerialNumberValue.TabIndex = 0;
            this.lbSerialNumberValue.Text = "ASDF324DS";
            // 
            // lbProgramNameValue
            // 
            this.lbProgramNameValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramNameValue.Location = new System.Drawing.Point(332, 54);
            this.lbProgramNameValue.Name = "lbProgramNameValue";
            this.lbProgramNameValue.Size = new System.Drawing.Size(75, 23);
            this.lbProgramNameValue.TabIndex = 1;
            this.lbProgramNameValue.Text = "Testowy";
            // 
            // lbProgramOwnerValue
            // 
            this.lbProgramOwnerValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramOwnerValue.Location = new System.Drawing.Point(332, 83);
            this.lbProgramOwnerValue.Name = "lbProgramOwnerValue";
            this.lbProgramOwnerValue.Size = new System.Drawing.Size(75, 23);
            this.lbProgramOwnerValue.TabIndex = 2;
            this.lbProgramOwnerValue.Text = "user1";
            // 
            // btnCreatePdf
            // 
            this.btnCreatePdf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCreatePdf.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCreatePdf.Location = new System.Drawing.Point(9, 12);
            this.btnCreatePdf.Name = "btnCreatePdf";
            this.btnCreatePdf.Size = new System.Drawing.Size(75, 23);
            this.btnCreatePdf.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCreatePdf.TabIndex = 3;
            this.btnCreatePdf.Text = "PDF";
            this.btnCreatePdf.Click += new System.EventHandler(this.btnCreatePdf_Click);
            // 
            // pnProgramReportMain
            // 
            this.pnProgramReportMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnProgramReportMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnProgramReportMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnProgramReportMain.Controls.Add(this.tableLayoutPanel);
            this.pnProgramReportMain.Controls.Add(this.lbProgramEndTimeValue);
            this.pnProgramReportMain.Controls.Add(this.lbProgramStartTimeValue);
            this.pnProgramReportMain.Controls.Add(this.lbProgramEndTime);
            this.pnProgramReportMain.Controls.Add(this.lbProgramStartTime);
            this.pnProgramReportMain.Controls.Add(this.lbProgramOwner);
            this.pnProgramReportMain.Controls.Add(this.lbProgramName);
            this.pnProgramReportMain.Controls.Add(this.lbSerialNumber);
            this.pnProgramReportMain.Controls.Add(this.lbProgramOwnerValue);
            this.pnProgramReportMain.Controls.Add(this.lbProgramNameValue);
            this.pnProgramReportMain.Controls.Add(this.lbSerialNumberValue);
            this.pnProgramReportMain.Location = new System.Drawing.Point(-1, 70);
            this.pnProgramReportMain.Name = "pnProgramReportMain";
            this.pnProgramReportMain.Size = new System.Drawing.Size(804, 478);
            this.pnProgramReportMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnProgramReportMain.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnProgramReportMain.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnProgramReportMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnProgramReportMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnProgramReportMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnProgramReportMain.Style.GradientAngle = 90;
            this.pnProgramReportMain.TabIndex = 4;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 190);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(801, 285);
            this.tableLayoutPanel.TabIndex = 10;
            // 
            // lbProgramEndTimeValue
            // 
            this.lbProgramEndTimeValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramEndTimeValue.Location = new System.Drawing.Point(332, 141);
            this.lbProgramEndTimeValue.Name = "lbProgramEndTimeValue";
            this.lbProgramEndTimeValue.Size = new System.Drawing.Size(151, 23);
            this.lbProgramEndTimeValue.TabIndex = 9;
            this.lbProgramEndTimeValue.Text = "2013-09-12 13:13:45";
            // 
            // lbProgramStartTimeValue
            // 
            this.lbProgramStartTimeValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramStartTimeValue.Location = new System.Drawing.Point(332, 112);
            this.lbProgramStartTimeValue.Name = "lbProgramStartTimeValue";
            this.lbProgramStartTimeValue.Size = new System.Drawing.Size(151, 23);
            this.lbProgramStartTimeValue.TabIndex = 8;
            this.lbProgramStartTimeValue.Text = "2013-09-12 12:13:45";
            // 
            // lbProgramEndTime
            // 
            this.lbProgramEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramEndTime.Location = new System.Drawing.Point(51, 141);
            this.lbProgramEndTime.Name = "lbProgramEndTime";
            this.lbProgramEndTime.Size = new System.Drawing.Size(180, 23);
            this.lbProgramEndTime.TabIndex = 7;
            this.lbProgramEndTime.Text = "Czas zakończenia programu";
            // 
            // lbProgramStartTime
            // 
            this.lbProgramStartTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramStartTime.Location = new System.Drawing.Point(51, 112);
            this.lbProgramStartTime.Name = "lbProgramStartTime";
            this.lbProgramStartTime.Size = new System.Drawing.Size(180, 23);
            this.lbProgramStartTime.TabIndex = 6;
            this.lbProgramStartTime.Text = "Czas ruchomienia programu";
            // 
            // lbProgramOwner
            // 
            this.lbProgramOwner.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramOwner.Location = new System.Drawing.Point(51, 83);
            this.lbProgramOwner.Name = "lbProgramOwner";
            this.lbProgramOwner.Size = new System.Drawing.Size(180, 23);
            this.lbProgramOwner.TabIndex = 5;
            this.lbProgramOwner.Text = "Właściciel programu";
            // 
            // lbProgramName
            // 
            this.lbProgramName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramName.Location = new System.Drawing.Point(51, 54);
            this.lbProgramName.Name = "lbProgramName";
            this.lbProgramName.Size = new System.Drawing.Size(180, 23);
            this.lbProgramName.TabIndex = 4;
            this.lbProgramName.Text = "Nazwa programu";
            // 
            // lbSerialNumber
            // 
            this.lbSerialNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSerialNumber.Location = new System.Drawing.Point(51, 25);
            this.lbSerialNumber.Name = "lbSerialNumber";
            this.lbSerialNumber.Size = new System.Drawing.Size(180, 23);
            this.lbSerialNumber.TabIndex = 3;
            this.lbSerialNumber.Text = "Numer seryjny";
            // 
            // lbProgramReportHeader
            // 
            this.lbProgramReportHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramReportHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbProgramReportHeader.Location = new System.Drawing.Point(199, 12);
            this.lbProgramReportHeader.Name = "lbProgramReportHeader";
            this.lbProgramReportHeader.Size = new System.Drawing.Size(384, 52);
            this.lbProgramReportHeader.TabIndex = 5;
            this.lbProgramReportHeader.Text = "Raport z zakończonego programu";
            this.lbProgramReportHeader.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(802, 546);
            this.Controls.Add(this.lbProgramReportHeader);
            this.Controls.Add(this.pnProgramReportMain);
            this.Controls.Add(this.btnCreatePdf);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Report";
            this.Text = "Report";
            this.pnProgramReportMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX lbSerialNumberValue;
        private DevComponents.DotNetBar.LabelX lbProgramNameValue;
        private DevComponents.DotNetBar.LabelX lbProgramOwnerValue;
        private DevComponents.DotNetBar.ButtonX btnCreatePdf;
        private DevComponents.DotNetBar.PanelEx pnProgramReportMain;
        private DevComponents.DotNetBar.LabelX lbProgramOwner;
        private DevComponents.DotNetBar.LabelX lbProgramName;
        private DevComponents.DotNetBar.LabelX lbSerialNumber;
        private DevComponents.DotNetBar.LabelX lbProgramEndTimeValue;
        private DevComponents.DotNetBar.LabelX lbProgramStartTimeValue;
        private DevComponents.DotNetBar.LabelX lbProgramEndTime;
        private DevComponents.DotNetBar.LabelX lbProgramStartTime;
        private DevComponents.DotNetBar.LabelX lbProgramReportHeader;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    }
}
