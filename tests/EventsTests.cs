/*
 * Exercises the device event log window. Programs are run so the device logs events, and then the
 * window downloads, describes, saves and deletes them. The administrator's main window must ask
 * before leaving events that were not saved. The tests use the Text, RunProgram, Open and Download
 * helpers of RecorderTests through the static using.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CalviRo.UI;
using CalviRo.UI.MenuAdmin.Events;
using CalviRo.UI.ProgrammingPanel.MenuUser;
using Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;
using static CalviRo.Tests.RecorderTests;

namespace CalviRo.Tests
{
    public class EventsTests
    {
        [Fact]
        public void DeviceEventsAreDownloadedDescribedSavedAndCleared()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("service");
                // Two runs: the device logs more events than the user's log holds.
                RunProgram(session, "First", 0, 30);
                RunProgram(session, "Second", 0, 30);
                EventsForm form = Open<EventsForm>(main, "btnShowEvents");
                Ui.Post(() => Ui.Get<ButtonX>(form, "btnGetData").PerformClick());
                // The grid is read while the completion message is still open, which shows that
                // the download has ended.
                Ui.WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"));
                DataGridViewX grid = Ui.Get<DataGridViewX>(form, "dgEventsLogger");
                List<TopEventData> events = Ui.Call(() => grid.Rows.Cast<DataGridViewRow>().Select(r => (TopEventData)r.DataBoundItem).ToList());
                // The progress was sized for the device's events, which it has just received.
                Assert.Equal(30 + events.Count, Ui.Call(() => Ui.Get<ProgressWindow>(form, "progressBar").Progress.Maximum));
                Assert.Equal(Text("DownloadingCompleted"), Ui.Answer());
                Ui.WaitFor(() => Application.OpenForms.OfType<ProgressWindow>().Any() ? null : "closed");
                // Each run logs three events in this order, so the two runs give six.
                Assert.Equal(new[] { "ProgramStarted", "SegmentStarted", "ProgramStopped", "ProgramStarted", "SegmentStarted", "ProgramStopped" }, events.Select(e => e.EventName));

                EventDescription description = Ui.Get<EventDescription>(form, "eventDescription1");
                // Row 4 is the second run's SegmentStarted; selecting it fills the description
                // panel.
                Ui.Do(() => grid.CurrentCell = grid.Rows[4].Cells[0]);
                Assert.Equal(events[4].Description, Ui.Call(() => Ui.Get<LabelX>(description, "lbEventDescription").Text));
                Assert.Equal("SegmentStarted", Ui.Call(() => Ui.Get<LabelX>(description, "lbEventName").Text));

                string file = Path.Combine(Path.GetTempPath(), "events" + session.Device.Port + ".txt");
                Ui.Post(() => Ui.Get<ButtonItem>(form, "btnSaveAsTxtFile").RaiseClick(eEventSource.Code));
                Ui.ChooseFile(file);
                Assert.Equal(Text("SavingEventsCompleted"), Ui.Answer());
                // The file is UTF-16; its first line is a header, which is skipped, and each other
                // line holds date, name and description separated by tabs.
                string[] lines = File.ReadAllLines(file, Encoding.Unicode);
                Assert.Equal(events.Select(e => e.Date + "\t" + e.EventName + "\t" + e.Description), lines.Skip(1));
                File.Delete(file);

                Ui.Post(() => Ui.Get<ButtonX>(form, "btnDeleteData").PerformClick());
                Assert.Equal(Text("DeleteEvents"), Ui.Answer("Yes"));
                Assert.Equal(Text("DeletingCompleted"), Ui.Answer());
                // After deleting, the device reports no events.
                Assert.Equal(0, Ui.Call(() => session.NetworkCommunication.GetEventsState(null)));
                Assert.False(Ui.Call(() => Ui.Get<ButtonX>(form, "btnSaveRecorder").Enabled));
            }
        }

        [Fact]
        public void AdministratorLeavingUnsavedEventsIsAskedFirst()
        {
            using (var session = new Session())
            {
                AdminMainForm main = session.OpenAdminMainForm();
                RunProgram(session, "Admin", 0, 30);
                EventsForm form = Open<EventsForm>(main, "btnShowEvents");
                // The download finishes before leaving, so there are events and none of them are
                // saved.
                Download(form, "btnGetData");

                Ui.Post(() => Ui.Get<ButtonItem>(main, "btnStatus").RaiseClick(eEventSource.Code));
                // Answering No keeps the events window open as the only MDI child.
                Assert.Equal(Text("PossibleLossOfData"), Ui.Answer("No"));
                Assert.True(Ui.Call(() => main.MdiChildren.Single() == form && form.Visible));
            }
        }
    }
}
