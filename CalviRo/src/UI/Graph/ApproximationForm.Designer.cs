namespace CalviRo.UI.Graph
{
    partial class ApproximationForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel grApproximation;
        private DevComponents.DotNetBar.LabelX lbApproximationDegree;
        private DevComponents.Editors.IntegerInput tbApproximation;
        private DevComponents.DotNetBar.ButtonX btnApproximationStart;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.Controls.ProgressBarX pbApproximationBar;
        private System.ComponentModel.BackgroundWorker bgwApproximation;
        private DevComponents.DotNetBar.LabelX lbCurveName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTrend;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApproximationForm));
            this.grApproximation = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnDeleteCurve = new DevComponents.DotNetBar.ButtonX();
            this.cbTrend = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbCurveName = new DevComponents.DotNetBar.LabelX();
            this.pbApproximationBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lbApproximationDegree = new DevComponents.DotNetBar.LabelX();
            this.tbApproximation = new DevComponents.Editors.IntegerInput();
            this.btnApproximationStart = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.bgwApproximation = new System.ComponentModel.BackgroundWorker();
            this.grApproximation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbApproximation)).BeginInit();
            this.SuspendLayout();
            // 
            // grApproximation
            // 
            this.grApproximation.CanvasColor = System.Drawing.SystemColors.Control;
            this.grApproximation.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grApproximation.Controls.Add(this.btnDeleteCurve);
            this.grApproximation.Controls.Add(this.cbTrend);
            this.grApproximation.Controls.Add(this.lbCurveName);
            this.grApproximation.Controls.Add(this.pbApproximationBar);
            this.grApproximation.Controls.Add(this.lbApproximationDegree);
            this.grApproximation.Controls.Add(this.tbApproximation);
            this.grApproximation.Controls.Add(this.btnApproximationStart);
            this.grApproximation.Controls.Add(this.btnCancel);
            this.grApproximation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grApproximation.Location = new System.Drawing.Point(0, 0);
            this.grApproximation.Name = "grApproximation";
            this.grApproximation.Size = new System.Drawing.Size(380, 174);
            this.grApproximation.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grApproximation.Style.BackColorGradientAngle = 90;
            this.grApproximation.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grApproximation.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grApproximation.Style.BorderBottomWidth = 1;
            this.grApproximation.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grApproximation.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grApproximation.Style.BorderLeftWidth = 1;
            this.grApproximation.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grApproximation.Style.BorderRightWidth = 1;
            this.grApproximation.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grApproximation.Style.BorderTopWidth = 1;
            this.grApproximation.Style.Class = "";
            this.grApproximation.Style.CornerDiameter = 4;
            this.grApproximation.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grApproximation.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grApproximation.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grApproximation.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grApproximation.StyleMouseDown.Class = "";
            this.grApproximation.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grApproximation.StyleMouseOver.Class = "";
            this.grApproximation.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grApproximation.TabIndex = 0;
            this.grApproximation.Text = "Approksymacja";
            // 
            // btnDeleteCurve
            // 
            this.btnDeleteCurve.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteCurve.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeleteCurve.Enabled = false;
            this.btnDeleteCurve.Location = new System.Drawing.Point(299, 92);
            this.btnDeleteCurve.Name = "btnDeleteCurve";
            this.btnDeleteCurve.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteCurve.TabIndex = 9;
            this.btnDeleteCurve.Text = "Usuń";
            this.btnDeleteCurve.Click += new System.EventHandler(this.btnDeleteCurve_Click);
            // 
            // cbTrend
            // 
            this.cbTrend.DisplayMember = "Text";
            this.cbTrend.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTrend.FormattingEnabled = true;
            this.cbTrend.ItemHeight = 14;
            this.cbTrend.Location = new System.Drawing.Point(206, 20);
            this.cbTrend.Name = "cbTrend";
            this.cbTrend.Size = new System.Drawing.Size(145, 20);
            this.cbTrend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbTrend.TabIndex = 8;
            // 
            // lbCurveName
            // 
            this.lbCurveName.BackColor = System.Drawing.Color.Transparent;
            this.lbCurveName.BackgroundStyle.Class = "";
            this.lbCurveName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbCurveName.Location = new System.Drawing.Point(24, 17);
            this.lbCurveName.Name = "lbCurveName";
            this.lbCurveName.Size = new System.Drawing.Size(175, 23);
            this.lbCurveName.TabIndex = 7;
            this.lbCurveName.Text = "Krzywa";
            this.lbCurveName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // pbApproximationBar
            // 
            this.pbApproximationBar.BackgroundStyle.Class = "";
            this.pbApproximationBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pbApproximationBar.ChunkColor = System.Drawing.Color.White;
            this.pbApproximationBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbApproximationBar.FocusCuesEnabled = false;
            this.pbApproximationBar.Location = new System.Drawing.Point(0, 130);
            this.pbApproximationBar.Name = "pbApproximationBar";
            this.pbApproximationBar.Size = new System.Drawing.Size(374, 23);
            this.pbApproximationBar.TabIndex = 4;
            // 
            // lbApproximationDegree
            // 
            this.lbApproximationDegree.BackColor = System.Drawing.Color.Transparent;
            this.lbApproximationDegree.BackgroundStyle.Class = "";
            this.lbApproximationDegree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbApproximationDegree.Location = new System.Drawing.Point(24, 46);
            this.lbApproximationDegree.Name = "lbApproximationDegree";
            this.lbApproximationDegree.Size = new System.Drawing.Size(175, 23);
            this.lbApproximationDegree.TabIndex = 3;
            this.lbApproximationDegree.Text = "Stopień wielomianu aproksymacji";
            this.lbApproximationDegree.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tbApproximation
            // 
            this.tbApproximation.BackgroundStyle.Class = "DateTimeInputBackground";
            this.tbApproximation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbApproximation.Location = new System.Drawing.Point(206, 49);
            this.tbApproximation.MaxValue = 200;
            this.tbApproximation.MinValue = 1;
            this.tbApproximation.Name = "tbApproximation";
            this.tbApproximation.ShowUpDown = true;
            this.tbApproximation.Size = new System.Drawing.Size(80, 20);
            this.tbApproximation.TabIndex = 2;
            this.tbApproximation.Value = 1;
            // 
            // btnApproximationStart
            // 
            this.btnApproximationStart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnApproximationStart.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnApproximationStart.Location = new System.Drawing.Point(137, 92);
            this.btnApproximationStart.Name = "btnApproximationStart";
            this.btnApproximationStart.Size = new System.Drawing.Size(75, 23);
            this.btnApproximationStart.TabIndex = 1;
            this.btnApproximationStart.Text = "Generuj";
            this.btnApproximationStart.Click += new System.EventHandler(this.btnApproximationStart_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(218, 92);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // bgwApproximation
            // 
            this.bgwApproximation.WorkerReportsProgress = true;
            this.bgwApproximation.WorkerSupportsCancellation = true;
            // 
            // ApproximationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 174);
            this.ControlBox = false;
            this.Controls.Add(this.grApproximation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ApproximationForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ApproximationForm";
            this.grApproximation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbApproximation)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
