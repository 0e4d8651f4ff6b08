/*
 * Hosts a report viewer control that shows one of two embedded local reports: a recorder report of
 * device readings, or a program report built from a program summary. For the recorder report, a
 * caller first calls SetReport or PrintData, and the form's Load handler then renders it.
 * ShowProgramReport binds and renders the program report straight away. It keeps its input in a
 * field so the subreport handler can supply data to the two subreports while the report is
 * processed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Reporting.WinForms;
using Reports.View;
using SettingsLib;
using TranslateManager;

namespace Reports
{
    public partial class ReportViewer : Office2007Form
    {
        /// <summary>
        /// Set by ShowProgramReport and read later by LocalReport_SubreportProcessing, which runs
        /// during rendering, so it must be assigned before RefreshReport.
        /// </summary>
        private Data.Reports.ProgramReport programReportData;

        public ReportViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Renders whatever report was configured before the form loaded, so SetReport has to be
        /// called before the form is shown.
        /// </summary>
        private void ReportViewer_Load(object sender, EventArgs e)
        {
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Builds the recorder report's parameters: column headers translated for the configured
        /// culture, plus the device's name, description, serial number and sensor flags.
        /// </summary>
        private void SetReportParameters(Data.View.IDevice device)
        {
            var tm = ResourceTranslateManager.Instance;

            // Each visibility value is the inverse of the sensor flag: a device with a humidity
            // sensor yields "False" for HumidityVisibility.
            var parameters = new[]
                                 {
                                     new ReportParameter("RecorderHeader",
                                                         tm.GetString("RecorderReportHeader",
                                                                      ConfigurationSettings.CurrentCulture)),
                                     new ReportParameter("DateHeader",
                                                         tm.GetString("Date",
                                                                      ConfigurationSettings.CurrentCulture)),
                                     new ReportParameter("TemperatureHeader",
                                                         tm.GetString("Temperature",
                                                                      ConfigurationSettings.CurrentCulture)),
                                     new ReportParameter("HumidityHeader",
                                                         tm.GetString("Humidity",
                                                                      ConfigurationSettings.CurrentCulture)),
                                     new ReportParameter("AdditionalHeader",
                                                         tm.GetString("Additional",
                                                                      ConfigurationSettings.CurrentCulture)),
                                     new ReportParameter("OpenDoorHeader",
                                                         tm.GetString("OpenDoor",
                                                                      ConfigurationSettings.CurrentCulture)),
                                     new ReportParameter("DeviceName", device.DeviceName),
                                     new ReportParameter("DeviceDescription", device.DeviceDescription),
                                     new ReportParameter("HumidityVisibility",
                                                         device.IsHumiditySensor ? "False" : "True"),
                                     new ReportParameter("AdditionalVisibility",
                                                         device.IsAdditionalTemperatureSensor ? "False" : "True"),
                                     new ReportParameter("OpenDoorVisibility",
                                                         device.IsOpenDoorSensor ? "False" : "True"),
                                     new ReportParameter("HumiditySensor", device.HumiditySensor.ToString()),
                                     new ReportParameter("ProgramName",
                                                         tm.GetString("Program",
                                                                      ConfigurationSettings.CurrentCulture)),
                                     new ReportParameter("DeviceSerialNumberHeader",
                                                         tm.GetString("SerialKey",
                                                                      ConfigurationSettings.CurrentCulture)),
                                     new ReportParameter("DeviceSerialNumber", device.SerialNumber),
                                     new ReportParameter("DeviceModelHeader",
                                                         tm.GetString("Device",
                                                                      ConfigurationSettings.CurrentCulture))
                                 };

            // SetParameters checks names against the loaded report definition, so the embedded
            // resource must already be set, as SetReport does before calling this.
            reportViewer1.LocalReport.SetParameters(parameters);
        }

        /// <summary>
        /// Binds the first table of the dataset and selects the recorder report, but does not
        /// refresh the viewer. Rendering happens in ReportViewer_Load.
        /// </summary>
        public void SetReport(RecorderReport ds, Data.View.IDevice device)
        {
            string reportPath = "Reports.ReportSchema.RecorderReport.rdlc";

            var datasource = new ReportDataSource();
            // The name must match the dataset name that the embedded recorder report expects, or
            // the report finds no rows.
            datasource.Name = "RecorderReport_RecorderTable";
            datasource.Value = ds.Tables[0];

            // Clearing first drops the placeholder source the designer added, so only this table
            // is bound.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(datasource);
            reportViewer1.LocalReport.ReportEmbeddedResource = reportPath;

            // Runs after the resource is assigned so the parameters are validated against the
            // recorder report rather than the designer's default report.
            SetReportParameters(device);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
        }

        /// <summary>
        /// Only delegates to SetReport and prints nothing itself. Any printing happens from the
        /// viewer once the form is shown.
        /// </summary>
        public void PrintData(RecorderReport ds, Data.View.IDevice device)
        {
            SetReport(ds, device);
        }

        /// <summary>
        /// Selects the program report and renders it immediately. Any exception during setup is
        /// caught and discarded, so the caller receives no failure signal.
        /// </summary>
        public void ShowProgramReport(Data.Reports.ProgramReport programReportData)
        {
            try
            {
                // Stored before RefreshReport because the subreport handler reads this field while
                // the report is processed.
                this.programReportData = programReportData;

                string reportPath = "Reports.ReportSchema.ProgramReport.rdlc";
                // Changes the UI culture for the whole calling thread, not just this report, and
                // the change lasts after this method returns.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

                var datasource = new ReportDataSource();
                datasource.Name = "Data_Reports_TopDeviceProcessInfo";
                // The data source takes a list, so the single TopDeviceProcessInfo is wrapped as a
                // one-row collection.
                datasource.Value = new List<Data.Reports.TopDeviceProcessInfo>
                                       {
                                           programReportData.TopDeviceProcessInfo
                                       };

                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(datasource);
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                reportViewer1.LocalReport.ReportEmbeddedResource = reportPath;
                reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                // Subreports get their data only through this event. Without it, the ProgramDetail
                // and Statistic subreports would have no data sources.
                reportViewer1.LocalReport.SubreportProcessing +=
                    new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
                reportViewer1.ZoomMode = ZoomMode.PageWidth;
                reportViewer1.ZoomPercent = 100;
                reportViewer1.RefreshReport();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Supplies data for each subreport by its ReportPath. Any path other than the two handled
        /// ones gets no data sources.
        /// </summary>
        private void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            switch (e.ReportPath)
            {
                // The program detail subreport receives the single Program as a one-item list.
                case "ProgramDetail":
                    var programDatasource = new ReportDataSource();
                    programDatasource.Name = "Data_IProgram";
                    programDatasource.Value = new List<Data.IProgram> { programReportData.Program };
                    e.DataSources.Add(programDatasource);
                    break;
                case "Statistic":
                    var statisticDatasource = new ReportDataSource();
                    statisticDatasource.Name = "Data_TopSegmentStatistic";
                    IList<Data.TopSegmentStatistic> topSegmentStatistics = new List<Data.TopSegmentStatistic>();
                    // Copies only non-null entries, so statistics [a, null, b] produce the rows
                    // [a, b].
                    for (int i = 0; i < programReportData.SegmentStatistic.Length; i++)
                    {
                        if (programReportData.SegmentStatistic[i] != null)
                        {
                            topSegmentStatistics.Add(programReportData.SegmentStatistic[i]);
                        }
                    }
                    statisticDatasource.Value = topSegmentStatistics;
                    e.DataSources.Add(statisticDatasource);
                    break;
            }
        }
    }
}
