// Stand-in for DevComponents DotNetBar, written for this project: the items that side bars, tab
// controls and drop-down buttons hold. The control that shows them listens to Changed.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// An item with a name, a text, a visibility and sub-items.
    /// </summary>
    public class BaseItem : Component
    {
        private string text;
        private bool visible = true;

        public BaseItem()
        {
            SubItems = new SubItemsCollection();
            SubItems.Changed += (sender, e) => OnChanged(sender);
        }

        /// <summary>
        /// Raised with the changed item as sender when this item or one of its sub-items changes.
        /// </summary>
        internal event EventHandler Changed;

        public string Name { get; set; }

        public bool GlobalItem { get; set; }

        public SubItemsCollection SubItems { get; private set; }

        public string Text
        {
            get { return text; }
            set { text = value; OnChanged(this); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(this); }
        }

        internal void OnChanged(object item)
        {
            if (Changed != null)
            {
                Changed(item, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// The items of a side bar, a panel, a tab control or a drop-down button.
    /// </summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        /// <summary>
        /// Raised with the changed item as sender when an item is added or changes.
        /// </summary>
        internal event EventHandler Changed;

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            item.Changed += (sender, e) => Changed?.Invoke(sender, e);
            Changed?.Invoke(item, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A clickable item: a side bar button or an entry of a drop-down button.
    /// </summary>
    public class ButtonItem : BaseItem
    {
        public event EventHandler Click;

        public eButtonStyle ButtonStyle { get; set; }

        public Image Image { get; set; }

        public eImagePosition ImagePosition { get; set; }

        /// <summary>
        /// Runs the Click handlers as a click by the user would.
        /// </summary>
        public void RaiseClick(eEventSource source)
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }
    }
}
