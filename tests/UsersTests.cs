/*
 * Drives the users screens as a user would: each test opens a session, raises clicks on
 * UserMainForm or AdminMainForm, fills UserForm, answers the message boxes through Ui.Answer, then
 * checks the device's user list through session.NetworkCommunication. PressInRow, Names and Fill
 * find controls by field name and find rows by their label text. Steps that end in a message box
 * or a new window go through Ui.Post, so the test thread stays free to answer; steps that return
 * at once go through Ui.Do or Ui.Call.
 */
using System.Linq;
using System.Windows.Forms;
using CalviRo.UI.ProgrammingPanel.MenuUser;
using CalviRo.UI.Top.MenuUser;
using Data.Enums;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Microsoft.VisualBasic.PowerPacks;
using TranslateManager;
using Xunit;

namespace CalviRo.Tests
{
    public class UsersTests
    {
        /// <summary>Presses a button of the users list's row that shows the given name.</summary>
        private static void PressInRow(UsersList list, string userName, string button)
        {
            // Posted because the button opens a question or a form, which would block Invoke.
            // Single throws when no row, or more than one row, shows the name; the exception is
            // raised on the UI thread and reaches the test at its next WaitFor.
            Ui.Post(() =>
            {
                Control row = Ui.Get<DataRepeater>(list, "dataRepeater").Controls.Cast<Control>()
                    .Single(r => r.Controls.OfType<LabelX>().Any(l => l.Text == userName));
                row.Controls.OfType<ButtonX>().Single(b => b.Name == button).PerformClick();
            });
        }

        private static string[] Names(UsersList list)
        {
            // Each row must hold exactly one LabelX, or Single throws; the names come in the order
            // of the repeater's rows.
            return Ui.Call(() => Ui.Get<DataRepeater>(list, "dataRepeater").Controls.Cast<Control>()
                .Select(r => r.Controls.OfType<LabelX>().Single().Text).ToArray());
        }

        /// <summary>Fills the user form as a user would, typing the program count, and presses its button.</summary>
        private static void Fill(UserForm form, string login, string password, UserRole role, string programs)
        {
            // Posted because saving shows a message box. The count goes into Text rather than
            // Value, as typed; an empty string leaves it unset, which the validator reports as
            // SetNumberOfProg. SelectedValue takes the role's enum name, so the combo's values are
            // those names.
            Ui.Post(() =>
            {
                Ui.Get<TextBoxX>(form, "tbLogin").Text = login;
                Ui.Get<TextBoxX>(form, "tbPassword").Text = password;
                Ui.Get<ComboBoxEx>(form, "cbUserRole").SelectedValue = role.ToString();
                Ui.Get<IntegerInput>(form, "nrNumberOfProg").Text = programs;
                Ui.Get<ButtonX>(form, "btnCommand").PerformClick();
            });
        }

        [Fact]
        public void ServiceCreatesAUserWithNamePasswordRoleAndPrograms()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("service");
                Ui.Do(() => Ui.Get<ButtonItem>(main, "btnNewUser").RaiseClick(eEventSource.Code));
                Fill(Ui.WaitForForm<UserForm>(), "operator", "secret", UserRole.Production, "5");
                Assert.Equal(ResourceTranslateManager.Instance.GetString("UserSavingSuccessful"), Ui.Answer());
                Assert.Contains("operator", Names(Ui.WaitForForm<UsersList>()));

