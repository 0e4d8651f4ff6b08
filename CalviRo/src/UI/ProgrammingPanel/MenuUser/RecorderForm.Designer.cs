namespace CalviRo.UI.ProgrammingPanel.MenuUser
{
    partial class RecorderForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecorderForm));
            this.dgRecorder = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.rlRecorderHeader = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.btnSaveRecorder = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveAsPlkFile = new DevComponents.DotNetBar.ButtonItem();
            this.btnSaveAsTxtFile = new DevComponents.DotNetBar.ButtonItem();
            this.btnDeleteData = new DevComponents.DotNetBar.ButtonX();
            this.btnGetData = new DevComponents.DotNetBar.ButtonX();
            this.btnDownloadUserEvents = new DevComponents.DotNetBar.ButtonX();
            this.dgEventsLogger = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnUserEventsSave = new DevComponents.DotNetBar.ButtonX();
            this.btnUserEventsDelete = new DevComponents.DotNetBar.ButtonX();
            this.lbLine = new DevComponents.DotNetBar.LabelX();
            this.rlUserEvents = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgRecorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEventsLogger)).BeginInit();
            this.SuspendLayout();
            // 
            // dgRecorder
            // 
            this.dgRecorder.AllowUserToAddRows = false;
            this.dgRecorder.AllowUserToDeleteRows = false;
            this.dgRecorder.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgRecorder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgRecorder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgRecorder.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgRecorder.EnableHeadersVisualStyles = false;
            this.dgRecorder.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.dgRecorder.Location = new System.Drawing.Point(307, 0);
            this.dgRecorder.Name = "dgRecorder";
            this.dgRecorder.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgRecorder.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgRecorder.RowHeadersWidth = 60;
            this.dgRecorder.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgRecorder.Size = new System.Drawing.Size(529, 463);
            this.dgRecorder.TabIndex = 0;
            this.dgRecorder.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgRecorder_RowPostPaint);
            // 
            // rlRecorderHeader
            // 
            this.rlRecorderHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rlRecorderHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rlRecorderHeader.Location = new System.Drawing.Point(0, 0);
            this.rlRecorderHeader.Name = "rlRecorderHeader";
            this.rlRecorderHeader.Size = new System.Drawing.Size(301, 63);
            this.rlRecorderHeader.TabIndex = 28;
            this.rlRecorderHeader.Text = "<b><font color=\"#B02B2C\">Rejestrator</font></b>";
            // 
            // btnSaveRecorder
            // 
            this.btnSaveRecorder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveRecorder.AutoExpandOnClick = true;
            this.btnSaveRecorder.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveRecorder.Enabled = false;
            this.btnSaveRecorder.Image = global::CalviRo.Top.UI.Properties.Resources.Save1;
            this.btnSaveRecorder.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSaveRecorder.Location = new System.Drawing.Point(12, 219);
            this.btnSaveRecorder.Name = "btnSaveRecorder";
            this.btnSaveRecorder.Size = new System.Drawing.Size(137, 94);
            this.btnSaveRecorder.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSaveAsPlkFile,
            this.btnSaveAsTxtFile});
            this.btnSaveRecorder.TabIndex = 3;
            this.btnSaveRecorder.Text = "Zapisz";
            // 
            // btnSaveAsPlkFile
            // 
            this.btnSaveAsPlkFile.GlobalItem = false;
            this.btnSaveAsPlkFile.Name = "btnSaveAsPlkFile";
            this.btnSaveAsPlkFile.Text = "*.plk";
            this.btnSaveAsPlkFile.Click += new System.EventHandler(this.btnSaveAsPlkFile_Click);
            // 
            // btnSaveAsTxtFile
            // 
            this.btnSaveAsTxtFile.GlobalItem = false;
            this.btnSaveAsTxtFile.Name = "btnSaveAsTxtFile";
            this.btnSaveAsTxtFile.Text = "*.txt";
            this.btnSaveAsTxtFile.Click += new System.EventHandler(this.btnSaveAsTxtFile_Click);
            // 
            // btnDeleteData
            // 
            this.btnDeleteData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteData.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeleteData.Image = global::CalviRo.Top.UI.Properties.Resources.Delete1;
            this.btnDeleteData.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDeleteData.Location = new System.Drawing.Point(155, 119);
            this.btnDeleteData.Name = "btnDeleteData";
            this.btnDeleteData.Size = new System.Drawing.Size(137, 94);
            this.btnDeleteData.TabIndex = 2;
            this.btnDeleteData.Text = "Kasuj";
            this.btnDeleteData.Click += new System.EventHandler(this.btnDeleteData_Click);
            // 
            // btnGetData
            // 
            this.btnGetData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGetData.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGetData.Image = global::CalviRo.Top.UI.Properties.Resources.Download1;
            this.btnGetData.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnGetData.Location = new System.Drawing.Point(12, 119);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(137, 94);
            this.btnGetData.TabIndex = 1;
            this.btnGetData.Text = "Pobierz";
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            // 
            // btnDownloadUserEvents
            // 
            this.btnDownloadUserEvents.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDownloadUserEvents.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDownloadUserEvents.Location = new System.Drawing.Point(12, 546);
            this.btnDownloadUserEvents.Name = "btnDownloadUserEvents";
            this.btnDownloadUserEvents.Size = new System.Drawing.Size(90, 45);
            this.btnDownloadUserEvents.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDownloadUserEvents.TabIndex = 29;
            this.btnDownloadUserEvents.Text = "Pobierz";
            this.btnDownloadUserEvents.Click += new System.EventHandler(this.btnDownloadUserEvents_Click);
            // 
            // dgEventsLogger
            // 
            this.dgEventsLogger.AllowUserToAddRows = false;
            this.dgEventsLogger.AllowUserToDeleteRows = false;
            this.dgEventsLogger.AllowUserToOrderColumns = true;
            this.dgEventsLogger.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgEventsLogger.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgEventsLogger.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgEventsLogger.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgEventsLogger.EnableHeadersVisualStyles = false;
            this.dgEventsLogger.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.dgEventsLogger.Location = new System.Drawing.Point(307, 477);
            this.dgEventsLogger.Name = "dgEventsLogger";
            this.dgEventsLogger.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgEventsLogger.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgEventsLogger.RowHeadersWidth = 60;
            this.dgEventsLogger.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgEventsLogger.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgEventsLogger.Size = new System.Drawing.Size(529, 188);
            this.dgEventsLogger.TabIndex = 30;
            // 
            // btnUserEventsSave
            // 
            this.btnUserEventsSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUserEventsSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUserEventsSave.Enabled = false;
            this.btnUserEventsSave.FocusCuesEnabled = false;
            this.btnUserEventsSave.Location = new System.Drawing.Point(204, 546);
            this.btnUserEventsSave.Name = "btnUserEventsSave";
            this.btnUserEventsSave.Size = new System.Drawing.Size(90, 45);
            this.btnUserEventsSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUserEventsSave.TabIndex = 33;
            this.btnUserEventsSave.Text = "Zapisz";
            this.btnUserEventsSave.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnUserEventsDelete
            // 
            this.btnUserEventsDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUserEventsDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUserEventsDelete.FocusCuesEnabled = false;
            this.btnUserEventsDelete.Location = new System.Drawing.Point(108, 546);
            this.btnUserEventsDelete.Name = "btnUserEventsDelete";
            this.btnUserEventsDelete.Size = new System.Drawing.Size(90, 45);
            this.btnUserEventsDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUserEventsDelete.TabIndex = 34;
            this.btnUserEventsDelete.Text = "Kasuj";
            this.btnUserEventsDelete.Click += new System.EventHandler(this.btnUserEventsDelete_Click);
            // 
            // lbLine
            // 
            this.lbLine.BackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)7;
            this.lbLine.BackgroundStyle.BorderBottomWidth = 1;
            this.lbLine.BackgroundStyle.BorderLeftWidth = 1;
            this.lbLine.BackgroundStyle.BorderRightWidth = 1;
            this.lbLine.BackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)7;
            this.lbLine.BackgroundStyle.BorderTopWidth = 1;
            this.lbLine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbLine.Location = new System.Drawing.Point(0, 470);
            this.lbLine.Name = "lbLine";
            this.lbLine.Size = new System.Drawing.Size(836, 1);
            this.lbLine.TabIndex = 35;
            // 
            // rlUserEvents
            // 
            this.rlUserEvents.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rlUserEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rlUserEvents.Location = new System.Drawing.Point(0, 477);
            this.rlUserEvents.Name = "rlUserEvents";
            this.rlUserEvents.Size = new System.Drawing.Size(301, 63);
            this.rlUserEvents.TabIndex = 36;
            this.rlUserEvents.Text = "<b><font color=\"#B02B2C\">Zdarzenia użyt.\r\n</font></b>";
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrint.Location = new System.Drawing.Point(155, 219);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(137, 94);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 37;
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // RecorderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 666);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.rlUserEvents);
            this.Controls.Add(this.lbLine);
            this.Controls.Add(this.btnUserEventsDelete);
            this.Controls.Add(this.btnUserEventsSave);
            this.Controls.Add(this.dgEventsLogger);
            this.Controls.Add(this.btnDownloadUserEvents);
            this.Controls.Add(this.rlRecorderHeader);
            this.Controls.Add(this.btnSaveRecorder);
            this.Controls.Add(this.btnDeleteData);
            this.Controls.Add(this.btnGetData);
            this.Controls.Add(this.dgRecorder);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecorderForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.dgRecorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEventsLogger)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dgRecorder;
        private DevComponents.DotNetBar.ButtonX btnGetData;
        private DevComponents.DotNetBar.ButtonX btnDeleteData;
        private DevComponents.DotNetBar.ButtonX btnSaveRecorder;
        private DevComponents.DotNetBar.Controls.ReflectionLabel rlRecorderHeader;
        private DevComponents.DotNetBar.ButtonItem btnSaveAsPlkFile;
        private DevComponents.DotNetBar.ButtonItem btnSaveAsTxtFile;
        private DevComponents.DotNetBar.ButtonX btnDownloadUserEvents;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgEventsLogger;
        private DevComponents.DotNetBar.ButtonX btnUserEventsSave;
        private DevComponents.DotNetBar.ButtonX btnUserEventsDelete;
        private DevComponents.DotNetBar.LabelX lbLine;
        private DevComponents.DotNetBar.Controls.ReflectionLabel rlUserEvents;
        private DevComponents.DotNetBar.ButtonX btnPrint;
    }
}
