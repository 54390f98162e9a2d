/*
 * Exercises the Top Products view and its analysis dialog. Search is the shared step: it sets the
 * V1TOP group, the stock option, the top count, the ranking option and the new-products check,
 * clicks Search, waits for the button to come back enabled, asserts that no message box opened and
 * returns the list bound to bsTopProduct. The two wishlist tests first delete their item's
 * InventoryWishlist row, so the Single lookups at the end find only the row the test wrote. The
 * analysis test drives frmAnalizeTopProduct inside an Answer callback because that dialog opens as
 * a modal window.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GalviZa.Controls;
using MelvinixDataLib;
using Xunit;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using TopProduct = GalviZa.clsBranchInventory.TopProduct;
using static GalviZa.Tests.UiDriver;

namespace GalviZa.Tests
{
    /// <summary>
    /// Top Products view and frmAnalizeTopProduct, through the inventory service stand-in
    /// (rows V1-T* of tests/data/*.views1.sql, sold a year and a day back).
    /// </summary>
    public class TopProductsTests
    {
        static List<TopProduct> Search(Control view, int top, int byIndex, bool newProducts)
        {
            Field<MelvinixCore.ctrInvDGTB>(view, "InvDGTB").cmbGroups.SelectedItem = "V1TOP";
            Field<RadioGroup>(view, "rgStockOption").SelectedIndex = 1;
            // The spin edit is set through its Text, as typing would set it.
            Field<SpinEdit>(view, "seTop").Text = top.ToString();
            Field<RadioGroup>(view, "rgTopOption").SelectedIndex = byIndex;
            Field<CheckEdit>(view, "chkNewProducts").Checked = newProducts;
            // With no answers given, any message box would be replied Yes and recorded, so
            // Assert.Empty below catches an error that the search reports.
            var messages = Answer(() =>
            {
                Click(view, "btnSearch");
                Assert.True(PumpUntil(() => Field<SimpleButton>(view, "btnSearch").Enabled));
            });
            Assert.Empty(messages);
            // The direct cast throws if the view bound anything other than a List<TopProduct>.
            return (List<TopProduct>)Field<BindingSource>(view, "bsTopProduct").DataSource;
        }

        static void DeleteWish(string itemCode)
        {
            using (var db = new MelvinixDataContext())
                db.ExecuteCommand("DELETE FROM InventoryWishlist WHERE ItemCode = {0}", itemCode);
        }

        [Fact]
        public void Search_ranks_by_quantity_or_value_and_lists_new_products()
        {
            Sta(() => Host(new ctrlTopProductsOnly(), view =>
            {
                // Top 2 by quantity with new products: T1 has a Qty of 10 and IsLocal true, and T2
                // has a Qty of 6 and IsLocal false.
                var rows = Search(view, 2, 0, true);
                Assert.Equal(new[] { "V1-T1:10:True", "V1-T2:6:False" }, rows.Select(x => x.ItemCode + ":" + x.Qty + ":" + x.IsLocal));
                Assert.Equal(2, Field<GridView>(view, "gvTopProducts").RowCount);
                // T2 is the only one created within the three months that this branch lacks.
                var news = (List<clsBranchInventory.NewProducts>)Field<BindingSource>(view, "bsNewProducts").DataSource;
                Assert.Equal(new[] { "V1-T2:Branch Two" }, news.Select(x => x.ItemCode + ":" + x.BranchName));
                Assert.True(Field<Control>(view, "gcNewProducts").Visible);

                // Index 1 ranks by selling value instead. T3 (300) now leads, T1 falls out of the
                // top 2, and unchecking new products hides their grid.
                rows = Search(view, 2, 1, false);
                Assert.Equal(new[] { "V1-T3:300", "V1-T2:120" }, rows.Select(x => x.ItemCode + ":" + x.Selling));
                Assert.False(Field<Control>(view, "gcNewProducts").Visible);

                // A filter with a character that a query string reserves reaches the service whole.
                Field<TextEdit>(view, "txtFilterString").Text = "#1";
                // The expected outcome is an empty result with no error message.
                Assert.Empty(Search(view, 2, 0, false));
            }));
        }

        [Fact]
        public void Analyse_lists_each_branch_and_its_popup_adds_the_row_to_the_wishlist()
        {
            // Clears any earlier wish row so that Single below finds only the row this test adds.
            DeleteWish("V1-T1");
            // These are filled on the STA thread and asserted after that thread has joined.
            List<clsBranchInventory.AnalizeItemStats2> stats = null;
            List<string> messages = null;
            Sta(() => Host(new ctrlTopProductsOnly(), view =>
            {
                Search(view, 3, 0, false);
                Field<GridView>(view, "gvTopProducts").FocusedRowHandle = 0;
                // This single answer drives the whole dialog and returns null, so Answer records
                // nothing for it; the two further message boxes are answered Yes and recorded.
                messages = Answer(() => Click(view, "btnAnalize"), dialog =>
                {
                    var form = (frmAnalizeTopProduct)dialog;
                    Assert.Equal("V1-T1", form.TopItem.ItemCode);
                    var bs = Field<BindingSource>(form, "bsStats");
                    Click(form, "btnAnalize");
                    // The statistics load asynchronously, so the test waits for rows and for the
                    // progress panel to hide.
                    Assert.True(PumpUntil(() => bs.Count > 0 && !Field<Control>(form, "pgpProcessStock").Visible));
                    stats = (List<clsBranchInventory.AnalizeItemStats2>)bs.DataSource;
                    var grid = Field<GridView>(form, "gvAnalize");
                    // Focus is placed on branch 1 so that the popup must act on the row under the
                    // mouse rather than on the focused row.
                    grid.FocusedRowHandle = stats.FindIndex(x => x.BranchID == 1);
                    // A right-click on the branch 2 row (header 22 px, rows 20 px) opens the popup for that row.
                    typeof(frmAnalizeTopProduct).GetMethod("gvAnalize_MouseUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(form, new object[] { grid, new MouseEventArgs(MouseButtons.Right, 1, 40, 32 + 20 * stats.FindIndex(x => x.BranchID == 2), 0) });
                    // With the branch 2 row at index 1, the right-click lands at y = 52, halfway
                    // down that row (22 + 20 + 10); this menu item then adds that row to the
                    // wishlist.
                    Field<BarButtonItem>(form, "btnAddToWishlist").PerformClick();
                    // Closing the form ends its modal loop, so Answer can finish.
                    form.btnClose.PerformClick();
                    return null;
                });
            }));

            // Sorted by BranchID because the order within the dialog is not asserted;
            // SellingQtyTotal is 4 for branch 1 and 5 for branch 2.
            Assert.Equal(new[] { "1:Branch One:4", "2:Branch Two:5" }, stats.OrderBy(x => x.BranchID).Select(x => x.BranchID + ":" + x.ListName + ":" + x.SellingQtyTotal));
            // Counts the two extra message boxes that were answered Yes by default.
            Assert.Equal(2, messages.Count);
            using (var db = new MelvinixDataContext())
            {
                var wish = db.InventoryWishLists.Single(x => x.ItemCode == "V1-T1");
                // The wish comes from branch 2, the right-clicked row. Its Selling of 5 matches
                // that branch's SellingQtyTotal, and it is not yet processed.
                Assert.Equal("2:710001:5:False", wish.FromBranchID + ":" + wish.Barcode + ":" + wish.Selling + ":" + wish.Processed);
            }
        }

        [Fact]
        public void Add_to_wishlist_writes_the_selected_top_product()
        {
            DeleteWish("V1-T2");
            Sta(() => Host(new ctrlTopProductsOnly(), view =>
            {
                Search(view, 3, 0, false);
                // Row 1 of the top-3 list by quantity is V1-T2, as the ranking in the first test
                // shows.
                Field<GridView>(view, "gvTopProducts").FocusedRowHandle = 1;
                // Answering No to the confirmation must leave the wishlist table unchanged.
                Answer(() => Click(view, "btnAddToWishlist"), Reply(DialogResult.No));
                using (var db = new MelvinixDataContext())
                    Assert.False(db.InventoryWishLists.Any(x => x.ItemCode == "V1-T2"));
                // With no answers given, the confirmation and any box after it are answered Yes.
                Answer(() => Click(view, "btnAddToWishlist"));
            }));

            using (var db = new MelvinixDataContext())
            {
                var wish = db.InventoryWishLists.Single(x => x.ItemCode == "V1-T2");
                // Branch 2, barcode 710002, LRCost 12 and Selling 20 are written for V1-T2, and
                // the wish is still unprocessed.
                Assert.Equal("2:710002:12:20:False", wish.FromBranchID + ":" + wish.Barcode + ":" + wish.LRCost + ":" + wish.Selling + ":" + wish.Processed);
            }
        }
    }
}
