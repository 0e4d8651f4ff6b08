namespace CalviRo.UI.ProgrammingPanel.MenuUser
{
    partial class ProgramStart
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramStart));
            this.lvProgramsList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbActiveProgram = new DevComponents.DotNetBar.LabelX();
            this.lbProgramUser = new DevComponents.DotNetBar.LabelX();
            this.lbActiveProgramValue = new DevComponents.DotNetBar.LabelX();
            this.lbProgramUserValue = new DevComponents.DotNetBar.LabelX();
            this.btnStopProgram = new DevComponents.DotNetBar.ButtonX();
            this.rlFastStartHeader = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.lbDelayedStart = new DevComponents.DotNetBar.LabelX();
            this.dtDelayedStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDelayedStart)).BeginInit();
            this.SuspendLayout();
            // 
            // lvProgramsList
            // 
            // 
            // 
            // 
            this.lvProgramsList.Border.Class = "ListViewBorder";
            this.lvProgramsList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvProgramsList.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvProgramsList.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lvProgramsList.LargeImageList = this.imageList;
            this.lvProgramsList.Location = new System.Drawing.Point(12, 116);
            this.lvProgramsList.MultiSelect = false;
            this.lvProgramsList.Name = "lvProgramsList";
            this.lvProgramsList.Size = new System.Drawing.Size(813, 284);
            this.lvProgramsList.TabIndex = 0;
            this.lvProgramsList.UseCompatibleStateImageBehavior = false;
            this.lvProgramsList.ItemActivate += new System.EventHandler(this.lvProgramsList_ItemActivate);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Gear.png");
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lbActiveProgram);
            this.groupPanel1.Controls.Add(this.lbProgramUser);
            this.groupPanel1.Controls.Add(this.lbActiveProgramValue);
            this.groupPanel1.Controls.Add(this.lbProgramUserValue);
            this.groupPanel1.Controls.Add(this.btnStopProgram);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.DrawTitleBox = false;
            this.groupPanel1.Location = new System.Drawing.Point(11, 406);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(813, 119);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 3;
            // 
            // lbActiveProgram
            // 
            this.lbActiveProgram.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbActiveProgram.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbActiveProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbActiveProgram.Location = new System.Drawing.Point(22, 30);
            this.lbActiveProgram.Name = "lbActiveProgram";
            this.lbActiveProgram.PaddingLeft = 3;
            this.lbActiveProgram.PaddingRight = 3;
            this.lbActiveProgram.Size = new System.Drawing.Size(184, 23);
            this.lbActiveProgram.TabIndex = 30;
            this.lbActiveProgram.Text = "Aktywny program ";
            // 
            // lbProgramUser
            // 
            this.lbProgramUser.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbProgramUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbProgramUser.Location = new System.Drawing.Point(22, 59);
            this.lbProgramUser.Name = "lbProgramUser";
            this.lbProgramUser.PaddingLeft = 3;
            this.lbProgramUser.PaddingRight = 3;
            this.lbProgramUser.Size = new System.Drawing.Size(184, 23);
            this.lbProgramUser.TabIndex = 31;
            this.lbProgramUser.Text = "Użytkownik programu";
            // 
            // lbActiveProgramValue
            // 
            this.lbActiveProgramValue.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbActiveProgramValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbActiveProgramValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbActiveProgramValue.Location = new System.Drawing.Point(212, 30);
            this.lbActiveProgramValue.Name = "lbActiveProgramValue";
            this.lbActiveProgramValue.Size = new System.Drawing.Size(218, 23);
            this.lbActiveProgramValue.TabIndex = 37;
            this.lbActiveProgramValue.Text = "Program1";
            // 
            // lbProgramUserValue
            // 
            this.lbProgramUserValue.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbProgramUserValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramUserValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbProgramUserValue.Location = new System.Drawing.Point(212, 59);
            this.lbProgramUserValue.Name = "lbProgramUserValue";
            this.lbProgramUserValue.Size = new System.Drawing.Size(218, 23);
            this.lbProgramUserValue.TabIndex = 38;
            this.lbProgramUserValue.Text = "user";
            // 
            // btnStopProgram
            // 
            this.btnStopProgram.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStopProgram.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStopProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnStopProgram.Image = global::CalviRo.Top.UI.Properties.Resources.Exit;
            this.btnStopProgram.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnStopProgram.Location = new System.Drawing.Point(627, 8);
            this.btnStopProgram.Name = "btnStopProgram";
            this.btnStopProgram.Size = new System.Drawing.Size(162, 96);
            this.btnStopProgram.TabIndex = 1;
            this.btnStopProgram.Text = "Zatrzymaj program";
            this.btnStopProgram.Click += new System.EventHandler(this.btnStopProgram_Click);
            // 
            // rlFastStartHeader
            // 
            // 
            // 
            // 
            this.rlFastStartHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rlFastStartHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rlFastStartHeader.Location = new System.Drawing.Point(0, 0);
            this.rlFastStartHeader.Name = "rlFastStartHeader";
            this.rlFastStartHeader.Size = new System.Drawing.Size(833, 63);
            this.rlFastStartHeader.TabIndex = 39;
            this.rlFastStartHeader.Text = "<b><font color=\"#B02B2C\">Szybki start</font></b>";
            // 
            // lbDelayedStart
            // 
            // 
            // 
            // 
            this.lbDelayedStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbDelayedStart.Location = new System.Drawing.Point(12, 90);
            this.lbDelayedStart.Name = "lbDelayedStart";
            this.lbDelayedStart.Size = new System.Drawing.Size(126, 20);
            this.lbDelayedStart.TabIndex = 41;
            this.lbDelayedStart.Text = "Start zwłoczny";
            // 
            // dtDelayedStart
            // 
            this.dtDelayedStart.AllowEmptyState = false;
            this.dtDelayedStart.AutoOverwrite = false;
            // 
            // 
            // 
            this.dtDelayedStart.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtDelayedStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDelayedStart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtDelayedStart.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtDelayedStart.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtDelayedStart.IsPopupCalendarOpen = false;
            this.dtDelayedStart.Location = new System.Drawing.Point(144, 90);
            this.dtDelayedStart.LockUpdateChecked = false;
            this.dtDelayedStart.MaxDate = new System.DateTime(2030, 12, 31, 0, 0, 0, 0);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtDelayedStart.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtDelayedStart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDelayedStart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtDelayedStart.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtDelayedStart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.dtDelayedStart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtDelayedStart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.dtDelayedStart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtDelayedStart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtDelayedStart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtDelayedStart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dtDelayedStart.MonthCalendar.DisplayMonth = new System.DateTime(2010, 7, 1, 0, 0, 0, 0);
            this.dtDelayedStart.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            // 
            // 
            // 
            this.dtDelayedStart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtDelayedStart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtDelayedStart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtDelayedStart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDelayedStart.MonthCalendar.TodayButtonVisible = true;
            this.dtDelayedStart.Name = "dtDelayedStart";
            this.dtDelayedStart.ShowCheckBox = true;
            this.dtDelayedStart.ShowUpDown = true;
            this.dtDelayedStart.Size = new System.Drawing.Size(200, 21);
            this.dtDelayedStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtDelayedStart.TabIndex = 40;
            // 
            // ProgramStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 640);
            this.Controls.Add(this.lbDelayedStart);
            this.Controls.Add(this.dtDelayedStart);
            this.Controls.Add(this.rlFastStartHeader);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.lvProgramsList);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgramStart";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgramStart_FormClosing);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtDelayedStart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.ListViewEx lvProgramsList;
        private System.Windows.Forms.ImageList imageList;
        private DevComponents.DotNetBar.ButtonX btnStopProgram;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX lbActiveProgram;
        private DevComponents.DotNetBar.LabelX lbActiveProgramValue;
        private DevComponents.DotNetBar.LabelX lbProgramUser;
        private DevComponents.DotNetBar.LabelX lbProgramUserValue;
        private DevComponents.DotNetBar.Controls.ReflectionLabel rlFastStartHeader;
        private DevComponents.DotNetBar.LabelX lbDelayedStart;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtDelayedStart;
    }
}
