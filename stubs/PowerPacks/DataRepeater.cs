// Stand-in, written for this project, for the DataRepeater of Microsoft.VisualBasic.PowerPacks
// (no registry serves that library and Mono has none). It holds only the members the program uses.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// One row of a DataRepeater; the ItemTemplate is one too.
    /// </summary>
    public class DataRepeaterItem : Panel
    {
    }

    /// <summary>
    /// Carries the row that DrawItem is raised for.
    /// </summary>
    public class DataRepeaterItemEventArgs : EventArgs
    {
        public DataRepeaterItemEventArgs(DataRepeaterItem dataRepeaterItem)
        {
            DataRepeaterItem = dataRepeaterItem;
        }

        public DataRepeaterItem DataRepeaterItem { get; private set; }
    }

    public delegate void DataRepeaterItemEventHandler(object sender, DataRepeaterItemEventArgs e);

    /// <summary>
    /// Shows a copy of ItemTemplate for each item of DataSource, one below the other. Each copy gets
    /// the template's bindings applied to its own item and the template's Click handlers, which see
    /// the copy as sender.
    /// </summary>
    public class DataRepeater : ContainerControl
    {
        private static object clickEventKey;
        private object dataSource;

        public DataRepeater()
        {
            ItemTemplate = new DataRepeaterItem();
            AutoScroll = true;
        }

        public event DataRepeaterItemEventHandler DrawItem;

        public DataRepeaterItem ItemTemplate { get; private set; }

        public bool ItemHeaderVisible { get; set; }

        public Color SelectionColor { get; set; }

        /// <summary>
        /// Setting it builds the rows again.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                BuildRows();
            }
        }

        private void BuildRows()
        {
            var oldRows = Controls.Cast<Control>().ToList();
            Controls.Clear();
            oldRows.ForEach(r => r.Dispose());
            if (dataSource == null)
            {
                return;
            }
            int index = 0;
            foreach (object item in (IEnumerable)dataSource)
            {
                var row = new DataRepeaterItem
                              {
                                  Location = new Point(0, index * ItemTemplate.Height + AutoScrollPosition.Y),
                                  Size = ItemTemplate.Size,
                                  BackColor = ItemTemplate.BackColor
                              };
                foreach (Control template in ItemTemplate.Controls)
                {
                    row.Controls.Add(CopyOf(template, item));
                }
                Controls.Add(row);
                if (DrawItem != null)
                {
                    DrawItem(this, new DataRepeaterItemEventArgs(row));
                }
                index++;
            }
        }

        private Control CopyOf(Control template, object item)
        {
            var copy = (Control)Activator.CreateInstance(template.GetType());
            Type type = template.GetType();
            string[] common = { "Location", "Size", "Text", "Font", "ForeColor", "BackColor", "Image", "Anchor", "Enabled", "TabIndex", "Name" };
            Assembly[] framework = { typeof(Control).Assembly, typeof(Component).Assembly };
            // The common looks, and what the control's own library adds above the framework.
            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => common.Contains(p.Name) || !framework.Contains(p.DeclaringType.Assembly))
                .Where(p => p.CanRead && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0);
            foreach (PropertyInfo property in properties)
            {
                property.SetValue(copy, property.GetValue(template, null), null);
            }
            foreach (Binding binding in template.DataBindings)
            {
                PropertyDescriptor source = TypeDescriptor.GetProperties(item)[binding.BindingMemberInfo.BindingField];
                PropertyInfo target = type.GetProperty(binding.PropertyName);
                object value = source.GetValue(item);
                target.SetValue(copy, target.PropertyType == typeof(string) ? Convert.ToString(value) : value, null);
            }
            var handlers = (EventHandler)EventsOf(template)[ClickEventKey];
            if (handlers != null)
            {
                copy.Click += handlers;
            }
            return copy;
        }

        private static EventHandlerList EventsOf(Component component)
        {
            return (EventHandlerList)typeof(Component)
                .GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(component, null);
        }

        /// <summary>
        /// The key under which Control keeps its Click handlers, found by attaching one to a probe
        /// (its field name differs between .NET and Mono).
        /// </summary>
        private static object ClickEventKey
        {
            get
            {
                if (clickEventKey == null)
                {
                    var probe = new Control();
                    EventHandler marker = (sender, e) => { };
                    probe.Click += marker;
                    EventHandlerList events = EventsOf(probe);
                    clickEventKey = typeof(Control)
                        .GetFields(BindingFlags.NonPublic | BindingFlags.Static)
                        .Where(f => f.FieldType == typeof(object))
                        .Select(f => f.GetValue(null))
                        .First(key => key != null && Equals(events[key], marker));
                    probe.Dispose();
                }
                return clickEventKey;
            }
        }
    }
}
