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
        private IList<LineSettings> lineSettings = new List<LineSettings>();

        public ChartSettings(GraphPane graphPane)
        {
            InitializeComponent();
            Text = ResourceTranslateManager.Instance.GetString("ChartSettings", ConfigurationSettings.CurrentCulture);
            btnAccept.Text = ResourceTranslateManager.Instance.GetString("Accept", ConfigurationSettings.CurrentCulture);
            btnCancel.Text = ResourceTranslateManager.Instance.GetString("Cancel", ConfigurationSettings.CurrentCulture);

            foreach (CurveItem curve in graphPane.CurveList)
            {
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
            DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code

        private FlowLayoutPanel pnCurves;
        private Panel pnButtons;
        private ButtonX btnAccept;
        private ButtonX btnCancel;

        private void InitializeComponent()
        {
            pnCurves = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, Name = "pnCurves" };
            pnButtons = new Panel { Dock = DockStyle.Bottom, Height = 40, Name = "pnButtons" };
            btnAccept = new ButtonX { Location = new Point(150, 7), Size = new Size(95, 27), Name = "btnAccept" };
            btnCancel = new ButtonX { Location = new Point(251, 7), Size = new Size(95, 27), Name = "btnCancel", DialogResult = DialogResult.Cancel };
            btnAccept.Click += btnAccept_Click;
            pnButtons.Controls.AddRange(new Control[] { btnAccept, btnCancel });
            AcceptButton = btnAccept;
            CancelButton = btnCancel;
            ClientSize = new Size(360, 420);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "ChartSettings";
            Controls.Add(pnCurves);
            Controls.Add(pnButtons);
        }

        #endregion
    }
}
