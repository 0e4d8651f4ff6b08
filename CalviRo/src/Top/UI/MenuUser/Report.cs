/*
 * Shows the report of a finished program in a window and can export it as a PDF file. The
 * constructor builds the designer controls and replaces their captions with resource strings for
 * the current culture. ShowData stores the report, fills the value labels and adds one
 * ReportSegmentDetails control per segment to the table panel. The PDF button reads the stored
 * report and writes a summary table, then one temperature table per segment, plus a humidity table
 * when a humidity sensor is reported, and opens the result. ShowData must run before the PDF
 * button is clicked, because the click handler reads the field that ShowData sets.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Communication.Network;
using CalviRo.Top.UI.Controls.ReportControls;
using Data.Reports;
using iTextSharp.text.pdf;
using iTextSharp.text;

namespace CalviRo.Top.UI.MenuUser
{
    /// <summary>
    /// Raport z programu MP (po zakończeniu).
    /// </summary>
    public partial class Report : CalviRo.UI.BaseForm
    {
        /// <summary>
        /// Report shown by the form, set only in ShowData and read by btnCreatePdf_Click to build
        /// the PDF.
        /// </summary>
        private ProgramReport programReportData;

        /// <summary>
        /// Inicjalizuje nową instancję klasy <see cref="Report"/>.
        /// </summary>
        public Report()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes to labels that
            // InitializeComponent creates; it overwrites the designer's built-in caption texts.
            LanguageUpdate();
        }

        // Automatycznie ustawia Culture wszystkich elementow GUI i aktualizuje je do wybranej w menu globalnego języka
        private void LanguageUpdate()
        {
            // Only the caption labels are translated here; the value labels keep their designer
            // text until ShowData fills them. The PDF handler looks up the same resource keys, so
            // on-screen and PDF captions match.
            this.lbProgramReportHeader.Text = TranslateManager.ResourceTranslateManager.Instance.GetString("RecorderReport", SettingsLib.ConfigurationSettings.CurrentCulture);
            this.lbSerialNumber.Text = TranslateManager.ResourceTranslateManager.Instance.GetString("SerialKey", SettingsLib.ConfigurationSettings.CurrentCulture);
            this.lbProgramName.Text = TranslateManager.ResourceTranslateManager.Instance.GetString("ProgramName", SettingsLib.ConfigurationSettings.CurrentCulture);
            this.lbProgramOwner.Text = TranslateManager.ResourceTranslateManager.Instance.GetString("Username", SettingsLib.ConfigurationSettings.CurrentCulture);
            this.lbProgramStartTime.Text = TranslateManager.ResourceTranslateManager.Instance.GetString("StartTime", SettingsLib.ConfigurationSettings.CurrentCulture);
            this.lbProgramEndTime.Text = TranslateManager.ResourceTranslateManager.Instance.GetString("StopTime", SettingsLib.ConfigurationSettings.CurrentCulture);
        }


        /// <summary>
        /// Fills the form from one report. The connection is not used here and is passed on
        /// unchanged to each segment control.
        /// </summary>
        public void ShowData(ProgramReport programReportData, Communication.Network.NetworkCommunication networkCommunication)
        {
            // Kept so that the PDF export, which runs later on a click, works from the same report
            // that is on screen.
            this.programReportData = programReportData;

            this.lbSerialNumberValue.Text = programReportData.TopDeviceProcessInfo.SerialNumber;
            this.lbProgramNameValue.Text = programReportData.Program.ProgramName;
            this.lbProgramOwnerValue.Text = programReportData.Program.UserName;
            // The times are shown with the default ToString of their type, and the PDF writes them
            // the same way, so both show the same text.
            this.lbProgramStartTimeValue.Text = programReportData.TopDeviceProcessInfo.ProgramStartTime.ToString();
            this.lbProgramEndTimeValue.Text = programReportData.TopDeviceProcessInfo.ProgramEndTime.ToString();
       
            // Runs after the labels are filled; the segment controls receive the whole report, not
            // just the values shown above.
            InitializeSegmentsControls(programReportData, networkCommunication);
        }

        private void InitializeSegmentsControls(ProgramReport programReportData, Communication.Network.NetworkCommunication networkCommunication)
        {
            // Lets the panel scroll, since its height is later fixed to the height of a single
            // segment control.
            tableLayoutPanel.AutoScroll = true;

            this.tableLayoutPanel.ColumnCount = 1;
            // This 100% column style is removed again by the Clear further down, so only the
            // styles added in the loop remain.
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));

            // One row per segment, so each added control lands in its own row of the single
            // column.
            tableLayoutPanel.RowCount = programReportData.Program.Segments;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize, 100F));


            tableLayoutPanel.ColumnStyles.Clear();
            // Builds one control per segment in index order: with Segments = 3, indices 0, 1 and 2
            // are created and added.
            for (byte segmentIndex = 0; segmentIndex < programReportData.Program.Segments; ++segmentIndex)
            {
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

                // Each control gets the full report and its own segment index, and picks out its
                // own data itself.
                ReportSegmentDetails segmentDetails = new ReportSegmentDetails(programReportData, segmentIndex, networkCommunication);
                // The index suffix gives every segment control a distinct name, such as
                // reportSegmentDetails0, reportSegmentDetails1.
                segmentDetails.Name = "reportSegmentDetails" + segmentIndex;
                // Runs on every pass, so the final panel height comes from the last control: a
                // control 250 high makes the panel 277 high, and the other segments are reached by
                // scrolling.
                tableLayoutPanel.Size = new System.Drawing.Size(tableLayoutPanel.Size.Width, segmentDetails.Size.Height + 27);
                tableLayoutPanel.Controls.Add(segmentDetails);
                
            }
        }

        /// <summary>
        /// Obsługuje zdarzenie związane z kliknięciem przycisku "Utwórz plik PDF"
        /// wykonuje cały algorytm tworzenia dokumentu.
        /// Nazwe pliku pobiera z okna dialogowego.
        /// Każdy ciąg znaków jest pobierany z zasobów, a nastepnie na podstawie danych z "programReportData"
        /// generowany jest odpowiedni dokument.
        /// Po tej czynności dokument zostaje otwarty.
        /// </summary>
        /// <param name="sender"/>
        /// <param name="e"/>
        private void btnCreatePdf_Click(object sender, EventArgs e)
        {
            // Created before the dialog opens; if the user cancels, it is never opened or written.
            Document document = new Document();
		
            SaveFileDialog saveFileDialogReport = new SaveFileDialog();
            saveFileDialogReport.AddExtension = true;
            // With AddExtension set, a file name typed without an extension gets .pdf added.
            saveFileDialogReport.Filter = "*.pdf|*.pdf";
            // Nothing is written unless the user confirms a file name.
            if (saveFileDialogReport.ShowDialog() == DialogResult.OK)
            {
                // The font is built with the Cp1250 (Central European) encoding so that texts with
                // Polish diacritics render in the PDF: Tahoma where Windows has it, else DejaVu Sans.
                // Only cells wrapped in a Phrase with this font get it; plain string cells use the
                // iTextSharp default font, which lacks those letters.
                string fontFile = File.Exists("c:\\windows\\fonts\\tahoma.ttf") ? "c:\\windows\\fonts\\tahoma.ttf" : "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";
                iTextSharp.text.Font fontNormal = new iTextSharp.text.Font(iTextSharp.text.pdf.BaseFont.CreateFont(fontFile, "Cp1250", false), 12);
                // Path chosen in the dialog; it is used both for the output stream and for opening
                // the file at the end.
                string rozszerzoneNazwy = saveFileDialogReport.FileName;

		        //Setting to PDF document
		
		        PdfWriter.GetInstance(document, new FileStream(rozszerzoneNazwy, FileMode.Create));
		
		        //Open the Document
		        document.Open();
                // Report title, using the same resource key as the form's header label.
                Paragraph naglowek = new Paragraph(TranslateManager.ResourceTranslateManager.Instance.GetString("RecorderReport", SettingsLib.ConfigurationSettings.CurrentCulture), fontNormal);
                naglowek.Alignment = Element.ALIGN_CENTER;
                naglowek.Font = fontNormal;
		        document.Add(naglowek);
                // Newlines in their own paragraph act as vertical space between the title and the
                // summary table.
                document.Add(new Paragraph("\n\n\n"));

                // Two columns: cells fill row by row, so each pair of AddCell calls makes one
                // caption and value row.
                PdfPTable table = new PdfPTable(2);
                // Affects only cells made by AddCell from a string or phrase; cells built as
                // PdfPCell set their own border.
                table.DefaultCell.Border = 0;
                //add headers to the table
                table.AddCell(new Phrase(TranslateManager.ResourceTranslateManager.Instance.GetString("SerialKey", SettingsLib.ConfigurationSettings.CurrentCulture), fontNormal));
                // Added as a plain string, so it uses the default font, unlike the program name
                // and user name below.
                table.AddCell(programReportData.TopDeviceProcessInfo.SerialNumber);
                table.AddCell(new Phrase(TranslateManager.ResourceTranslateManager.Instance.GetString("ProgramName", SettingsLib.ConfigurationSettings.CurrentCulture), fontNormal));
                table.AddCell(new Phrase(programReportData.Program.ProgramName, fontNormal));
                table.AddCell(new Phrase(TranslateManager.ResourceTranslateManager.Instance.GetString("Username", SettingsLib.ConfigurationSettings.CurrentCulture), fontNormal));
                table.AddCell(new Phrase(programReportData.Program.UserName, fontNormal));
                table.AddCell(new Phrase(TranslateManager.ResourceTranslateManager.Instance.GetString("StartTime", SettingsLib.ConfigurationSettings.CurrentCulture), fontNormal));
                table.AddCell(programReportData.TopDeviceProcessInfo.ProgramStartTime.ToString());
                table.AddCell(new Phrase(TranslateManager.ResourceTranslateManager.Instance.GetString("StopTime", SettingsLib.ConfigurationSettings.CurrentCulture), fontNormal));
                table.AddCell(programReportData.TopDeviceProcessInfo.ProgramEndTime.ToString());
                
                // The summary table goes into the document before the segment sections start.
                document.Add(table);

                document.Add(new Paragraph("\n\n"));

                // One section per segment, in the same order as the segment controls on screen.
                for (Byte segmentIndex = 0; segmentIndex < programReportData.Program.Segments; ++segmentIndex)
                {
                    // Segment numbers start at 1: index 0 gives the resource text followed by "
                    // 1", index 2 gives it followed by " 3".
                    naglowek = new Paragraph(TranslateManager.ResourceTranslateManager.Instance.GetString("Segment", SettingsLib.ConfigurationSettings.CurrentCulture) + " " + (segmentIndex + 1).ToString(), fontNormal);
                    naglowek.Alignment = Element.ALIGN_CENTER;
                    naglowek.Font = fontNormal;
                    document.Add(naglowek);
                    document.Add(new Paragraph("\n"));
                    table = new PdfPTable(2);
                    table.DefaultCell.Border = 0;
                    // A single cell spanning both columns acts as a centred title row for the
                    // temperature block.
                    PdfPCell cell = new PdfPCell(new Phrase(TranslateManager.ResourceTranslateManager.Instance.GetString("Temperature", SettingsLib.ConfigurationSettings.CurrentCulture), fontNormal));
                    cell.Colspan = 2;
                    cell.Border = 0;
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);
                    //add headers to the table
                    table.AddCell(new Phrase(TranslateManager.ResourceTranslateManager.Instance.GetString("SetTemperature", SettingsLib.ConfigurationSettings.CurrentCulture), fontNormal));
                    // The set value comes from the program's own segment, while minimum, maximum
                    // and average come from the report's per-segment statistics at the same index.
                    table.AddCell(programReportData.Program[segmentIndex].SegmentTemperature.ToString());
                    table.AddCell(TranslateManager.ResourceTranslateManager.Instance.GetString("Min", SettingsLib.ConfigurationSettings.CurrentCulture));
                    // Missing statistics are written as " - " so that the value column stays
                    // filled and the two-column rows stay aligned.
                    if (programReportData.SegmentStatistic[segmentIndex].TemperatureMinimum == null)
                        table.AddCell(" - ");
                    else
                        table.AddCell(programReportData.SegmentStatistic[segmentIndex].TemperatureMinimum.ToString());
                    table.AddCell(TranslateManager.ResourceTranslateManager.Instance.GetString("Max", SettingsLib.ConfigurationSettings.CurrentCulture));
                    if (programReportData.SegmentStatistic[segmentIndex].TemperatureMaximum == null)
                        table.AddCell(" - ");
                    else
                        table.AddCell(programReportData.SegmentStatistic[segmentIndex].TemperatureMaximum.ToString());
                    // The property is spelled TemperatureAvarage; it is used as it stands.
                    table.AddCell(TranslateManager.ResourceTranslateManager.Instance.GetString("Avg", SettingsLib.ConfigurationSettings.CurrentCulture));
                    if (programReportData.SegmentStatistic[segmentIndex].TemperatureAvarage == null)
                        table.AddCell(" - ");
                    else
                        table.AddCell(programReportData.SegmentStatistic[segmentIndex].TemperatureAvarage.ToString());
                    // The temperature table is added to the document before the optional humidity
                    // block.
                    document.Add(table);

                    // Checks the static NetworkCommunication.Top, not the connection passed to
                    // ShowData, so the humidity block depends on the current device state at
                    // export time.
                    if (NetworkCommunication.Top.IsHumiditySensor)
                    {
                        document.Add(new Paragraph("\n\n"));

                        table = new PdfPTable(2);
                        table.DefaultCell.Border = 0;
                        // Same layout as the temperature block: a spanning title row, then set
                        // value, minimum, maximum and average.
                        cell = new PdfPCell(new Phrase(TranslateManager.ResourceTranslateManager.Instance.GetString("Humidity", SettingsLib.ConfigurationSettings.CurrentCulture), fontNormal));
                        cell.Colspan = 2;
                        cell.Border = 0;
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell);
                        //add headers to the table
                        table.AddCell(new Phrase(TranslateManager.ResourceTranslateManager.Instance.GetString("SetHumidity", SettingsLib.ConfigurationSettings.CurrentCulture), fontNormal));
                        // Set humidity taken from the program segment, written with its default
                        // ToString.
                        table.AddCell(programReportData.Program[segmentIndex].SegmentHumidity.ToString());
                        table.AddCell(TranslateManager.ResourceTranslateManager.Instance.GetString("Min", SettingsLib.ConfigurationSettings.CurrentCulture));
                        // As with temperature, a missing humidity statistic becomes " - ".
                        if (programReportData.SegmentStatistic[segmentIndex].HumidityMinimum == null)
                            table.AddCell(" - ");
                        else
                            table.AddCell(programReportData.SegmentStatistic[segmentIndex].HumidityMinimum.ToString());
                        table.AddCell(TranslateManager.ResourceTranslateManager.Instance.GetString("Max", SettingsLib.ConfigurationSettings.CurrentCulture));
                        if (programReportData.SegmentStatistic[segmentIndex].HumidityMaximum == null)
                            table.AddCell(" - ");
                        else
                            table.AddCell(programReportData.SegmentStatistic[segmentIndex].HumidityMaximum.ToString());
                        table.AddCell(TranslateManager.ResourceTranslateManager.Instance.GetString("Avg", SettingsLib.ConfigurationSettings.CurrentCulture));
                        if (programReportData.SegmentStatistic[segmentIndex].HumidityAvarage == null)
                            table.AddCell(" - ");
                        else
                            table.AddCell(programReportData.SegmentStatistic[segmentIndex].HumidityAvarage.ToString());
                        document.Add(table);

                    }
                    // Spacing between one segment's section and the next segment's heading.
                    document.Add(new Paragraph("\n"));
                }
		        //Close the document
		        document.Close();
		

		        // This opens the finished file in whatever viewer the system associates with .pdf. It
		        // must run after document.Close, which writes the file's closing data. Where no
		        // viewer is associated, the file is left as written.
		        try
		        {
		            // Starts the viewer by file path alone, relying on the system's association
		            // for the .pdf extension.
		            Process.Start(rozszerzoneNazwy);
		        }
		        catch (System.ComponentModel.Win32Exception)
		        {
		        }
            }
        }

    }
}
