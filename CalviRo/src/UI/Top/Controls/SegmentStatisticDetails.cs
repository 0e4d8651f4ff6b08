/*
 * Builds a small panel that shows one segment's temperature and humidity minimum, maximum and
 * average, taken from the TopSegmentStatistic passed to the constructor. The constructor first
 * creates the designer controls, then titles the outer panel, translates the headers through
 * LanguageUpdate, and fills or hides each measurement group depending on which values exist. When
 * the recorder count is zero, both groups are hidden and a red centred message takes their place.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TranslateManager;
using SettingsLib;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Data;

#endregion

namespace CalviRo.UI.Top.Controls
{
	public class SegmentStatisticDetails : UserControl
	{
		#region Constructors

		public SegmentStatisticDetails(TopSegmentStatistic segmentStatistic)
		{
			InitializeComponent();
			// The id is shown plus one, so SegmentId 0 gives the translated word followed by "1".
			this.gpSegment.Text = ResourceTranslateManager.Instance.GetString("Segment", ConfigurationSettings.CurrentCulture) +" " +(segmentStatistic.SegmentId + 1);

			// Must run after InitializeComponent, which sets fixed header texts that this call
			// overwrites.
			LanguageUpdate();

			if (segmentStatistic.RecorderCount != 0)
			{
				// Only the minimum is tested; maximum and average are read with .Value, so they
				// must have values whenever the minimum does.
				if (segmentStatistic.TemperatureMinimum.HasValue)
				{
					// Min and max get one decimal and the average two, so 21.456 shows as "21.5"
					// and "21.46", using the current culture's separator.
					lbTemperatureMin.Text = segmentStatistic.TemperatureMinimum.Value.ToString("0.0");
					lbTemperatureMax.Text = segmentStatistic.TemperatureMaximum.Value.ToString("0.0");
					lbTemperatureAvg.Text = segmentStatistic.TemperatureAvarage.Value.ToString("0.00");
				}
				else
				{
					gpTemperature.Visible = false;
				}

				if (segmentStatistic.HumidityMinimum.HasValue)
				{
					lbHumidityMin.Text = segmentStatistic.HumidityMinimum.Value.ToString("0.0");
					lbHumidityMax.Text = segmentStatistic.HumidityMaximum.Value.ToString("0.0");
					lbHumidityAvg.Text = segmentStatistic.HumidityAvarage.Value.ToString("0.00");
				}
				else
				{
					gpHumidity.Visible = false;
				}

				// With humidity hidden, temperature moves from the designer's y = 3 down to y = 30
				// inside the segment panel.
				if (!gpHumidity.Visible)
				{
					gpTemperature.Location = new Point(gpTemperature.Location.X, 30);
				}
			}
			else
			{
				gpTemperature.Visible = false;
				gpHumidity.Visible = false;

				// Docked Fill inside gpSegment, so this label covers the panel's whole client
				// area.
				LabelX lbInfo = new LabelX();
				lbInfo.Text = ResourceTranslateManager.Instance.GetString("NoStats", ConfigurationSettings.CurrentCulture);
				lbInfo.ForeColor = Color.Red;
				lbInfo.BackColor = Color.Transparent;
				lbInfo.Dock = DockStyle.Fill;
				lbInfo.Font = new Font("Tahoma", 14f);
				lbInfo.TextAlignment = StringAlignment.Center;

				gpSegment.Controls.Add(lbInfo);
			}
		}

		#endregion

		#region Methods

		#region Private methods

		/// <summary>
		/// The same "Avg", "Min" and "Max" keys serve both groups, looked up in the configured
		/// culture.
		/// </summary>
		private void LanguageUpdate()
		{
			gpTemperature.Text = ResourceTranslateManager.Instance.GetString("Temperature",
                ConfigurationSettings.CurrentCulture);
			gpHumidity.Text = ResourceTranslateManager.Instance.GetString("Humidity",
                ConfigurationSettings.CurrentCulture);

			lbHumidityAvgHeader.Text = ResourceTranslateManager.Instance.GetString("Avg", ConfigurationSettings.CurrentCulture);
			lbHumidityMinHeader.Text = ResourceTranslateManager.Instance.GetString("Min", ConfigurationSettings.CurrentCulture);
			lbHumidityMaxHeader.Text = ResourceTranslateManager.Instance.GetString("Max", ConfigurationSettings.CurrentCulture);

			lbTemperatureAvgHeader.Text = ResourceTranslateManager.Instance.GetString("Avg",
                ConfigurationSettings.CurrentCulture);
			lbTemperatureMinHeader.Text = ResourceTranslateManager.Instance.GetString("Min",
                ConfigurationSettings.CurrentCulture);
			lbTemperatureMaxHeader.Text = ResourceTranslateManager.Instance.GetString("Max",
                ConfigurationSettings.CurrentCulture);
		}

		#region IDisposable member
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gpSegment = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.gpTemperature = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.lbTemperatureAvg = new DevComponents.DotNetBar.LabelX();
			this.lbTemperatureMax = new DevComponents.DotNetBar.LabelX();
			this.lbTemperatureMin = new DevComponents.DotNetBar.LabelX();
			this.lbTemperatureAvgHeader = new DevComponents.DotNetBar.LabelX();
			this.lbTemperatureMaxHeader = new DevComponents.DotNetBar.LabelX();
			this.lbTemperatureMinHeader = new DevComponents.DotNetBar.LabelX();
			this.gpHumidity = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.lbHumidityAvg = new DevComponents.DotNetBar.LabelX();
			this.lbHumidityMax = new DevComponents.DotNetBar.LabelX();
			this.lbHumidityMin = new DevComponents.DotNetBar.LabelX();
			this.lbHumidityAvgHeader = new DevComponents.DotNetBar.LabelX();
			this.lbHumidityMaxHeader = new DevComponents.DotNetBar.LabelX();
			this.lbHumidityMinHeader = new DevComponents.DotNetBar.LabelX();
			this.gpSegment.SuspendLayout();
			this.gpTemperature.SuspendLayout();
			this.gpHumidity.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpSegment
			// 
			this.gpSegment.CanvasColor = System.Drawing.SystemColors.Control;
			this.gpSegment.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
			this.gpSegment.Controls.Add(this.gpTemperature);
			this.gpSegment.Controls.Add(this.gpHumidity);
			this.gpSegment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpSegment.Location = new System.Drawing.Point(0, 0);
			this.gpSegment.Name = "gpSegment";
			this.gpSegment.Size = new System.Drawing.Size(240, 173);
			// 
			// 
			// 
			this.gpSegment.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.gpSegment.Style.BackColorGradientAngle = 90;
			this.gpSegment.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.gpSegment.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpSegment.Style.BorderBottomWidth = 1;
			this.gpSegment.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.gpSegment.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpSegment.Style.BorderLeftWidth = 1;
			this.gpSegment.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpSegment.Style.BorderRightWidth = 1;
			this.gpSegment.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpSegment.Style.BorderTopWidth = 1;
			this.gpSegment.Style.Class = "";
			this.gpSegment.Style.CornerDiameter = 4;
			this.gpSegment.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gpSegment.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.gpSegment.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.gpSegment.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			// 
			// 
			// 
			this.gpSegment.StyleMouseDown.Class = "";
			this.gpSegment.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.gpSegment.StyleMouseOver.Class = "";
			this.gpSegment.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gpSegment.TabIndex = 0;
			this.gpSegment.Text = "Segment 1";
			// 
			// gpTemperature
			// 
			this.gpTemperature.BackColor = System.Drawing.Color.Transparent;
			this.gpTemperature.CanvasColor = System.Drawing.SystemColors.Control;
			this.gpTemperature.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.gpTemperature.Controls.Add(this.lbTemperatureAvg);
			this.gpTemperature.Controls.Add(this.lbTemperatureMax);
			this.gpTemperature.Controls.Add(this.lbTemperatureMin);
			this.gpTemperature.Controls.Add(this.lbTemperatureAvgHeader);
			this.gpTemperature.Controls.Add(this.lbTemperatureMaxHeader);
			this.gpTemperature.Controls.Add(this.lbTemperatureMinHeader);
			this.gpTemperature.DrawTitleBox = false;
			this.gpTemperature.Location = new System.Drawing.Point(2, 3);
			this.gpTemperature.Name = "gpTemperature";
			this.gpTemperature.Size = new System.Drawing.Size(234, 75);
			// 
			// 
			// 
			this.gpTemperature.Style.BackColor = System.Drawing.Color.Transparent;
			this.gpTemperature.Style.BackColor2 = System.Drawing.Color.Transparent;
			this.gpTemperature.Style.BackColorGradientAngle = 90;
			this.gpTemperature.Style.BorderBottomWidth = 1;
			this.gpTemperature.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.gpTemperature.Style.BorderLeftWidth = 1;
			this.gpTemperature.Style.BorderRightWidth = 1;
			this.gpTemperature.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpTemperature.Style.BorderTopWidth = 1;
			this.gpTemperature.Style.Class = "";
			this.gpTemperature.Style.CornerDiameter = 4;
			this.gpTemperature.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gpTemperature.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.gpTemperature.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.gpTemperature.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			// 
			// 
			// 
			this.gpTemperature.StyleMouseDown.Class = "";
			this.gpTemperature.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.gpTemperature.StyleMouseOver.Class = "";
			this.gpTemperature.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gpTemperature.TabIndex = 16;
			this.gpTemperature.Text = "Temperatura";
			// 
			// lbTemperatureAvg
			// 
			this.lbTemperatureAvg.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbTemperatureAvg.BackgroundStyle.Class = "";
			this.lbTemperatureAvg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbTemperatureAvg.Location = new System.Drawing.Point(156, 32);
			this.lbTemperatureAvg.Name = "lbTemperatureAvg";
			this.lbTemperatureAvg.Size = new System.Drawing.Size(75, 23);
			this.lbTemperatureAvg.TabIndex = 6;
			this.lbTemperatureAvg.Text = "-";
			this.lbTemperatureAvg.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lbTemperatureMax
			// 
			this.lbTemperatureMax.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbTemperatureMax.BackgroundStyle.Class = "";
			this.lbTemperatureMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbTemperatureMax.Location = new System.Drawing.Point(80, 32);
			this.lbTemperatureMax.Name = "lbTemperatureMax";
			this.lbTemperatureMax.Size = new System.Drawing.Size(75, 23);
			this.lbTemperatureMax.TabIndex = 5;
			this.lbTemperatureMax.Text = "-";
			this.lbTemperatureMax.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lbTemperatureMin
			// 
			this.lbTemperatureMin.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbTemperatureMin.BackgroundStyle.Class = "";
			this.lbTemperatureMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbTemperatureMin.Location = new System.Drawing.Point(4, 32);
			this.lbTemperatureMin.Name = "lbTemperatureMin";
			this.lbTemperatureMin.Size = new System.Drawing.Size(75, 23);
			this.lbTemperatureMin.TabIndex = 4;
			this.lbTemperatureMin.Text = "-";
			this.lbTemperatureMin.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lbTemperatureAvgHeader
			// 
			this.lbTemperatureAvgHeader.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbTemperatureAvgHeader.BackgroundStyle.Class = "";
			this.lbTemperatureAvgHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbTemperatureAvgHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbTemperatureAvgHeader.Location = new System.Drawing.Point(155, 3);
			this.lbTemperatureAvgHeader.Name = "lbTemperatureAvgHeader";
			this.lbTemperatureAvgHeader.Size = new System.Drawing.Size(75, 23);
			this.lbTemperatureAvgHeader.TabIndex = 3;
			this.lbTemperatureAvgHeader.Text = "Avg";
			this.lbTemperatureAvgHeader.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lbTemperatureMaxHeader
			// 
			this.lbTemperatureMaxHeader.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbTemperatureMaxHeader.BackgroundStyle.Class = "";
			this.lbTemperatureMaxHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbTemperatureMaxHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbTemperatureMaxHeader.Location = new System.Drawing.Point(80, 3);
			this.lbTemperatureMaxHeader.Name = "lbTemperatureMaxHeader";
			this.lbTemperatureMaxHeader.Size = new System.Drawing.Size(75, 23);
			this.lbTemperatureMaxHeader.TabIndex = 2;
			this.lbTemperatureMaxHeader.Text = "Max";
			this.lbTemperatureMaxHeader.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lbTemperatureMinHeader
			// 
			this.lbTemperatureMinHeader.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbTemperatureMinHeader.BackgroundStyle.Class = "";
			this.lbTemperatureMinHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbTemperatureMinHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbTemperatureMinHeader.Location = new System.Drawing.Point(5, 3);
			this.lbTemperatureMinHeader.Name = "lbTemperatureMinHeader";
			this.lbTemperatureMinHeader.Size = new System.Drawing.Size(75, 23);
			this.lbTemperatureMinHeader.TabIndex = 1;
			this.lbTemperatureMinHeader.Text = "Min";
			this.lbTemperatureMinHeader.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// gpHumidity
			// 
			this.gpHumidity.BackColor = System.Drawing.Color.Transparent;
			this.gpHumidity.CanvasColor = System.Drawing.SystemColors.Control;
			this.gpHumidity.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.gpHumidity.Controls.Add(this.lbHumidityAvg);
			this.gpHumidity.Controls.Add(this.lbHumidityMax);
			this.gpHumidity.Controls.Add(this.lbHumidityMin);
			this.gpHumidity.Controls.Add(this.lbHumidityAvgHeader);
			this.gpHumidity.Controls.Add(this.lbHumidityMaxHeader);
			this.gpHumidity.Controls.Add(this.lbHumidityMinHeader);
			this.gpHumidity.DrawTitleBox = false;
			this.gpHumidity.Location = new System.Drawing.Point(2, 75);
			this.gpHumidity.Name = "gpHumidity";
			this.gpHumidity.Size = new System.Drawing.Size(234, 75);
			// 
			// 
			// 
			this.gpHumidity.Style.BackColor = System.Drawing.Color.Transparent;
			this.gpHumidity.Style.BackColor2 = System.Drawing.Color.Transparent;
			this.gpHumidity.Style.BackColorGradientAngle = 90;
			this.gpHumidity.Style.BorderBottomWidth = 1;
			this.gpHumidity.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.gpHumidity.Style.BorderLeftWidth = 1;
			this.gpHumidity.Style.BorderRightWidth = 1;
			this.gpHumidity.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpHumidity.Style.BorderTopWidth = 1;
			this.gpHumidity.Style.Class = "";
			this.gpHumidity.Style.CornerDiameter = 4;
			this.gpHumidity.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gpHumidity.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.gpHumidity.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.gpHumidity.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			// 
			// 
			// 
			this.gpHumidity.StyleMouseDown.Class = "";
			this.gpHumidity.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.gpHumidity.StyleMouseOver.Class = "";
			this.gpHumidity.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gpHumidity.TabIndex = 15;
			this.gpHumidity.Text = "Wilgotność";
			// 
			// lbHumidityAvg
			// 
			this.lbHumidityAvg.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbHumidityAvg.BackgroundStyle.Class = "";
			this.lbHumidityAvg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbHumidityAvg.Location = new System.Drawing.Point(156, 32);
			this.lbHumidityAvg.Name = "lbHumidityAvg";
			this.lbHumidityAvg.Size = new System.Drawing.Size(75, 23);
			this.lbHumidityAvg.TabIndex = 6;
			this.lbHumidityAvg.Text = "-";
			this.lbHumidityAvg.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lbHumidityMax
			// 
			this.lbHumidityMax.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbHumidityMax.BackgroundStyle.Class = "";
			this.lbHumidityMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbHumidityMax.Location = new System.Drawing.Point(80, 32);
			this.lbHumidityMax.Name = "lbHumidityMax";
			this.lbHumidityMax.Size = new System.Drawing.Size(75, 23);
			this.lbHumidityMax.TabIndex = 5;
			this.lbHumidityMax.Text = "-";
			this.lbHumidityMax.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lbHumidityMin
			// 
			this.lbHumidityMin.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbHumidityMin.BackgroundStyle.Class = "";
			this.lbHumidityMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbHumidityMin.Location = new System.Drawing.Point(4, 32);
			this.lbHumidityMin.Name = "lbHumidityMin";
			this.lbHumidityMin.Size = new System.Drawing.Size(75, 23);
			this.lbHumidityMin.TabIndex = 4;
			this.lbHumidityMin.Text = "-";
			this.lbHumidityMin.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lbHumidityAvgHeader
			// 
			this.lbHumidityAvgHeader.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbHumidityAvgHeader.BackgroundStyle.Class = "";
			this.lbHumidityAvgHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbHumidityAvgHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbHumidityAvgHeader.Location = new System.Drawing.Point(155, 3);
			this.lbHumidityAvgHeader.Name = "lbHumidityAvgHeader";
			this.lbHumidityAvgHeader.Size = new System.Drawing.Size(75, 23);
			this.lbHumidityAvgHeader.TabIndex = 3;
			this.lbHumidityAvgHeader.Text = "Avg";
			this.lbHumidityAvgHeader.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lbHumidityMaxHeader
			// 
			this.lbHumidityMaxHeader.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbHumidityMaxHeader.BackgroundStyle.Class = "";
			this.lbHumidityMaxHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbHumidityMaxHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbHumidityMaxHeader.Location = new System.Drawing.Point(80, 3);
			this.lbHumidityMaxHeader.Name = "lbHumidityMaxHeader";
			this.lbHumidityMaxHeader.Size = new System.Drawing.Size(75, 23);
			this.lbHumidityMaxHeader.TabIndex = 2;
			this.lbHumidityMaxHeader.Text = "Max";
			this.lbHumidityMaxHeader.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lbHumidityMinHeader
			// 
			this.lbHumidityMinHeader.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbHumidityMinHeader.BackgroundStyle.Class = "";
			this.lbHumidityMinHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbHumidityMinHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbHumidityMinHeader.Location = new System.Drawing.Point(5, 3);
			this.lbHumidityMinHeader.Name = "lbHumidityMinHeader";
			this.lbHumidityMinHeader.Size = new System.Drawing.Size(75, 23);
			this.lbHumidityMinHeader.TabIndex = 1;
			this.lbHumidityMinHeader.Text = "Min";
			this.lbHumidityMinHeader.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// SegmentStatisticDetails
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gpSegment);
			this.Name = "SegmentStatisticDetails";
			this.Size = new System.Drawing.Size(240, 173);
			this.gpSegment.ResumeLayout(false);
			this.gpTemperature.ResumeLayout(false);
			this.gpHumidity.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		#endregion

		#region Fields

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The outer panel that holds both groups and, when there are no statistics, the message
		/// label.
		/// </summary>
		private GroupPanel gpSegment;

		private GroupPanel gpHumidity;
		private LabelX lbHumidityAvg;
		private LabelX lbHumidityMax;
		private LabelX lbHumidityMin;
		private LabelX lbHumidityAvgHeader;
		private LabelX lbHumidityMaxHeader;
		private LabelX lbHumidityMinHeader;

		private GroupPanel gpTemperature;
		private LabelX lbTemperatureAvg;
		private LabelX lbTemperatureMax;
		private LabelX lbTemperatureMin;
		private LabelX lbTemperatureAvgHeader;
		private LabelX lbTemperatureMaxHeader;
		private LabelX lbTemperatureMinHeader;

		#endregion
		#endregion
	}
}
