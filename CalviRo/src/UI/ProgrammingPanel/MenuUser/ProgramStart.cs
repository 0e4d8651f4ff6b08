/*
 * Builds a window that lists the user's programs, starts one on request and shows which program is
 * running and for whom. The constructor fills the list and reads the status once through the
 * passed connection, then a one-second timer keeps polling the status through NetworkCommunication
 * until the form closes. Activating a list item asks for confirmation and sends a start request,
 * optionally with a delayed start time. The stop button sends a stop request. The start and stop
 * handlers, and the timer, change the stop button's enabled state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using Communication.Network;
using DevComponents.DotNetBar;
using Data;
using SettingsLib;
using TranslateManager;

namespace CalviRo.UI.ProgrammingPanel.MenuUser
{
    public partial class ProgramStart : BaseForm
    {
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the tick handler can set control
        /// properties directly. It is not added to the designer's components container, so the
        /// form's designer Dispose does not release it.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public ProgramStart(IList<ProgramValue> programsList, NetworkCommunication networkCommunication)
            : base()
        {
            this.InitializeComponent();
            this.UpdateLanguage();
            // Must follow InitializeComponent, because both UpdateLanguage and GetUserPrograms
            // write into controls that it creates.
            this.GetUserPrograms(programsList);

            StatusValue status = networkCommunication.GetStatus();
            // A null RunningProgram means nothing is running. The labels then show a translated
            // placeholder and a dash, and stopping is disabled.
            if (status.RunningProgram != null)
            {
                this.lbActiveProgramValue.Text = status.RunningProgram;
                this.lbProgramUserValue.Text = status.User;
            }
            else
            {
                this.lbActiveProgramValue.Text = ResourceTranslateManager.Instance.GetString("NoActiveProgram", SettingsLib.ConfigurationSettings.CurrentCulture);
                this.lbProgramUserValue.Text = "-";
                this.btnStopProgram.Enabled = false;
            }

            // Date only, so earlier times today stay selectable, for example 09:00 when the form
            // opens at 14:30. Earlier days are blocked, and the designer caps the range at the end
            // of 2030.
            dtDelayedStart.MinDate = DateTime.Now.Date;
            // One second is 1000 milliseconds.
            timer.Interval = (int)TimeSpan.FromSeconds(1).TotalMilliseconds;
            timer.Tick += timer_Tick;
            timer.Start();
        }

        /// <summary>
        /// Refreshes the running program and its user, and enables the stop button while a program
        /// runs, also one that began while the window was open.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                StatusValue status = NetworkCommunication.GetStatus();
                if (status.RunningProgram != null)
                {
                    this.lbActiveProgramValue.Text = status.RunningProgram;
                    this.lbProgramUserValue.Text = status.User;
                    this.btnStopProgram.Enabled = true;
                }
                else
                {
                    this.lbActiveProgramValue.Text = ResourceTranslateManager.Instance.GetString("NoActiveProgram", SettingsLib.ConfigurationSettings.CurrentCulture);
                    this.lbProgramUserValue.Text = "-";
                    this.btnStopProgram.Enabled = false;
                }
            }
            catch (IOException ex)
            {
                // Only an IOException that wraps a SocketException ends polling. Other
                // IOExceptions are ignored, so the next tick simply retries. Exceptions of other
                // types are not caught here.
                if (ex.InnerException is SocketException)
                {
                    // Stopped before the modal message box, because the box keeps pumping messages
                    // and further ticks would otherwise raise more error boxes.
                    timer.Stop();
                    string title = ResourceTranslateManager.Instance.GetString("Error", SettingsLib.ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ConnectionClosed", SettingsLib.ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Assumes the MDI parent is a UserMainForm. Closing it also closes this child,
                    // which runs ProgramStart_FormClosing.
                    this.Invoke(new MethodInvoker(((UserMainForm)MdiParent).Close));
                }
            }
        }

        private void lvProgramsList_ItemActivate(object sender, EventArgs e)
        {
            string message = ResourceTranslateManager.Instance.GetString("StartingProgram", SettingsLib.ConfigurationSettings.CurrentCulture);
            string title = ResourceTranslateManager.Instance.GetString("StartProgramCaption", SettingsLib.ConfigurationSettings.CurrentCulture);
            // FocusedItem is the activated item, since MultiSelect is off. Its name fills the {0}
            // slot of the translated prompt, and Button2 makes No the default.
            DialogResult result = MessageBoxEx.Show(string.Format(message, ((ListView)sender).FocusedItem.Text), title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            
            if (result == DialogResult.Yes)
            {
                // Tag holds the program Id that GetUserPrograms stored on the item.
                int id = Convert.ToInt32(((ListView)sender).FocusedItem.Tag);
                DateTime? start = null;

                // This reflects the checkbox shown by ShowCheckBox. Only when it is checked is the
                // picked date and time sent. Otherwise start stays null.
                if (dtDelayedStart.LockUpdateChecked)
                {
                    start = dtDelayedStart.Value;
                }

                // Three known responses get their own message. Any other response falls through to
                // the generic not-started error.
                var answer = NetworkCommunication.ProgramStart(id, start);
                if (answer == global::Data.Enums.ProgramResponse.ProgramStarted)
                {
                    message = ResourceTranslateManager.Instance.GetString("ProgramStarted", SettingsLib.ConfigurationSettings.CurrentCulture);
                    title = ResourceTranslateManager.Instance.GetString("Information", SettingsLib.ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // Enabled at once so stopping needs no wait for the next status poll.
                    this.btnStopProgram.Enabled = true;
                }
                else if (answer == global::Data.Enums.ProgramResponse.OtherProgramAlreadyRunning)
                {
                    message = ResourceTranslateManager.Instance.GetString("OtherProgramRunning", SettingsLib.ConfigurationSettings.CurrentCulture);
                    title = ResourceTranslateManager.Instance.GetString("Error", SettingsLib.ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else if (answer == global::Data.Enums.ProgramResponse.ProgramDelayedStartError)
                {
                    message = ResourceTranslateManager.Instance.GetString("ProgramDelayedStartError", SettingsLib.ConfigurationSettings.CurrentCulture);
                    title = ResourceTranslateManager.Instance.GetString("Error", SettingsLib.ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    message = ResourceTranslateManager.Instance.GetString("ProgramNotStarted", SettingsLib.ConfigurationSettings.CurrentCulture);
                    title = ResourceTranslateManager.Instance.GetString("Error", SettingsLib.ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void btnStopProgram_Click(object sender, EventArgs e)
        {
            string message;
            string title;
            // No confirmation is asked before stopping. Only a ProgramStoped answer disables the
            // button. After any other answer the button keeps its state until the next tick.
            var answer = NetworkCommunication.ProgramStop();
            if (answer == global::Data.Enums.ProgramResponse.ProgramStoped)
            {
                message = ResourceTranslateManager.Instance.GetString("ProgramStoped", SettingsLib.ConfigurationSettings.CurrentCulture);
                title = ResourceTranslateManager.Instance.GetString("Information", SettingsLib.ConfigurationSettings.CurrentCulture);
                MessageBoxEx.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.btnStopProgram.Enabled = false;
            }
            else if(answer == global::Data.Enums.ProgramResponse.NoPermissionToStopProgram)
            {
                message = ResourceTranslateManager.Instance.GetString("NoPermissionToStopProgram", SettingsLib.ConfigurationSettings.CurrentCulture);
                title = ResourceTranslateManager.Instance.GetString("Error", SettingsLib.ConfigurationSettings.CurrentCulture);
                MessageBoxEx.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);                
            }
            else
            {
                message = ResourceTranslateManager.Instance.GetString("CantStopProgram", SettingsLib.ConfigurationSettings.CurrentCulture);
                title = ResourceTranslateManager.Instance.GetString("Error", SettingsLib.ConfigurationSettings.CurrentCulture);
                MessageBoxEx.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ProgramStart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopped and disposed here because nothing else releases this timer. This also keeps
            // Tick from firing against a closing form.
            timer.Stop();
            timer.Dispose();
        }

        private void GetUserPrograms(IList<ProgramValue> programs)
        {
            // Clear removes columns as well as items, so a repeated call rebuilds the view from
            // scratch. An empty list leaves it blank.
            this.lvProgramsList.Clear();
            foreach (var program in programs)
            {
                ListViewItem item = new ListViewItem();
                item.Tag = program.Id;
                item.Text = program.Name;
                // Index 0 is the only image in imageList, so every program shows the same icon.
                item.ImageIndex = 0;
                this.lvProgramsList.Items.Add(item);
            }
        }

        protected override void UpdateLanguage()
        {
            // Same markup as the header's designer text, so only the words change with the
            // culture. The value labels are not touched here, because the constructor and the
            // timer set them.
            string strHtmlTemplate = "<b><font color=\"#B02B2C\">{0}</font></b>";
            this.rlFastStartHeader.Text = string.Format(strHtmlTemplate, ResourceTranslateManager.Instance.GetString("FastStartHeader", SettingsLib.ConfigurationSettings.CurrentCulture));

            this.btnStopProgram.Text = ResourceTranslateManager.Instance.GetString("StopProgram", SettingsLib.ConfigurationSettings.CurrentCulture);
            this.lbActiveProgram.Text = ResourceTranslateManager.Instance.GetString("ActiveProgram", SettingsLib.ConfigurationSettings.CurrentCulture);
            this.lbProgramUser.Text = ResourceTranslateManager.Instance.GetString("ProgramUser", SettingsLib.ConfigurationSettings.CurrentCulture);
            this.lbDelayedStart.Text = ResourceTranslateManager.Instance.GetString("DelayedStart", SettingsLib.ConfigurationSettings.CurrentCulture);
        }
    }
}