                // GetUser takes both the id found in the list and the user's name.
                var stored = Ui.Call(() => session.NetworkCommunication.GetUser(session.NetworkCommunication.GetUsersList().Single(u => u.Name == "operator").Id, "operator"));
                // Object arrays let one assertion check all three values. The count is written as
                // (byte?)5 because object equality also compares types: a boxed int 5 would not
                // equal the stored byte.
                Assert.Equal(new object[] { "secret", UserRole.Production, (byte?)5 }, new object[] { stored.Password, stored.UserRole, stored.NumberOfPrograms });
            }
        }

        [Fact]
        public void AUserWithoutNameIsRefusedByTheValidator()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("service");
                Ui.Do(() => Ui.Get<ButtonItem>(main, "btnNewUser").RaiseClick(eEventSource.Code));
                UserForm form = Ui.WaitForForm<UserForm>();
                Fill(form, "", "secret", UserRole.User, "");
                // GetError gives "" while no error is set, and WaitFor goes on polling only on
                // null, so "" is mapped to null until the validator has run.
                Assert.Equal(ResourceTranslateManager.Instance.GetString("SetUsername"), Ui.WaitFor(() => Ui.Get<ErrorProvider>(form, "errorProvider1").GetError(Ui.Get<TextBoxX>(form, "tbLogin")) is string error && error != "" ? error : null, 5000));
                Assert.Equal(ResourceTranslateManager.Instance.GetString("SetNumberOfProg"), Ui.Call(() => Ui.Get<ErrorProvider>(form, "errorProvider1").GetError(Ui.Get<IntegerInput>(form, "nrNumberOfProg"))));
                // The list still holds the same four users, so nothing reached the device.
                Assert.Equal(4, Ui.Call(() => session.NetworkCommunication.GetUsersList()).Count);
            }
        }

        [Fact]
        public void ANewUserIsRefusedWhenTheUserSpaceIsUsed()
        {
            using (var session = new Session())
            {
                AdminMainForm main = session.OpenAdminMainForm();
                Ui.Do(() =>
                {
                    // Adds users until the list holds 14, named from the current count: starting
                    // from 4, it adds u4 to u13.
                    for (int i = session.NetworkCommunication.GetUsersList().Count; i < 14; i++)
                        session.NetworkCommunication.AddUser(new global::Data.Users.UserValue { Name = "u" + i, Password = "p", UserRole = UserRole.User, NumberOfPrograms = 1 });
                });
                // On the administrator's form, btnNewProgram is the button that opens a UserForm.
                Ui.Do(() => Ui.Get<ButtonItem>(main, "btnNewProgram").RaiseClick(eEventSource.Code));
                UserForm form = Ui.WaitForForm<UserForm>();

                // The last place is taken while the form is open: the device refuses the user.
                Ui.Do(() => session.NetworkCommunication.AddUser(new global::Data.Users.UserValue { Name = "last", Password = "p", UserRole = UserRole.User, NumberOfPrograms = 1 }));
                Fill(form, "operator", "secret", UserRole.User, "5");
                Assert.Equal(ResourceTranslateManager.Instance.GetString("UserSpaceUsed"), Ui.Answer());

                // With the list full, the press is refused with a message box before any form
                // opens, so it is posted and then answered.
                Ui.Post(() => Ui.Get<ButtonItem>(main, "btnNewProgram").RaiseClick(eEventSource.Code));
                Assert.Equal(ResourceTranslateManager.Instance.GetString("AllSpaceForUsersUsed"), Ui.Answer());
                Assert.DoesNotContain("operator", Ui.Call(() => session.NetworkCommunication.GetUsersList()).Select(u => u.Name));
            }
        }

        [Fact]
        public void AnEditedPasswordAndRoleHoldAtTheNextLogin()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("service");
                Ui.Do(() => Ui.Get<ButtonItem>(main, "btnUsersList").RaiseClick(eEventSource.Code));
                // A row below the first: the form must open on the user of the pressed row.
                PressInRow(Ui.WaitForForm<UsersList>(), "admin", "btnUserEdit");
                UserForm form = Ui.WaitForForm<UserForm>();
                Assert.Equal("admin", Ui.Call(() => Ui.Get<TextBoxX>(form, "tbLogin").Text));
                // The administrator made a service user needs a program count.
                Fill(form, "admin", "changed", UserRole.Service, "");
                Assert.Equal(ResourceTranslateManager.Instance.GetString("SetNumberOfProg"), Ui.WaitFor(() => Ui.Get<ErrorProvider>(form, "errorProvider1").GetError(Ui.Get<IntegerInput>(form, "nrNumberOfProg")) is string error && error != "" ? error : null, 5000));
                Fill(form, "admin", "changed", UserRole.Service, "20");
                Assert.Equal(ResourceTranslateManager.Instance.GetString("UserEditSuccessful"), Ui.Answer());
                Ui.WaitForForm<UsersList>();
                Ui.Do(() => main.Close());

                // Logging in without the new password must fail; logging in with "changed" must
                // succeed.
                Assert.NotEqual(LoginResponse.LoggedAsUser, session.Login("admin"));
                Assert.Equal(LoginResponse.LoggedAsUser, session.Login("admin", "changed"));
                // A new form is built and shown on the UI thread after the login, so the
                // visibility of its users panel follows the role that was just saved.
                main = Ui.Call(() => { UserMainForm again = new UserMainForm(session.NetworkCommunication); again.Show(); return again; });
                // Top.UserRole is read after the login, so it shows the saved Service role rather
                // than the role of the earlier session.
                Assert.Equal(UserRole.Service, session.NetworkCommunication.Top.UserRole);
                Assert.True(Ui.Call(() => Ui.Get<SideBarPanelItem>(main, "sideBarPanelUsers").Visible));
            }
        }

        [Fact]
        public void AUserIsDeleted()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("service");
                Ui.Do(() => Ui.Get<ButtonItem>(main, "btnUsersList").RaiseClick(eEventSource.Code));
                UsersList list = Ui.WaitForForm<UsersList>();
                PressInRow(list, "production", "btnUserDelete");
                Assert.Equal(ResourceTranslateManager.Instance.GetString("DeleteUser"), Ui.Answer("Yes"));
                // The list refreshes after the answer, so the test waits for the row to disappear
                // before it checks the device.
                Ui.WaitFor(() => Names(list).Contains("production") ? null : "deleted");
                Assert.DoesNotContain("production", Ui.Call(() => session.NetworkCommunication.GetUsersList()).Select(u => u.Name));
            }
        }

        [Fact]
        public void TheLastAdministratorAndTheUserOfTheRunningProgramAreNotDeleted()
        {
            using (var session = new Session())
            {
                // The program is started under "user" and then logged out, so "user" owns the
                // running program while the service user tries to delete it.
                session.Login("user");
                session.NetworkCommunication.ProgramStart(session.AddProgram("Warm", 45), null);
                session.NetworkCommunication.Logout();

                UserMainForm main = session.OpenUserMainForm("service");
                Ui.Do(() => Ui.Get<ButtonItem>(main, "btnUsersList").RaiseClick(eEventSource.Code));
                UsersList list = Ui.WaitForForm<UsersList>();
                PressInRow(list, "admin", "btnUserDelete");
                // The first answer accepts the DeleteUser question; the second one reads the
                // refusal that follows.
                Ui.Answer("Yes");
                Assert.Equal(ResourceTranslateManager.Instance.GetString("OnlyOneAdminAccountLeft"), Ui.Answer());
                PressInRow(list, "user", "btnUserDelete");
                Ui.Answer("Yes");
                Assert.Equal(ResourceTranslateManager.Instance.GetString("CantDeleteUserOfRunningProgram"), Ui.Answer());
                // Both refusals leave the list at its four users.
                Assert.Equal(4, Ui.Call(() => session.NetworkCommunication.GetUsersList()).Count);
            }
        }
    }
}
