/*
 * End-to-end tests of the program screens and of the device calls behind them. Each UI test opens
 * a Session, logs a user into the main form, works buttons and inputs found by control name, and
 * then checks the messages that come up, the names in the program list and what
 * NetworkCommunication reports. The Describe helpers turn a program, or what a form would save,
 * into text with one line per part, so a single equality checks every field and a failure shows
 * which line differs. The last test leaves the UI aside and sends a program through AddProgram,
 * UpdateProgram and GetProgram directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalviRo.UI.Controls;
using CalviRo.UI.ProgrammingPanel;
using CalviRo.UI.ProgrammingPanel.Controls;
using CalviRo.UI.ProgrammingPanel.MenuUser;
using CalviRo.UI.Top.MenuUser;
using Communication.Network;
using Data;
using Data.Enums;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Microsoft.VisualBasic.PowerPacks;
using SettingsLib;
using TranslateManager;
using Xunit;
using static CalviRo.Tests.RecorderTests;

namespace CalviRo.Tests
{
    public class ProgramsTests
    {
        private static void Click(UserMainForm main, string button)
        {
            // The named ButtonItem on the main form has its click raised as if it came from the
            // mouse.
            Ui.Post(() => Ui.Get<ButtonItem>(main, button).RaiseClick(eEventSource.Mouse));
        }

        private static SegmentControl Segment(ProgramForm form, int number)
        {
            // Segment controls are numbered from 1, and Find searches all nested children; when no
            // control has the name, indexing [0] throws IndexOutOfRangeException and the test
            // fails there.
            return (SegmentControl)form.tableLayoutPanel.Controls.Find("segmentControl" + number, true)[0];
        }

        /// <summary>Every value of a program: a line for its header, one for its week, one a segment.</summary>
        private static string Describe(IProgram program)
        {
            // string.Join writes each value with its ToString and a null as empty text, so two
            // programs give equal strings only when every field matches, nulls included.
            var lines = new List<string>
            {
                string.Join("|", program.Id, program.ProgramName, program.ProgramType, program.Segments, program.Interval, program.Cycle,
                    program.ProtectionClass, program.ProtectionUnderTemp, program.ProtectionOverTemp, program.StartProgramType, program.StartDelay),
                string.Join("|", program.SevenDayWorkTime)
            };
            // Only the first Segments entries are listed, so segment data beyond the count never
            // affects a comparison.
            for (int i = 0; i < program.Segments; i++)
            {
                ISegment s = program[i];
                lines.Add(string.Join("|", s.SegmentTemperature, s.SegmentTime, s.SegmentFan, s.SegmentAirflap, s.SegmentHumidity,
                    s.SegmentLight1, s.SegmentLight2, s.SegmentLight3, s.SegmentOutputs, s.EdgeTime, s.EdgeFan, s.EdgeAirflap));
            }
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>The program as the form would save it, read through its own controls.</summary>
        private static string Describe(ProgramForm form)
        {
            return Ui.Call(() =>
            {
                // Id stays 0, so two forms compare equal whatever program they were opened for;
                // the header must be read first, because the Segments count that GetData sets
                // bounds the loop that reads control i + 1 into index i.
                IProgram program = new global::Data.Program.Program { Id = 0 };
                Header(form).GetData(program);
                for (int i = 0; i < program.Segments; i++)
                    program[i] = Segment(form, i + 1).GetSegmentData(program.ProgramType);
                program.SevenDayWorkTime = form.sevenDayProgramControl.GetWorkTime();
                return Describe(program);
            });
        }

        /// <summary>The names the rows of the program list show (on the UI thread).</summary>
        private static string[] Names(ProgramsList list)
        {
            // Rows are read in repeater order, so the array comparisons in the tests also check
            // the order of the list.
            return Ui.Get<DataRepeater>(list, "dataRepeater").Controls.Cast<Control>().Select(r => r.Controls["lbProgramName"].Text).ToArray();
        }

        /// <summary>Presses a button of the row that shows the name (on the UI thread).</summary>
        private static void Press(ProgramsList list, string name, string button)
        {
            // Single throws when no row, or more than one row, shows the name, so the tests give
            // each program a distinct name.
            Control row = Ui.Get<DataRepeater>(list, "dataRepeater").Controls.Cast<Control>().Single(r => r.Controls["lbProgramName"].Text == name);
            ((ButtonX)row.Controls[button]).PerformClick();
        }

        private static ProgramForm WaitForEditor()
        {
            // Only a visible ProgramForm with a visible btnUpdate is taken; FirstOrDefault gives
            // null while there is none.
            return Ui.WaitFor(() => Application.OpenForms.OfType<ProgramForm>().FirstOrDefault(f => f.Visible && Ui.Get<ButtonX>(f, "btnUpdate").Visible));
        }

        private static ProgramBaseControl Header(ProgramForm form)
        {
            return Ui.Get<ProgramBaseControl>(form, "programBaseControl");
        }

        [Fact]
        public void CreatedProgramIsSavedListedAndOpensAgainWithTheSameValues()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("user");
                Click(main, "btnNewProgram");
                ProgramForm form = Ui.WaitForForm<ProgramForm>();
                Ui.Do(() =>
                {
                    ProgramBaseControl header = Header(form);
                    Ui.Get<TextBoxX>(header, "tbProgramName").Text = "Bake";
                    // SelectedValue takes the program type's int value, while SelectedIndex relies
                    // on the start types being listed in the enum's order.
                    Ui.Get<ComboBoxEx>(header, "cbProgramType").SelectedValue = (int)ProgramType.AdvancedWithTemperaturePriority;
                    Ui.Get<IntegerInput>(header, "nrNumberOfSegments").Value = 2;
                    Ui.Get<ComboBoxEx>(header, "cbProgramStartType").SelectedIndex = (int)StartProgramType.SevenDay;
                    Ui.Get<CheckBoxX>(form.sevenDayProgramControl, "chbMonday").Checked = true;
                    // Hours are added to today's date: 16.5 gives 16:30 and 6.25 gives 06:15.
                    Ui.Get<DateTimeInput>(form.sevenDayProgramControl, "nrMondayFrom").Value = DateTime.Today.AddHours(8);
                    Ui.Get<DateTimeInput>(form.sevenDayProgramControl, "nrMondayTo").Value = DateTime.Today.AddHours(16.5);
                    Ui.Get<CheckBoxX>(form.sevenDayProgramControl, "chbFriday").Checked = true;
                    Ui.Get<DateTimeInput>(form.sevenDayProgramControl, "nrFridayFrom").Value = DateTime.Today.AddHours(6.25);
                    Ui.Get<DateTimeInput>(form.sevenDayProgramControl, "nrFridayTo").Value = DateTime.Today.AddHours(12);

                    SegmentControl first = Segment(form, 1);
                    Ui.Get<DoubleInput>(first, "nrTemperature").Value = 45.5;
                    // The segment interval is typed with three hour digits ("001:30" is 1 h 30
                    // min), while edge times have two.
                    Ui.Get<MaskedTextBoxAdv>(first, "mtbSegmentInterval").Text = "001:30";
                    Ui.Get<MaskedTextBoxAdv>(first, "mtbEdgeTime").Text = "00:20";
                    Ui.Get<IntegerInput>(first, "nrEdgeFan").Value = 80;
                    Ui.Get<IntegerInput>(first, "nrEdgeAirFlap").Value = 30;
                    Ui.Get<IntegerInput>(first, "nrSegmentFan").Value = 90;
                    Ui.Get<IntegerInput>(first, "nrSegmentHumidity").LockUpdateChecked = true;
                    Ui.Get<IntegerInput>(first, "nrSegmentHumidity").Value = 60;
                    SegmentControl second = Segment(form, 2);
                    Ui.Get<DoubleInput>(second, "nrTemperature").Value = -5;
                    Ui.Get<MaskedTextBoxAdv>(second, "mtbSegmentInterval").Text = "000:45";
                    Ui.Get<MaskedTextBoxAdv>(second, "mtbEdgeTime").Text = "00:10";
                });
                string typed = Describe(form);
                // Each segment's text starts with its temperature and then its time, so this finds
                // the second segment read back as -5 and 000:45 before anything is saved.
                Assert.Contains("-5|000:45", typed);

                Ui.Post(() => Ui.Get<ButtonX>(form, "btnSaveProgram").PerformClick());
                // The save must bring the success message, and then the list opens with the new
                // program as its only row.
                Assert.Equal(Text("ProgramSavingSuccessful"), Ui.Answer());
                ProgramsList list = Ui.WaitForForm<ProgramsList>();
                Assert.Equal(new[] { "Bake" }, Ui.Call(() => Names(list)));

                Ui.Do(() => Press(list, "Bake", "btnProgramEdit"));
                // The editor must show exactly what was typed; both strings carry Id 0, so only
                // the values are compared.
                Assert.Equal(typed, Describe(WaitForEditor()));
            }
        }
    
        [Fact]
        public void ALightLevelKeepsTheTemperatureFloorOfATickedHumidity()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("user");
                // These device settings are made before the new-program form opens, and the upper
                // limit of 40 expected below comes from LightTemperatureMax.
                session.NetworkCommunication.Top.IsSegmentLightControl = true;
                session.NetworkCommunication.Top.LightTemperatureMax = 40;
                session.NetworkCommunication.Top.IsDaliProtocolEnabled = true;
                session.NetworkCommunication.Top.DaliGroups = 2;
                Click(main, "btnNewProgram");
                SegmentControl first = Segment(Ui.WaitForForm<ProgramForm>(), 1);
                // The second light group goes on and off again while the first stays on.
                double[] limits = Ui.Call(() =>
                {
                    Ui.Get<IntegerInput>(first, "nrSegmentHumidity").LockUpdateChecked = true;
                    Ui.Get<IntegerInput>(first, "nrSegmentLight1").Value = 50;
                    Ui.Get<IntegerInput>(first, "nrSegmentLight2").Value = 50;
                    Ui.Get<IntegerInput>(first, "nrSegmentLight2").Value = 0;
                    return new[] { Ui.Get<DoubleInput>(first, "nrTemperature").MinValue, Ui.Get<DoubleInput>(first, "nrTemperature").MaxValue };
                });
                // The lower limit must still be the humidity floor and the upper limit the light
                // limit of 40, so switching the second group off must not reset the range while
                // the first group still holds 50.
                Assert.Equal(new[] { (double)session.NetworkCommunication.Top.HumidityTemperatureMin, 40 }, limits);
            }
        }

        [Fact]
        public void NewProgramIsRefusedWithoutAFreeSlotAndTheListTellsWhenNoneIsDefined()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("user");
                Click(main, "btnList");
                // With no programs, the list and start buttons both bring the NonProgramsDefined
                // message.
                Assert.Equal(Text("NonProgramsDefined"), Ui.Answer());
                Click(main, "btnStart");
                Assert.Equal(Text("NonProgramsDefined"), Ui.Answer());

                Ui.Do(() =>
                {
                    // Adds P1, P2 and so on until GetUserProgramCountState drops to 1 or below; if
                    // it already has, nothing is added. The counter i only keeps the names
                    // distinct.
                    for (int i = 1; session.NetworkCommunication.GetUserProgramCountState() > 1; i++)
                        session.AddProgram("P" + i, 20);
                });
                Click(main, "btnNewProgram");
                ProgramForm form = Ui.WaitForForm<ProgramForm>();
                // The last slot is taken while the form is open: the device refuses the save.
                Ui.Do(() =>
                {
                    session.AddProgram("Last", 20);
                    Ui.Get<TextBoxX>(Header(form), "tbProgramName").Text = "Refused";
                });
                Ui.Post(() => Ui.Get<ButtonX>(form, "btnSaveProgram").PerformClick());
                // The device refuses the save with ProgramSpaceUsed, and the form must stay open,
                // not disposed.
                Assert.Equal(Text("ProgramSpaceUsed"), Ui.Answer());
                Assert.False(Ui.Call(() => form.IsDisposed));

                Click(main, "btnNewProgram");
                // Now the button itself is refused, and the refused program must not have reached
                // the device's list.
                Assert.Equal(Text("AllSpaceForProgramsUsed"), Ui.Answer());
                Assert.DoesNotContain("Refused", Ui.Call(() => session.NetworkCommunication.GetProgramList()).Select(p => p.Name));
            }
        }

        [Fact]
        public void EditedProgramIsSavedOnTheDevice()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("user");
                int id = Ui.Call(() =>
                {
                    session.AddProgram("Warm", 45, 50);
                    // The id that AddProgram returns for Cool is kept to fetch the stored program
                    // at the end.
                    return session.AddProgram("Cool", 10);
                });
                Click(main, "btnList");
                ProgramsList list = Ui.WaitForForm<ProgramsList>();
                Assert.Equal(new[] { "Warm", "Cool" }, Ui.Call(() => Names(list)));

                // The second row: the id of its button and the name of the repeater's row must agree.
                Ui.Do(() => Press(list, "Cool", "btnProgramEdit"));
                ProgramForm form = WaitForEditor();
                Assert.Equal("Cool", Ui.Call(() => Ui.Get<TextBoxX>(Header(form), "tbProgramName").Text));
                Ui.Do(() =>
                {
                    Ui.Get<TextBoxX>(Header(form), "tbProgramName").Text = "Chill";
                    // The segment count is raised to 2 before the second segment control is given
                    // 4 degrees and 002:00.
                    Ui.Get<IntegerInput>(Header(form), "nrNumberOfSegments").Value = 2;
                    Ui.Get<DoubleInput>(Segment(form, 2), "nrTemperature").Value = 4;
                    Ui.Get<MaskedTextBoxAdv>(Segment(form, 2), "mtbSegmentInterval").Text = "002:00";
                });
                Ui.Post(() => Ui.Get<ButtonX>(form, "btnUpdate").PerformClick());
                Assert.Equal(Text("ProgramUpdateOK"), Ui.Answer());
                list = Ui.WaitForForm<ProgramsList>();
                Assert.Equal(new[] { "Warm", "Chill" }, Ui.Call(() => Names(list)));

                // The program is fetched by the id from AddProgram and its new name; the first
                // segment must keep the 10 degrees it was created with, and the second must hold
                // the edited values.
                IProgram stored = Ui.Call(() => session.NetworkCommunication.GetProgram(id, "Chill"));
                Assert.Equal(2, stored.Segments);
                Assert.Equal(10, stored[0].SegmentTemperature);
                Assert.Equal(4, stored[1].SegmentTemperature);
                Assert.Equal("002:00", stored[1].SegmentTime);
            }
        }

        [Fact]
        public void DeletedProgramLeavesTheListAndDeletingTheLastReturnsToTheStatusView()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("user");
                Ui.Do(() =>
                {
                    session.AddProgram("Warm", 45);
                    session.AddProgram("Cool", 10);
                });
                Click(main, "btnList");
                ProgramsList list = Ui.WaitForForm<ProgramsList>();

                // The confirmation is answered Yes; the lambda returns null until the list holds
                // only Cool.
                Ui.Post(() => Press(list, "Warm", "btnProgramDelete"));
                Assert.Equal(Text("DeleteProgram"), Ui.Answer("Yes"));
                Ui.WaitFor(() => Names(list).SequenceEqual(new[] { "Cool" }) ? "refreshed" : null);

                Ui.Post(() => Press(list, "Cool", "btnProgramDelete"));
                Assert.Equal(Text("DeleteProgram"), Ui.Answer("Yes"));
                // Deleting the last program must leave the status form as the main form's active
                // MDI child and the device's list empty.
                Ui.WaitFor(() => main.ActiveMdiChild as StatusForm);
                Assert.Empty(Ui.Call(() => session.NetworkCommunication.GetProgramList()));
            }
        }

        private static void StartFromList(ProgramStart start, string name)
        {
            Ui.Post(() =>
            {
                ListViewEx programs = Ui.Get<ListViewEx>(start, "lvProgramsList");
                // The item with the given name is focused, and the list's ItemActivate handler is
                // raised with the list as sender; First throws if no item carries the name.
                programs.FocusedItem = programs.Items.Cast<ListViewItem>().First(i => i.Text == name);
                Ui.Raise(start, "lvProgramsList_ItemActivate", programs, EventArgs.Empty);
            });
            // Two messages follow: the StartingProgram confirmation with the name formatted in,
            // answered Yes, and then ProgramStarted.
            Assert.Equal(string.Format(Text("StartingProgram"), name), Ui.Answer("Yes"));
            Assert.Equal(Text("ProgramStarted"), Ui.Answer());
        }

        private static void StopFromStartView(UserMainForm main)
        {
            Click(main, "btnStart");
            ProgramStart start = Ui.WaitForForm<ProgramStart>();
            Ui.Post(() => Ui.Get<ButtonX>(start, "btnStopProgram").PerformClick());
            Assert.Equal(Text("ProgramStoped"), Ui.Answer());
        }

        [Fact]
        public void ProgramStartsNowOrLaterShowsInTheStatusViewAndStops()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("user");
                Ui.Do(() =>
                {
                    session.AddProgram("Warm", 45);
                    session.AddProgram("Later", 30);
                });
                Click(main, "btnStart");
                StartFromList(Ui.WaitForForm<ProgramStart>(), "Warm");
                Click(main, "btnStatus");
                StatusForm status = Ui.WaitForForm<StatusForm>();
                Ui.WaitFor(() => Ui.Get<LabelX>(status, "lbActiveProgramValue").Text == "Warm" ? "shown" : null);
                // A start without a delay shows the None text as its delayed start date.
                Assert.Equal(Text("None"), Ui.Call(() => Ui.Get<LabelX>(status, "lbDelayedStartDate").Text));
                StopFromStartView(main);

                // The delayed start time is taken here, two hours ahead, and compared later only
                // to the minute.
                DateTime later = DateTime.Now.AddHours(2);
                ProgramStart start = Ui.WaitForForm<ProgramStart>();
                // A start from the device's own panel while the window is open: its stop button stops it.
                Ui.Do(() => session.NetworkCommunication.ProgramStart(session.NetworkCommunication.GetProgramList().First().Id, null));
                // The start view must enable its stop button for a program it did not start itself
                // before the button is pressed.
                Ui.WaitFor(() => Ui.Get<ButtonX>(start, "btnStopProgram").Enabled ? "enabled" : null);
                Ui.Post(() => Ui.Get<ButtonX>(start, "btnStopProgram").PerformClick());
                Assert.Equal(Text("ProgramStoped"), Ui.Answer());
                Ui.Do(() =>
                {
                    DateTimeInput date = Ui.Get<DateTimeInput>(start, "dtDelayedStart");
                    // The date input is ticked before its value is set, and the status view then
                    // shows this date as the delayed start.
                    date.LockUpdateChecked = true;
                    date.Value = later;
                });
                StartFromList(start, "Later");
                Click(main, "btnStatus");
                status = Ui.WaitForForm<StatusForm>();
                Ui.WaitFor(() => Ui.Get<LabelX>(status, "lbActiveProgramValue").Text == "Later" ? "shown" : null);
                // The date is shown as yyyy-MM-dd HH:mm, so the seconds of later do not matter.
                Assert.Equal(later.ToString("yyyy-MM-dd HH:mm"), Ui.Call(() => Ui.Get<LabelX>(status, "lbDelayedStartDate").Text));
                StopFromStartView(main);
                // After the stop, the device reports no running program.
                Assert.Null(Ui.Call(() => session.NetworkCommunication.GetStatus().RunningProgram));
            }
        }

        [Fact]
        public void ProgramWrittenByAddOrUpdateComesBackFromGetProgramWithEveryField()
        {
            using (var session = new Session())
            {
                // A login is enough here, since the test calls NetworkCommunication directly
                // without the program screens.
                session.Login("user");
                NetworkCommunication device = session.NetworkCommunication;
                var program = new global::Data.Program.Program
                {
                    // Every header field is set, including a negative under-temperature, so a sign
                    // or a field lost between writing and reading changes the Describe string.
                    Id = 0, ProgramName = "Full", ProgramType = ProgramType.AdvancedWithTimePriority, Segments = 2, Interval = 10, Cycle = 3,
                    ProtectionClass = SecurityClass.KLASA_33, ProtectionUnderTemp = -7, ProtectionOverTemp = 75,
                    StartProgramType = StartProgramType.SevenDay, StartDelay = "01:15"
                };
                program.SevenDayWorkTime[1] = "07:30 - 18:45";
                program.SevenDayWorkTime[6] = "00:00 - 23:59";
                program[0] = new global::Data.Program.Segment
                {
                    SegmentTemperature = -12.5, SegmentTime = "100:05", SegmentFan = 60, SegmentAirflap = 20, SegmentHumidity = 55,
                    SegmentLight1 = 1, SegmentLight2 = 2, SegmentLight3 = 3, SegmentOutputs = OtherOutputs.SegmentUVA | OtherOutputs.SegmentUVB,
                    EdgeTime = "00:40", EdgeFan = 70, EdgeAirflap = 15
                };
                program[1] = new global::Data.Program.Segment
                {
                    // The second segment leaves humidity, lights and outputs unset, so their
                    // defaults must also survive the round trip.
                    SegmentTemperature = 68.3, SegmentTime = "000:59", SegmentFan = 100, EdgeTime = "12:00", EdgeFan = 100, EdgeAirflap = 0
                };
                Assert.Equal(ProgramResponse.AddProgramOK, device.AddProgram(program));
                // The program was sent with Id 0, so the id the device gave it is read from its
                // list; Single also checks that only one program was stored.
                program.Id = device.GetProgramList().Single().Id;
                Assert.Equal(Describe(program), Describe(device.GetProgram((int)program.Id, "Full")));

                program.ProgramName = "Fuller";
                program.Segments = 1;
                program.Cycle = byte.MaxValue;
                // 0.1 travels as 1 tenth and must come back as 0.1 after the division by 10.
                program[0].SegmentTemperature = 0.1;
                // Clearing one day's work time must also reach the device.
                program.SevenDayWorkTime[1] = null;
                // An edge without an air flap value keeps its place in the frame, as 0.
                program[0].EdgeAirflap = null;
                Assert.Equal(ProgramResponse.UpdateProgramOK, device.UpdateProgram(program));
                Assert.Equal("Fuller", device.GetProgramList().Single().Name);
                // The 0 is set only after the update, which sent a null, so that the comparison
                // matches what the device holds.
                program[0].EdgeAirflap = 0;
                Assert.Equal(Describe(program), Describe(device.GetProgram((int)program.Id, "Fuller")));
            }
        }
    }
}
