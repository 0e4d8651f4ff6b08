/*
 * Edits a chart's line curves in a modal dialog. The constructor builds one settings panel per
 * line curve of the given pane and keeps the panels in a list. Accept asks each panel to write
 * back to its curve, while Cancel closes without touching the curves.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using SettingsLib;
using TranslateManager;
using ZedGraph;

namespace CalviRo.UI.Controls
{
    /// <summary>
    /// Settings of the chart's curves: one LineSettings panel per curve; Accept writes the panels'
    /// values onto the curves.
    /// </summary>
    public class ChartSettings : BaseForm
    {
        /// <summary>
        /// Holds the panels in the same order as the pane's line curves.
        /// </summary>
        private IList<LineSettings> lineSettings = new List<LineSettings>();

        public ChartSettings(GraphPane graphPane)
        {
            InitializeComponent();
            Text = ResourceTranslateManager.Instance.GetString("ChartSettings", ConfigurationSettings.CurrentCulture);
            btnAccept.Text = ResourceTranslateManager.Instance.GetString("Accept", ConfigurationSettings.CurrentCulture);
            btnCancel.Text = ResourceTranslateManager.Instance.GetString("Cancel", ConfigurationSettings.CurrentCulture);

            foreach (CurveItem curve in graphPane.CurveList)
            {
                // Curves that are not LineItem get no panel and are left unchanged.
                if (curve is LineItem)
                {
                    LineSettings settings = new LineSettings((LineItem)curve);
                    lineSettings.Add(settings);
                    pnCurves.Controls.Add(settings);
                }
            }
        }

        private void btnAccept_Click(object sender, System.EventArgs e)
        {
            foreach (LineSettings settings in lineSettings)
                settings.GetLineItemSettings();
            // Setting DialogResult closes the modal dialog and tells the caller that the values
            // were applied.
            DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.FlowLayoutPanel pnCurves;
        private System.Windows.Forms.Panel pnButtons;
        private DevComponents.DotNetBar.ButtonX btnAccept;
        /// <summary>
        /// Has no Click handler; its DialogResult of Cancel alone closes the dialog.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnCancel;

        private void InitializeComponent()
        {
            this.pnCurves = new System.Windows.Forms.FlowLayoutPanel();
            this.pnButtons = new System.Windows.Forms.Panel();
            this.btnAccept = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.pnButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnCurves
            // 
            this.pnCurves.AutoScroll = true;
            this.pnCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnCurves.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnCurves.Location = new System.Drawing.Point(0, 0);
            this.pnCurves.Name = "pnCurves";
            this.pnCurves.Size = new System.Drawing.Size(360, 380);
            this.pnCurves.TabIndex = 0;
            this.pnCurves.WrapContents = false;
            // 
            // pnButtons
            // 
            this.pnButtons.Controls.Add(this.btnAccept);
            this.pnButtons.Controls.Add(this.btnCancel);
            this.pnButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnButtons.Location = new System.Drawing.Point(0, 380);
            this.pnButtons.Name = "pnButtons";
            this.pnButtons.Size = new System.Drawing.Size(360, 40);
            this.pnButtons.TabIndex = 1;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(150, 7);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(95, 27);
            this.btnAccept.TabIndex = 0;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(251, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 27);
            this.btnCancel.TabIndex = 1;
            // 
            // ChartSettings
            // 
            this.AcceptButton = this.btnAccept;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 420);
            this.Controls.Add(this.pnCurves);
            this.Controls.Add(this.pnButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChartSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.pnButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
