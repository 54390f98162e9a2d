/*
 * Exercises ctrlManageWishlist and the supplier comparison dialog it opens. Load sets the group
 * and the filter radio, clicks Load, waits for bgwLoad and the progress panel, and returns the
 * item codes sorted, so asserts do not depend on grid order; Rows reads the bound list itself.
 * Focus moves the grid focus to an item by its index in that list, clicks a button, waits for both
 * background workers and returns the texts of any message boxes, each answered Yes. The removal
 * and add-to-inventory tests change database rows and read them back after the UI thread has
 * joined.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalviZa.Controls;
using MelvinixDataLib;
using Xunit;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using static GalviZa.Tests.UiDriver;

namespace GalviZa.Tests
{
    /// <summary>
    /// Manage Wishlist view and frmCompareSupplier (rows V1-L* and V1-W* of tests/data/*.views1.sql;
    /// branch 2 stocks V1-W1 and V1-W5, branch 9 is unknown).
    /// </summary>
    public class WishlistTests
    {
        static List<string> Load(Control view, string group, int filter)
        {
            Field<MelvinixCore.ctrInvDGTB>(view, "InvDGTB").cmbGroups.SelectedItem = group;
            Field<RadioGroup>(view, "rgWLFilter").SelectedIndex = filter;
            Click(view, "btnLoad");
            // Checks that the worker has finished and that the panel is hidden together, so the
            // list is read only after both.
            Assert.True(PumpUntil(() => !Field<BackgroundWorker>(view, "bgwLoad").IsBusy && !Field<Control>(view, "pgpProcessStock").Visible));
            // Sorted so that each expected list is alphabetical, whatever order the view binds.
            return Rows(view).Select(x => x.ItemCode).OrderBy(x => x).ToList();
        }

        static List<InventoryWishList> Rows(Control view) => (List<InventoryWishList>)Field<BindingSource>(view, "bsWishList").DataSource;

        static List<string> Focus(Control view, string itemCode, string button)
        {
            // Uses the item's index in the bound list as its grid row handle.
            Field<GridView>(view, "gvWishList").FocusedRowHandle = Rows(view).FindIndex(x => x.ItemCode == itemCode);
            return Answer(() =>
            {
                Click(view, button);
                // Both workers are awaited, so the result is read only after any load the button
                // starts.
                Assert.True(PumpUntil(() => !Field<BackgroundWorker>(view, "bgwAnalize").IsBusy && !Field<BackgroundWorker>(view, "bgwLoad").IsBusy && !Field<Control>(view, "pgpProcessStock").Visible));
            });
        }

        [Fact]
        public void Load_lists_the_wish_list_with_each_filter()
        {
            Sta(() => Host(new ctrlManageWishlist(), view =>
            {
                // Filter 0 lists all three V1LIST rows, filter 2 keeps only V1-L2 and filter 1
                // keeps the other two, so filters 1 and 2 split the list between them.
                Assert.Equal(new[] { "V1-L1", "V1-L2", "V1-L3" }, Load(view, "V1LIST", 0));
                // Clicks row 2 just before a reload that leaves one row; the click on row 0 after
                // that reload makes V1-L2 current.
                ClickRow(view, "gcWishList", 2);
                Assert.Equal(new[] { "V1-L2" }, Load(view, "V1LIST", 2));
                ClickRow(view, "gcWishList", 0);
                Assert.Equal("V1-L2", ((InventoryWishList)Field<BindingSource>(view, "bsWishList").Current).ItemCode);
                Assert.Equal(new[] { "V1-L1", "V1-L3" }, Load(view, "V1LIST", 1));
                // With the date filter set ten days back, only V1-L1 of the two filter-1 rows
                // remains.
                Field<CheckEdit>(view, "chkByDate").Checked = true;
                Field<DateEdit>(view, "deFromDate").DateTime = DateTime.Today.AddDays(-10);
                Assert.Equal(new[] { "V1-L1" }, Load(view, "V1LIST", 1));
                Assert.Equal(1, Field<GridView>(view, "gvWishList").RowCount);
            }));
        }

        [Fact]
        public void Remove_deletes_the_row_once_confirmed()
        {
            Sta(() => Host(new ctrlManageWishlist(), view =>
            {
                Load(view, "V1WISH", 0);
                Field<GridView>(view, "gvWishList").FocusedRowHandle = Rows(view).FindIndex(x => x.ItemCode == "V1-W4");
                // Answering No must keep V1-W4 in the bound list.
                Answer(() => Click(view, "btnRemove"), Reply(DialogResult.No));
                Assert.Contains(Rows(view), x => x.ItemCode == "V1-W4");
                // Focus answers the confirmation Yes. One recorded message names V1-W4, and the
                // row then leaves both the bound list and the database.
                Assert.Contains(Focus(view, "V1-W4", "btnRemove"), m => m.Contains("V1-W4"));
                Assert.DoesNotContain(Rows(view), x => x.ItemCode == "V1-W4");
            }));
            using (var db = new MelvinixDataContext())
                Assert.False(db.InventoryWishLists.Any(x => x.ItemCode == "V1-W4"));
        }

        [Fact]
        public void Analyse_shows_the_branch_and_All_rows_and_the_branch_record()
        {
            Sta(() => Host(new ctrlManageWishlist(), view =>
            {
                Load(view, "V1WISH", 0);
                // Analysing V1-W1 must not raise any message box.
                Assert.Empty(Focus(view, "V1-W1", "btnAnalize"));
                var stats = (List<clsBranchInventory.AnalizeItemStats>)Field<BindingSource>(view, "bsStats").DataSource;
                // Two months back: 2 sold by branch 2 itself, 3 over all branches.
                Assert.Equal(new[] { "Branch Two:2:2", "All:3:3" }, stats.Select(x => x.ListName + ":" + x.SellingQtyYM5 + ":" + x.SellingQtyTotal));
                // The supplier text and the current inventory record both describe branch 2's
                // stock of V1-W1.
                Assert.Equal("B2S1", Field<TextEdit>(view, "txtSupplier").Text);
                Assert.Equal("V1-W1", ((Inventory)Field<BindingSource>(view, "bsInventory").Current).PartNumber);

                // Analysing V1-W3 fails with a message containing 'cannot be reached', and the
                // stats list is emptied rather than left showing V1-W1's figures.
                Assert.Contains(Focus(view, "V1-W3", "btnAnalize"), m => m.Contains("cannot be reached"));
                Assert.Empty(Field<BindingSource>(view, "bsStats"));
            }));
        }

        [Fact]
        public void Add_to_inventory_writes_only_when_a_supplier_is_chosen()
        {
            string branchSupplier = null;
            List<string> suppliers = null;
            Sta(() => Host(new ctrlManageWishlist(), view =>
            {
                Load(view, "V1WISH", 0);
                Focus(view, "V1-W5", "btnAnalize");
                // Closing the comparison dialog without selecting is the first attempt, and it
                // must write nothing for V1-W5.
                Answer(() => Click(view, "btnAddToInventory"), form => { ((frmCompareSupplier)form).btnCloseCustForm.PerformClick(); return null; });
                // Select without a pick keeps the dialog's defaults.
                Focus(view, "V1-W5", "btnAnalize");
                // V1-W5 is analysed again before this second attempt; the checks at the end show
                // that neither attempt created an inventory row or processed the wish.
                Answer(() => Click(view, "btnAddToInventory"), form => { ((frmCompareSupplier)form).btnSelectSupp.PerformClick(); return null; });

                Focus(view, "V1-W1", "btnAnalize");
                Answer(() => Click(view, "btnAddToInventory"), form =>
                {
                    // Values are copied out here and asserted once the thread has joined.
                    branchSupplier = Field<TextEdit>(form, "txtBranchSupplier").Text;
                    suppliers = ((List<MelvinixCore.Classes.SupplierClass.SupplierList>)Field<BindingSource>(form, "bsSupplierList").DataSource).Select(x => x.SupplierNumber).ToList();
                    // Picking S1 and then pressing Select is the path that writes V1-W1 to
                    // inventory.
                    Field<LookUpEdit>(form, "luSuppliers").EditValue = "S1";
                    ((frmCompareSupplier)form).btnSelectSupp.PerformClick();
                    return null;
                });
                // The reload that follows the write is awaited before the database is read.
                Assert.True(PumpUntil(() => !Field<BackgroundWorker>(view, "bgwLoad").IsBusy));
            }));

            Assert.Equal("Beta Two Supplies", branchSupplier);
            Assert.Contains("S2", suppliers);
            // The list offers S2 but not B2S1, which is the supplier the analysis showed for
            // branch 2.
            Assert.DoesNotContain("B2S1", suppliers);
            using (var db = new MelvinixDataContext())
            {
                Assert.False(db.Inventories.Any(x => x.PartNumber == "V1-W5"));
                Assert.False(db.InventoryWishLists.Single(x => x.ItemCode == "V1-W5").Processed);
                // ToList runs the query before the string is built on the client; the row carries
                // the chosen supplier S1 and a unit price of 40.
                Assert.Equal("S1:40", db.Inventories.Where(x => x.PartNumber == "V1-W1").ToList().Select(x => x.Supplier + ":" + x.UnitPrice).Single());
                // The new inventory row is placed in warehouse W2.
                Assert.Equal("W2", db.InventoryWarehouses.Single(x => x.PartNumber == "V1-W1").WareHouse);
                Assert.True(db.InventoryWishLists.Single(x => x.ItemCode == "V1-W1").Processed);
            }
        }
    }
}
