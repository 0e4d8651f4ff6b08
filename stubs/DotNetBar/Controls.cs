// Stand-in for DevComponents DotNetBar, written for this project: the controls of
// DevComponents.DotNetBar.Controls, each derived from the nearest Windows Forms control.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A label; its markup text is drawn as LabelX draws it.
    /// </summary>
    public class ReflectionLabel : LabelX
    {
    }

    /// <summary>
    /// A panel with a title line. Its Controls are kept in an inner panel that starts below the
    /// title, so the children's locations count from there.
    /// </summary>
    public class GroupPanel : Panel
    {
        private readonly Panel content = new Panel { Dock = DockStyle.Fill };

        public GroupPanel()
        {
            Style = new ElementStyle();
            StyleMouseDown = new ElementStyle();
            StyleMouseOver = new ElementStyle();
            Controls.Add(content);
            PlaceContent();
        }

        public Color CanvasColor { get; set; }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public Color DisabledBackColor { get; set; }

        public bool DrawTitleBox { get; set; }

        public bool ShowFocusRectangle { get; set; }

        public ElementStyle Style { get; private set; }

        public ElementStyle StyleMouseDown { get; private set; }

        public ElementStyle StyleMouseOver { get; private set; }

        protected override ControlCollection CreateControlsInstance()
        {
            return new ContentControls(this);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            PlaceContent();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            PlaceContent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 2), Enabled ? ForeColor : SystemColors.GrayText);
        }

        /// <summary>
        /// Starts the inner panel below the title, or inside the 1 pixel border when there is none.
        /// </summary>
        private void PlaceContent()
        {
            Padding = new Padding(1, string.IsNullOrEmpty(Text) ? 1 : Font.Height + 4, 1, 1);
            Invalidate();
        }

        private class ContentControls : ControlCollection
        {
            private readonly GroupPanel owner;

            public ContentControls(GroupPanel owner) : base(owner)
            {
                this.owner = owner;
            }

            public override void Add(Control value)
            {
                if (value == owner.content)
                {
                    base.Add(value);
                }
                else
                {
                    owner.content.Controls.Add(value);
                }
            }
        }
    }

    /// <summary>
    /// A check box. In radio button style, checking it unchecks the other radio-style CheckBoxX
    /// of its container, and a click does not uncheck it.
    /// </summary>
    public class CheckBoxX : CheckBox
    {
        public CheckBoxX()
        {
            BackgroundStyle = new ElementStyle();
        }

        public ElementStyle BackgroundStyle { get; private set; }

        public bool CallBasePaintBackground { get; set; }

        public eCheckBoxPosition CheckBoxPosition { get; set; }

        public eCheckBoxStyle CheckBoxStyle { get; set; }

        public bool FocusCuesEnabled { get; set; }

        public eDotNetBarStyle Style { get; set; }

        protected override void OnClick(EventArgs e)
        {
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton && Checked)
            {
                return;
            }
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton && Checked && Parent != null)
            {
                foreach (Control control in Parent.Controls)
                {
                    CheckBoxX other = control as CheckBoxX;
                    if (other != null && other != this && other.CheckBoxStyle == eCheckBoxStyle.RadioButton)
                    {
                        other.Checked = false;
                    }
                }
            }
            base.OnCheckedChanged(e);
        }
    }

    public class TextBoxX : TextBox
    {
        public TextBoxX()
        {
            Border = new ElementStyle();
        }

        public ElementStyle Border { get; private set; }
    }

    public class MaskedTextBoxAdv : MaskedTextBox
    {
        public MaskedTextBoxAdv()
        {
            BackgroundStyle = new ElementStyle();
            ButtonClear = new InputButtonSettings();
        }

        public ElementStyle BackgroundStyle { get; private set; }

        public InputButtonSettings ButtonClear { get; private set; }

        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>
    /// A combo box. DrawMode is only kept: the items are drawn as in a plain combo box, since the
    /// forms set owner draw without drawing anything themselves.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public new DrawMode DrawMode { get; set; }

        public eDotNetBarStyle Style { get; set; }
    }

    public class ListViewEx : ListView
    {
        public ListViewEx()
        {
            Border = new ElementStyle();
        }

        public ElementStyle Border { get; private set; }

        public Color DisabledBackColor { get; set; }
    }

    public class DataGridViewX : DataGridView
    {
    }

    /// <summary>
    /// A progress bar that shows its Text on the bar.
    /// </summary>
    public class ProgressBarX : ProgressBar
    {
        private eProgressItemType progressType;

        public ProgressBarX()
        {
            BackgroundStyle = new ElementStyle();
        }

        public ElementStyle BackgroundStyle { get; private set; }

        public Color ChunkColor { get; set; }

        public bool FocusCuesEnabled { get; set; }

        public new eDotNetBarStyle Style { get; set; }

        public bool TextVisible { get; set; }

        /// <summary>
        /// Like the other editors here, a value outside Minimum..Maximum is clamped, not refused.
        /// </summary>
        public new int Value
        {
            get { return base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public eProgressItemType ProgressType
        {
            get { return progressType; }
            set
            {
                progressType = value;
                base.Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (TextVisible)
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, SystemColors.ControlText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }
}
