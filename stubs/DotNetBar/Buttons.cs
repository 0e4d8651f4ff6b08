// Stand-in for DevComponents DotNetBar, written for this project: the label, the button and the
// panel, derived from the Windows Forms ones.
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A label that draws its text with TextAlignment and its padding, vertically centred. Text may
    /// carry &lt;b&gt; and &lt;font color="#RRGGBB"&gt; markup: the text is then drawn bold and in that colour.
    /// </summary>
    public class LabelX : Label
    {
        public LabelX()
        {
            BackgroundStyle = new ElementStyle();
            TextAlignment = StringAlignment.Near;
        }

        public ElementStyle BackgroundStyle { get; private set; }

        public int PaddingLeft { get; set; }

        public int PaddingRight { get; set; }

        public StringAlignment TextAlignment { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            string text = Text ?? "";
            Match color = Regex.Match(text, "<font color=\"?(#[0-9A-Fa-f]{6})\"?>");
            Color foreColor = !Enabled ? SystemColors.GrayText
                : color.Success ? ColorTranslator.FromHtml(color.Groups[1].Value) : ForeColor;
            Rectangle bounds = new Rectangle(PaddingLeft, 0, Width - PaddingLeft - PaddingRight, Height);
            using (Font font = new Font(Font, text.Contains("<b>") ? FontStyle.Bold : Font.Style))
            using (Brush brush = new SolidBrush(foreColor))
            using (StringFormat format = new StringFormat { Alignment = TextAlignment, LineAlignment = StringAlignment.Center })
            {
                e.Graphics.DrawString(Regex.Replace(text, "<[^>]*>", ""), font, brush, bounds, format);
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }

    /// <summary>
    /// A button. With SubItems, a click opens a menu of them (its ContextMenuStrip), and choosing an
    /// entry raises that item's Click.
    /// </summary>
    public class ButtonX : Button
    {
        private eImagePosition imagePosition;

        public ButtonX()
        {
            SubItems = new SubItemsCollection();
        }

        public bool AutoExpandOnClick { get; set; }

        public eButtonColor ColorTable { get; set; }

        public bool FocusCuesEnabled { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public SubItemsCollection SubItems { get; private set; }

        public eImagePosition ImagePosition
        {
            get { return imagePosition; }
            set
            {
                imagePosition = value;
                TextImageRelation = value == eImagePosition.Top ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            }
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (SubItems.Count == 0)
            {
                return;
            }
            if (ContextMenuStrip != null)
            {
                ContextMenuStrip.Dispose();
            }
            ContextMenuStrip = new ContextMenuStrip();
            foreach (BaseItem item in SubItems)
            {
                ButtonItem button = item as ButtonItem;
                if (button != null && button.Visible)
                {
                    ContextMenuStrip.Items.Add(button.Text, button.Image, (sender, args) => button.RaiseClick(eEventSource.Mouse));
                }
            }
            ContextMenuStrip.Show(this, 0, Height);
        }
    }

    /// <summary>
    /// A plain panel.
    /// </summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            Style = new ItemStyle();
        }

        public Color CanvasColor { get; set; }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public Color DisabledBackColor { get; set; }

        public ItemStyle Style { get; private set; }
    }
}
