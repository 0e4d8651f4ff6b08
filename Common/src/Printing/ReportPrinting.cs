/*
 * Prints a one-page summary report for a thermostatic cabinet, using the first row of a data
 * table. The constructor stores the table and culture and then runs the print flow at once. A
 * print dialog is shown, and only if the user confirms does the document print. Printing raises
 * the page handler, which draws translated labels each followed by one of the row's first six
 * values.
 */
using System.Data;
using System.Text;

using Common.FileData;
using Data;
using Data.View;
using Data.Enums;
using System.Windows.Forms;
using SettingsLib;
using System.Globalization;
using TranslateManager;

namespace Common.Printing {
    public class ReportPrinting {
        #region Fields

        /// <summary>
        /// Only Rows[0] is read. Its columns 0 to 5 are printed in order after the start, stop,
        /// count, minimum, maximum and average labels, so the table needs at least one row with six
        /// columns.
        /// </summary>
        DataTable ReportDT;
        CultureInfo culture;

        #endregion
        /// <summary>
        /// Creating an instance is what prints: the dialog opens and printing finishes inside the
        /// constructor, so nothing needs to be called afterwards.
        /// </summary>
        public ReportPrinting(DataTable ReportDT, CultureInfo culture) {
            this.culture = culture;
            this.ReportDT = ReportDT;
            PrintThermostaticCabinetReport();
        }

        private void PrintThermostaticCabinetReport() {
            System.Drawing.Printing.PrintDocument DocumentToPrint = new System.Drawing.Printing.PrintDocument();

            System.Windows.Forms.PrintDialog printDialog = new PrintDialog();
            printDialog.Document = DocumentToPrint;
            System.Windows.Forms.PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
            printPreviewDialog.Document = DocumentToPrint;
            DocumentToPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(DocumentPrintPage);
            // If the dialog is cancelled, the document is never printed and the page handler never
            // runs.
            if (printDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                DocumentToPrint.Print();
            }
        }
        /// <summary>
        /// HasMorePages is never set, so it stays false and the document always ends after this
        /// single page.
        /// </summary>
        private void DocumentPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            // This prints the document.
            System.Drawing.Graphics gr;
            System.Drawing.Font printFont;
            object[] rowValues;
            // Print Header
            gr = e.Graphics;
            printFont = new System.Drawing.Font("Tahoma", 10);
            rowValues = ReportDT.Rows[0].ItemArray;

            // One line under the other, 20 units apart, from (10, 10).
            gr.DrawString("\t\t\t\t" + ResourceTranslateManager.Instance.GetString("ReportTxt", culture), printFont, System.Drawing.Brushes.Black, 10, 10);
            gr.DrawString("---------------------------------------------------------------------------------", printFont, System.Drawing.Brushes.Black, 10, 30);
            gr.DrawString(ResourceTranslateManager.Instance.GetString("Device", culture) + " " + ResourceTranslateManager.Instance.GetString("ThermostatCabinet", culture), printFont, System.Drawing.Brushes.Black, 10, 50);
            gr.DrawString(ResourceTranslateManager.Instance.GetString("DateTimeStart", culture) + " " + rowValues[0].ToString(), printFont, System.Drawing.Brushes.Black, 10, 70);
            gr.DrawString(ResourceTranslateManager.Instance.GetString("DateTimeStop", culture) + " " + rowValues[1].ToString(), printFont, System.Drawing.Brushes.Black, 10, 90);
            gr.DrawString(ResourceTranslateManager.Instance.GetString("DataCountReport", culture) + " " + rowValues[2].ToString(), printFont, System.Drawing.Brushes.Black, 10, 110);
            gr.DrawString(ResourceTranslateManager.Instance.GetString("MinValReport", culture) + " " + rowValues[3].ToString(), printFont, System.Drawing.Brushes.Black,10, 130);
            gr.DrawString(ResourceTranslateManager.Instance.GetString("MaxValReport", culture) + " " + rowValues[4].ToString(), printFont, System.Drawing.Brushes.Black, 10, 150);
            gr.DrawString(ResourceTranslateManager.Instance.GetString("AvgValReport", culture) + " " + rowValues[5].ToString(), printFont, System.Drawing.Brushes.Black, 10, 170);
            
            
            // The font is created for each page and released here; the Graphics belongs to the
            // print event and is left alone.
            printFont.Dispose();
        }
    }
}
