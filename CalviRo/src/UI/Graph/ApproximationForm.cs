using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

using SettingsLib.Enum;

using CalviRo.UI.App_Code;
using CalviRo.UI.Controls;

using TranslateManager;
using System.Collections.Generic;

using ZedGraph;

namespace CalviRo.UI.Graph
{
    public partial class ApproximationForm : BaseForm
    {
        private ChartControl graphControl;
        private ButtonX btnDeleteCurve;

        /// <summary>
        /// Konstruktor formatki
        /// </summary>
        /// <param name="graphControl">Okno wykresów</param>
        public ApproximationForm(ChartControl graphControl)
        {
            InitializeComponent();
            this.graphControl = graphControl;
            this.LanguageUpdate();

            // The delete button is enabled only when the chart already holds a curve tagged as an
            // approximation.
            bool curveExists = graphControl.GraphPane.CurveList.Exists(ci => ci.Tag != null && (ChartCurve)ci.Tag == ChartCurve.Approximation);

            cbTrend.DisplayMember = "Name";
            cbTrend.ValueMember = "Tag";

            // Only tagged curves that are not approximations are offered, so a fitted curve cannot
            // itself be picked as the source for another fit.
            foreach (CurveItem item in graphControl.GraphPane.CurveList)
            {
                if (item.Tag != null && (ChartCurve)item.Tag != ChartCurve.Approximation)
                {
                    // The curve label becomes the item name, and it is later used to find the
                    // curve again. The tag is kept as an object so it can be cast back to
                    // ChartCurve.
                    cbTrend.Items.Add(new Data.Dictionary.Dictionary(item.Label.Text, item.Tag.ToString(), item.Tag));
                }
            }

            cbTrend.SelectedIndex = 0;
            btnDeleteCurve.Enabled = curveExists;

            bgwApproximation.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
            bgwApproximation.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
        }

        /// <summary>
        /// Tłumaczenie kontrolek.
        /// </summary>
        private void LanguageUpdate()
        {
            this.Text = ResourceTranslateManager.Instance.GetString("ApproximationForm", SettingsLib.ConfigurationSettings.CurrentCulture);
            lbApproximationDegree.Text = ResourceTranslateManager.Instance.GetString("ApproximationRange", SettingsLib.ConfigurationSettings.CurrentCulture);
            grApproximation.Text = ResourceTranslateManager.Instance.GetString("Approximation", SettingsLib.ConfigurationSettings.CurrentCulture);
            btnApproximationStart.Text = ResourceTranslateManager.Instance.GetString("Generate", SettingsLib.ConfigurationSettings.CurrentCulture);
            btnCancel.Text = ResourceTranslateManager.Instance.GetString("CancelButton", SettingsLib.ConfigurationSettings.CurrentCulture);
            lbCurveName.Text = ResourceTranslateManager.Instance.GetString("CurveName", SettingsLib.ConfigurationSettings.CurrentCulture);
            this.btnDeleteCurve.Text = ResourceTranslateManager.Instance.GetString("Delete", SettingsLib.ConfigurationSettings.CurrentCulture);
        }

