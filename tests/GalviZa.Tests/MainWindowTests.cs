/*
 * One test opens the main window, clicks five ribbon buttons in turn and checks that pnlMain then
 * holds just that button's view, docked to fill. Because the panel is compared with a one-element
 * list after every click, each view must replace the one before it. The view left in the panel is
 * then closed through its own btnClose, which empties the panel. Last, bbtnExit disposes the
 * window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GalviZa.Controls;
using Xunit;
using static GalviZa.Tests.UiDriver;

namespace GalviZa.Tests
{
    /// <summary>
    /// The main window: its ribbon buttons put one view at a time in pnlMain, a view's Close
    /// removes it and Exit closes the window.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void Each_ribbon_button_shows_its_view_in_pnlMain()
        {
            Sta(() =>
            {
                var main = new frmMainInventoryMan();
                main.Show();
                Application.DoEvents();
                var views = new Dictionary<string, Type>
                {
                    ["bbtnSimpleSuggestedOrders"] = typeof(ctrlSimpleSuggestedOrders),
                    ["bbtnAdvancedBranchInventories"] = typeof(ctrlAdvancedBranchInventories),
                    ["bbtnTopProductsOnly"] = typeof(ctrlTopProductsOnly),
                    ["bbtnManageWishList"] = typeof(ctrlManageWishlist),
                    ["bbtnRedundantStock"] = typeof(ctrlRedundantStock),
                };
                foreach (var view in views)
                {
                    Field<BarButtonItem>(main, view.Key).PerformClick();
                    // DoEvents handles the messages posted by the click before the panel is
                    // inspected.
                    Application.DoEvents();
                    Assert.Equal(new[] { view.Value }, main.pnlMain.Controls.Cast<Control>().Select(c => c.GetType()));
                    Assert.Equal(DockStyle.Fill, main.pnlMain.Controls[0].Dock);
                }

                // The panel holds exactly one control here, so Controls[0] is the last view shown.
                Field<SimpleButton>(main.pnlMain.Controls[0], "btnClose").PerformClick();
                Assert.Empty(main.pnlMain.Controls);

                Field<BarButtonItem>(main, "bbtnExit").PerformClick();
                Assert.True(main.IsDisposed);
            });
        }
    }
}
