using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CalviRo.UI.ProgrammingPanel.MenuUser
{
	partial class UserMainForm
	{
		private System.ComponentModel.IContainer components;
		private SideBar sideBarTOP;
		private SideBarPanelItem sideBarPanelControl;
		private ButtonItem btnStatus;
		private SideBarPanelItem sideBarPanelPrograms;
		private SideBarPanelItem sideBarPanelRecorder;
		private SideBarPanelItem sideBarPanelChart;
		private ButtonItem btnStart;
		private ButtonItem btnList;
		private ButtonItem btnNewProgram;
		private ButtonItem btnShowRecorder;
		private ButtonItem btnShowChart;
		private ButtonItem btnProgramStatistics;
		private SideBarPanelItem sideBarPanelUsers;
		private ButtonItem btnUsersList;
		private ButtonItem btnNewUser;
		private SideBarPanelItem sideBarPanelEvents;
		private ButtonItem btnShowEvents;
		private SideBarPanelItem sideBarPanelSettings;
		public ButtonItem btnShowSettings;
		private ButtonItem btnCalibration;
		private ButtonItem btnProgramEndedReport;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.sideBarTOP = new SideBar();
			this.sideBarPanelControl = new SideBarPanelItem();
			this.btnStatus = new ButtonItem();
			this.btnStart = new ButtonItem();
			this.btnProgramStatistics = new ButtonItem();
			this.btnProgramEndedReport = new ButtonItem();
			this.sideBarPanelPrograms = new SideBarPanelItem();
			this.btnList = new ButtonItem();
			this.btnNewProgram = new ButtonItem();
			this.sideBarPanelRecorder = new SideBarPanelItem();
			this.btnShowRecorder = new ButtonItem();
			this.sideBarPanelChart = new SideBarPanelItem();
			this.btnShowChart = new ButtonItem();
			this.sideBarPanelUsers = new SideBarPanelItem();
			this.btnUsersList = new ButtonItem();
			this.btnNewUser = new ButtonItem();
			this.sideBarPanelEvents = new SideBarPanelItem();
			this.btnShowEvents = new ButtonItem();
			this.sideBarPanelSettings = new SideBarPanelItem();
			this.btnShowSettings = new ButtonItem();
			this.btnCalibration = new ButtonItem();
			this.SuspendLayout();
			// 
			// sideBarTOP
			// 
			this.sideBarTOP.AccessibleRole = AccessibleRole.ToolBar;
			this.sideBarTOP.Appearance = eSideBarAppearance.Flat;
			this.sideBarTOP.BorderStyle = eBorderType.None;
			this.sideBarTOP.Dock = DockStyle.Left;
			this.sideBarTOP.ExpandedPanel = this.sideBarPanelControl;
			this.sideBarTOP.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.World);
			this.sideBarTOP.Location = new Point(0, 0);
			this.sideBarTOP.Name = "sideBarTOP";
			this.sideBarTOP.Panels.AddRange(new BaseItem[] {
				this.sideBarPanelControl,
				this.sideBarPanelPrograms,
				this.sideBarPanelRecorder,
				this.sideBarPanelChart,
				this.sideBarPanelUsers,
				this.sideBarPanelEvents,
				this.sideBarPanelSettings});
			this.sideBarTOP.Size = new Size(180, 701);
			this.sideBarTOP.Style = eDotNetBarStyle.Office2003;
			this.sideBarTOP.TabIndex = 0;
			this.sideBarTOP.Text = "sideBar1";
			// 
			// sideBarPanelControl
			// 
			this.sideBarPanelControl.BackgroundStyle.BackColor1.Color = Color.FromArgb(232, 232, 232);
			this.sideBarPanelControl.BackgroundStyle.BackColor2.Color = Color.White;
			this.sideBarPanelControl.BackgroundStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelControl.BackgroundStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelControl.FontBold = true;
			this.sideBarPanelControl.HeaderHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelControl.HeaderHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelControl.HeaderHotStyle.GradientAngle = 90;
			this.sideBarPanelControl.HeaderSideHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelControl.HeaderSideHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelControl.HeaderSideHotStyle.GradientAngle = 90;
			this.sideBarPanelControl.HeaderSideStyle.BackColor1.Color = Color.FromArgb(225, 226, 236);
			this.sideBarPanelControl.HeaderSideStyle.BackColor2.Color = Color.FromArgb(126, 125, 157);
			this.sideBarPanelControl.HeaderSideStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelControl.HeaderSideStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelControl.HeaderSideStyle.BorderSide = eBorderSide.Left | eBorderSide.Top | eBorderSide.Bottom;
			this.sideBarPanelControl.HeaderSideStyle.GradientAngle = 90;
			this.sideBarPanelControl.HeaderStyle.BackColor1.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelControl.HeaderStyle.BackColor2.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelControl.HeaderStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelControl.HeaderStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelControl.HeaderStyle.BorderSide = eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
			this.sideBarPanelControl.HeaderStyle.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.sideBarPanelControl.HeaderStyle.ForeColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelControl.HeaderStyle.GradientAngle = 90;
			this.sideBarPanelControl.Name = "sideBarPanelControl";
			this.sideBarPanelControl.SubItems.AddRange(new BaseItem[] {
				this.btnStatus,
				this.btnStart,
				this.btnProgramStatistics,
				this.btnProgramEndedReport});
			this.sideBarPanelControl.Text = "Sterowanie";
			// 
			// btnStatus
			// 
			this.btnStatus.ButtonStyle = eButtonStyle.ImageAndText;
			this.btnStatus.Image = CalviRo.Top.UI.Properties.Resources.TaskList;
			this.btnStatus.ImagePosition = eImagePosition.Top;
			this.btnStatus.Name = "btnStatus";
			this.btnStatus.Text = "Status";
			this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
			// 
			// btnStart
			// 
			this.btnStart.ButtonStyle = eButtonStyle.ImageAndText;
			this.btnStart.Image = CalviRo.Top.UI.Properties.Resources.Execute;
			this.btnStart.ImagePosition = eImagePosition.Top;
			this.btnStart.Name = "btnStart";
			this.btnStart.Text = "Uruchom";
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// btnProgramStatistics
			// 
			this.btnProgramStatistics.ButtonStyle = eButtonStyle.ImageAndText;
			this.btnProgramStatistics.Image = CalviRo.Top.UI.Properties.Resources.Bargraph;
			this.btnProgramStatistics.ImagePosition = eImagePosition.Top;
			this.btnProgramStatistics.Name = "btnProgramStatistics";
			this.btnProgramStatistics.Text = "Statystyka programu";
			this.btnProgramStatistics.Click += new System.EventHandler(this.btnProgramStatistics_Click);
			// 
			// btnProgramEndedReport
			// 
			this.btnProgramEndedReport.ButtonStyle = eButtonStyle.ImageAndText;
			this.btnProgramEndedReport.Image = CalviRo.Top.UI.Properties.Resources.Reportbook;
			this.btnProgramEndedReport.ImagePosition = eImagePosition.Top;
			this.btnProgramEndedReport.Name = "btnProgramEndedReport";
			this.btnProgramEndedReport.Text = "Raport";
			this.btnProgramEndedReport.Click += new System.EventHandler(this.btnProgramEndedReport_Click);
			// 
			// sideBarPanelPrograms
			// 
			this.sideBarPanelPrograms.BackgroundStyle.BackColor1.Color = Color.FromArgb(232, 232, 232);
			this.sideBarPanelPrograms.BackgroundStyle.BackColor2.Color = Color.White;
			this.sideBarPanelPrograms.BackgroundStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelPrograms.BackgroundStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelPrograms.FontBold = true;
			this.sideBarPanelPrograms.HeaderHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelPrograms.HeaderHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelPrograms.HeaderHotStyle.GradientAngle = 90;
			this.sideBarPanelPrograms.HeaderSideHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelPrograms.HeaderSideHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelPrograms.HeaderSideHotStyle.GradientAngle = 90;
			this.sideBarPanelPrograms.HeaderSideStyle.BackColor1.Color = Color.FromArgb(225, 226, 236);
			this.sideBarPanelPrograms.HeaderSideStyle.BackColor2.Color = Color.FromArgb(126, 125, 157);
			this.sideBarPanelPrograms.HeaderSideStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelPrograms.HeaderSideStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelPrograms.HeaderSideStyle.BorderSide = eBorderSide.Left | eBorderSide.Top | eBorderSide.Bottom;
			this.sideBarPanelPrograms.HeaderSideStyle.GradientAngle = 90;
			this.sideBarPanelPrograms.HeaderStyle.BackColor1.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelPrograms.HeaderStyle.BackColor2.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelPrograms.HeaderStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelPrograms.HeaderStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelPrograms.HeaderStyle.BorderSide = eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
			this.sideBarPanelPrograms.HeaderStyle.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.sideBarPanelPrograms.HeaderStyle.ForeColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelPrograms.HeaderStyle.GradientAngle = 90;
			this.sideBarPanelPrograms.Name = "sideBarPanelPrograms";
			this.sideBarPanelPrograms.SubItems.AddRange(new BaseItem[] {
				this.btnList,
				this.btnNewProgram});
			this.sideBarPanelPrograms.Text = "Programy";
			// 
			// btnList
			// 
			this.btnList.ButtonStyle = eButtonStyle.ImageAndText;
			this.btnList.Image = CalviRo.Top.UI.Properties.Resources.Notepage;
			this.btnList.ImagePosition = eImagePosition.Top;
			this.btnList.Name = "btnList";
			this.btnList.Text = "Lista";
			this.btnList.Click += new System.EventHandler(this.btnList_Click);
			// 
			// btnNewProgram
			// 
			this.btnNewProgram.ButtonStyle = eButtonStyle.ImageAndText;
			this.btnNewProgram.Image = CalviRo.Top.UI.Properties.Resources.DocumentNew;
			this.btnNewProgram.ImagePosition = eImagePosition.Top;
			this.btnNewProgram.Name = "btnNewProgram";
			this.btnNewProgram.Text = "Nowy";
			this.btnNewProgram.Click += new System.EventHandler(this.btnNewProgram_Click);
			// 
			// sideBarPanelRecorder
			// 
			this.sideBarPanelRecorder.BackgroundStyle.BackColor1.Color = Color.FromArgb(232, 232, 232);
			this.sideBarPanelRecorder.BackgroundStyle.BackColor2.Color = Color.White;
			this.sideBarPanelRecorder.BackgroundStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelRecorder.BackgroundStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelRecorder.FontBold = true;
			this.sideBarPanelRecorder.HeaderHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelRecorder.HeaderHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelRecorder.HeaderHotStyle.GradientAngle = 90;
			this.sideBarPanelRecorder.HeaderSideHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelRecorder.HeaderSideHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelRecorder.HeaderSideHotStyle.GradientAngle = 90;
			this.sideBarPanelRecorder.HeaderSideStyle.BackColor1.Color = Color.FromArgb(225, 226, 236);
			this.sideBarPanelRecorder.HeaderSideStyle.BackColor2.Color = Color.FromArgb(126, 125, 157);
			this.sideBarPanelRecorder.HeaderSideStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelRecorder.HeaderSideStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelRecorder.HeaderSideStyle.BorderSide = eBorderSide.Left | eBorderSide.Top | eBorderSide.Bottom;
			this.sideBarPanelRecorder.HeaderSideStyle.GradientAngle = 90;
			this.sideBarPanelRecorder.HeaderStyle.BackColor1.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelRecorder.HeaderStyle.BackColor2.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelRecorder.HeaderStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelRecorder.HeaderStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelRecorder.HeaderStyle.BorderSide = eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
			this.sideBarPanelRecorder.HeaderStyle.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.sideBarPanelRecorder.HeaderStyle.ForeColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelRecorder.HeaderStyle.GradientAngle = 90;
			this.sideBarPanelRecorder.Name = "sideBarPanelRecorder";
			this.sideBarPanelRecorder.SubItems.AddRange(new BaseItem[] {
				this.btnShowRecorder});
			this.sideBarPanelRecorder.Text = "Rejestrator";
			// 
			// btnShowRecorder
			// 
			this.btnShowRecorder.ButtonStyle = eButtonStyle.ImageAndText;
			this.btnShowRecorder.Image = CalviRo.Top.UI.Properties.Resources.Report;
			this.btnShowRecorder.ImagePosition = eImagePosition.Top;
			this.btnShowRecorder.Name = "btnShowRecorder";
			this.btnShowRecorder.Text = "Pokaż";
			this.btnShowRecorder.Click += new System.EventHandler(this.btnShowRecorder_Click);
			// 
			// sideBarPanelChart
			// 
			this.sideBarPanelChart.BackgroundStyle.BackColor1.Color = Color.FromArgb(232, 232, 232);
			this.sideBarPanelChart.BackgroundStyle.BackColor2.Color = Color.White;
			this.sideBarPanelChart.BackgroundStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelChart.BackgroundStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelChart.HeaderHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelChart.HeaderHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelChart.HeaderHotStyle.GradientAngle = 90;
			this.sideBarPanelChart.HeaderSideHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelChart.HeaderSideHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelChart.HeaderSideHotStyle.GradientAngle = 90;
			this.sideBarPanelChart.HeaderSideStyle.BackColor1.Color = Color.FromArgb(225, 226, 236);
			this.sideBarPanelChart.HeaderSideStyle.BackColor2.Color = Color.FromArgb(126, 125, 157);
			this.sideBarPanelChart.HeaderSideStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelChart.HeaderSideStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelChart.HeaderSideStyle.BorderSide = eBorderSide.Left | eBorderSide.Top | eBorderSide.Bottom;
			this.sideBarPanelChart.HeaderSideStyle.GradientAngle = 90;
			this.sideBarPanelChart.HeaderStyle.BackColor1.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelChart.HeaderStyle.BackColor2.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelChart.HeaderStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelChart.HeaderStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelChart.HeaderStyle.BorderSide = eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
			this.sideBarPanelChart.HeaderStyle.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.sideBarPanelChart.HeaderStyle.ForeColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelChart.HeaderStyle.GradientAngle = 90;
			this.sideBarPanelChart.Name = "sideBarPanelChart";
			this.sideBarPanelChart.SubItems.AddRange(new BaseItem[] {
				this.btnShowChart});
			this.sideBarPanelChart.Text = "Wykres";
			// 
			// btnShowChart
			// 
			this.btnShowChart.ButtonStyle = eButtonStyle.ImageAndText;
			this.btnShowChart.Image = CalviRo.Top.UI.Properties.Resources.Linegraph;
			this.btnShowChart.ImagePosition = eImagePosition.Top;
			this.btnShowChart.Name = "btnShowChart";
			this.btnShowChart.Text = "Pokaż";
			this.btnShowChart.Click += new System.EventHandler(this.btnShowChart_Click);
			// 
			// sideBarPanelUsers
			// 
			this.sideBarPanelUsers.BackgroundStyle.BackColor1.Color = Color.FromArgb(232, 232, 232);
			this.sideBarPanelUsers.BackgroundStyle.BackColor2.Color = Color.White;
			this.sideBarPanelUsers.BackgroundStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelUsers.BackgroundStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelUsers.FontBold = true;
			this.sideBarPanelUsers.HeaderHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelUsers.HeaderHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelUsers.HeaderHotStyle.GradientAngle = 90;
			this.sideBarPanelUsers.HeaderSideHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelUsers.HeaderSideHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelUsers.HeaderSideHotStyle.GradientAngle = 90;
			this.sideBarPanelUsers.HeaderSideStyle.BackColor1.Color = Color.FromArgb(225, 226, 236);
			this.sideBarPanelUsers.HeaderSideStyle.BackColor2.Color = Color.FromArgb(126, 125, 157);
			this.sideBarPanelUsers.HeaderSideStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelUsers.HeaderSideStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelUsers.HeaderSideStyle.BorderSide = eBorderSide.Left | eBorderSide.Top | eBorderSide.Bottom;
			this.sideBarPanelUsers.HeaderSideStyle.GradientAngle = 90;
			this.sideBarPanelUsers.HeaderStyle.BackColor1.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelUsers.HeaderStyle.BackColor2.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelUsers.HeaderStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelUsers.HeaderStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelUsers.HeaderStyle.BorderSide = eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
			this.sideBarPanelUsers.HeaderStyle.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.sideBarPanelUsers.HeaderStyle.ForeColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelUsers.HeaderStyle.GradientAngle = 90;
			this.sideBarPanelUsers.Name = "sideBarPanelUsers";
			this.sideBarPanelUsers.SubItems.AddRange(new BaseItem[] {
				this.btnUsersList,
				this.btnNewUser});
			this.sideBarPanelUsers.Text = "Użytkownicy";
			// 
			// btnUsersList
			// 
			this.btnUsersList.ButtonStyle = eButtonStyle.ImageAndText;
			this.btnUsersList.Image = CalviRo.Top.UI.Properties.Resources.Notepage;
			this.btnUsersList.ImagePosition = eImagePosition.Top;
			this.btnUsersList.Name = "btnUsersList";
			this.btnUsersList.Text = "Lista";
			this.btnUsersList.Click += new System.EventHandler(this.btnUsersList_Click);
			// 
			// btnNewUser
			// 
			this.btnNewUser.ButtonStyle = eButtonStyle.ImageAndText;
			this.btnNewUser.Image = CalviRo.Top.UI.Properties.Resources.DocumentNew;
			this.btnNewUser.ImagePosition = eImagePosition.Top;
			this.btnNewUser.Name = "btnNewUser";
			this.btnNewUser.Text = "Nowy";
			this.btnNewUser.Click += new System.EventHandler(this.btnNewUser_Click);
			// 
			// sideBarPanelEvents
			// 
			this.sideBarPanelEvents.BackgroundStyle.BackColor1.Color = Color.FromArgb(232, 232, 232);
			this.sideBarPanelEvents.BackgroundStyle.BackColor2.Color = Color.White;
			this.sideBarPanelEvents.BackgroundStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelEvents.BackgroundStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelEvents.FontBold = true;
			this.sideBarPanelEvents.HeaderHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelEvents.HeaderHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelEvents.HeaderHotStyle.GradientAngle = 90;
			this.sideBarPanelEvents.HeaderSideHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelEvents.HeaderSideHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelEvents.HeaderSideHotStyle.GradientAngle = 90;
			this.sideBarPanelEvents.HeaderSideStyle.BackColor1.Color = Color.FromArgb(225, 226, 236);
			this.sideBarPanelEvents.HeaderSideStyle.BackColor2.Color = Color.FromArgb(126, 125, 157);
			this.sideBarPanelEvents.HeaderSideStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelEvents.HeaderSideStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelEvents.HeaderSideStyle.BorderSide = eBorderSide.Left | eBorderSide.Top | eBorderSide.Bottom;
			this.sideBarPanelEvents.HeaderSideStyle.GradientAngle = 90;
			this.sideBarPanelEvents.HeaderStyle.BackColor1.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelEvents.HeaderStyle.BackColor2.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelEvents.HeaderStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelEvents.HeaderStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelEvents.HeaderStyle.BorderSide = eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
			this.sideBarPanelEvents.HeaderStyle.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.sideBarPanelEvents.HeaderStyle.ForeColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelEvents.HeaderStyle.GradientAngle = 90;
			this.sideBarPanelEvents.Name = "sideBarPanelEvents";
			this.sideBarPanelEvents.SubItems.AddRange(new BaseItem[] {
				this.btnShowEvents});
			this.sideBarPanelEvents.Text = "Zdarzenia";
			// 
			// btnShowEvents
			// 
			this.btnShowEvents.ButtonStyle = eButtonStyle.ImageAndText;
			this.btnShowEvents.Image = CalviRo.Top.UI.Properties.Resources.Report;
			this.btnShowEvents.ImagePosition = eImagePosition.Top;
			this.btnShowEvents.Name = "btnShowEvents";
			this.btnShowEvents.Text = "Pokaż";
			this.btnShowEvents.Click += new System.EventHandler(this.btnShowEventsRecorder_Click);
			// 
			// sideBarPanelSettings
			// 
			this.sideBarPanelSettings.BackgroundStyle.BackColor1.Color = Color.FromArgb(232, 232, 232);
			this.sideBarPanelSettings.BackgroundStyle.BackColor2.Color = Color.White;
			this.sideBarPanelSettings.BackgroundStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelSettings.BackgroundStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelSettings.HeaderHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelSettings.HeaderHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelSettings.HeaderHotStyle.GradientAngle = 90;
			this.sideBarPanelSettings.HeaderSideHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelSettings.HeaderSideHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelSettings.HeaderSideHotStyle.GradientAngle = 90;
			this.sideBarPanelSettings.HeaderSideStyle.BackColor1.Color = Color.FromArgb(225, 226, 236);
			this.sideBarPanelSettings.HeaderSideStyle.BackColor2.Color = Color.FromArgb(126, 125, 157);
			this.sideBarPanelSettings.HeaderSideStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelSettings.HeaderSideStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelSettings.HeaderSideStyle.BorderSide = eBorderSide.Left | eBorderSide.Top | eBorderSide.Bottom;
			this.sideBarPanelSettings.HeaderSideStyle.GradientAngle = 90;
			this.sideBarPanelSettings.HeaderStyle.BackColor1.Color = Color.FromArgb(243, 244, 250);
			this.sideBarPanelSettings.HeaderStyle.BackColor2.Color = Color.FromArgb(155, 153, 183);
			this.sideBarPanelSettings.HeaderStyle.Border = eBorderType.SingleLine;
			this.sideBarPanelSettings.HeaderStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelSettings.HeaderStyle.BorderSide = eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
			this.sideBarPanelSettings.HeaderStyle.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.sideBarPanelSettings.HeaderStyle.ForeColor.Color = Color.FromArgb(87, 86, 113);
			this.sideBarPanelSettings.HeaderStyle.GradientAngle = 90;
			this.sideBarPanelSettings.Name = "sideBarPanelSettings";
			this.sideBarPanelSettings.SubItems.AddRange(new BaseItem[] {
				this.btnShowSettings,
				this.btnCalibration});
			this.sideBarPanelSettings.Text = "Ustawienia";
			// 
			// btnShowSettings
			// 
			this.btnShowSettings.ButtonStyle = eButtonStyle.ImageAndText;
			this.btnShowSettings.Image = CalviRo.Top.UI.Properties.Resources.preferences_system_32;
			this.btnShowSettings.ImagePosition = eImagePosition.Top;
			this.btnShowSettings.Name = "btnShowSettings";
			this.btnShowSettings.Text = "Pokaż";
			this.btnShowSettings.Click += new System.EventHandler(this.btnShowSettings_Click);
			// 
			// btnCalibration
			// 
			this.btnCalibration.ButtonStyle = eButtonStyle.ImageAndText;
			this.btnCalibration.Image = CalviRo.Top.UI.Properties.Resources.LcdScreen;
			this.btnCalibration.ImagePosition = eImagePosition.Top;
			this.btnCalibration.Name = "btnCalibration";
			this.btnCalibration.Text = "Kalibracja";
			this.btnCalibration.Click += new System.EventHandler(this.btnCalibration_Click);
			// 
			// UserMainForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.ClientSize = new Size(1144, 701);
			this.Controls.Add(this.sideBarTOP);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.IsMdiContainer = true;
			this.MaximizeBox = false;
			this.Name = "UserMainForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.FormClosing += new FormClosingEventHandler(this.UserMainForm_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
