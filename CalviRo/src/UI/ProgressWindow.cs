/*
 * Shows a fixed-size progress dialog with a header label and a progress bar, and exposes a
 * BackgroundWorker set up for progress reports and cancellation. The FormClosing handler links
 * closing to the worker's state. While BackgroundCompleted is false, the first close attempt asks
 * the user whether to cancel. A "yes" only requests cancellation, so the owner must set
 * BackgroundCompleted and close the window again.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TranslateManager;
using SettingsLib;

#endregion

namespace CalviRo.UI
{
    public class ProgressWindow : BaseForm
    {
        private IContainer components;
        private LabelX lbHeaderText;
        private ProgressBarX progressBar;

        public ProgressBarX Progress
        {
            get { return progressBar; }
            set { progressBar = value; }
        }

        public string HeaderText
        {
            get { return lbHeaderText.Text; }
            set { lbHeaderText.Text = value; }
        }

        public bool BackgroundCompleted { get; set; }
        public BackgroundWorker backgroundWorker;
        /// <summary>
        /// Set once the user confirms cancelling. After that, later close attempts are refused
        /// without asking again, until BackgroundCompleted becomes true.
        /// </summary>
        private bool UserClick;

        public ProgressWindow()
        {
            InitializeComponent();
            // Replaces the designer title with its translation for the current culture.
            Text = ResourceTranslateManager.Instance.GetString("Progress", ConfigurationSettings.CurrentCulture);
        }

        private void ProgressBar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!UserClick && !BackgroundCompleted)
            {
                string cancelprogressquestion =
                    ResourceTranslateManager.Instance.GetString("CancelProgress",
                                                                ConfigurationSettings.CurrentCulture);
                string information = ResourceTranslateManager.Instance.GetString("Information",
                                                                                  ConfigurationSettings.CurrentCulture);

                if (
                    MessageBoxEx.Show(cancelprogressquestion, information, MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Closing is held back even after "yes". The worker only receives a
                    // cancellation request, and the window stays open until completion is
                    // signalled.
                    e.Cancel = true;
                    UserClick = true;
                    progressBar.Text = ResourceTranslateManager.Instance.GetString("CancelingProgress",
                                                                                   ConfigurationSettings.CurrentCulture);
                    // Throws InvalidOperationException if the worker was not configured to support
                    // cancellation. InitializeComponent sets that flag.
                    backgroundWorker.CancelAsync();
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // Reached either after a confirmed cancel or once the work is finished. Only the
                // finished state lets the form close.
                if (BackgroundCompleted)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.backgroundWorker = new BackgroundWorker();
            this.lbHeaderText = new LabelX();
            this.progressBar = new ProgressBarX();
            this.SuspendLayout();
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            // 
            // lbHeaderText
            // 
            this.lbHeaderText.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbHeaderText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbHeaderText.Location = new Point(0, 3);
            this.lbHeaderText.Name = "lbHeaderText";
            this.lbHeaderText.Size = new Size(499, 25);
            this.lbHeaderText.TabIndex = 1;
            this.lbHeaderText.Text = "Trwa generowanie wykresu";
            this.lbHeaderText.TextAlignment = StringAlignment.Center;
            // 
            // progressBar
            // 
            this.progressBar.BackgroundStyle.CornerType = eCornerType.Square;
            this.progressBar.Dock = DockStyle.Bottom;
            this.progressBar.FocusCuesEnabled = false;
            this.progressBar.Location = new Point(0, 29);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(491, 31);
            this.progressBar.TabIndex = 2;
            this.progressBar.TextVisible = true;
            // 
            // ProgressWindow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(491, 60);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lbHeaderText);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(507, 99);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(507, 99);
            this.Name = "ProgressWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Postęp";
            this.FormClosing += new FormClosingEventHandler(this.ProgressBar_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
