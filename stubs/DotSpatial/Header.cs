// Stand-in for DotSpatial.Controls.Header: a host's header, here a menu strip whose entries are
// action items.
using System;
using System.Linq;
using System.Windows.Forms;

namespace DotSpatial.Controls.Header
{
    public interface IHeaderControl
    {
        void Add(SimpleActionItem item);
        void Remove(string key);
    }

    public class SimpleActionItem
    {
        public SimpleActionItem(string caption, EventHandler clickEventHandler)
        {
            Caption = caption;
            Key = caption;
            ClickEventHandler = clickEventHandler;
        }

        public string Caption { get; set; }
        public string Key { get; set; }
        public EventHandler ClickEventHandler { get; set; }
    }

    public class MenuHeader : IHeaderControl
    {
        private readonly MenuStrip menu;

        public MenuHeader(MenuStrip menu)
        {
            this.menu = menu;
        }

        public void Add(SimpleActionItem item)
        {
            menu.Items.Add(new ToolStripMenuItem(item.Caption, null, item.ClickEventHandler) { Name = item.Key });
        }

        public void Remove(string key)
        {
            menu.Items.RemoveByKey(key);
        }
    }
}
