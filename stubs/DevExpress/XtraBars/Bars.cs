// Stand-in for the DevExpress WinForms controls: bar items, the bar manager and popup menus, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Caption { get; set; } = "";
        public Guid CategoryGuid { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int Id { get; set; }
        public DxImageUri ImageUri { get; } = new DxImageUri();
        public int LargeWidth { get; set; }
        public string Name { get; set; }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
    }

    public class BarButtonItem : BarItem { }

    public class BarItemLinkCollection : List<BarItem> { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    // A zero-size strip the designers dock to the form's edges; the stand-in draws no bars.
    public class BarDockControl : Control { }

    public class BarManager : Component, ISupportInitialize
    {
        public DxCollection<BarDockControl> DockControls { get; } = new DxCollection<BarDockControl>();
        /// <summary>
        /// Form and DockControls are only held in this stub; DevExpress builds its bars on the form
        /// and draws them in the dock controls.
        /// </summary>
        public Control Form { get; set; }
        public DxCollection<BarItem> Items { get; } = new DxCollection<BarItem>();
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        // Right-clicking the control, or any control inside it, shows the popup at the mouse.
        public void SetPopupContextMenu(Control control, PopupMenu popup)
        {
            void Hook(Control c)
            {
                c.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) popup?.ShowPopup(((Control)s).PointToScreen(e.Location)); };
                c.ControlAdded += (s, e) => Hook(e.Control);
                foreach (Control child in c.Controls) Hook(child);
            }
            Hook(control);
        }
    }

    // ShowPopup lists the linked items in a context menu; choosing one raises its ItemClick.
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip menu;

        public DxCollection<LinkPersistInfo> LinksPersistInfo { get; } = new DxCollection<LinkPersistInfo>();
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// This stub shows only the Caption and Glyph of each linked item, in a plain context menu;
        /// DevExpress draws a skinned bar menu.
        /// </summary>
        public void ShowPopup(Point screenPoint)
        {
            menu?.Dispose();
            menu = new ContextMenuStrip();
            foreach (BarItem item in LinksPersistInfo.Select(l => l.Item))
                menu.Items.Add(item.Caption, item.Glyph, (s, e) => item.PerformClick());
            menu.Show(screenPoint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) menu?.Dispose();
            base.Dispose(disposing);
        }
    }
}
