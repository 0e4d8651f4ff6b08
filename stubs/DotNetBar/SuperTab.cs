// Stand-in for DevComponents DotNetBar, written for this project: the tab control. A strip of tab
// buttons lies above the panels; clicking a tab shows its attached panel and hides the others.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SuperTabControl : Panel, ISupportInitialize
    {
        private const int StripHeight = 25;
        private readonly Dictionary<BaseItem, Button> buttons = new Dictionary<BaseItem, Button>();
        private int selectedTabIndex;

        public SuperTabControl()
        {
            ControlBox = new SuperTabControlBox();
            Tabs = new SubItemsCollection();
            Tabs.Changed += (sender, e) => PerformLayout();
            Padding = new Padding(0, StripHeight, 0, 0);
        }

        public SuperTabControlBox ControlBox { get; private set; }

        public bool ReorderTabsEnabled { get; set; }

        public Font SelectedTabFont { get; set; }

        public Font TabFont { get; set; }

        public eSuperTabLayoutType TabLayoutType { get; set; }

        public SubItemsCollection Tabs { get; private set; }

        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set { selectedTabIndex = value; PerformLayout(); }
        }

        public SuperTabItem SelectedTab
        {
            get { return selectedTabIndex >= 0 && selectedTabIndex < Tabs.Count ? Tabs[selectedTabIndex] as SuperTabItem : null; }
            set { SelectedTabIndex = Tabs.IndexOf(value); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (SelectedTab == null || !SelectedTab.Visible)
            {
                selectedTabIndex = Tabs.IndexOf(FirstVisibleTab());
            }
            int x = 0;
            foreach (SuperTabItem tab in Tabs)
            {
                Button button;
                if (!buttons.TryGetValue(tab, out button))
                {
                    button = new Button { FlatStyle = FlatStyle.Flat };
                    button.Click += (sender, e) => SelectedTab = tab;
                    buttons.Add(tab, button);
                    Controls.Add(button);
                }
                bool selected = tab == SelectedTab;
                button.Text = tab.Text;
                button.BackColor = selected ? SystemColors.Window : SystemColors.Control;
                button.Visible = tab.Visible;
                int width = TextRenderer.MeasureText(tab.Text ?? "", Font).Width + 16;
                button.SetBounds(x, 0, width, StripHeight);
                x += tab.Visible ? width : 0;
                if (tab.AttachedControl != null && tab.AttachedControl.Visible != selected)
                {
                    tab.AttachedControl.Visible = selected;
                }
            }
            base.OnLayout(levent);
        }

        private SuperTabItem FirstVisibleTab()
        {
            foreach (SuperTabItem tab in Tabs)
            {
                if (tab.Visible)
                {
                    return tab;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// The page of a tab.
    /// </summary>
    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    /// <summary>
    /// A tab; AttachedControl is the panel it shows.
    /// </summary>
    public class SuperTabItem : BaseItem
    {
        private Control attachedControl;

        public Control AttachedControl
        {
            get { return attachedControl; }
            set { attachedControl = value; OnChanged(this); }
        }
    }

    /// <summary>
    /// The close and menu boxes of the tab strip; set for looks only.
    /// </summary>
    public class SuperTabControlBox : BaseItem
    {
        public SuperTabControlBox()
        {
            CloseBox = new BaseItem();
            MenuBox = new BaseItem();
        }

        public BaseItem CloseBox { get; private set; }

        public BaseItem MenuBox { get; private set; }
    }
}
