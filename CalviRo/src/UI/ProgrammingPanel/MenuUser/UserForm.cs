/*
 * Adds a new user or edits an existing one, depending on which constructor is used. The
 * constructor picks the icon, the button caption and which click handler is wired, Add_Click or
 * Edit_Click. A click validates the fields, disables the button and starts one of two
 * BackgroundWorkers. The worker reads the controls back through Invoke, sends the user over
 * NetworkCommunication and, on the success response, fetches the full user list. The result
 * travels in e.Result as a UserResponseClass to the matching completion handler, which shows a
 * localized message, re-enables the button and, on success, opens a UsersList under the same MDI
 * parent and closes this form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Communication.Network;
using Data.Users;
using Data.View;
using Data.Users.Enums;
using Data.Enums;
using DevComponents.DotNetBar;
using TranslateManager;
using CalviRo.UI.Top.MenuUser;
using SettingsLib;
using Data;

namespace CalviRo.UI.ProgrammingPanel.MenuUser
{
    public partial class UserForm : BaseForm
    {
        #region private fields

        /// <summary>
        /// Użytkownik, którego edytujemy.
        /// </summary>
        private IUser editedUser;

        #endregion

        #region constructors

        /// <summary>
        /// Konstruktor wywoływany przy tworzeniu nowego użytkownika.
        /// </summary>
        /// <param name="networkCommunication">Komunikacja sieciowa.</param>
        public UserForm(NetworkCommunication networkCommunication)
        {
            // NetworkCommunication is stored first because the worker threads use it later and it
            // is handed on to the UsersList opened after a successful save.
            this.NetworkCommunication = networkCommunication;

            InitializeComponent();
            // UpdateLanguage must come after InitializeComponent, because it writes into the label
            // controls that InitializeComponent creates.
            UpdateLanguage();

            //inicjalizacja formy
            nrNumberOfProg.Value = 0;
            // This replaces the designer's "Text" display member, and both members are set before
            // DataSource. With ValueMember on Description, SelectedValue is the role's description
            // string, and SaveUserThread and UpdateUserThread parse the selected item's
            // Description into UserRole.
            cbUserRole.DisplayMember = "Name";
            cbUserRole.ValueMember = "Description";
            cbUserRole.DataSource = global::Data.Dictionary.Dictionaries.GetUserRoles();
            //ikona
            this.pbUserPicture.Image = this.imageList.Images[0];
            //zmiana nazwy przycisku
            this.btnCommand.Text = ResourceTranslateManager.Instance.GetString("Add", ConfigurationSettings.CurrentCulture); ;
            //zmiana zdarzenia obsługującego przycisk
            this.btnCommand.Click += new EventHandler(Add_Click);
        }

        /// <summary>
        /// Konstruktor dla edycji parametrów użytkownika.
        /// </summary>
        /// <param name="editedUser">Użytkownik, którego edytujemy.</param>
        /// <param name="networkCommunication">Komunikacja sieciowa.</param>
        public UserForm(IUser editedUser, NetworkCommunication networkCommunication)
        {
            this.NetworkCommunication = networkCommunication;

            InitializeComponent();
            UpdateLanguage();

            //inicjalizacja formy
            cbUserRole.DisplayMember = "Name";
            cbUserRole.ValueMember = "Description";
            cbUserRole.DataSource = global::Data.Dictionary.Dictionaries.GetUserRoles();

            // The reference is kept, not copied, and UpdateUserThread writes the new values into
            // this same object.
            this.editedUser = editedUser;
            this.tbLogin.Text = editedUser.Name;
            this.tbPassword.Text = editedUser.Password;
            // NumberOfPrograms is cast to int for the integer input, whose designer range is 0 to
            // 20.
            this.nrNumberOfProg.Value = (int)editedUser.NumberOfPrograms;
            // The role is selected by value, so UserRole.ToString() must equal the Description of
            // one dictionary entry. This line must follow the DataSource assignment so there are
            // items to match.
            this.cbUserRole.SelectedValue = editedUser.UserRole.ToString();

            //ikona
            this.pbUserPicture.Image = this.imageList.Images[1];
            //zmiana nazwy przycisku
            this.btnCommand.Text = ResourceTranslateManager.Instance.GetString("Edit", ConfigurationSettings.CurrentCulture); ;
            //zmiana zdarzenia obsługującego przycisk
            this.btnCommand.Click += new EventHandler(Edit_Click);
        }

        #endregion

        #region events

        /// <summary>
        /// Rozpocznij zapis użytkownika.
        /// </summary>
        /// <param name="sender">Kto wywołał zdarzenie.</param>
        /// <param name="e">Parametry przycisku.</param>
        private void Add_Click(object sender, EventArgs e)
        {
            //walidacja danych w formatce
            bool isValidName = ValidateName();
            // Both validations run into separate variables before the test, so one click marks
            // both invalid fields instead of stopping at the first failure.
            bool isValidNumberOfPrograms = ValidateNumberOfPrograms();

            if (isValidName && isValidNumberOfPrograms)
            {
                //rozpoczęcie procesu zapisu
                SaveBackgroundWorker.RunWorkerAsync();
                // The button stays disabled until the completion handler runs. A second click
                // meanwhile would call RunWorkerAsync on a busy worker, which BackgroundWorker
                // rejects with InvalidOperationException.
                this.btnCommand.Enabled = false;
            }
        }

        /// <summary>
        /// Rozpocznij edycję użytkownika.
        /// </summary>
        /// <param name="sender">Kto wywołał zdarzenie.</param>
        /// <param name="e">Parametry przycisku.</param>
        private void Edit_Click(object sender, EventArgs e)
        {
            //walidacja danych w formatce
            bool isValidName = ValidateName();
            // This starts as true so that, when the check below is skipped, only the name decides
            // whether the update runs.
            bool isValidNumberOfPrograms = true;
            // The check uses the role now chosen in the combo. For an admin the program count is
            // never validated.
            if ((string)this.cbUserRole.SelectedValue != UserRole.Admin.ToString())
            {
                isValidNumberOfPrograms = ValidateNumberOfPrograms();
            }

            if (isValidName && isValidNumberOfPrograms)
            {
                //rozpoczęcie procesu zapisu
                UpdateBackgroundWorker.RunWorkerAsync();
                // UpdateBackgroundWorker_RunWorkerCompleted re-enables the button on every path,
                // including a failed update.
                this.btnCommand.Enabled = false;
            }
        }

        /// <summary>
        /// Zapisz użytkownika. 
        /// </summary>
        /// <param name="sender">Kto wywołał zdarzenie.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void SaveBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // This runs on a thread-pool thread, and whatever SaveUserThread stores in e.Result
            // reaches SaveBackgroundWorker_RunWorkerCompleted on the UI thread.
            SaveUserThread(e);
        }

        private void SaveBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            string openString, message;

            // The result is null when SaveUserThread caught an exception, because e.Result is then
            // never set, so the handler only re-enables the button.
            IUserResponse response = e.Result as IUserResponse;

            if (response == null)
            {
                this.btnCommand.Enabled = true;
                return;
            }

            // AllSpaceUsed is checked first and only shows a warning. The form stays open with its
            // input.
            if (response.Response == UsersResponse.AllSpaceUsed)
            {
                openString = ResourceTranslateManager.Instance.GetString("Warning", ConfigurationSettings.CurrentCulture);
                message = ResourceTranslateManager.Instance.GetString("UserSpaceUsed", ConfigurationSettings.CurrentCulture);
                MessageBoxEx.Show(this, message, openString, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // AddUserOK with an empty user list is still reported as a saving error.
                if (response.Response == UsersResponse.AddUserOK && response.UsersList.Count != 0)
                {
                    openString = ResourceTranslateManager.Instance.GetString("Information",ConfigurationSettings.CurrentCulture);
                    message = ResourceTranslateManager.Instance.GetString("UserSavingSuccessful",ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, openString, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // On success, a new UsersList is built from the list the worker fetched and
                    // placed in the same MDI parent, and then this form closes.
                    UsersList usersList = new UsersList(response.UsersList);
                    usersList.NetworkCommunication = NetworkCommunication;
                    usersList.MdiParent = this.MdiParent;
                    usersList.Show();
                    this.Close();
                }
                else
                {
                    openString = ResourceTranslateManager.Instance.GetString("Information",ConfigurationSettings.CurrentCulture);
                    message = ResourceTranslateManager.Instance.GetString("UserSavingError",ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, openString, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // This is reached for every non-null result, so after a warning or error the user can
            // correct the fields and try again.
            this.btnCommand.Enabled = true;
        }

        /// <summary>
        /// Aktualizacja użytkniownika.
        /// </summary>
        /// <param name="sender">Kto wywołał zdarzenie.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void UpdateBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // This follows the same pattern as the save worker: UpdateUserThread's e.Result
            // reaches UpdateBackgroundWorker_RunWorkerCompleted.
            UpdateUserThread(e);
        }

        private void UpdateBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            string message;

            // A null result again means UpdateUserThread caught an exception and set no result.
            IUserResponse response = e.Result as IUserResponse;

            if (response == null)
            {
                this.btnCommand.Enabled = true;
                return;
            }

            // Responses are tested in this order: NoProgramsToSet, NumberOfProgramToLow,
            // OnlyOneAdminAccountLeft, then UpdateUserOK. The first three only show a warning and
            // leave the form open, and only the last can close it.
            if (response.Response == UsersResponse.NoProgramsToSet)
            {
                message = ResourceTranslateManager.Instance.GetString("Warning", ConfigurationSettings.CurrentCulture);
                MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("NoProgramsToSet", ConfigurationSettings.CurrentCulture),
                    message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (response.Response == UsersResponse.NumberOfProgramToLow)
                {
                    message = ResourceTranslateManager.Instance.GetString("Warning", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("NumberOfProgramToLow", ConfigurationSettings.CurrentCulture),
                        message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    //administrator nie może zmienić sam sobie uprawnień, czyli blokujemy mu to kiedy on zmieni je 
                    //dla wszystkich użytkowników i nagle nie będzie miał uprawnień
                    if (response.Response == UsersResponse.OnlyOneAdminAccountLeft)
                    {
                        string userMessage = ResourceTranslateManager.Instance.GetString("OnlyOneAdminAccountLeft", ConfigurationSettings.CurrentCulture);
                        message = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                        MessageBoxEx.Show(userMessage, message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Only UpdateUserOK with a non-empty list counts as success. Anything else
                        // falls through to the generic error.
                        if (response.Response == UsersResponse.UpdateUserOK && response.UsersList.Count != 0)
                        {
                            message = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
                            MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("UserEditSuccessful", ConfigurationSettings.CurrentCulture),
                                message, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // As after adding, the refreshed list is shown in a new UsersList that
                            // takes this form's place.
                            UsersList usersList = new UsersList(response.UsersList);
                            usersList.NetworkCommunication = NetworkCommunication;
                            usersList.MdiParent = this.MdiParent;
                            usersList.Show();
                            this.Close();
                        }
                        else
                        {
                            message = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
                            MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("UserSavingError", ConfigurationSettings.CurrentCulture),
                                message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            // The button is re-enabled after every non-null response so the user can change the
            // fields and retry.
            this.btnCommand.Enabled = true;
        }

        #endregion

        #region private method
        /// <summary>
        /// Wątek zapisu nowego użytkownika.
        /// </summary>
        /// <param name="e">Argumenty z przekazanego wątku.</param>
        private void SaveUserThread(System.ComponentModel.DoWorkEventArgs e)
        {
            // The list starts empty so that any response other than AddUserOK still passes a
            // non-null, empty list to the completion handler.
            IList<UserValue> users = new List<UserValue>();
            try
            {
                IUser user = new UserValue(); ;
                // Controls may only be read on the thread that created them, so their values are
                // copied into user through Invoke. Invoke blocks until the delegate has run, so
                // user is filled before AddUser is called.
                this.Invoke(new EventHandler(delegate
                {
                    user.Id = 0;
                    user.Name = this.tbLogin.Text;
                    user.Password = this.tbPassword.Text;
                    user.NumberOfPrograms = (byte)this.nrNumberOfProg.Value;
                    // Casting to byte cannot overflow within the designer range of 0 to 20.
                    // Enum.Parse ignores case, so, for example, a Description of "admin" would
                    // still give UserRole.Admin.
                    user.UserRole = (UserRole)Enum.Parse(typeof(UserRole), ((CalviRo.Data.Dictionary.Dictionary)cbUserRole.SelectedItem).Description, true);
                }));

                // AddUser runs here on the worker thread, so the form stays responsive while the
                // call is in progress.
                UsersResponse response = NetworkCommunication.AddUser(user);

                // The list is fetched only on AddUserOK. Any other response returns with an empty list.
                if (response == UsersResponse.AddUserOK)
                {
                    users = NetworkCommunication.GetUsersList();
                }

                UserResponseClass uresponse = new UserResponseClass();
                uresponse.Response = response;
                uresponse.UsersList = users;
                // e.Result is set only when no exception occurred. After an exception it stays
                // null, which the completion handler treats as a signal to re-enable the button
                // and stop.
                e.Result = uresponse;
            }
            catch (Exception ex)
            {
                string openMessage = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                MessageBoxEx.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wątek aktualizacji użytkownika.
        /// </summary>
        /// <param name="e">Argumenty z wątku.</param>
        private void UpdateUserThread(System.ComponentModel.DoWorkEventArgs e)
        {
            // The list starts empty for the same reason as in SaveUserThread: every response other
            // than UpdateUserOK carries an empty list.
            IList<UserValue> users = new List<UserValue>();
            try
            {
                this.Invoke(new EventHandler(delegate
                {
                    editedUser.Name = this.tbLogin.Text;
                    editedUser.Password = this.tbPassword.Text;

                    // ValueObject is null when the integer input is empty, and the user's previous
                    // program count is then kept. This matters for admins, because Edit_Click
                    // skips the program-count check for them.
                    if (this.nrNumberOfProg.ValueObject != null)
                    {
                        editedUser.NumberOfPrograms = (byte)(int)this.nrNumberOfProg.ValueObject;
                    }

                    // The old role is saved into BeforeEditUserRole before the new one is parsed,
                    // so UpdateUser receives the role both before and after the edit.
                    editedUser.BeforeEditUserRole = editedUser.UserRole;
                    editedUser.UserRole = (UserRole)Enum.Parse(typeof(UserRole), ((CalviRo.Data.Dictionary.Dictionary)this.cbUserRole.SelectedItem).Description, true);

                }));

                // By this point editedUser has already been changed in place, so the object the
                // form was opened with holds the new values even if the response is an error.
                UsersResponse response = NetworkCommunication.UpdateUser(editedUser);

                // The list is fetched only on UpdateUserOK. Every other response leaves it empty.
                if (response == UsersResponse.UpdateUserOK)
                {
                    users = NetworkCommunication.GetUsersList();
                }

                UserResponseClass uresponse = new UserResponseClass();
                uresponse.Response = response;
                uresponse.UsersList = users;
                e.Result = uresponse;
            }
            catch (Exception ex)
            {
                string openMessage = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                MessageBoxEx.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Procedura walidująca nazwę użytkownika.
        /// </summary>
        /// <returns>Czy nazwa użytkownika jest poprawna.</returns>
        private bool ValidateName()
        {
            // The error text is set from the current culture just before each validation,
            // replacing the designer's placeholder message.
            superValidator1.GetValidator1(this.tbLogin).ErrorMessage = ResourceTranslateManager.Instance.GetString("SetUsername", ConfigurationSettings.CurrentCulture);
            // This returns false when the required-field validator attached to tbLogin in the
            // designer rejects it, and the field is then marked through the error provider and
            // highlighter.
            return superValidator1.Validate(this.tbLogin);
        }

        /// <summary>
        /// Procedura walidująca liczbę progamów dla wybranego użytkownika.
        /// </summary>
        /// <returns>Czy poprawna wartość liczby programów.</returns>
        private bool ValidateNumberOfPrograms()
        {
            // This follows the same pattern for nrNumberOfProg and the required-field validator
            // attached to it in the designer.
            superValidator1.GetValidator1(this.nrNumberOfProg).ErrorMessage = ResourceTranslateManager.Instance.GetString("SetNumberOfProg", ConfigurationSettings.CurrentCulture);
            return superValidator1.Validate(this.nrNumberOfProg);
        }

        /// <summary>
        /// Update language.
        /// </summary>
        protected override void UpdateLanguage()
        {

            // The heading keeps the designer's bold, coloured markup, and only the text placed at
            // {0} is translated.
            string tableHeading = "<b><font color=\"#B02B2C\">{0}</font></b>";

            this.rlUserHeader.Text = string.Format(tableHeading, ResourceTranslateManager.Instance.GetString("UserHeader", ConfigurationSettings.CurrentCulture));
            this.lbLogin.Text = ResourceTranslateManager.Instance.GetString("Username", ConfigurationSettings.CurrentCulture);
            this.lbPassword.Text = ResourceTranslateManager.Instance.GetString("Password", ConfigurationSettings.CurrentCulture);
            this.lbUserRole.Text = ResourceTranslateManager.Instance.GetString("Permissions", ConfigurationSettings.CurrentCulture);
            this.lbNumberOfProg.Text = ResourceTranslateManager.Instance.GetString("NumberOfProg", ConfigurationSettings.CurrentCulture);
        }

        #endregion

    }
}
