/*
 * Checks the user window's reports after a program run recorded on the session's device: the
 * statistics window, the ended-program report with its PDF export, and the report viewer. Each
 * test opens a Session, logs in, runs a program through RunProgram, and compares what the controls
 * show with the statistics or report read back through the session's NetworkCommunication. The
 * device's own record is therefore the expected value. Controls are found by their designer names,
 * so renaming one in a form breaks the test that uses it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalviRo.Top.UI.Controls.ReportControls;
using CalviRo.UI.ProgrammingPanel.MenuUser;
using CalviRo.UI.Top.Controls;
using Data;
using Data.Reports;
using DevComponents.DotNetBar;
using Xunit;
using static CalviRo.Tests.RecorderTests;

namespace CalviRo.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Gives the text of the named LabelX inside owner, read through Ui.Call; every label
        /// comparison below uses it.
        /// </summary>
        private static string Label(Control owner, string name)
        {
            return Ui.Call(() => Ui.Get<LabelX>(owner, name).Text);
        }

        /// <summary>
        /// Lists owner's descendants depth first, each control before its own children, without
        /// owner itself; a child A holding B gives A, B.
        /// </summary>
        private static IEnumerable<Control> All(Control owner)
        {
            return owner.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        [Fact]
        public void StatisticsShowEachSegmentsMinimumMaximumAndAverage()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("user");
                RunProgram(session, "Statistics", 3, 30, 25);
                // The first recorded segment statistic is the expected source for the first
                // segment's labels.
                TopSegmentStatistic recorded = Ui.Call(() => session.NetworkCommunication.GetStatistics())[0];
                ProgramStatistics form = Open<ProgramStatistics>(main, "btnProgramStatistics");
                SegmentStatisticDetails[] segments = Ui.Call(() => Ui.Get<FlowLayoutPanel>(form, "pnSegments").Controls.OfType<SegmentStatisticDetails>().ToArray());
                Assert.Equal(2, segments.Length);

                Assert.Equal(Text("Segment") + " 1", Ui.Call(() => Ui.Get<Control>(segments[0], "gpSegment").Text));
                // A minimum strictly below the maximum keeps the next two checks from passing if
                // both labels showed one value.
                Assert.True(recorded.TemperatureMinimum < recorded.TemperatureMaximum);
                // Extremes use one decimal and averages two; a minimum of 24.96 must read "25.0".
                Assert.Equal(recorded.TemperatureMinimum.Value.ToString("0.0"), Label(segments[0], "lbTemperatureMin"));
                Assert.Equal(recorded.TemperatureMaximum.Value.ToString("0.0"), Label(segments[0], "lbTemperatureMax"));
                Assert.Equal(recorded.TemperatureAvarage.Value.ToString("0.00"), Label(segments[0], "lbTemperatureAvg"));
                Assert.Equal(recorded.HumidityAvarage.Value.ToString("0.00"), Label(segments[0], "lbHumidityAvg"));

                // The second segment never began: no points, so its notice stands in for the values.
                Assert.Equal(Text("Segment") + " 2", Ui.Call(() => Ui.Get<Control>(segments[1], "gpSegment").Text));
                // Only visible labels are gathered, at any depth through All, so a notice that is
                // present but hidden would not pass.
                Assert.Contains(Text("NoStats"), Ui.Call(() => All(segments[1]).OfType<LabelX>().Where(l => l.Visible).Select(l => l.Text).ToList()));
            }
        }

        [Fact]
        public void NoStatisticBeforeAnyProgramRan()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("user");
                // With no run recorded, the statistics button gives a message instead of a window,
                // and its text must be the NoStatistic text.
                Ui.Post(() => Ui.Get<ButtonItem>(main, "btnProgramStatistics").RaiseClick(eEventSource.Code));
                Assert.Equal(Text("NoStatistic"), Ui.Answer());
            }
        }

        [Fact]
        public void EndedProgramReportIsShownAndSavedAsPdf()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("user");
                // The name has non-ASCII letters, which must come through unchanged in the label
                // and in the PDF text.
                RunProgram(session, "Zażółć", 2, 30, 25);
                var form = Open<CalviRo.Top.UI.MenuUser.Report>(main, "btnProgramEndedReport");
                Assert.Equal("Zażółć", Label(form, "lbProgramNameValue"));
                Assert.Equal("user", Label(form, "lbProgramOwnerValue"));
                ReportSegmentDetails[] segments = Ui.Call(() => Ui.Get<TableLayoutPanel>(form, "tableLayoutPanel").Controls.OfType<ReportSegmentDetails>().ToArray());
                Assert.Equal(new[] { Text("Segment") + " 1", Text("Segment") + " 2" }, segments.Select(s => Label(s, "lbSegmentId")));
                // The first segment ran and shows a value; the segment that never began shows " -
                // ".
                Assert.NotEqual(" - ", Label(segments[0], "lbTemperatureMinValue"));
                Assert.Equal(" - ", Label(segments[1], "lbTemperatureMinValue"));

                // The device's port in the file name keeps one session's PDF apart from another's.
                string pdf = Path.Combine(Path.GetTempPath(), "report" + session.Device.Port + ".pdf");
                // An exception from the click handler is kept here and asserted on the test's
                // thread once the handler has ended.
                Exception failure = null;
                Ui.Post(() =>
                {
                    try
                    {
                        Ui.Get<ButtonX>(form, "btnCreatePdf").PerformClick();
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                });
                Ui.ChooseFile(pdf);
                // The file counts as finished only once it ends with the PDF end-of-file marker,
                // so a file still being written is not read.
                Ui.WaitFor(() => File.Exists(pdf) && File.ReadAllText(pdf).TrimEnd().EndsWith("%%EOF") ? pdf : null);
                // Once the handler has ended: a machine with no PDF viewer is no failure.
                Ui.Do(() => { });
                Assert.Null(failure);
                // pdftotext with "-" writes the extracted text to standard output, decoded as
                // UTF-8 so the non-ASCII letters compare.
                var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 });
                string text = pdftotext.StandardOutput.ReadToEnd();
                // Output is read to its end before waiting, so a full pipe can't block the tool.
                pdftotext.WaitForExit();
                Assert.Contains("Zażółć", text);
                Assert.Contains("TS-000123", text);
                Assert.Contains(Text("Segment") + " 2", text);
                // Reached only when every check passed; a failing assertion leaves the file in the
                // temp folder.
                File.Delete(pdf);
            }
        }

        [Fact]
        public void ShowProgramReportShowsTheRunItsProgramAndItsStatistics()
        {
            using (var session = new Session())
            {
                session.Login("user");
                RunProgram(session, "Viewer", 1, 30, 25);
                ProgramReport report = Ui.Call(() => session.NetworkCommunication.GetProgramReport());
                Reports.ReportViewer viewer = Ui.Call(() =>
                {
                    var form = new Reports.ReportViewer();
                    form.ShowProgramReport(report);
                    form.Show();
                    return form;
                });
                Control page = Ui.Call(() => Ui.Get<Microsoft.Reporting.WinForms.ReportViewer>(viewer, "reportViewer1").Controls[0]);
                // Each grid's DataSource is taken as a list; their order gives process info,
                // program, then segment statistics.
                IList[] sources = Ui.Call(() => page.Controls.OfType<DataGridView>().Select(g => (IList)g.DataSource).ToArray());
                Assert.Equal(3, sources.Length);
                // Assert.Same requires the grid to show the report's own object, not an equal
                // copy.
                Assert.Same(report.TopDeviceProcessInfo, sources[0][0]);
                Assert.Same(report.Program, sources[1][0]);
                Assert.Equal(report.SegmentStatistic, sources[2].Cast<TopSegmentStatistic>());
            }
        }
    }
}
