// Stand-in for the DevExpress WinForms controls: the ribbon, drawn as a tab per page with a tool strip of its groups' buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Office2013 }
    public enum RibbonQuickAccessToolbarLocation { Hidden }

    public class RibbonForm : XtraEditors.XtraForm
    {
        public DefaultBoolean AllowFormGlass { get; set; }
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public bool ShowCaptionButton { get; set; } = true;
        public string Text { get; set; } = "";
    }

    public class RibbonPage : Component
    {
        public DxCollection<RibbonPageGroup> Groups { get; } = new DxCollection<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get; set; } = "";
    }

    // Each page becomes a tab holding a tool strip: the buttons of its groups by Caption (with
    // LargeGlyph above when there is one), groups parted by separators. A click raises ItemClick.
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        bool built;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 96;
            Controls.Add(tabs);
        }

        public bool DrawGroupsBorder { get; set; }
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem { Name = "ExpandCollapseItem" };
        public DxCollection<BarItem> Items { get; } = new DxCollection<BarItem>();
        public int MaxItemId { get; set; }
        public DxCollection<RibbonPage> Pages { get; } = new DxCollection<RibbonPage>();
        /// <summary>
        /// In this stub, RibbonStyle, ShowApplicationButton, ToolbarLocation and DrawGroupsBorder
        /// are only held and change nothing on screen; DevExpress draws the ribbon by them.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public void BeginInit() { }
        public void EndInit() => Build();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!built) Build();
        }

        /// <summary>
        /// This runs at EndInit, or at creation if EndInit never came, so pages, groups or links
        /// changed later are not shown, and group captions are never drawn; DevExpress updates the
        /// ribbon as these change and shows each group's Text below it.
        /// </summary>
        void Build()
        {
            built = true;
            tabs.TabPages.Clear();
            foreach (RibbonPage page in Pages)
            {
                var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    foreach (BarItem item in group.ItemLinks)
                    {
                        var button = new ToolStripButton(item.Caption, item.LargeGlyph ?? item.Glyph, (s, e) => item.PerformClick())
                        {
                            Name = item.Name,
                            TextImageRelation = TextImageRelation.ImageAboveText,
                            AutoSize = item.LargeWidth == 0
                        };
                        if (item.LargeWidth > 0) button.Width = Math.Max(item.LargeWidth, TextRenderer.MeasureText(item.Caption, strip.Font).Width + 8);
                        strip.Items.Add(button);
                    }
                }
                var tab = new TabPage(page.Text) { Name = page.Name };
                tab.Controls.Add(strip);
                tabs.TabPages.Add(tab);
            }
        }
    }

    public class RibbonStatusBar : Control
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            BackColor = SystemColors.ControlDark;
        }

        public RibbonControl Ribbon { get; set; }
    }
}
