/*
 * Shows a list of users in a data repeater, each row holding the user's name and delete and edit
 * buttons whose Tag is bound to that user's Id. The list arrives through the constructor, and
 * ShowUsers binds it again after a successful delete, which goes to the server through
 * NetworkCommunication and then reloads the list. Editing fetches the full user on a background
 * worker. Its completion handler, back on the UI thread, closes the parent's open forms and opens
 * a UserForm in the same MDI parent, or reports a connection or download error. When no users
 * remain, or no user comes back, a StatusForm is shown instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Sockets;
using System.Windows.Forms;
using Communication;
using Data.Users;
using Data.Users.Enums;
using DevComponents.DotNetBar;
using CalviRo.UI.ProgrammingPanel;
using CalviRo.UI.ProgrammingPanel.MenuUser;
using SettingsLib;
using TranslateManager;

namespace CalviRo.UI.Top.MenuUser
{
    public partial class UsersList : BaseForm
    {
        public UsersList(IList<UserValue> usersList)
        {
            InitializeComponent();
            // Runs after InitializeComponent so the translated texts replace the fixed texts set
            // by the designer.
            UpdateLanguage();

            // The buttons live in the repeater's item template, so each row's copy raises these
            // handlers, and sender is the button of the row that was clicked.
            btnUserEdit.Click += btnUserEdit_Click;
            btnUserDelete.Click += btnUserDelete_Click;

            ShowUsers(usersList);
        }

        private void ShowUsers(IList<UserValue> usersList)
        {
            // Each binding is cleared first because WinForms throws when a second binding is added
            // to a property that is already bound, and this method runs again after every
            // successful delete.
            lbUserName.DataBindings.Clear();
            btnUserDelete.DataBindings.Clear();
            btnUserEdit.DataBindings.Clear();
            // These bindings sit on the template controls, so each repeated row shows its own
            // user's Name and carries that user's Id in both buttons' Tag.
            lbUserName.DataBindings.Add("Text", usersList, "Name");
            btnUserDelete.DataBindings.Add("Tag", usersList, "Id");
            btnUserEdit.DataBindings.Add("Tag", usersList, "Id");

            // btnUserEdit_Click casts DataSource back to IList<UserValue>, so it must always be
            // set here to such a list.
            dataRepeater.DataSource = usersList;
        }

        private void btnUserDelete_Click(object sender, EventArgs e)
        {
            
            var smsBoxInformation = ResourceTranslateManager.Instance.GetString("DeleteUser", ConfigurationSettings.CurrentCulture);
            var titleBox = ResourceTranslateManager.Instance.GetString("Deleting", ConfigurationSettings.CurrentCulture);
            if (DialogResult.Yes == MessageBoxEx.Show(smsBoxInformation,
                                  titleBox,
                                  MessageBoxButtons.YesNo,
                                  MessageBoxIcon.Question))
            {
                // The Tag holds the bound Id, and Convert.ToInt32 turns the bound value into the
                // int that DeleteUser takes.
                var userId = Convert.ToInt32(((ButtonX)sender).Tag);
                UsersResponse result = NetworkCommunication.DeleteUser(userId);
                if (result == UsersResponse.DeleteUserOK)
                {
                    // On success the list is fetched again rather than edited in place, so the
                    // rows match the server's state.
                    IList<UserValue> userList = NetworkCommunication.GetUsersList();
                    if (userList.Count > 0)
                        ShowUsers(userList);
                    else
                    {
                        // With no users left there is nothing to list, so the status view opens in
                        // the same MDI parent.
                        StatusForm statusForm = new StatusForm
                        {
                            NetworkCommunication = NetworkCommunication,
                            MdiParent = MdiParent,
                        };
                        statusForm.Show();
                    }
                }
                else if (result == UsersResponse.CantDeleteUserOfRunningProgram)
                {
                    smsBoxInformation = ResourceTranslateManager.Instance.GetString("CantDeleteUserOfRunningProgram", ConfigurationSettings.CurrentCulture);
                    titleBox = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(smsBoxInformation,
                                      titleBox,
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Exclamation);
                }
                else if(result == UsersResponse.OnlyOneAdminAccountLeft)
                {
                    smsBoxInformation = ResourceTranslateManager.Instance.GetString("OnlyOneAdminAccountLeft", ConfigurationSettings.CurrentCulture);
                    titleBox = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(smsBoxInformation,
                                      titleBox,
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Exclamation);
                }
                else
                {
                    smsBoxInformation = ResourceTranslateManager.Instance.GetString("DeletingUserError", ConfigurationSettings.CurrentCulture);
                    titleBox = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(smsBoxInformation,
                                      titleBox,
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Exclamation);
                }
            }
        }



        private void btnUserEdit_Click(object sender, EventArgs e)
        {
            var userId = Convert.ToInt32(((ButtonX)sender).Tag);
            // RunWorkerAsync throws if the worker is still running, so a second click during a
            // fetch is ignored.
            if (backgroundWorker1.IsBusy)
                return;
            UserValue clickedUser = null;
            // If several entries share the Id, the last match is the one passed on.
            foreach (var user in (IList<UserValue>)dataRepeater.DataSource)
                if (user.Id == userId)
                    clickedUser = user;
            // The Id and its user travel as the worker's argument, and the fetch runs off the UI thread.
            backgroundWorker1.RunWorkerAsync(new object[] { userId, clickedUser });
        }

        private void UsersList_Load(object sender, EventArgs e)
        {
            // Forces any invalidated areas to repaint at once, before the form waits for the next
            // paint cycle.
            this.Update();
        }

        protected override void UpdateLanguage()
        {
            // The header uses the label's markup: the translated text is shown bold in the same
            // red as the designer's default header.
            string format = "<b><font color=\"#B02B2C\">{0}</font></b>";
            rlProgramListHeader.Text = String.Format(format, ResourceTranslateManager.Instance.GetString("UsersListHeader", ConfigurationSettings.CurrentCulture));
            btnUserDelete.Text = ResourceTranslateManager.Instance.GetString("Delete", ConfigurationSettings.CurrentCulture);
            btnUserEdit.Text = ResourceTranslateManager.Instance.GetString("Edit", ConfigurationSettings.CurrentCulture);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            var args = (object[])e.Argument;
            var userId = (int)args[0];
            // The name comes from the user whose Id was on the pressed button, found on the UI thread.
            var userName = ((UserValue)args[1]).Name;
            IUser result = NetworkCommunication.GetUser(userId, userName);
            // The result may be null; the completion handler treats null as no user and opens the
            // status view.
            e.Result = result;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any exception thrown in DoWork arrives here as e.Error rather than being thrown on
            // the UI thread.
            if (e.Error != null)
            {
                // A SocketException as the inner exception means the connection is gone, so after
                // the message the whole MDI parent is closed.
                if (e.Error.InnerException is SocketException)
                {
                    var titleBox = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture),
                               titleBox,
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
                    Invoke(new MethodInvoker(MdiParent.Close));
                }
                else
                {
                    var titleBox = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("DownloadingFailure", ConfigurationSettings.CurrentCulture),
                                titleBox,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                }
            }
            else
            {
                IUser user = e.Result as IUser;
                if (user != null)
                {
                    // The parent is read before CloseAllForms runs and then reused for the new
                    // form, so the UserForm opens in the same window the list was in.
                    var menu = MdiParent;
                    // The parent must be a UserMainForm or an AdminMainForm; the cast in the
                    // second branch expects the latter.
                    Invoke(MdiParent is UserMainForm ? ((UserMainForm)MdiParent).CloseAllForms : new MethodInvoker(((AdminMainForm)MdiParent).CloseAllForms));
                    UserForm form = new UserForm(user, NetworkCommunication);
                    form.MdiParent = menu;
                    form.Show();
                    // Maximizing after Show makes the edit form fill the MDI parent.
                    form.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    StatusForm statusForm = new StatusForm
                    {
                        NetworkCommunication = NetworkCommunication,
                        MdiParent = MdiParent,
                    };
                    statusForm.Show();
                    statusForm.WindowState = FormWindowState.Maximized;
                }
            }
        }

        private void dataRepeater_DrawItem(object sender, Microsoft.VisualBasic.PowerPacks.DataRepeaterItemEventArgs e)
        {

        }
    }
}
