// Stand-in for DevComponents DotNetBar, written for this project: the side bar. Each visible panel
// shows as a header button; the expanded panel's items show below its header as buttons whose
// click raises the item's Click.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SideBar : Panel
    {
        private const int HeaderHeight = 26;
        private readonly Dictionary<BaseItem, Button> buttons = new Dictionary<BaseItem, Button>();

        public SideBar()
        {
            Panels = new SubItemsCollection();
            Panels.Changed += (sender, e) =>
            {
                SideBarPanelItem changed = sender as SideBarPanelItem;
                if (changed != null && changed.Expanded)
                {
                    ExpandedPanel = changed;
                }
                PerformLayout();
            };
        }

        public eSideBarAppearance Appearance { get; set; }

        public new eBorderType BorderStyle { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public SubItemsCollection Panels { get; private set; }

        public SideBarPanelItem ExpandedPanel
        {
            get { return Panels.OfType<SideBarPanelItem>().FirstOrDefault(panel => panel.Expanded); }
            set
            {
                foreach (SideBarPanelItem panel in Panels.OfType<SideBarPanelItem>())
                {
                    panel.expanded = false;
                }
                if (value != null)
                {
                    value.expanded = true;
                }
                PerformLayout();
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            List<SideBarPanelItem> panels = Panels.OfType<SideBarPanelItem>().Where(panel => panel.Visible).ToList();
            int y = 0;
            foreach (SideBarPanelItem panel in Panels.OfType<SideBarPanelItem>())
            {
                Place(panel, 0, y, Width, HeaderHeight, panel.Visible);
                y += panel.Visible ? HeaderHeight : 0;
                int bodyEnd = y + ClientSize.Height - panels.Count * HeaderHeight;
                foreach (ButtonItem item in panel.SubItems.OfType<ButtonItem>())
                {
                    int height = item.Image == null ? HeaderHeight : item.Image.Height + Font.Height + 12;
                    bool shown = panel.Visible && panel.Expanded && item.Visible && y + height <= bodyEnd;
                    Place(item, 4, y + 4, Width - 8, height, shown);
                    y += shown ? height + 4 : 0;
                }
                y = panel.Visible && panel.Expanded ? bodyEnd : y;
            }
        }

        private void Place(BaseItem item, int x, int y, int width, int height, bool visible)
        {
            Button button;
            if (!buttons.TryGetValue(item, out button))
            {
                button = new Button { FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageAboveText };
                if (!(item is ButtonItem))
                {
                    button.Font = new Font(Font, FontStyle.Bold);
                }
                button.Click += (sender, e) => Clicked(item);
                buttons.Add(item, button);
                Controls.Add(button);
            }
            ButtonItem buttonItem = item as ButtonItem;
            button.Image = buttonItem == null ? null : buttonItem.Image;
            button.Text = item.Text;
            button.Visible = visible;
            button.SetBounds(x, y, width, height);
        }

        private void Clicked(BaseItem item)
        {
            SideBarPanelItem panel = item as SideBarPanelItem;
            if (panel != null)
            {
                ExpandedPanel = panel;
            }
            else
            {
                ((ButtonItem)item).RaiseClick(eEventSource.Mouse);
            }
        }
    }

    /// <summary>
    /// A panel of the side bar: a header and its button items.
    /// </summary>
    public class SideBarPanelItem : BaseItem
    {
        internal bool expanded;

        public SideBarPanelItem()
        {
            BackgroundStyle = new ItemStyle();
            HeaderHotStyle = new ItemStyle();
            HeaderSideHotStyle = new ItemStyle();
            HeaderSideStyle = new ItemStyle();
            HeaderStyle = new ItemStyle();
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; OnChanged(this); }
        }

        public bool FontBold { get; set; }

        public ItemStyle BackgroundStyle { get; private set; }

        public ItemStyle HeaderHotStyle { get; private set; }

        public ItemStyle HeaderSideHotStyle { get; private set; }

        public ItemStyle HeaderSideStyle { get; private set; }

        public ItemStyle HeaderStyle { get; private set; }
    }
}
