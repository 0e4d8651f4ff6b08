/*
 * Tests the recorder window and holds the helpers the other test classes import. Text looks up
 * translated texts, so the assertions hold in any culture. RunProgram makes the device record
 * points, Open clicks a side bar button and waits for its window, and Download runs a download to
 * its end. The tests download recorded points and user events, save them in each file format,
 * print a selection, delete the device's data, and check that leaving unsaved points asks first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using CalviRo.UI.ProgrammingPanel.MenuUser;
using Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using SettingsLib;
using TranslateManager;
using Xunit;

namespace CalviRo.Tests
{
    public class RecorderTests
    {
        internal static string Text(string name)
        {
            // The culture comes from ConfigurationSettings, so the expected texts follow whichever
            // language is set.
            return ResourceTranslateManager.Instance.GetString(name, ConfigurationSettings.CurrentCulture);
        }

        /// <summary>
        /// Runs a program on the device, as the program start window does, until it has recorded
        /// the given number of points, and stops it.
        /// </summary>
        internal static void RunProgram(Session session, string name, int points, params double[] temperatures)
        {
            Ui.Do(() => session.NetworkCommunication.ProgramStart(session.AddProgram(name, temperatures), null));
            // GetRecorderState is compared with the wanted count, so points 0 ends the wait at
            // once and the program is stopped right after it started.
            Ui.WaitFor(() => session.NetworkCommunication.GetRecorderState() >= points ? "recorded" : null);
            Ui.Do(() => session.NetworkCommunication.ProgramStop());
        }

        /// <summary>Opens a window from the main window's side bar.</summary>
        internal static TForm Open<TForm>(Form main, string button) where TForm : Form
        {
            Ui.Do(() => Ui.Get<ButtonItem>(main, button).RaiseClick(eEventSource.Code));
            return Ui.WaitForForm<TForm>();
        }

        /// <summary>Presses a download button, answers its closing message and waits for its progress window to close.</summary>
        internal static string Download(Form form, string button)
        {
            Ui.Post(() => Ui.Get<ButtonX>(form, button).PerformClick());
            string message = Ui.Answer();
            // The progress window can outlive the message, so the helper waits until none is open
            // before returning the message's text.
            Ui.WaitFor(() => Application.OpenForms.OfType<CalviRo.UI.ProgressWindow>().Any() ? null : "closed");
            return message;
        }

        [Fact]
        public void RecorderIsDownloadedSavedAsPlkAndTxtPrintedAndCleared()
        {
            using (var session = new Session())
            {
                // Two RS485 humidity sensors: their two columns come before the door's.
                session.Device.Rs485Sensors = 2;
                UserMainForm main = session.OpenUserMainForm("user");
                RunProgram(session, "Recorder", 2, 30);
                RecorderForm form = Open<RecorderForm>(main, "btnShowRecorder");
                Assert.Equal(Text("DownloadingCompleted"), Download(form, "btnGetData"));
                DataGridViewX grid = Ui.Get<DataGridViewX>(form, "dgRecorder");
                List<RecorderPointValue> points = Ui.Call(() => grid.Rows.Cast<DataGridViewRow>().Select(r => (RecorderPointValue)r.DataBoundItem).ToList());
                // RunProgram waited for two records, so at least two rows arrive; the print step
                // below uses row 1.
                Assert.True(points.Count >= 2);
                Assert.All(points, p => Assert.Equal("Recorder", p.ProgramName));
                // The door column shows the translated closed text rather than a raw flag.
                Assert.Equal(Text("DoorClosed"), Ui.Call(() => grid.Rows[0].Cells["OpenDoor"].FormattedValue));

                string folder = Path.Combine(Path.GetTempPath(), "recorder" + session.Device.Port);
                Directory.CreateDirectory(folder);
                Ui.Post(() => Ui.Get<ButtonItem>(form, "btnSaveAsPlkFile").RaiseClick(eEventSource.Code));
                Ui.ChooseFile(Path.Combine(folder, "run.plk"));
                byte[] plk = Ui.WaitFor(() => File.Exists(Path.Combine(folder, "run.plk")) ? File.ReadAllBytes(Path.Combine(folder, "run.plk")) : null);
                foreach (RecorderPointValue point in points)
                {
                    // Each point: its date, segment, phase, then the temperature behind its flag.
                    byte[] record = BitConverter.GetBytes(point.Date.ToBinary()).Concat(new byte[] { 0, 0, 1 }).Concat(BitConverter.GetBytes(point.Temperature.Value)).ToArray();
                    // Every 19-byte window of the file is turned into Base64 so that the record
                    // can be found at any offset; a 100-byte file gives 82 windows.
                    Assert.Contains(Convert.ToBase64String(record), Enumerable.Range(0, plk.Length - record.Length + 1).Select(i => Convert.ToBase64String(plk, i, record.Length)));
                }

                Ui.Post(() => Ui.Get<ButtonItem>(form, "btnSaveAsTxtFile").RaiseClick(eEventSource.Code));
                Ui.ChooseFile(Path.Combine(folder, "run.txt"));
                Assert.Equal(Text("SavingRecorderCompleted"), Ui.Answer());
                string[] lines = File.ReadAllLines(Path.Combine(folder, "run.txt"), Encoding.Unicode);
                // Each point's line begins with date, program name and temperature joined by tabs,
                // read as UTF-16 like the events file.
                Assert.All(points, p => Assert.Contains(lines, l => l.StartsWith(p.Date + "\t" + p.ProgramName + "\t" + p.Temperature)));

                Ui.Do(() =>
                {
                    // Only row 1 is selected, so the report must print that single point.
                    grid.ClearSelection();
                    grid.Rows[1].Selected = true;
                    Ui.Get<ButtonX>(form, "btnPrint").PerformClick();
                });
                Reports.ReportViewer viewer = Ui.WaitForForm<Reports.ReportViewer>();
                Control page = Ui.Call(() => Ui.Get<Microsoft.Reporting.WinForms.ReportViewer>(viewer, "reportViewer1").Controls[0]);
                // The first child of the report page carries the header with the device name.
                Assert.Contains("DeviceName: Chamber", Ui.Call(() => page.Controls[0].Text));
                DataGridView printed = Ui.Call(() => page.Controls.OfType<DataGridView>().Single());
                // The new-row placeholder is skipped, and exactly one data row is expected.
                DataGridViewRow row = Ui.Call(() => printed.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow));
                Assert.Equal(points[1].Date, Ui.Call(() => (DateTime)row.Cells["Date"].Value));
                // With two RS485 sensors, the third extra humidity column is DBNull, and the door
                // cell holds the translated text.
                Assert.Equal(new object[] { points[1].HumidityAdditional1, points[1].HumidityAdditional2, DBNull.Value, Text("DoorClosed") },
                    Ui.Call(() => new[] { "HumidityAdditional1", "HumidityAdditional2", "HumidityAdditional3", "OpenDoor" }.Select(c => row.Cells[c].Value).ToArray()));

                Ui.Post(() => Ui.Get<ButtonX>(form, "btnDeleteData").PerformClick());
                Assert.Equal(Text("DeleteRecorder"), Ui.Answer("Yes"));
                Assert.Equal(Text("DeletingCompleted"), Ui.Answer());
                // After deleting, the device holds no records, and both saving and printing are
                // disabled.
                Assert.Equal(0, Ui.Call(() => session.NetworkCommunication.GetRecorderState()));
                Assert.False(Ui.Call(() => Ui.Get<ButtonX>(form, "btnSaveRecorder").Enabled || Ui.Get<ButtonX>(form, "btnPrint").Enabled));
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void UserEventsAreDownloadedSavedAndCleared()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("user");
                RunProgram(session, "Events", 0, 30);
                RecorderForm form = Open<RecorderForm>(main, "btnShowRecorder");
                Assert.Equal(Text("DownloadingCompleted"), Download(form, "btnDownloadUserEvents"));
                List<string> shown = Ui.Call(() => Ui.Get<DataGridViewX>(form, "dgEventsLogger").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToList());
                // The user events of one run are the login, the start and the stop.
                Assert.Equal(new[] { "Login", "ProgramStart", "ProgramStop" }, shown);

                string file = Path.Combine(Path.GetTempPath(), "user" + session.Device.Port + ".dat");
                Ui.Post(() => Ui.Get<ButtonX>(form, "btnUserEventsSave").PerformClick());
                Ui.ChooseFile(file);
                // The chosen name gets _Events before its extension: user<port>.dat is saved as
                // user<port>_Events.dat.
                string saved = file.Replace(".dat", "_Events.dat");
                Ui.WaitFor(() => File.Exists(saved) ? saved : null);
                using (FileStream stream = File.OpenRead(saved))
                {
                    // The file holds a BindingList of TopEventData written with BinaryFormatter,
                    // the same form the chart test loads back.
                    var events = (BindingList<TopEventData>)new BinaryFormatter().Deserialize(stream);
                    Assert.Equal(shown, events.Select(e => e.EventName));
                    // Ids are numbered from 1 in the order shown.
                    Assert.Equal(new[] { 1, 2, 3 }, events.Select(e => e.Id));
                }
                File.Delete(saved);

                Ui.Post(() => Ui.Get<ButtonX>(form, "btnUserEventsDelete").PerformClick());
                Assert.Equal(Text("DeleteEvents"), Ui.Answer("Yes"));
                Assert.Equal(Text("DeletingCompleted"), Ui.Answer());
                // After deleting, the device holds no user events and saving is disabled.
                Assert.Equal(0, Ui.Call(() => session.NetworkCommunication.GetUserEventsState()));
                Assert.False(Ui.Call(() => Ui.Get<ButtonX>(form, "btnUserEventsSave").Enabled));
            }
        }

        [Fact]
        public void LeavingDownloadedPointsUnsavedAsksFirst()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("user");
                // One record is enough for the download to leave data that could be lost.
                RunProgram(session, "Unsaved", 1, 30);
                RecorderForm form = Open<RecorderForm>(main, "btnShowRecorder");
                Assert.Equal(Text("DownloadingCompleted"), Download(form, "btnGetData"));

                Ui.Post(() => Ui.Get<ButtonItem>(main, "btnStatus").RaiseClick(eEventSource.Code));
                Assert.Equal(Text("PossibleLossOfData"), Ui.Answer("No"));
                Assert.True(Ui.Call(() => main.MdiChildren.Single() == form));

                Ui.Post(() => Ui.Get<ButtonItem>(main, "btnStatus").RaiseClick(eEventSource.Code));
                Ui.Answer("Yes");
                // Answering Yes closes the recorder window; the wait skips that window and any
                // disposed child, and must find the status window.
                Assert.IsType<CalviRo.UI.ProgrammingPanel.StatusForm>(Ui.WaitFor(() => main.MdiChildren.SingleOrDefault(c => !c.IsDisposed && c != form)));
            }
        }
    }
}