        /// <summary>
        /// Zdarzenie nacisniecia przycisku Anuluj
        /// </summary>
        /// <param name="sender">Obiekt, który wywołał zdarzenie.</param>
        /// <param name="e">Przekazywane parametry</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Zdarzenie naciśnięcia przycisku "Generuj" w formularzu aproksymacji. Inicjuje proces aproksymacji krzywej w `ChartControl`.
        /// </summary>
        /// <param name="sender">Obiekt, który wywołał zdarzenie.</param>
        /// <param name="e">Domyślne argumenty zdarzeń.</param>
        private void btnApproximationStart_Click(object sender, EventArgs e)
        {
            string mensage;
            // The curve is found by its label text, so the degree is checked against the point
            // count of the curve the user picked.
            int curveTotal = graphControl.GraphPane.CurveList[((Data.Dictionary.Dictionary)cbTrend.SelectedItem).Name].Points.Count;
            int approximationDegree;
            if (!int.TryParse(this.tbApproximation.Text, out approximationDegree))
            {
                mensage = String.Format(ResourceTranslateManager.Instance.GetString("ApproximationError", SettingsLib.ConfigurationSettings.CurrentCulture), Math.Min(curveTotal - 1, 200));
                MessageBoxEx.Show(mensage, ResourceTranslateManager.Instance.GetString("Error", SettingsLib.ConfigurationSettings.CurrentCulture), MessageBoxButtons.OK);
                return;
            }

            // When both limits are exceeded, the 200 cap is reported first. For example, with a
            // 50-point curve, degree 50 reports 49 and degree 250 reports 200.
            if (approximationDegree >= curveTotal || approximationDegree > 200)
            {
                if (approximationDegree > 200)
                {
                    mensage = String.Format(ResourceTranslateManager.Instance.GetString("ApproximationError", SettingsLib.ConfigurationSettings.CurrentCulture), 200);
                }
                else
                {
                    mensage = String.Format(ResourceTranslateManager.Instance.GetString("ApproximationError", SettingsLib.ConfigurationSettings.CurrentCulture), curveTotal - 1);
                }
                MessageBoxEx.Show(mensage, ResourceTranslateManager.Instance.GetString("Error", SettingsLib.ConfigurationSettings.CurrentCulture), MessageBoxButtons.OK);

                return;
            }

            // The degree and the source curve's tag travel to the worker in one argument object,
            // since DoWork receives only e.Argument.
            bgwApproximation.RunWorkerAsync(new ApproximationParams(approximationDegree, (ChartCurve)((Data.Dictionary.Dictionary)cbTrend.SelectedItem).Tag));
        }

        /// <summary>
        /// Metoda przeprowadzająca proces aproksymacji w tle. Wywołuje metodę w `ChartControl` do przeprowadzenia aproksymacji.
        /// </summary>
        /// <param name="sender">Obiekt, który wywołał zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia, w tym parametry aproksymacji.</param>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs off the UI thread, so the control changes are sent to it with Invoke.
            // Invoke blocks until they are applied, so the buttons are disabled before the fit
            // starts.
            Invoke(new EventHandler(delegate
            {
                btnApproximationStart.Enabled = false;
                btnCancel.Enabled = false;
                pbApproximationBar.ProgressType = eProgressItemType.Marquee;
            }));

            // The argument is read through the interface that ApproximationParams is passed as.
            CalviRo.UI.App_View.IApproximationParams approximationParams = e.Argument as CalviRo.UI.App_View.IApproximationParams;

            // The fit runs on the worker thread, so the dialog stays responsive while the marquee
            // bar animates.
            graphControl.ApproximationTrend(approximationParams.ApproximationRange, approximationParams.SelectedTrend);
        }

        /// <summary>
        /// Metoda zakańczająca proces aproksymacji w tle. Ustawia przyciski na ponowne interakcje.
        /// </summary>
        /// <param name="sender">Obiekt, który wywołał zdarzenie.</param>
        /// <param name="e">Dane obsługujące zdarzenie.</param>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Sprawdza, czy wystąpił błąd podczas działania pracownika
            if (e.Error == null)
            {
                // Usuwa krzywą aproksymacji po anulowaniu
                if (e.Cancelled)
                {
                    graphControl.DeleteCurve();
                }
            }

            // The buttons are re-enabled and the dialog closes whether the work succeeded, failed
            // or was cancelled. An error in e.Error is not shown to the user.
            btnApproximationStart.Enabled = true;
            btnCancel.Enabled = true;
            this.Close();
        }

        /// <summary>
        /// Obsługuje kliknięcie przycisku "Usuń", usuwając aproksymowaną krzywą, jeśli istnieje.
        /// </summary>
        /// <param name="sender">Obiekt, który wywołał zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void btnDeleteCurve_Click(object sender, EventArgs e)
        {
            // This removes the fitted curve and closes at once. The button is enabled only when
            // such a curve existed when the dialog opened.
            graphControl.DeleteCurve();
            this.Close();
        }
    }
}
