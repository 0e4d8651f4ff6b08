/*
 * Drives the chart window through its real controls: each test starts a program on the session's
 * device, opens the chart from the user main form and waits for recorded points before acting. The
 * helpers find the ZedGraph control by field name and each curve by its ChartCurve tag, so the
 * checks read what the chart draws. Actions that raise a message box are posted, and Ui.Answer
 * then returns the message's text, pressing the given answer. Other actions run through Ui.Do, and
 * results are read through Ui.Call.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using CalviRo.UI.Controls;
using CalviRo.UI.Graph;
using CalviRo.UI.ProgrammingPanel;
using CalviRo.UI.ProgrammingPanel.MenuUser;
using Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using SettingsLib.Enum;
using TranslateManager;
using Xunit;
using static CalviRo.Tests.RecorderTests;
using ZedGraph;
using Chart = CalviRo.UI.ProgrammingPanel.MenuUser.Chart;

namespace CalviRo.Tests
{
    /// <summary>
    /// Each test owns a Session in a using block, so the session is disposed when the test ends,
    /// also after a failed assertion.
    /// </summary>
    public class ChartTests
    {
        /// <summary>
        /// Starts a program on the device, opens the chart from the side bar and waits until the
        /// temperature curve holds the given number of points.
        /// </summary>
        private static Chart OpenChart(Session session, int points)
        {
            UserMainForm userForm = session.OpenUserMainForm("user");
            // The program is started directly through the session's network communication before
            // the chart opens; 45 goes to AddProgram the way RunProgram passes its temperatures.
            Ui.Do(() => session.NetworkCommunication.ProgramStart(session.AddProgram("Warm", 45), null));
            Ui.Do(() => Ui.Get<ButtonItem>(userForm, "btnShowChart").RaiseClick(eEventSource.Code));
            Chart chart = Ui.WaitForForm<Chart>();
            // WaitFor repeats its function until it returns something other than null, so the
            // condition is turned into a string or null; with points 0 the wait ends as soon as
            // the temperature curve can be read.
            Ui.WaitFor(() => Curve(chart, ChartCurve.Temperature).Points.Count >= points ? "points" : null);
            return chart;
        }

        private static ZedGraphControl Graph(Chart chart)
        {
            // Both controls are looked up by field name through Ui.Get, so renaming chartControl
            // or zgc breaks every test here.
            return Ui.Get<ZedGraphControl>(Ui.Get<ChartControl>(chart, "chartControl"), "zgc");
        }

        private static CurveItem Curve(Chart chart, ChartCurve tag)
        {
            // Equals is called on the tag rather than on c.Tag, so curves with no tag are skipped
            // instead of throwing; the result is null when no curve carries the tag, which the
            // approximation test relies on after deleting the trend.
            return Graph(chart).GraphPane.CurveList.FirstOrDefault(c => tag.Equals(c.Tag));
        }

        /// <summary>Opens the chart's context menu, as a right click does, and presses the item with that text.</summary>
        private static void PressMenuItem(Chart chart, string text)
        {
            ZedGraphControl graph = Graph(chart);
            // ZedGraph fills its context menu when the menu opens, so the menu is shown before its
            // items are searched; the point only places it inside the graph.
            graph.ContextMenuStrip.Show(graph, new Point(100, 100));
            // Last takes the last item with this text, so an item added after ZedGraph's own wins
            // over a built-in one with the same text; a text with no item throws
            // InvalidOperationException.
            graph.ContextMenuStrip.Items.Cast<ToolStripItem>().Last(i => i.Text == text).PerformClick();
        }

        private static void Menu(Chart chart, string text)
        {
            // Posted, so the call returns while the dialog the item opens is still up; the caller
            // then finds that dialog with WaitForForm.
            Ui.Post(() => PressMenuItem(chart, text));
        }

        [Fact]
        public void LiveChartAddsEachIntervalsPointAndTheEventLabelOnceAndAsksBeforeLeaving()
        {
            using (var session = new Session())
            {
                Chart chart = OpenChart(session, 1);
                // The chart opens as an MDI child of the user main form, whose side bar the test
                // uses again at the end.
                UserMainForm userForm = Ui.Call(() => (UserMainForm)chart.MdiParent);
                Assert.Equal("CLW TOP+ [Chamber]", Ui.Call(() => Graph(chart).GraphPane.Title.Text));
                Ui.WaitFor(() => Curve(chart, ChartCurve.Temperature).Points.Count == 3 ? "points" : null, 15000);
                // The program heats the chamber: each point is warmer, and the session keeps them.
                IPointList points = Ui.Call(() => Curve(chart, ChartCurve.Temperature).Points);
                // Indexes 0 to 2 exist because the wait above ended at exactly three points.
                Assert.True(Ui.Call(() => points[0].Y < points[1].Y && points[1].Y < points[2].Y));
                // Three records and three humidity points match the three temperature points: each
                // sample adds to both curves and to the recorder.
                Assert.Equal(3, Ui.Call(() => session.NetworkCommunication.Recorder.Count));
                Assert.Equal(3, Ui.Call(() => Curve(chart, ChartCurve.Humidity).Points.Count));

                // The program's last event became one label with its arrow, and is not shown again.
                List<string> labels = Ui.Call(() => Graph(chart).GraphPane.GraphObjList.OfType<TextObj>().Select(t => t.Text).ToList());
                // A label begins with the event's date, as the loaded events in a later test show,
                // so only its end is compared; Single fails if the same event were labelled twice.
                Assert.Single(labels, l => l.EndsWith("Warm: segment 1, cycle 1"));
                Assert.Single(Ui.Call(() => Graph(chart).GraphPane.GraphObjList.OfType<ArrowObj>().ToList()));

                // Posted because the click shows a question that Ui.Answer reads and answers;
                // answering No must leave the chart as the only MDI child.
                Ui.Post(() => Ui.Get<ButtonItem>(userForm, "btnStatus").RaiseClick(eEventSource.Code));
                Assert.Equal(Text("DataStopRecordedQuestion"), Ui.Answer("No"));
                Assert.Same(chart, Ui.Call(() => userForm.MdiChildren.Single()));
                Ui.Post(() => Ui.Get<ButtonItem>(userForm, "btnStatus").RaiseClick(eEventSource.Code));
                Ui.Answer("Yes");
                // The as-cast gives null until the single child is a StatusForm, so the wait ends
                // only once the status window has replaced the chart.
                Ui.WaitFor(() => userForm.MdiChildren.SingleOrDefault() as StatusForm);
                Assert.True(Ui.Call(() => chart.IsDisposed));
            }
        }

        [Fact]
        public void ReportGivesMinimumMaximumAndAverageOfTheVisibleRange()
        {
            using (var session = new Session())
            {
                // Three points are needed so that dropping the first still leaves two in the
                // visible range.
                Chart chart = OpenChart(session, 3);
                double[] visible = null;
                // One posted action sets the axis, collects the expected values and opens the
                // report, whose message Ui.Answer returns below.
                Ui.Post(() =>
                {
                    // Zoomed so that the first point is left of the visible range.
                    GraphPane pane = Graph(chart).GraphPane;
                    IPointList points = Curve(chart, ChartCurve.Temperature).Points;
                    // With three points, setting Min to the second point's X leaves points[1].Y
                    // and points[2].Y as the expected values.
                    pane.XAxis.Scale.Min = points[1].X;
                    visible = Enumerable.Range(1, points.Count - 1).Select(i => points[i].Y).ToArray();
                    PressMenuItem(chart, Text("ContextMenu_Raport"));
                });
                string report = Ui.Answer();
                Assert.StartsWith(Text("Temperature") + "\n", report);
                // The average is formatted with two decimals, while Min and Max use plain
                // ToString, both in the current culture: for 30 and 31 the lines read Avg = 30.50,
                // Min = 30 and Max = 31.
                Assert.Contains(Text("Avg") + " = " + visible.Average().ToString("0.00") + "\nMin = " + visible.Min() + "\nMax = " + visible.Max() + "\n", report);
                Assert.Contains(Text("Humidity") + "\n", report);
                // Humidity stays at 40 throughout this run, so its minimum and maximum are both
                // 40.
                Assert.Contains("Min = 40\nMax = 40", report);

                // A range past the last point holds no data.
                Ui.Post(() =>
                {
                    GraphPane pane = Graph(chart).GraphPane;
                    // Min is moved first and Max is then set from the new Min: with Max at 10, the
                    // range becomes 11 to 12, right of every point.
                    pane.XAxis.Scale.Min = pane.XAxis.Scale.Max + 1;
                    pane.XAxis.Scale.Max = pane.XAxis.Scale.Min + 1;
                    PressMenuItem(chart, Text("ContextMenu_Raport"));
                });
                Assert.Equal(Text("NoData"), Ui.Answer());
            }
        }

        [Fact]
        public void CurveSettingsAreAppliedOnAcceptOnly()
        {
            using (var session = new Session())
            {
                // Zero points: only the curves have to exist, not any data.
                Chart chart = OpenChart(session, 0);
                Menu(chart, Text("ChartSettings"));
                ChartSettings settings = Ui.WaitForForm<ChartSettings>();
                Ui.Do(() =>
                {
                    // The order of lineSettings, temperature then humidity, gives the index used
                    // for each curve below.
                    IList<LineSettings> lines = Ui.Get<IList<LineSettings>>(settings, "lineSettings");
                    Assert.Equal(new[] { Text("Temperature"), Text("Humidity") }, lines.Select(l => Ui.Get<LabelX>(l, "lbCurveTitle").Text));
                    Ui.Get<CheckBoxX>(lines[0], "chbCurveVisible").Checked = false;
                    Ui.Get<DoubleInput>(lines[0], "diPointSize").Value = 4;
                    Ui.Get<CheckBoxX>(lines[1], "chbShowPoints").Checked = false;
                    Ui.Get<ButtonX>(settings, "btnAccept").PerformClick();
                });
                // The curve objects are kept here and read again after the cancelled edit at the
                // end.
                LineItem temperature = (LineItem)Ui.Call(() => Curve(chart, ChartCurve.Temperature));
                LineItem humidity = (LineItem)Ui.Call(() => Curve(chart, ChartCurve.Humidity));
                Assert.False(Ui.Call(() => temperature.IsVisible));
                Assert.Equal(4f, Ui.Call(() => temperature.Symbol.Size));
                Assert.True(Ui.Call(() => humidity.IsVisible && !humidity.Symbol.IsVisible));

                // The dialog shows the curves as they are now; a cancelled edit changes nothing.
                Menu(chart, Text("ChartSettings"));
                settings = Ui.WaitForForm<ChartSettings>();
                Ui.Do(() =>
                {
                    IList<LineSettings> lines = Ui.Get<IList<LineSettings>>(settings, "lineSettings");
                    Assert.False(Ui.Get<CheckBoxX>(lines[0], "chbCurveVisible").Checked);
                    // The humidity point size input is disabled because the accepted edit hid that
                    // curve's points.
                    Assert.False(Ui.Get<DoubleInput>(lines[1], "diPointSize").Enabled);
                    Ui.Get<CheckBoxX>(lines[0], "chbCurveVisible").Checked = true;
                    Ui.Get<ButtonX>(settings, "btnCancel").PerformClick();
                });
                // Cancel may either hide or dispose the dialog, so either one ends the wait.
                Ui.WaitFor(() => settings.IsDisposed || !settings.Visible ? "closed" : null);
                Assert.False(Ui.Call(() => temperature.IsVisible));
            }
        }

        [Fact]
        public void ApproximationTrendIsAddedAndRemoved()
        {
            using (var session = new Session())
            {
                Chart chart = OpenChart(session, 3);
                Menu(chart, Text("Approximation"));
                ApproximationForm form = Ui.WaitForForm<ApproximationForm>();
                // With no trend on the chart, deleting is not enabled.
                Assert.False(Ui.Call(() => Ui.Get<ButtonX>(form, "btnDeleteCurve").Enabled));
                int count = 0;
                Ui.Post(() =>
                {
                    count = Curve(chart, ChartCurve.Temperature).Points.Count;
                    // A degree equal to the point count is one too high: with three points, degree
                    // 3 is refused and the message names 2, the highest degree allowed.
                    Ui.Get<IntegerInput>(form, "tbApproximation").Value = count;
                    Ui.Get<ButtonX>(form, "btnApproximationStart").PerformClick();
                });
                // A fit of degree m needs m + 1 points.
                string refusal = Ui.Answer();
                Assert.Equal(string.Format(Text("ApproximationError"), count - 1), refusal);

                Ui.Do(() =>
                {
                    // Degree 1 fits a straight line; the form then adds the trend and closes.
                    Ui.Get<IntegerInput>(form, "tbApproximation").Value = 1;
                    Ui.Get<ButtonX>(form, "btnApproximationStart").PerformClick();
                });
                CurveItem trend = Ui.WaitFor(() => Curve(chart, ChartCurve.Approximation));
                Ui.WaitFor(() => form.IsDisposed || !form.Visible ? "closed" : null);
                Assert.Equal(Text("Approximation"), Ui.Call(() => trend.Label.Text));
                // The trend is drawn against the temperature axis, not the second Y axis.
                Assert.False(Ui.Call(() => trend.IsY2Axis));
                // The chamber heats at an even rate, so the straight line runs through the points.
                IPointList points = Ui.Call(() => Curve(chart, ChartCurve.Temperature).Points);
                // The trend holds at least three points and no more than the measured curve, and
                // each point shares its X with the temperature point at the same index.
                Assert.InRange(Ui.Call(() => trend.Points.Count), 3, Ui.Call(() => points.Count));
                for (int i = 0; i < Ui.Call(() => trend.Points.Count); i++)
                {
                    Assert.Equal(Ui.Call(() => points[i].X), Ui.Call(() => trend.Points[i].X));
                    // The last argument is a tolerance: each fitted Y must be within 0.6 of the
                    // measured one.
                    Assert.Equal(Ui.Call(() => points[i].Y), Ui.Call(() => trend.Points[i].Y), 0.6);
                }

                Menu(chart, Text("Approximation"));
                form = Ui.WaitForForm<ApproximationForm>();
                // Delete removes the trend, so looking it up by its tag gives null.
                Ui.Do(() => Ui.Get<ButtonX>(form, "btnDeleteCurve").PerformClick());
                Assert.Null(Ui.Call(() => Curve(chart, ChartCurve.Approximation)));
            }
        }

        [Fact]
        public void SavedUserEventsAreLoadedOntoTheChartAndOtherFilesRefused()
        {
            // A unique folder under the temp path holds this test's two files.
            string folder = Path.Combine(Path.GetTempPath(), "ChartTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (var session = new Session())
            {
                Chart chart = OpenChart(session, 1);
                // The file as the recorder saves the user events: a BindingList numbered from 1.
                DateTime date = Ui.Call(() => XDate.XLDateToDateTime(Curve(chart, ChartCurve.Temperature).Points[0].X));
                var events = new BindingList<TopEventData>
                {
                    new TopEventData { Id = 1, Date = date, EventName = "Door", Description = "Door opened" },
                    new TopEventData { Id = 2, Date = date.AddSeconds(2), EventName = "Door", Description = "Door closed" }
                };
                string file = Path.Combine(folder, "log_Events.dat");
                using (FileStream stream = File.Create(file))
                    new BinaryFormatter().Serialize(stream, events);
                string other = Path.Combine(folder, "other_Events.dat");
                using (FileStream stream = File.Create(other))
                    new BinaryFormatter().Serialize(stream, new BindingList<Point> { new Point(1, 2) });

                // Posted because the click opens a file dialog, which Ui.ChooseFile fills in.
                Ui.Post(() => Ui.Get<ButtonX>(chart, "btnLoadEvents").PerformClick());
                Ui.ChooseFile(file);
                // Waiting for the second event's label makes sure both events were placed before
                // the labels are read.
                Ui.WaitFor(() => Graph(chart).GraphPane.GraphObjList.OfType<TextObj>().Any(t => t.Text.EndsWith("Door closed")) ? "loaded" : null);
                List<TextObj> labels = Ui.Call(() => Graph(chart).GraphPane.GraphObjList.OfType<TextObj>().ToList());
                // Each event gets a label with its date and description on two lines, plus a
                // smaller label holding only its Id at the event's date; 2 is the second event's
                // Id.
                Assert.Equal(date.ToString() + Environment.NewLine + "Door opened", Ui.Call(() => labels.Single(t => t.Text.EndsWith("Door opened")).Text));
                // Location.X is an OLE Automation date, the same scale as the chart's X values.
                Assert.Equal(date.AddSeconds(2).ToOADate(), Ui.Call(() => labels.Single(t => t.Text == "2").Location.X));
                Assert.Equal(9f, Ui.Call(() => labels.Single(t => t.Text == "2").FontSpec.Size));

                // The object count taken before the refused load shows that nothing was added.
                int objects = Ui.Call(() => Graph(chart).GraphPane.GraphObjList.Count);
                Ui.Post(() => Ui.Get<ButtonX>(chart, "btnLoadEvents").PerformClick());
                Ui.ChooseFile(other);
                Assert.StartsWith("Type not allowed", Ui.Answer());
                Assert.Equal(objects, Ui.Call(() => Graph(chart).GraphPane.GraphObjList.Count));
            }
            // The folder is removed only after the session is disposed.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ChartImageIsSavedAsPngAndPrintingOffered()
        {
            string file = Path.Combine(Path.GetTempPath(), "chart" + Guid.NewGuid().ToString("N") + ".png");
            using (var session = new Session())
            {
                Chart chart = OpenChart(session, 1);
                Ui.Post(() => Ui.Get<ButtonX>(chart, "btnSaveAs").PerformClick());
                // The second file type of the chart's save dialog is PNG.
                Ui.ChooseFile(file, 1);
                // The file can exist before its bytes are written, so its length is checked too.
                Ui.WaitFor(() => File.Exists(file) && new FileInfo(file).Length > 0 ? "saved" : null);
                using (Image image = Image.FromFile(file))
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Png.Guid, image.RawFormat.Guid);

                // The menu's own items carry the program's texts.
                Ui.Do(() =>
                {
                    ZedGraphControl graph = Graph(chart);
                    graph.ContextMenuStrip.Show(graph, new Point(100, 100));
                    // Text is RecorderTests.Text used as a method group, so the expected items are
                    // the translated resource strings.
                    Assert.Equal(new[] { "ContextMenu_Copy", "SaveAs", "PageSettings", "Print" }.Select(Text),
                        graph.ContextMenuStrip.Items.Cast<ToolStripItem>().Take(4).Select(i => i.Text));
                    graph.ContextMenuStrip.Close();
                });

                // With no printer here, printing goes as far as the print dialog.
                Ui.Post(() => Ui.Get<ButtonX>(chart, "btnPrint").PerformClick());
                // The print dialog is found among the open forms by its form type name, and it
                // must be visible to count.
                Form print = Ui.WaitFor(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible));
                // The form's owner field shows that the dialog belongs to a PrintDialog; Cancel
                // then closes it without printing.
                Assert.IsType<PrintDialog>(Ui.Call(() => Ui.Get<CommonDialog>(print, "owner")));
                Ui.Do(() => print.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick());
            }
            File.Delete(file);
        }
    }
}
