/*
 * A WinForms user control that shows the details of one event as six caption labels on the left
 * and six value labels beside them. The constructor builds the labels first and then replaces the
 * caption texts with translations for the configured culture. ShowEvent fills the value column
 * from a TopEventData and overwrites whatever was shown before.
 */
using SettingsLib;
using System.Drawing;
using System.Windows.Forms;
using Data;
using DevComponents.DotNetBar;

namespace CalviRo.UI.MenuAdmin.Events
{
    public class EventDescription : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The lbEvent* labels form the value column at x=150, and the remaining labels are
        /// captions at x=0, paired row by row through matching Y positions.
        /// </summary>
        private LabelX lbEventName;
        private LabelX lbEventDescription;
        private LabelX lbEventType;
        private LabelX lbEventCategory;
        private LabelX lbEventData;
        private LabelX lbEventSender;
        private LabelX lbDate;
        private LabelX lbName;
        private LabelX lbSource;
        private LabelX lbDescription;
        private LabelX lbType;
        private LabelX lbCategory;

        #region Inicjalizacja

        /// <summary>
        /// Konstruktor Domyślny
        /// </summary>
        public EventDescription()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the caption labels it writes to do not
            // exist until then.
            UpdateLanguage();
        }

        /// <summary>
        /// Zmiana języka
        /// </summary>
        private void UpdateLanguage()
        {
            // Each caption's Polish designer text is replaced by the resource string for its key
            // in the current culture.
            lbDate.Text = TranslateManager.ResourceTranslateManager.Instance.GetString("Date", ConfigurationSettings.CurrentCulture);
            lbCategory.Text = TranslateManager.ResourceTranslateManager.Instance.GetString("Category", ConfigurationSettings.CurrentCulture);
            lbDescription.Text = TranslateManager.ResourceTranslateManager.Instance.GetString("Description", ConfigurationSettings.CurrentCulture);
            lbName.Text = TranslateManager.ResourceTranslateManager.Instance.GetString("Name", ConfigurationSettings.CurrentCulture);
            lbSource.Text = TranslateManager.ResourceTranslateManager.Instance.GetString("Source", ConfigurationSettings.CurrentCulture);
            lbType.Text = TranslateManager.ResourceTranslateManager.Instance.GetString("Type", ConfigurationSettings.CurrentCulture);
        }

        #endregion

        #region Metody

        /// <summary>
        /// Wyświetlanie szczegolowych informacji o zdarzeniu
        /// </summary>
        /// <param name="eventData">Zdarzenie</param>
        public void ShowEvent(TopEventData eventData)
        {
            // The date goes to lbEventData, which sits at y=0 beside the lbDate caption, and the
            // source goes to lbEventSender.
            lbEventData.Text = eventData.Date.ToString();
            lbEventName.Text = eventData.EventName;
            lbEventSender.Text = eventData.Source;
            lbEventDescription.Text = eventData.Description;
            lbEventCategory.Text = eventData.Category;
            lbEventType.Text = eventData.Type;
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows step down by about 29 pixels (0, 29, 58, 87, 116, 145), and the value labels show
        /// "-" until ShowEvent is called.
        /// </summary>
        private void InitializeComponent()
        {
            lbEventName = new LabelX();
            lbEventDescription = new LabelX();
            lbEventType = new LabelX();
            lbEventCategory = new LabelX();
            lbEventData = new LabelX();
            lbEventSender = new LabelX();
            lbDate = new LabelX();
            lbName = new LabelX();
            lbSource = new LabelX();
            lbDescription = new LabelX();
            lbType = new LabelX();
            lbCategory = new LabelX();
            SuspendLayout();
            // 
            // lbEventName
            // 
            lbEventName.BackgroundStyle.CornerType = eCornerType.Square;
            lbEventName.Location = new Point(150, 29);
            lbEventName.Name = "lbEventName";
            lbEventName.Size = new Size(181, 23);
            lbEventName.TabIndex = 0;
            lbEventName.Text = "-";
            // 
            // lbEventDescription
            // 
            lbEventDescription.BackgroundStyle.CornerType = eCornerType.Square;
            lbEventDescription.Location = new Point(150, 87);
            lbEventDescription.Name = "lbEventDescription";
            lbEventDescription.Size = new Size(191, 23);
            lbEventDescription.TabIndex = 1;
            lbEventDescription.Text = "-";
            // 
            // lbEventType
            // 
            lbEventType.BackgroundStyle.CornerType = eCornerType.Square;
            lbEventType.Location = new Point(150, 116);
            lbEventType.Name = "lbEventType";
            lbEventType.Size = new Size(191, 23);
            lbEventType.TabIndex = 2;
            lbEventType.Text = "-";
            // 
            // lbEventCategory
            // 
            lbEventCategory.BackgroundStyle.CornerType = eCornerType.Square;
            lbEventCategory.Location = new Point(150, 145);
            lbEventCategory.Name = "lbEventCategory";
            lbEventCategory.Size = new Size(191, 23);
            lbEventCategory.TabIndex = 3;
            lbEventCategory.Text = "-";
            // 
            // lbEventData
            // 
            lbEventData.BackgroundStyle.CornerType = eCornerType.Square;
            lbEventData.Location = new Point(150, 0);
            lbEventData.Name = "lbEventData";
            lbEventData.Size = new Size(181, 23);
            lbEventData.TabIndex = 4;
            lbEventData.Text = "-";
            // 
            // lbEventSender
            // 
            lbEventSender.BackgroundStyle.CornerType = eCornerType.Square;
            lbEventSender.Location = new Point(150, 58);
            lbEventSender.Name = "lbEventSender";
            lbEventSender.Size = new Size(191, 23);
            lbEventSender.TabIndex = 5;
            lbEventSender.Text = "-";
            // 
            // lbDate
            // 
            lbDate.BackgroundStyle.CornerType = eCornerType.Square;
            lbDate.Location = new Point(0, 3);
            lbDate.Name = "lbDate";
            lbDate.Size = new Size(144, 23);
            lbDate.TabIndex = 6;
            lbDate.Text = "Data";
            // 
            // lbName
            // 
            lbName.BackgroundStyle.CornerType = eCornerType.Square;
            lbName.Location = new Point(0, 29);
            lbName.Name = "lbName";
            lbName.Size = new Size(144, 23);
            lbName.TabIndex = 7;
            lbName.Text = "Zdarzenie";
            // 
            // lbSource
            // 
            lbSource.BackgroundStyle.CornerType = eCornerType.Square;
            lbSource.Location = new Point(0, 58);
            lbSource.Name = "lbSource";
            lbSource.Size = new Size(144, 23);
            lbSource.TabIndex = 8;
            lbSource.Text = "Źródło";
            // 
            // lbDescription
            // 
            lbDescription.BackgroundStyle.CornerType = eCornerType.Square;
            lbDescription.Location = new Point(0, 87);
            lbDescription.Name = "lbDescription";
            lbDescription.Size = new Size(144, 23);
            lbDescription.TabIndex = 9;
            lbDescription.Text = "Opis";
            // 
            // lbType
            // 
            lbType.BackgroundStyle.CornerType = eCornerType.Square;
            lbType.Location = new Point(0, 116);
            lbType.Name = "lbType";
            lbType.Size = new Size(144, 23);
            lbType.TabIndex = 10;
            lbType.Text = "Typ";
            // 
            // lbCategory
            // 
            lbCategory.BackgroundStyle.CornerType = eCornerType.Square;
            lbCategory.Location = new Point(0, 145);
            lbCategory.Name = "lbCategory";
            lbCategory.Size = new Size(144, 23);
            lbCategory.TabIndex = 11;
            lbCategory.Text = "Kategoria";
            // 
            // EventDescription
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lbCategory);
            Controls.Add(lbType);
            Controls.Add(lbDescription);
            Controls.Add(lbSource);
            Controls.Add(lbName);
            Controls.Add(lbDate);
            Controls.Add(lbEventSender);
            Controls.Add(lbEventData);
            Controls.Add(lbEventCategory);
            Controls.Add(lbEventType);
            Controls.Add(lbEventDescription);
            Controls.Add(lbEventName);
            Name = "EventDescription";
            Size = new Size(345, 176);
            ResumeLayout(false);
        }

        #endregion
    }
}
