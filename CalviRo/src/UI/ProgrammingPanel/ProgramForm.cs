/*
 * Builds a window for creating a new device program or editing an existing one, with a
 * base-parameters control, a hidden seven-day work-time control and one SegmentControl column per
 * program segment the device reports. The layout depends on the device flags read from
 * NetworkCommunication.Top: InitializeComponent adds caption rows only for enabled features, and
 * CreateSegmentsControls adds one column per segment. Save and Update first validate the inputs on
 * the UI thread, then run a BackgroundWorker. The worker copies the control values into an
 * IProgram inside Invoke, sends it over the network and, on success, fetches the program list. The
 * completion handler reports the outcome and, on success, replaces this form with a ProgramsList
 * window.
 */
namespace CalviRo.UI.ProgrammingPanel
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Text;
  using System.Windows.Forms;
  using Communication.Network;
  using Controls;
  using global::Data;
  using global::Data.Enums;
  using global::Data.Program;
  using global::Data.View;
  using DevComponents.DotNetBar;
  using SettingsLib;
  using global::CalviRo.Top.UI.Properties;
  using TranslateManager;
  using Top.Controls;
  using Top.MenuUser;
  using UI.Controls;

  public class ProgramForm : BaseForm
  {
    /// <summary>
    /// Stays null in the new-program form. The edit constructor sets it, and UpdateProgram then
    /// overwrites its fields in place before sending it.
    /// </summary>
    IProgram editedProgram = null;

    public ProgramForm(NetworkCommunication networkCommunication)
    {
      // NetworkCommunication must be set before InitializeComponent, because that method reads the
      // Top feature flags and the temperature converter to build the caption labels.
      this.NetworkCommunication = networkCommunication;
      InitializeComponent();
      // Header markup with {0} replaced by the translated header text.
      string text = "<b><font color=\"#B02B2C\">{0}</font></b>";
      this.rlHeader.Text = String.Format(text, ResourceTranslateManager.Instance.GetString("NewProgramHeader", ConfigurationSettings.CurrentCulture));

      // Index 0 is the "new" image and index 1 the "edit" image, matching the keys set in
      // InitializeComponent; this replaces the designer image.
      this.pbProgramPicture.Image = imageList1.Images[0];

      CreateSegmentsControls();

      #region Clear Segments

      // Segment controls are named "segmentControl1".."segmentControlN" and found by name;
      // Find(...)[0] throws if a name is missing, so the naming here must match
      // CreateSegmentsControls.
      for (int i = 0; i < this.NetworkCommunication.Top.ProgramSegments; i++)
      {
        string controlName = "segmentControl" + (i + 1);
        SegmentControl segmentControl = this.tableLayoutPanel.Controls.Find(controlName, true)[0] as SegmentControl;
        segmentControl.SetDefaultSettings();
      }
      #endregion

      // Runs after CreateSegmentsControls, so the translated "Save" text replaces the button
      // captions set there.
      UpdateLanguage();
      programBaseControl.RegisterHandlers(networkCommunication);
      btnUpdate.Hide();
      btnSaveProgram.Show();
    }

    /// <summary>
    /// Lays out one auto-sized column per device segment and positions both action buttons below
    /// the panel. It is called once per constructor, so the Save click handler is attached only
    /// once.
    /// </summary>
    private void CreateSegmentsControls()
    {

      tableLayoutPanel.AutoScroll = true;

      // Docking is turned off so the fixed location applies; x = 161 puts the panel just right of
      // the caption panel, which spans x 2 to 159.
      tableLayoutPanel.Dock = DockStyle.None;
      tableLayoutPanel.Location = new System.Drawing.Point(161, 378);
      tableLayoutPanel.Name = "tableLayoutPanel1";
      tableLayoutPanel.ColumnCount = this.NetworkCommunication.Top.ProgramSegments;
      tableLayoutPanel.RowCount = 10;
      tableLayoutPanel.Size = new System.Drawing.Size(750, 500);
      tableLayoutPanel.TabIndex = 45;

      tableLayoutPanel.BringToFront();

      tableLayoutPanel.ColumnStyles.Clear();
      for (int i = 0; i < this.NetworkCommunication.Top.ProgramSegments; i++)
      {
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
      }

      // With ColumnCount equal to the segment count, the N added controls fill the first row in
      // order, so segment i sits beside the caption labels for the same rows.
      for (int i = 1; i <= this.NetworkCommunication.Top.ProgramSegments; i++)
      {
        SegmentControl segmentControl = new SegmentControl(this.NetworkCommunication);
        segmentControl.Name = "segmentControl" + i;
        segmentControl.SegmentName = i.ToString();
        // The height is the same on every pass: one segment control plus 27 pixels, so the panel
        // shows one row of segments.
        tableLayoutPanel.Size = new System.Drawing.Size(tableLayoutPanel.Size.Width, segmentControl.Size.Height + 27);
        tableLayoutPanel.Controls.Add(segmentControl);
      }

      btnSaveProgram.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      btnSaveProgram.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
      btnSaveProgram.FocusCuesEnabled = false;
      // Both buttons get the same spot 30 pixels below the panel; the constructors show only one
      // of them.
      btnSaveProgram.Location = new System.Drawing.Point(50, tableLayoutPanel.Location.Y + tableLayoutPanel.Size.Height + 30);
      btnSaveProgram.Name = "btnSaveProgram";
      btnSaveProgram.Size = new System.Drawing.Size(100, 25);
      btnSaveProgram.TabIndex = 17;
      btnSaveProgram.Text = "Save";
      btnSaveProgram.Click += new System.EventHandler(this.btnSaveProgram_Click);
      // 
      // btnUpdate
      // 
      this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
      this.btnUpdate.FocusCuesEnabled = false;
      this.btnUpdate.Location = new System.Drawing.Point(50, tableLayoutPanel.Location.Y + tableLayoutPanel.Size.Height + 30);
      this.btnUpdate.Name = "btnUpdate";
      this.btnUpdate.Size = new System.Drawing.Size(100, 25);
      this.btnUpdate.TabIndex = 16;
      this.btnUpdate.Text = "Aktualizuj";
      this.btnUpdate.Visible = false;
      this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
    }

    /// <summary>
    /// Edit constructor. It builds the same layout as the new-program form, loads editedProgram
    /// into the base, segment and seven-day controls, and shows Update instead of Save.
    /// </summary>
    public ProgramForm(IProgram editedProgram, NetworkCommunication networkCommunication)
    {
      this.NetworkCommunication = networkCommunication;
      InitializeComponent();
      string text = "<b><font color=\"#B02B2C\">{0}</font></b>";
      this.rlHeader.Text = String.Format(text, ResourceTranslateManager.Instance.GetString("UpdateProgramHeader", ConfigurationSettings.CurrentCulture));

      pbProgramPicture.Image = imageList1.Images[1];

      CreateSegmentsControls();

      #region Clear Segments

      for (int i = 0; i < this.NetworkCommunication.Top.ProgramSegments; i++)
      {
        string controlName = "segmentControl" + (i + 1);
        SegmentControl segmentControl = this.tableLayoutPanel.Controls.Find(controlName, true)[0] as SegmentControl;
        segmentControl.SetDefaultSettings();
      }
      #endregion

      UpdateLanguage();

      this.editedProgram = editedProgram;
      programBaseControl.RegisterHandlers(networkCommunication);
      programBaseControl.ShowData(editedProgram);
      // Loops over the program's own segment count, so editedProgram.Segments must not exceed the
      // number of segment controls created from Top.ProgramSegments, or Find(...)[0] throws.
      for (int i = 0; i < editedProgram.Segments; i++)
      {
        string controlName = "segmentControl" + (i + 1);
        SegmentControl segmentControl = this.tableLayoutPanel.Controls.Find(controlName, true)[0] as SegmentControl;

        segmentControl.SetSegmentData(editedProgram[i], editedProgram.ProgramType);
      }

      this.sevenDayProgramControl.ShowWorkTimes(editedProgram);

      btnUpdate.Show();
      btnSaveProgram.Hide();
    }

    #region On save methods

    /// <summary>
    /// Runs on the worker thread. Control values are read inside Invoke because WinForms controls
    /// belong to the UI thread, while AddProgram and GetProgramList run on the worker so the UI
    /// stays responsive.
    /// </summary>
    private void SaveProgram(DoWorkEventArgs e)
    {
      IList<ProgramValue> programsList = new List<ProgramValue>();

      try
      {
        IProgram program = new Program();
        this.Invoke((EventHandler)delegate
        {
          // Id 0 marks a new program; the device side assigns the real one.
          program.Id = 0;
          program.UserName = this.NetworkCommunication.Top.Username;
          program.UserId = this.NetworkCommunication.Top.UserId.Value;
          this.programBaseControl.GetData(program);
          // The segment count comes from the base control through GetData, so only that many
          // segment controls are read.
          for (int i = 0; i < program.Segments; i++)
          {
            string controlName = "segmentControl" + (i + 1);
            ISegment segment = (this.Controls.Find(controlName, true)[0] as SegmentControl).GetSegmentData(program.ProgramType);
            program[i] = segment;
          }

          program.SevenDayWorkTime = this.sevenDayProgramControl.GetWorkTime();
        });

        ProgramResponse response = this.NetworkCommunication.AddProgram(program);

        // The list stays empty unless the add succeeded; the completion handler treats an empty
        // list as failure.
        if (response == ProgramResponse.AddProgramOK)
        {
          programsList = this.NetworkCommunication.GetProgramList();
        }

        ProgramResponseClass pr = new ProgramResponseClass();

        pr.Response = response;
        pr.ProgramsList = programsList;
        // If an exception is caught, e.Result is never set, and the completion handler sees null
        // and only re-enables the button.
        e.Result = pr;
      }
      catch (Exception exc)
      {
        string title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
        MessageBoxEx.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same flow as SaveProgram, but it updates the existing editedProgram in place, keeping its
    /// Id, and calls UpdateProgram.
    /// </summary>
    private void UpdateProgram(DoWorkEventArgs e)
    {
      IList<ProgramValue> programsList = new List<ProgramValue>();
      try
      {
        this.Invoke((EventHandler)delegate
        {
          this.editedProgram.UserName = this.NetworkCommunication.Top.Username;
          this.editedProgram.UserId = this.NetworkCommunication.Top.UserId.Value;
          this.programBaseControl.GetData(this.editedProgram);
          for (int i = 0; i < this.editedProgram.Segments; i++)
          {
            string controlName = "segmentControl" + (i + 1);
            ISegment segment = (this.Controls.Find(controlName, true)[0] as SegmentControl).GetSegmentData(this.editedProgram.ProgramType);
            this.editedProgram[i] = segment;
          }

          this.editedProgram.SevenDayWorkTime = this.sevenDayProgramControl.GetWorkTime();
        });

        ProgramResponse response = this.NetworkCommunication.UpdateProgram(this.editedProgram);

        if (response == ProgramResponse.UpdateProgramOK)
        {
          programsList = this.NetworkCommunication.GetProgramList();
        }

        ProgramResponseClass pr = new ProgramResponseClass();

        pr.Response = response;
        pr.ProgramsList = programsList;
        e.Result = pr;
      }
      catch (Exception exc)
      {
        string title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
        MessageBoxEx.Show(exc.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// The base parameters are validated first, then segments 1..NumberOfSegments in order. The
    /// first invalid segment shows an error and stops without saving.
    /// </summary>
    private void btnSaveProgram_Click(object sender, EventArgs e)
    {
      if (this.programBaseControl.ValidateData == true)
      {
        for (int i = 0; i < this.programBaseControl.NumberOfSegments; i++)
        {
          string controlName = "segmentControl" + (i + 1);
          bool correct = (this.Controls.Find(controlName, true)[0] as SegmentControl).ValidateControl();
          if (!correct)
          {
            string title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
            MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ProgramParametersError", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }
        }

        this.SaveBackgroundWorker.RunWorkerAsync();
        // The button stays disabled while the worker runs, so a second click cannot call
        // RunWorkerAsync on a busy worker, which would throw.
        this.btnSaveProgram.Enabled = false;
      }
      else
      {
        string title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
        MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ProgramParametersError", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void btnUpdate_Click(object sender, EventArgs e)
    {
      if (this.programBaseControl.ValidateData == true)
      {
        for (int i = 0; i < this.programBaseControl.NumberOfSegments; i++)
        {
          string controlName = "segmentControl" + (i + 1);
          bool correct = (this.Controls.Find(controlName, true)[0] as SegmentControl).ValidateControl();
          if (!correct)
          {
            string title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
            MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ProgramParametersError", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }
        }

        // Disabled for the same reason as the Save button; the completion handler re-enables it on
        // failure.
        UpdateBackgroundWorker.RunWorkerAsync();
        btnUpdate.Enabled = false;
      }
      else
      {
        string title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
        MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ProgramParametersError", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void SaveBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      SaveProgram(e);
    }

    private void SaveBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      string title;
      // A null result means SaveProgram caught an exception and has already shown it.
      IProgramResponse programResponse = e.Result as IProgramResponse;
      if (programResponse == null)
      {
        this.btnSaveProgram.Enabled = true;
        return;
      }
      // AllSpaceUsed (no free program slot on the device) is checked first and only warns. The
      // form stays open.
      if (programResponse.Response == ProgramResponse.AllSpaceUsed)
      {
        title = ResourceTranslateManager.Instance.GetString("Warning", ConfigurationSettings.CurrentCulture);
        MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ProgramSpaceUsed", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else if (programResponse.Response == ProgramResponse.AddProgramOK && programResponse.ProgramsList.Count != 0)
      {
        title = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
        MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ProgramSavingSuccessful", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Information);

        ProgramsList pl = new ProgramsList(programResponse.ProgramsList);
        pl.NetworkCommunication = this.NetworkCommunication;
        // The list window opens in the same MDI parent before this form closes itself.
        pl.MdiParent = this.MdiParent;
        pl.Show();
        this.Close();
      }
      else
      {
        title = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
        MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ProgramSavingError", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      this.btnSaveProgram.Enabled = true;
    }

    private void UpdateBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      UpdateProgram(e);
    }

    private void UpdateBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      string title;
      IProgramResponse programResponse = e.Result as IProgramResponse;
      if (programResponse == null)
      {
        this.btnUpdate.Enabled = true;
        return;
      }
      // As with saving, success also requires a non-empty program list; otherwise the error is
      // shown and the form stays open for another try.
      if (programResponse.Response == ProgramResponse.UpdateProgramOK && programResponse.ProgramsList.Count != 0)
      {
        title = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
        MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ProgramUpdateOK", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Information);

        ProgramsList pl = new ProgramsList(programResponse.ProgramsList);
        pl.NetworkCommunication = this.NetworkCommunication;
        pl.MdiParent = this.MdiParent;
        pl.Show();
        this.Close();
      }
      else
      {
        title = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
        MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ProgramUpdateError", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        this.btnUpdate.Enabled = true;
      }
    }

    #endregion
    #region Overriden methods

    /// <summary>
    /// Both buttons use the same translated "Save" caption.
    /// </summary>
    protected override void UpdateLanguage()
    {
      btnSaveProgram.Text = ResourceTranslateManager.Instance.GetString("Save", ConfigurationSettings.CurrentCulture);
      btnUpdate.Text = ResourceTranslateManager.Instance.GetString("Save", ConfigurationSettings.CurrentCulture);
    }

    #endregion
    #region Visual components

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the fixed controls and the caption column beside the segment grid. Caption labels
    /// start at y = 12 and step 26 pixels, and a label exists only for each enabled feature.
    /// graybar starts at 96 for the three fixed rows (edge time, temperature, segment time) and
    /// grows by 26 per extra row. Example: air flap and fan enabled plus light with two DALI groups
    /// gives 96 + 52 + 52 + 52 = 252.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramForm));
      this.sevenDayProgramControl = new CalviRo.UI.Top.Controls.SevenDayProgramControl();
      this.programBaseControl = new CalviRo.UI.Controls.ProgramBaseControl();
      this.grCaptionPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
      this.btnUpdate = new DevComponents.DotNetBar.ButtonX();
      this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.grProgramBaseParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
      this.btnSaveProgram = new DevComponents.DotNetBar.ButtonX();
      this.rlHeader = new DevComponents.DotNetBar.Controls.ReflectionLabel();
      this.pbProgramPicture = new System.Windows.Forms.PictureBox();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.SaveBackgroundWorker = new System.ComponentModel.BackgroundWorker();
      this.UpdateBackgroundWorker = new System.ComponentModel.BackgroundWorker();
      this.grCaptionPanel.SuspendLayout();
      this.grProgramBaseParameters.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbProgramPicture)).BeginInit();
      this.SuspendLayout();
      // 
      // sevenDayProgramControl
      // 
      this.sevenDayProgramControl.Location = new System.Drawing.Point(502, 70);
      this.sevenDayProgramControl.Name = "sevenDayProgramControl";
      this.sevenDayProgramControl.Size = new System.Drawing.Size(320, 230);
      this.sevenDayProgramControl.TabIndex = 9;
      this.sevenDayProgramControl.Visible = false;
      // 
      // programBaseControl
      // 
      this.programBaseControl.Location = new System.Drawing.Point(2, 70);
      this.programBaseControl.Name = "grProgramBaseParameters";
      this.programBaseControl.Size = new System.Drawing.Size(325, 295);
      this.programBaseControl.TabIndex = 91;
      this.programBaseControl.Visible = true;
      // 
      // grCaptionPanel
      // 
      int graybar = 96;
      if (this.NetworkCommunication.Top.IsSegmentAirFlapControl)
      {
        graybar += 52;
      }
      if (this.NetworkCommunication.Top.IsSegmentFanControl)
      {
        graybar += 52;
      }
      if (this.NetworkCommunication.Top.IsSegmentHumidityControl)
      {
        graybar += 26;
      }
      if (this.NetworkCommunication.Top.IsSegmentLightControl)
      {
        if (this.NetworkCommunication.Top.DaliGroups == 3)
        {
          graybar += 78;
        }
        else if (this.NetworkCommunication.Top.DaliGroups == 2)
        {
          graybar += 52;
        }
        else
        {
          graybar += 26;
        }
      }
      if (this.NetworkCommunication.Top.IsSegmentUVAControl)
      {
        graybar += 26;
      }
      if (this.NetworkCommunication.Top.IsSegmentUVBControl)
      {
        graybar += 26;
      }
      this.grCaptionPanel.CanvasColor = System.Drawing.SystemColors.Control;
      this.grCaptionPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.grCaptionPanel.Location = new System.Drawing.Point(2, 390);
      this.grCaptionPanel.Name = "groupPanel2";
      this.grCaptionPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.grCaptionPanel.Size = new System.Drawing.Size(157, graybar);
      this.grCaptionPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.grCaptionPanel.Style.BackColorGradientAngle = 90;
      this.grCaptionPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.grCaptionPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.grCaptionPanel.Style.BorderBottomWidth = 1;
      this.grCaptionPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.grCaptionPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.grCaptionPanel.Style.BorderLeftWidth = 1;
      this.grCaptionPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.grCaptionPanel.Style.BorderRightWidth = 1;
      this.grCaptionPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.grCaptionPanel.Style.BorderTopWidth = 1;
      this.grCaptionPanel.Style.CornerDiameter = 4;
      this.grCaptionPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.grCaptionPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.grCaptionPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.grCaptionPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      this.grCaptionPanel.TabIndex = 44;
      int ygap = 12;
      this.lbTime1 = new DevComponents.DotNetBar.LabelX();
      this.lbTime1.BackColor = System.Drawing.Color.Transparent;
      this.lbTime1.Location = new System.Drawing.Point(2, ygap);
      this.lbTime1.Name = "lbTime1";
      this.lbTime1.PaddingLeft = 3;
      this.lbTime1.PaddingRight = 3;
      this.lbTime1.Size = new System.Drawing.Size(151, 20);
      this.lbTime1.TabIndex = 8;
      this.lbTime1.Text = ResourceTranslateManager.Instance.GetString("EdgeTime", ConfigurationSettings.CurrentCulture);
      this.lbTime1.TextAlignment = System.Drawing.StringAlignment.Far;
      this.grCaptionPanel.Controls.Add(this.lbTime1);
      ygap += 26;
      if (this.NetworkCommunication.Top.IsSegmentAirFlapControl)
      {
        this.lbAirflap2 = new DevComponents.DotNetBar.LabelX();
        this.lbAirflap2.BackColor = System.Drawing.Color.Transparent;
        this.lbAirflap2.Location = new System.Drawing.Point(2, ygap);
        this.lbAirflap2.Name = "lbAirflap2";
        this.lbAirflap2.PaddingLeft = 3;
        this.lbAirflap2.PaddingRight = 3;
        this.lbAirflap2.Size = new System.Drawing.Size(151, 20);
        this.lbAirflap2.TabIndex = 14;
        this.lbAirflap2.Text = ResourceTranslateManager.Instance.GetString("Airflap", ConfigurationSettings.CurrentCulture) + " [%]";
        this.lbAirflap2.TextAlignment = System.Drawing.StringAlignment.Far;
        this.grCaptionPanel.Controls.Add(this.lbAirflap2);
        ygap += 26;
      }
      if (this.NetworkCommunication.Top.IsSegmentFanControl)
      {
        this.lbFan2 = new DevComponents.DotNetBar.LabelX();
        this.lbFan2.BackColor = System.Drawing.Color.Transparent;
        this.lbFan2.Location = new System.Drawing.Point(2, ygap);
        this.lbFan2.Name = "lbFan2";
        this.lbFan2.PaddingLeft = 3;
        this.lbFan2.PaddingRight = 3;
        this.lbFan2.Size = new System.Drawing.Size(151, 20);
        this.lbFan2.TabIndex = 13;
        this.lbFan2.Text = ResourceTranslateManager.Instance.GetString("Fan", ConfigurationSettings.CurrentCulture) + " [%]";
        this.lbFan2.TextAlignment = System.Drawing.StringAlignment.Far;
        this.grCaptionPanel.Controls.Add(this.lbFan2);
        ygap += 26;
      }
      this.lbTemperature = new DevComponents.DotNetBar.LabelX();
      this.lbTemperature.BackColor = System.Drawing.Color.Transparent;
      this.lbTemperature.Location = new System.Drawing.Point(2, ygap);
      this.lbTemperature.Name = "lbTemperature";
      this.lbTemperature.PaddingLeft = 3;
      this.lbTemperature.PaddingRight = 3;
      this.lbTemperature.Size = new System.Drawing.Size(151, 20);
      this.lbTemperature.TabIndex = 11;
      this.lbTemperature.Text = ResourceTranslateManager.Instance.GetString("Temperature", ConfigurationSettings.CurrentCulture) + " [" + this.NetworkCommunication.TemperatureConverter.GetDegreeWithScaleSymbol() + "]";
      this.lbTemperature.TextAlignment = System.Drawing.StringAlignment.Far;
      this.grCaptionPanel.Controls.Add(this.lbTemperature);
      ygap += 26;
      this.lbTime2 = new DevComponents.DotNetBar.LabelX();
      this.lbTime2.BackColor = System.Drawing.Color.Transparent;
      this.lbTime2.Location = new System.Drawing.Point(2, ygap);
      this.lbTime2.Name = "lbTime2";
      this.lbTime2.PaddingLeft = 3;
      this.lbTime2.PaddingRight = 3;
      this.lbTime2.Size = new System.Drawing.Size(151, 20);
      this.lbTime2.TabIndex = 12;
      this.lbTime2.Text = ResourceTranslateManager.Instance.GetString("SegmentTime", ConfigurationSettings.CurrentCulture);
      this.lbTime2.TextAlignment = System.Drawing.StringAlignment.Far;
      this.grCaptionPanel.Controls.Add(this.lbTime2);
      ygap += 26;
      if (this.NetworkCommunication.Top.IsSegmentAirFlapControl)
      {
        this.lbAirflap1 = new DevComponents.DotNetBar.LabelX();
        this.lbAirflap1.BackColor = System.Drawing.Color.Transparent;
        this.lbAirflap1.Location = new System.Drawing.Point(2, ygap);
        this.lbAirflap1.Name = "lbAirflap1";
        this.lbAirflap1.PaddingLeft = 3;
        this.lbAirflap1.PaddingRight = 3;
        this.lbAirflap1.Size = new System.Drawing.Size(151, 20);
        this.lbAirflap1.TabIndex = 10;
        this.lbAirflap1.Text = ResourceTranslateManager.Instance.GetString("Airflap", ConfigurationSettings.CurrentCulture) + " [%]";
        this.lbAirflap1.TextAlignment = System.Drawing.StringAlignment.Far;
        this.grCaptionPanel.Controls.Add(this.lbAirflap1);
        ygap += 26;
      }
      if (this.NetworkCommunication.Top.IsSegmentFanControl)
      {
        this.lbFan1 = new DevComponents.DotNetBar.LabelX();
        this.lbFan1.BackColor = System.Drawing.Color.Transparent;
        this.lbFan1.Location = new System.Drawing.Point(2, ygap);
        this.lbFan1.Name = "lbFan1";
        this.lbFan1.PaddingLeft = 3;
        this.lbFan1.PaddingRight = 3;
        this.lbFan1.Size = new System.Drawing.Size(151, 20);
        this.lbFan1.TabIndex = 9;
        this.lbFan1.Text = ResourceTranslateManager.Instance.GetString("Fan", ConfigurationSettings.CurrentCulture) + " [%]";
        this.lbFan1.TextAlignment = System.Drawing.StringAlignment.Far;
        this.grCaptionPanel.Controls.Add(this.lbFan1);
        ygap += 26;
      }
      if (this.NetworkCommunication.Top.IsSegmentHumidityControl)
      {
        this.lbHumidity = new DevComponents.DotNetBar.LabelX();
        this.lbHumidity.BackColor = System.Drawing.Color.Transparent;
        this.lbHumidity.Location = new System.Drawing.Point(2, ygap);
        this.lbHumidity.Name = "lbHumidity";
        this.lbHumidity.PaddingLeft = 3;
        this.lbHumidity.PaddingRight = 3;
        this.lbHumidity.Size = new System.Drawing.Size(151, 20);
        this.lbHumidity.TabIndex = 8;
        this.lbHumidity.Text = ResourceTranslateManager.Instance.GetString("Humidity", ConfigurationSettings.CurrentCulture) + " [%]";
        this.lbHumidity.TextAlignment = System.Drawing.StringAlignment.Far;
        this.grCaptionPanel.Controls.Add(this.lbHumidity);
        ygap += 26;
      }
      if (this.NetworkCommunication.Top.IsSegmentLightControl)
      {
        this.lbLight1 = new DevComponents.DotNetBar.LabelX();
        this.lbLight1.BackColor = System.Drawing.Color.Transparent;
        this.lbLight1.Location = new System.Drawing.Point(2, ygap);
        this.lbLight1.Name = "lbLight";
        this.lbLight1.PaddingLeft = 3;
        this.lbLight1.PaddingRight = 3;
        this.lbLight1.Size = new System.Drawing.Size(151, 20);
        this.lbLight1.TabIndex = 8;
        this.lbLight1.Text = ResourceTranslateManager.Instance.GetString("Light", ConfigurationSettings.CurrentCulture) + " 1";
        if (!this.NetworkCommunication.Top.IsSegmentLightOnOffStep)
        {
          this.lbLight1.Text += " [%]";
        }
        this.lbLight1.TextAlignment = System.Drawing.StringAlignment.Far;
        this.grCaptionPanel.Controls.Add(this.lbLight1);
        ygap += 26;
        if (this.NetworkCommunication.Top.DaliGroups >= 2)
        {
          this.lbLight2 = new DevComponents.DotNetBar.LabelX();
          this.lbLight2.BackColor = System.Drawing.Color.Transparent;
          this.lbLight2.Location = new System.Drawing.Point(2, ygap);
          this.lbLight2.Name = "lbLight2";
          this.lbLight2.PaddingLeft = 3;
          this.lbLight2.PaddingRight = 3;
          this.lbLight2.Size = new System.Drawing.Size(151, 20);
          this.lbLight2.TabIndex = 8;
          this.lbLight2.Text = ResourceTranslateManager.Instance.GetString("Light", ConfigurationSettings.CurrentCulture) + " 2";
          if (!this.NetworkCommunication.Top.IsSegmentLightOnOffStep)
          {
            this.lbLight2.Text += " [%]";
          }
          this.lbLight2.TextAlignment = System.Drawing.StringAlignment.Far;
          this.grCaptionPanel.Controls.Add(this.lbLight2);
          ygap += 26;
        }
        if (this.NetworkCommunication.Top.DaliGroups == 3)
        {
          this.lbLight3 = new DevComponents.DotNetBar.LabelX();
          this.lbLight3.BackColor = System.Drawing.Color.Transparent;
          this.lbLight3.Location = new System.Drawing.Point(2, ygap);
          this.lbLight3.Name = "lbLight3";
          this.lbLight3.PaddingLeft = 3;
          this.lbLight3.PaddingRight = 3;
          this.lbLight3.Size = new System.Drawing.Size(151, 20);
          this.lbLight3.TabIndex = 8;
          this.lbLight3.Text = ResourceTranslateManager.Instance.GetString("Light", ConfigurationSettings.CurrentCulture) + " 3";
          if (!this.NetworkCommunication.Top.IsSegmentLightOnOffStep)
          {
            this.lbLight3.Text += " [%]";
          }
          this.lbLight3.TextAlignment = System.Drawing.StringAlignment.Far;
          this.grCaptionPanel.Controls.Add(this.lbLight3);
          ygap += 26;
        }

      }
      if (this.NetworkCommunication.Top.IsSegmentUVAControl)
      {
        this.lbUVA = new DevComponents.DotNetBar.LabelX();
        this.lbUVA.BackColor = System.Drawing.Color.Transparent;
        this.lbUVA.Location = new System.Drawing.Point(2, ygap);
        this.lbUVA.Name = "lbUVA";
        this.lbUVA.PaddingLeft = 3;
        this.lbUVA.PaddingRight = 3;
        this.lbUVA.Size = new System.Drawing.Size(151, 20);
        this.lbUVA.TabIndex = 8;
        this.lbUVA.Text = "UVA";
        this.lbUVA.TextAlignment = System.Drawing.StringAlignment.Far;
        this.grCaptionPanel.Controls.Add(this.lbUVA);
        ygap += 26;
      }
      if (this.NetworkCommunication.Top.IsSegmentUVBControl)
      {
        this.lbUVB = new DevComponents.DotNetBar.LabelX();
        this.lbUVB.BackColor = System.Drawing.Color.Transparent;
        this.lbUVB.Location = new System.Drawing.Point(2, ygap);
        this.lbUVB.Name = "lbUVB";
        this.lbUVB.PaddingLeft = 3;
        this.lbUVB.PaddingRight = 3;
        this.lbUVB.Size = new System.Drawing.Size(151, 20);
        this.lbUVB.TabIndex = 8;
        this.lbUVB.Text = "UVB";
        this.lbUVB.TextAlignment = System.Drawing.StringAlignment.Far;
        this.grCaptionPanel.Controls.Add(this.lbUVB);
        ygap += 26;
      }
      // 
      // rlHeader
      // 
      this.rlHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.rlHeader.Location = new System.Drawing.Point(0, 0);
      this.rlHeader.Name = "rlHeader";
      this.rlHeader.Size = new System.Drawing.Size(550, 63);
      this.rlHeader.TabIndex = 40;
      this.rlHeader.TabStop = false;
      this.rlHeader.Text = "<b><font color=\"#B02B2C\">Program</font></b>";
      // 
      // pbProgramPicture
      // 
      this.pbProgramPicture.Image = global::CalviRo.Top.UI.Properties.Resources.Document3New;
      this.pbProgramPicture.Location = new System.Drawing.Point(328, 121);
      this.pbProgramPicture.Name = "pbProgramPicture";
      this.pbProgramPicture.Size = new System.Drawing.Size(150, 146);
      this.pbProgramPicture.TabIndex = 55;
      this.pbProgramPicture.TabStop = false;
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "DocumentNew.png");
      this.imageList1.Images.SetKeyName(1, "DocumentEdit.png");
      // 
      // SaveBackgroundWorker
      // 
      this.SaveBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SaveBackgroundWorker_DoWork);
      this.SaveBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.SaveBackgroundWorker_RunWorkerCompleted);
      // 
      // UpdateBackgroundWorker
      // 
      this.UpdateBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.UpdateBackgroundWorker_DoWork);
      this.UpdateBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.UpdateBackgroundWorker_RunWorkerCompleted);
      // 
      // ProgramForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.ClientSize = new System.Drawing.Size(836, 640);
      this.Controls.Add(this.programBaseControl);
      this.Controls.Add(this.sevenDayProgramControl);
      this.Controls.Add(this.pbProgramPicture);
      this.Controls.Add(this.rlHeader);
      this.Controls.Add(this.grCaptionPanel);
      this.Controls.Add(this.btnUpdate);
      this.Controls.Add(this.tableLayoutPanel);
      this.Controls.Add(this.btnSaveProgram);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ProgramForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.grCaptionPanel.ResumeLayout(false);
      this.grProgramBaseParameters.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pbProgramPicture)).EndInit();
      this.ResumeLayout(false);

    }
    private System.ComponentModel.IContainer components;
    private CalviRo.UI.Controls.ProgramBaseControl programBaseControl;
    /// <summary>
    /// Hidden in the designer, but still loaded by the edit constructor and read for
    /// SevenDayWorkTime on save and update.
    /// </summary>
    public CalviRo.UI.Top.Controls.SevenDayProgramControl sevenDayProgramControl;
    private DevComponents.DotNetBar.Controls.GroupPanel grCaptionPanel;
    /// <summary>
    /// These caption labels are created only when the matching feature flag is set, so for a
    /// disabled feature they stay null.
    /// </summary>
    private DevComponents.DotNetBar.LabelX lbAirflap2;
    private DevComponents.DotNetBar.LabelX lbFan2;
    private DevComponents.DotNetBar.LabelX lbTime2;
    private DevComponents.DotNetBar.LabelX lbTemperature;
    private DevComponents.DotNetBar.LabelX lbAirflap1;
    private DevComponents.DotNetBar.LabelX lbFan1;
    private DevComponents.DotNetBar.LabelX lbTime1;
    private DevComponents.DotNetBar.LabelX lbHumidity;
    private DevComponents.DotNetBar.LabelX lbLight1;
    private DevComponents.DotNetBar.LabelX lbLight2;
    private DevComponents.DotNetBar.LabelX lbLight3;
    private DevComponents.DotNetBar.LabelX lbUVA;
    private DevComponents.DotNetBar.LabelX lbUVB;
    private DevComponents.DotNetBar.ButtonX btnUpdate;
    private DevComponents.DotNetBar.Controls.GroupPanel grProgramBaseParameters;
    private DevComponents.DotNetBar.ButtonX btnSaveProgram;
    private DevComponents.DotNetBar.Controls.ReflectionLabel rlHeader;
    private System.Windows.Forms.PictureBox pbProgramPicture;
    private System.Windows.Forms.ImageList imageList1;
    private System.ComponentModel.BackgroundWorker SaveBackgroundWorker;
    private System.ComponentModel.BackgroundWorker UpdateBackgroundWorker;
    /// <summary>
    /// Holds the SegmentControl instances; the segment lookups search the form's controls
    /// recursively to reach them here.
    /// </summary>
    public System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

    #endregion
  }
}
