/*
 * Covers the way into the program: the hosts window, choosing a device from the hosts list,
 * logging in with each role, a refused password, and the status view of a running program. Hosts
 * live in HostsCollection.Instance and in the file at ConfigurationSettings.HostsDocumentPath, and
 * both are shared by every test in the process. For that reason ChooseDevice adds its host only
 * when no host uses the session's port. A login shows the main window for its role, and closing a
 * user window brings back a Login form for the next role.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CalviRo.UI;
using CalviRo.UI.ProgrammingPanel;
using CalviRo.UI.ProgrammingPanel.MenuUser;
using CalviRo.UI.Top;
using Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using SettingsLib;
using TranslateManager;
using Xunit;

namespace CalviRo.Tests
{
    public class StartTests
    {
        [Fact]
        public void HostsAreAddedRefusedBelowPort1025AndDeleted()
        {
            GetHost getHost = Ui.Call(() => { GetHost form = new GetHost(); ((System.Windows.Forms.Form)form).Show(); return form; });
            Ui.Do(() =>
            {
                Ui.Get<TextBoxX>(getHost, "tbNewHostname").Text = "Climate chamber 2";
                Ui.Get<IpAddressInput>(getHost, "NewTopIpAddress").Value = "127.0.0.1";
                // Port 3456 is accepted and must end up in the hosts file.
                Ui.Get<IntegerInput>(getHost, "NewTopIpPort").Value = 3456;
                Ui.Get<ButtonX>(getHost, "btnAddHost").PerformClick();
            });
            Assert.Contains("Climate chamber 2", Ui.Call(() => Ui.Get<ListViewEx>(getHost, "lvHostsList").Items.Cast<System.Windows.Forms.ListViewItem>().Select(i => i.Text).ToList()));
            Assert.Contains("3456", File.ReadAllText(ConfigurationSettings.HostsDocumentPath));

            Ui.Post(() =>
            {
                IntegerInput port = Ui.Get<IntegerInput>(getHost, "NewTopIpPort");
                // MinValue is lowered so the control takes 1024, and the window's own check must
                // then refuse it with PortWarning.
                port.MinValue = 0;
                port.Value = 1024;
                Ui.Get<ButtonX>(getHost, "btnAddHost").PerformClick();
            });
            Assert.Equal(ResourceTranslateManager.Instance.GetString("PortWarning"), Ui.Answer());
            // The refused add must not create a second entry with the same name.
            Assert.Equal(1, Ui.Call(() => HostsCollection.Instance.HostsList.Count(h => h.Name == "Climate chamber 2")));

            Ui.Do(() =>
            {
                // The item is selected and deleted, then the window closes; afterwards the file
                // must no longer name it.
                Ui.Get<ListViewEx>(getHost, "lvHostsList").Items.Cast<System.Windows.Forms.ListViewItem>().First(i => i.Text == "Climate chamber 2").Selected = true;
                Ui.Get<ButtonX>(getHost, "btnDelete").PerformClick();
                getHost.Close();
            });
            Assert.DoesNotContain("Climate chamber 2", File.ReadAllText(ConfigurationSettings.HostsDocumentPath));
        }
    
        /// <summary>Chooses the stand-in in the hosts list of a new login window, as a user does.</summary>
        internal static Login ChooseDevice(Session session)
        {
            Login login = Ui.Call(() => { Login form = new Login(); form.Show(); return form; });
            // The host is keyed by the session's port, which is also its Id, and is added only
            // once, so a later call on the same port reuses the entry.
            if (!HostsCollection.Instance.HostsList.Any(h => h.Port == session.Device.Port))
                HostsCollection.Instance.AddNetworkItem(new HostValue { Id = session.Device.Port, Name = "Stand-in " + session.Device.Port, Hostname = "127.0.0.1", Port = session.Device.Port });
            Ui.Post(() => Ui.Get<ButtonX>(login, "btnDevices").PerformClick());
            GetHost getHost = Ui.WaitForForm<GetHost>();
            Ui.Post(() =>
            {
                ListViewEx list = Ui.Get<ListViewEx>(getHost, "lvHostsList");
                // The item is focused and the activation handler raised by name, in place of a
                // user activating it.
                list.FocusedItem = list.Items.Cast<ListViewItem>().First(i => i.Text == "Stand-in " + session.Device.Port);
                Ui.Raise(getHost, "lvHostsList_ItemActivate", list, EventArgs.Empty);
            });
            // The question names the chosen host, and answering Yes goes on with it.
            Assert.Equal(string.Format(ResourceTranslateManager.Instance.GetString("ConnectToDevice"), "Stand-in " + session.Device.Port), Ui.Answer("Yes"));
            // The choice is done once the login window's device box shows the host's name.
            Ui.WaitFor(() => Ui.Get<TextBoxX>(login, "tbDevice").Text == "Stand-in " + session.Device.Port ? "chosen" : null);
            return login;
        }

        private static void LogIn(Login login, string user, string password)
        {
            // Fills user name and password and presses accept; the caller then waits for whatever
            // follows.
            Ui.Post(() =>
            {
                Ui.Get<TextBoxX>(login, "tbUsername").Text = user;
                Ui.Get<TextBoxX>(login, "tbPassword").Text = password;
                Ui.Get<ButtonX>(login, "btnAccept").PerformClick();
            });
        }

        [Fact]
        public void EachRoleReachesItsMainWindowAndTheLoginShowsAgainAfterLogout()
        {
            using (var session = new Session())
            {
                Login login = ChooseDevice(session);
                LogIn(login, "user", "user1");
                UserMainForm userForm = Ui.WaitForForm<UserMainForm>();
                // After a user login the login form is disposed, and the main window's only MDI
                // child is the status view.
                Assert.True(Ui.Call(() => login.IsDisposed && userForm.MdiChildren.Single() is StatusForm));
                // The plain user sees neither the users panel nor the settings panel.
                Assert.False(Ui.Call(() => Ui.Get<SideBarPanelItem>(userForm, "sideBarPanelUsers").Visible || Ui.Get<SideBarPanelItem>(userForm, "sideBarPanelSettings").Visible));
                Ui.Do(() => userForm.Close());
                Login again = Ui.WaitForForm<Login>();

                // The device took the logout: the engineer logs in at once.
                LogIn(again, "service", "service1");
                userForm = Ui.WaitForForm<UserMainForm>();
                // The service login sees the users, events and settings panels.
                Assert.True(Ui.Call(() => Ui.Get<SideBarPanelItem>(userForm, "sideBarPanelUsers").Visible && Ui.Get<SideBarPanelItem>(userForm, "sideBarPanelEvents").Visible && Ui.Get<SideBarPanelItem>(userForm, "sideBarPanelSettings").Visible));
                Ui.Do(() => userForm.Close());

                LogIn(Ui.WaitForForm<Login>(), "admin", "admin1");
                AdminMainForm adminForm = Ui.WaitForForm<AdminMainForm>();
                Assert.True(Ui.Call(() => adminForm.MdiChildren.Single() is StatusForm));
                // The administrator's window ends the program when it closes.
                Ui.Post(() => adminForm.Close());
                // Done once no administrator window is open any more.
                Ui.WaitFor(() => Application.OpenForms.OfType<AdminMainForm>().Any() ? null : "closed");
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedWithItsMessage()
        {
            using (var session = new Session())
            {
                Login login = ChooseDevice(session);
                LogIn(login, "user", "wrong");
                Assert.Equal(ResourceTranslateManager.Instance.GetString("NoPermisionToLogin"), Ui.Answer());
                // A refused login keeps the login window open for another try.
                Assert.False(Ui.Call(() => login.IsDisposed));
            }
        }

        [Fact]
        public void StatusViewShowsTheRunningProgramEachSecond()
        {
            using (var session = new Session())
            {
                UserMainForm userForm = session.OpenUserMainForm("user");
                StatusForm status = Ui.Call(() => (StatusForm)userForm.MdiChildren.Single());
                // Before any program runs, the program label shows the NoProgram text.
                Assert.Equal(ResourceTranslateManager.Instance.GetString("NoProgram"), Ui.Call(() => Ui.Get<LabelX>(status, "lbProgram").Text));

                // The status view polls the device on the UI thread: requests from here go through it too.
                Ui.Do(() => session.NetworkCommunication.ProgramStart(session.AddProgram("Warm", 45), null));
                Ui.WaitFor(() => Ui.Get<LabelX>(status, "lbActiveProgramValue").Text == "Warm" ? "shown" : null);
                Assert.True(Ui.Call(() => Ui.Get<GroupPanel>(status, "gpStatusDetails").Visible));
                // The set temperature reads with one decimal and the Celsius sign, and the segment
                // reads as active over count, here "1/1".
                Assert.Equal("45.0 °C", Ui.Call(() => Ui.Get<LabelX>(status, "lbSetTemperatureValue").Text));
                Assert.Equal("1/1", Ui.Call(() => Ui.Get<LabelX>(status, "lbActiveSegmentValue").Text));
                Assert.Equal("user", Ui.Call(() => Ui.Get<LabelX>(status, "lbProgramUserValue").Text));
                string temperature = Ui.Call(() => Ui.Get<LabelX>(status, "lbTemperatureValue").Text);
                // Waiting 2.5 seconds gives the view time to poll again, after which the
                // temperature reading must have changed.
                Thread.Sleep(2500);
                Assert.NotEqual(temperature, Ui.Call(() => Ui.Get<LabelX>(status, "lbTemperatureValue").Text));
            }
        }
    }
}
