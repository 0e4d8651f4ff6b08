/*
 * Hosts the main MDI window of a connected session: a left side bar of buttons, each of which
 * replaces the single maximized child form with another view fed through the shared
 * NetworkCommunication. Most handlers follow the same path: ask CheckIfPossibleLossOfData whether
 * the current child may be discarded, fetch data over the connection, close every child with
 * CloseAllForms, then create the new form, set its MdiParent, show it and maximize it. When the
 * fetched data is empty or null, a translated message is shown and the current child stays. When a
 * catch block finds the connection lost, it shows a translated error and closes this form, whose
 * FormClosing handler logs out and drops the host from ConnectionsManager.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Communication.Network;
using Data;
using Data.Enums;
using Data.Reports;
using DevComponents.DotNetBar;
using CalviRo.UI.App_Code;
using CalviRo.UI.Top.MenuUser;
using SettingsLib;
using TranslateManager;

namespace CalviRo.UI.ProgrammingPanel.MenuUser
{
	public partial class UserMainForm : BaseForm
	{
		/// <summary>
		/// Connection used by every handler and handed to each child form; the constructor, the
		/// property and UserMainForm_FormClosing all read and write this one field.
		/// </summary>
		private NetworkCommunication networkCommunication;
		private ProgressWindow progressBar;

		/// <summary>
		/// Replacing the value redirects every later button handler and the logout in
		/// UserMainForm_FormClosing to the new connection.
		/// </summary>
		public NetworkCommunication NetworkCommunication
		{
			get { return this.networkCommunication; }
			set { this.networkCommunication = value; }
		}

		/// <summary>
		/// The argument must be non-null: its Top.UserRole.Value is read below to choose the
		/// visible panels, and it is passed to the first status view.
		/// </summary>
		public UserMainForm(NetworkCommunication networkCommunication)
		{
            // Must run first, because it creates the side-bar fields that UpdateLanguage and the
            // visibility settings below write to.
            this.InitializeComponent();
			// Switches the DotNetBar StyleManager to Office2010Blue before the form is shown;
			// Color.Empty passes no colour tint.
			StyleManager.ChangeStyle( eStyle.Office2010Blue, Color.Empty );
			this.networkCommunication = networkCommunication;

			// Replaces the captions set in the designer with strings translated for the current
			// culture.
			this.UpdateLanguage();

			// The side bar is fixed once for the whole session from the role at login. Only
			// Service sees the user, event and settings panels; every other role gets them
			// hidden.
			if (networkCommunication.Top.UserRole.Value == UserRole.Service) 
			{
				this.sideBarPanelUsers.Visible = this.sideBarPanelEvents.Visible = this.sideBarPanelSettings.Visible = 
					true;
			}
			else
			{
				this.sideBarPanelUsers.Visible = this.sideBarPanelEvents.Visible = this.sideBarPanelSettings.Visible = 
					false;
			}

			// The status view is opened as the first child, so the window never starts empty; it
			// is built as in btnStatus_Click but without the loss check, since no child exists
			// yet.
			StatusForm statusForm = new StatusForm(){ NetworkCommunication = networkCommunication};
			statusForm.MdiParent = this;
			statusForm.Show();
			// WindowState is set after Show, the same order every handler here uses.
			statusForm.WindowState =  FormWindowState.Maximized;

			// Opens the control panel (status, start, statistics, report) so its buttons are
			// visible at start.
			this.sideBarPanelControl.Expanded = true;


		}

		/// <summary>
		/// Reopens the status view. Only IOException is caught: one whose InnerException is a
		/// SocketException means the link dropped, so the user is told and this form closes, which
		/// runs the logout in UserMainForm_FormClosing. An IOException with any other cause ends
		/// the click with no message; other exception types propagate.
		/// </summary>
		private void btnStatus_Click( object sender, EventArgs e )
		{
			if (CheckIfPossibleLossOfData() == DialogResult.No)
				return;
			try {
				this.CloseAllForms();
				StatusForm statusForm = new StatusForm() { NetworkCommunication = networkCommunication };
				statusForm.MdiParent = this;
				statusForm.Show();
				statusForm.WindowState = FormWindowState.Maximized;
			}
			catch (IOException hex) {
				if (hex.InnerException is SocketException)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
		}

		/// <summary>
		/// Asks the device for its program list and opens ProgramStart with it. An empty list shows
		/// NonProgramsDefined and leaves the current child open, because CloseAllForms runs only
		/// after the count check.
		/// </summary>
		private void btnStart_Click(object sender, EventArgs e)
		{
			if (CheckIfPossibleLossOfData() == DialogResult.No)
				return;
			try
			{
                // A network request; a failure here jumps to the catch blocks before any child is
                // closed.
                IList<ProgramValue> programs = networkCommunication.GetProgramList();

				if (programs.Count > 0)
				{
					this.CloseAllForms();
					ProgramStart programStart = new ProgramStart(programs, networkCommunication) { NetworkCommunication = networkCommunication };
					programStart.MdiParent = this;
					programStart.Show();
					programStart.WindowState = FormWindowState.Maximized;
				}
				else
				{
					string resTitle = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("NonProgramsDefined", ConfigurationSettings.CurrentCulture), resTitle,
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (IOException hex)
			{
				if (hex.InnerException is SocketException)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
			catch (Exception)
			{
				// Any other exception is reported only when the socket says it is disconnected; if
				// Client.Connected is still true, the click ends silently and the current child
				// stays.
				if (!networkCommunication.Client.Connected)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
		}

		/// <summary>
		/// Same flow as btnStart_Click, but ProgramsList receives only the list; the connection
		/// reaches it through its NetworkCommunication property.
		/// </summary>
		private void btnList_Click( object sender, EventArgs e )
		{
			if (CheckIfPossibleLossOfData() == DialogResult.No)
				return;
			try
			{
                IList<ProgramValue> programs = networkCommunication.GetProgramList();

				if (programs.Count > 0)
				{
					this.CloseAllForms();
					ProgramsList programList = new ProgramsList(programs) { NetworkCommunication = networkCommunication };
					programList.MdiParent = this;
					programList.Show();
					programList.WindowState = FormWindowState.Maximized;
				}
				else
				{
					string resTitle = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("NonProgramsDefined", ConfigurationSettings.CurrentCulture), resTitle,
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (IOException hex)
			{
				if (hex.InnerException is SocketException)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
			catch (Exception)
			{
				if (!networkCommunication.Client.Connected)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
		}

		/// <summary>
		/// Opens an empty ProgramForm only when the device reports room for another program.
		/// </summary>
		private void btnNewProgram_Click(object sender, EventArgs e)
		{
			if (CheckIfPossibleLossOfData() == DialogResult.No)
				return;
			try
			{
				// Any value above zero counts as free space; zero or a negative value shows
				// AllSpaceForProgramsUsed. For example a result of 2 opens the editor, while 0
				// keeps the current child.
				int freeSpace = this.networkCommunication.GetUserProgramCountState();
				if (freeSpace > 0)
				{
					CloseAllForms();
					ProgramForm manageProgram = new ProgramForm(networkCommunication) {NetworkCommunication = networkCommunication};
					manageProgram.MdiParent = this;
					manageProgram.Show();
					manageProgram.WindowState = FormWindowState.Maximized;
				}
				else
				{
					string resTitle = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("AllSpaceForProgramsUsed", ConfigurationSettings.CurrentCulture), resTitle,
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (IOException hex)
			{
				if (hex.InnerException is SocketException)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
			catch (Exception)
			{
				if (!networkCommunication.Client.Connected)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
		}

		/// <summary>
		/// No data is fetched before CloseAllForms, so the current child is closed even if building
		/// RecorderForm then throws; only IOException is handled here.
		/// </summary>
		private void btnShowRecorder_Click( object sender, EventArgs e )
		{
			if (CheckIfPossibleLossOfData() == DialogResult.No)
				return;
			try
			{
				this.CloseAllForms();
				RecorderForm recorderForm = new RecorderForm(networkCommunication) { NetworkCommunication = networkCommunication };
				recorderForm.MdiParent = this;
				recorderForm.Show();
				recorderForm.WindowState = FormWindowState.Maximized;
			}
			catch (IOException hex)
			{
				if (hex.InnerException is SocketException)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
		}

		/// <summary>
		/// Chart is created with null as its first argument and the connection as its second; as
		/// with the recorder, only IOException is caught.
		/// </summary>
		private void btnShowChart_Click( object sender, EventArgs e )
		{
			if (CheckIfPossibleLossOfData() == DialogResult.No)
				return;
			try
			{
				this.CloseAllForms();
				Chart chart = new Chart( null, networkCommunication ) { NetworkCommunication = networkCommunication };
				chart.MdiParent = this;
				chart.Show();
				chart.WindowState = FormWindowState.Maximized;
			}
			catch (IOException hex)
			{
				if (hex.InnerException is SocketException)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
		}

		/// <summary>
		/// Runs on every close, including the this.Close calls in the connection-loss branches.
		/// Logout and the removal from ConnectionsManager.connections, keyed by Top.Hostname, share
		/// one try, so if Logout throws the entry is not removed. Every exception is swallowed and
		/// e.Cancel is never set, so closing always goes on.
		/// </summary>
		private void UserMainForm_FormClosing( object sender, FormClosingEventArgs e )
		{
			try
			{
				this.NetworkCommunication.Logout();

				ConnectionsManager.connections.Remove( networkCommunication.Top.Hostname );
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// Opens ProgramStatistics only when at least one segment has recorded data; otherwise
		/// NoStatistic is shown and the current child stays.
		/// </summary>
		private void btnProgramStatistics_Click( object sender, EventArgs e )
		{
			if (CheckIfPossibleLossOfData() == DialogResult.No)
				return;
			try
			{
                TopSegmentStatistic[] topSegmentStatistic = networkCommunication.GetStatistics();

				// Assumes there are no statistics until an entry proves otherwise.
				bool noStatistics = true;

				// Null entries are skipped and the first non-null entry with RecorderCount above
				// zero ends the search. For [null, count 0, count 3] the loop clears the flag at
				// the third entry; an empty array leaves it set. A null array throws inside the
				// try and lands in the general catch.
				foreach (var topSegmentStatistic1 in topSegmentStatistic)
				{
					if (topSegmentStatistic1 != null && topSegmentStatistic1.RecorderCount > 0)
					{
						noStatistics = false;
						break;
					}
				}

				if (!noStatistics)
				{
					this.CloseAllForms();
					ProgramStatistics programStatistics = new ProgramStatistics(topSegmentStatistic, networkCommunication) { NetworkCommunication = networkCommunication };
					programStatistics.MdiParent = this;
					programStatistics.Show();
					programStatistics.WindowState = FormWindowState.Maximized;
				}
				else
				{
					string resTitle = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("NoStatistic", ConfigurationSettings.CurrentCulture), resTitle,
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (IOException hex)
			{
				if (hex.InnerException is SocketException)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
			catch (Exception)
			{
				if (!networkCommunication.Client.Connected)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
		}

		/// <summary>
		/// Opens RecorderForm like btnShowRecorder_Click but without calling
		/// CheckIfPossibleLossOfData first, so the current child is closed without this form's
		/// unsaved-data prompt.
		/// </summary>
		private void btnUserEvents_Click( object sender, EventArgs e )
		{
			try
			{
				this.CloseAllForms();
				RecorderForm recorderForm = new RecorderForm(networkCommunication) { NetworkCommunication = networkCommunication};
				recorderForm.MdiParent = this;
				recorderForm.Show();
				recorderForm.WindowState = FormWindowState.Maximized;
			}
			catch (IOException hex)
			{
				if (hex.InnerException is SocketException)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
		}

		/// <summary>
		/// Disposes the login form before entering the modal loop, so hLogin must not be used after
		/// this call; the result is the DialogResult this form ends with.
		/// </summary>
		public DialogResult ShowDialog( Login hLogin )
		{
			hLogin.Dispose();
			return this.ShowDialog();
		}

		/// <summary>
		/// Sets the window title and every side-bar caption from ResourceTranslateManager for
		/// ConfigurationSettings.CurrentCulture.
		/// </summary>
		protected override void UpdateLanguage()
		{
			this.Text = ConfigurationSettings.AppName + " v" + Assembly.GetExecutingAssembly().GetName(false).Version.ToString(2);
			this.sideBarPanelChart.Text = ResourceTranslateManager.Instance.GetString("Chart", ConfigurationSettings.CurrentCulture);
			this.sideBarPanelControl.Text = ResourceTranslateManager.Instance.GetString("Control", ConfigurationSettings.CurrentCulture);
			this.sideBarPanelPrograms.Text = ResourceTranslateManager.Instance.GetString("Programs", ConfigurationSettings.CurrentCulture);
			this.sideBarPanelRecorder.Text = ResourceTranslateManager.Instance.GetString("Recorder", ConfigurationSettings.CurrentCulture);
			this.btnList.Text = ResourceTranslateManager.Instance.GetString("List", ConfigurationSettings.CurrentCulture);
			this.btnNewProgram.Text = ResourceTranslateManager.Instance.GetString("New", ConfigurationSettings.CurrentCulture);
			this.btnShowChart.Text = ResourceTranslateManager.Instance.GetString("Show", ConfigurationSettings.CurrentCulture);
			this.btnShowRecorder.Text = ResourceTranslateManager.Instance.GetString("Show", ConfigurationSettings.CurrentCulture);
			this.btnStart.Text = ResourceTranslateManager.Instance.GetString("Start", ConfigurationSettings.CurrentCulture);
			this.btnStatus.Text = ResourceTranslateManager.Instance.GetString("Status", ConfigurationSettings.CurrentCulture);
			this.btnProgramStatistics.Text = ResourceTranslateManager.Instance.GetString("ProgramStat", ConfigurationSettings.CurrentCulture);
			this.sideBarPanelSettings.Text = ResourceTranslateManager.Instance.GetString("Settings", ConfigurationSettings.CurrentCulture);
			this.sideBarPanelControl.Text = ResourceTranslateManager.Instance.GetString("Control", ConfigurationSettings.CurrentCulture);
			this.sideBarPanelUsers.Text = ResourceTranslateManager.Instance.GetString("Users", ConfigurationSettings.CurrentCulture);
			this.sideBarPanelEvents.Text = ResourceTranslateManager.Instance.GetString("Events", ConfigurationSettings.CurrentCulture);
			this.btnUsersList.Text = ResourceTranslateManager.Instance.GetString("List", ConfigurationSettings.CurrentCulture);
			this.btnNewUser.Text = ResourceTranslateManager.Instance.GetString("New", ConfigurationSettings.CurrentCulture);
			this.btnShowSettings.Text = ResourceTranslateManager.Instance.GetString("Show", ConfigurationSettings.CurrentCulture);
			this.btnShowEvents.Text = ResourceTranslateManager.Instance.GetString("Show", ConfigurationSettings.CurrentCulture);
			this.btnStatus.Text = ResourceTranslateManager.Instance.GetString("Status", ConfigurationSettings.CurrentCulture);
			this.btnCalibration.Text = ResourceTranslateManager.Instance.GetString("Calibration", ConfigurationSettings.CurrentCulture);
		}

		/// <summary>
		/// MdiChildren returns an array, so closing children inside the loop does not disturb the
		/// iteration. A child whose own FormClosing handler cancels the close stays open.
		/// </summary>
		public void CloseAllForms()
		{
			foreach (Form form in this.MdiChildren)
			{
				form.Close();
			}
		}

		/// <summary>
		/// Fetches the device settings first; a null result shows SettingsError and keeps the
		/// current child. Only IOException is caught.
		/// </summary>
		private void btnShowSettings_Click( object sender, EventArgs e )
		{
			if (CheckIfPossibleLossOfData() == DialogResult.No)
				return;
			try
			{
				TopConfigurationSettings configSettings = networkCommunication.GetSettings();

				if (configSettings != null)
				{
					this.CloseAllForms();
					SettingsForm settings = new SettingsForm(networkCommunication, configSettings) {NetworkCommunication = networkCommunication};
					settings.MdiParent = this;
					settings.Show();
					settings.WindowState = FormWindowState.Maximized;
				}
				else
				{
					string resTitle = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("SettingsError", ConfigurationSettings.CurrentCulture), resTitle,
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (IOException hex)
			{
				if (hex.InnerException is SocketException)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
		}

		/// <summary>
		/// Gate for every handler that replaces the child view: Yes means go on, No means stay.
		/// Only MdiChildren[0] is inspected. With no child, or a first child that does not
		/// implement IPossibleLossData, the answer is Yes without a prompt.
		/// </summary>
		private DialogResult CheckIfPossibleLossOfData()
		{
			if (this.MdiChildren.Length > 0 && this.MdiChildren[0] != null)
			{
				if (!(this.MdiChildren[0] is CalviRo.Top.UI.App_Code.IPossibleLossData))
					return System.Windows.Forms.DialogResult.Yes;
			}

			// Reached with a child only when the first child implements IPossibleLossData, because
			// the branch above returns for any other child.
			if (this.MdiChildren.Length > 0 && this.MdiChildren[0] != null)
			{

				// Unsaved data: the user's Yes or No from the PossibleLossOfData warning is
				// returned unchanged.
				if (((CalviRo.Top.UI.App_Code.IPossibleLossData)this.MdiChildren[0]).WindowDataState == CalviRo.Top.UI.App_Code.DataState.Unsaved)
				{
					string resText = ResourceTranslateManager.Instance.GetString("PossibleLossOfData", ConfigurationSettings.CurrentCulture);
					string resTitle = ResourceTranslateManager.Instance.GetString("Warning", ConfigurationSettings.CurrentCulture);

					return MessageBoxEx.Show(resText, resTitle,
						MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

				}

				// RecorderEnabled: DataStopRecordedQuestion is asked instead, with the same Yes/No
				// meaning.
				if (((CalviRo.Top.UI.App_Code.IPossibleLossData)this.MdiChildren[0]).WindowDataState == CalviRo.Top.UI.App_Code.DataState.RecorderEnabled)
				{
					string resText = ResourceTranslateManager.Instance.GetString("DataStopRecordedQuestion", ConfigurationSettings.CurrentCulture);
					string resTitle = ResourceTranslateManager.Instance.GetString("Warning", ConfigurationSettings.CurrentCulture);

					return MessageBoxEx.Show(resText, resTitle,
						MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				}
			}

			// No child, or a state other than Unsaved and RecorderEnabled, lets the caller
			// continue.
			return System.Windows.Forms.DialogResult.Yes;
		}

		/// <summary>
		/// Asks for confirmation, then requests a touch-screen calibration over the connection. The
		/// open child is neither checked nor closed, and nothing is caught here, so a network
		/// failure propagates out of the click.
		/// </summary>
		private void btnCalibration_Click( object sender, EventArgs e )
		{
			string resTitle = ResourceTranslateManager.Instance.GetString("Calibration", ConfigurationSettings.CurrentCulture);
			string resText = ResourceTranslateManager.Instance.GetString("CalibrationQuestion", ConfigurationSettings.CurrentCulture);

			if (DialogResult.Yes == MessageBoxEx.Show(resText, resTitle,
								  MessageBoxButtons.YesNo, MessageBoxIcon.Question))
			{
				// The boolean result alone picks the CalibrationRised information or the
				// CalibrationError message.
				if (networkCommunication.CalibrationTouchScreen())
				{
					resText = ResourceTranslateManager.Instance.GetString("CalibrationRised", ConfigurationSettings.CurrentCulture);
					resTitle = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
					
					MessageBoxEx.Show(resText, resTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					resText = ResourceTranslateManager.Instance.GetString("CalibrationError", ConfigurationSettings.CurrentCulture);
					resTitle = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);

					MessageBoxEx.Show(resText, resTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Fetches the user list: a non-empty list opens UsersList, and an empty one shows
		/// NonUsersDefined and keeps the current child.
		/// </summary>
		private void btnUsersList_Click(object sender, EventArgs e)
		{
			if (CheckIfPossibleLossOfData() == DialogResult.No)
				return;
			try
			{
				IList<global::Data.Users.UserValue> users = networkCommunication.GetUsersList();

				if (users.Count > 0)
				{
					this.CloseAllForms();
					UsersList usersList = new UsersList(users) { NetworkCommunication = networkCommunication };
					usersList.MdiParent = this;
					usersList.Show();
					usersList.WindowState = FormWindowState.Maximized;
				}
				else
				{
					string resTitle = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("NonUsersDefined", ConfigurationSettings.CurrentCulture), resTitle,
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (IOException hex)
			{
				if (hex.InnerException is SocketException)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
			catch (Exception)
			{
				if (!networkCommunication.Client.Connected)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
		}

		private void btnNewUser_Click(object sender, EventArgs e)
		{
			if (CheckIfPossibleLossOfData() == DialogResult.No)
				return;
			try
			{
                // Read the same way as GetUserProgramCountState in btnNewProgram_Click: above zero
                // opens an empty UserForm, and zero or below shows AllSpaceForUsersUsed.
                int freeSpace = networkCommunication.GetUsersCountState();
				if (freeSpace > 0)
				{
					CloseAllForms();
					UserForm userForm = new UserForm(networkCommunication) { NetworkCommunication = networkCommunication };
					userForm.MdiParent = this;
					userForm.Show();
					userForm.WindowState = FormWindowState.Maximized;
				}
				else
				{
					string resTitle = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("AllSpaceForUsersUsed", ConfigurationSettings.CurrentCulture), resTitle,
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (IOException hex)
			{
				if (hex.InnerException is SocketException)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
			catch (Exception)
			{
				if (!networkCommunication.Client.Connected)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}	
		}

		/// <summary>
		/// Click handler of the events panel's Show button; it opens EventsForm without fetching
		/// anything first, and only IOException is caught.
		/// </summary>
		private void btnShowEventsRecorder_Click(object sender, EventArgs e)
		{
			if (CheckIfPossibleLossOfData() == DialogResult.No)
				return;
			try
			{
				this.CloseAllForms();
				EventsForm eventsForm = new EventsForm(networkCommunication) { NetworkCommunication = networkCommunication};
				eventsForm.MdiParent = this;
				eventsForm.Show();
				eventsForm.WindowState = FormWindowState.Maximized;
			}
			catch (IOException hex)
			{
				if (hex.InnerException is SocketException)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}
		}

		#region ProgramEnded report

		/// <summary>
		/// Unlike the other handlers, this one runs CloseAllForms before fetching the report, so
		/// when GetProgramReport returns null the NoDataAvailable error is shown over an empty MDI
		/// area.
		/// </summary>
		private void btnProgramEndedReport_Click(object sender, EventArgs e)
		{
			if (CheckIfPossibleLossOfData() == DialogResult.No)
				return;
			try
			{
				this.CloseAllForms();

				ProgramReport report = networkCommunication.GetProgramReport();

				if (report != null)
				{
					var form = new CalviRo.Top.UI.MenuUser.Report() { NetworkCommunication = networkCommunication };
					// The report is loaded into the form before the form becomes a child and is
					// shown.
					form.ShowData(report, networkCommunication);

					form.MdiParent = this;
					form.Show();
					form.WindowState = FormWindowState.Maximized;
				}
				else
				{
					string resTitle = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("NoDataAvailable", ConfigurationSettings.CurrentCulture), resTitle,
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (IOException hex)
			{
				if (hex.InnerException is SocketException)
				{
					string resMessage = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
					string resError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(resMessage, resError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					this.Close();
				}
			}

		}

		#endregion
	}
}
