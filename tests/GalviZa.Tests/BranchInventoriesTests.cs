/*
 * Tests drive the advanced branch-inventory view and the basic search form by setting their filter
 * controls, clicking their buttons and reading the BindingSource and grid views behind them.
 * Search is the shared entry point: it filters on "V2-" with the second filter-by option, clicks
 * the given button, pumps the UI until the search has finished and returns the bound list of
 * branch items. The wishlist test also writes to the InventoryWishlist table directly, so it
 * deletes its own rows before each add. Its failure case renames a column of that table and
 * renames it back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalviZa;
using GalviZa.Controls;
using MelvinixDataLib;
using Xunit;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using static GalviZa.Tests.UiDriver;

namespace GalviZa.Tests
{
    /// <summary>
    /// Advanced Branch Inventories view and frmBranchInventorySearchBasic, driven through their
    /// buttons under Xvfb against the SQL stand-in (rows V2-* of tests/data/*.views2.sql).
    /// </summary>
    public class BranchInventoriesTests
    {
        /// <summary>
        /// The test fails here if the search never finishes, rather than failing at the cast below.
        /// Both conditions are needed because a list in DataSource alone does not show that the
        /// loading worker has stopped.
        /// </summary>
        static List<clsBranchInventory.AdvBranchItem> Search(object view, string searchButton)
        {
            // The V2- prefix limits the results to the rows of this test data set; every search
            // uses filter-by index 1.
            Field<TextEdit>(view, "txtFilterString").Text = "V2-";
            Field<RadioGroup>(view, "rgFilterBy").SelectedIndex = 1;
            Click(view, searchButton);
            var bs = Field<BindingSource>(view, "bsAdvBranchItem");
            Assert.True(PumpUntil(() => bs.DataSource is List<clsBranchInventory.AdvBranchItem> && !Field<System.ComponentModel.BackgroundWorker>(view, "bgwLoadInventory").IsBusy));
            return (List<clsBranchInventory.AdvBranchItem>)bs.DataSource;
        }

        [Fact]
        public void Search_lists_the_branch_rows_with_aliases_and_IsLocal()
        {
            Sta(() => Host(new ctrlAdvancedBranchInventories(), view =>
            {
                var rows = Search(view, "btnSearch");

                // Rows arrive ordered by item code and then branch. V2-C300 appears for branches 1
                // and 2, and only its two rows are IsLocal.
                Assert.Equal(new[] { "V2-A100/2", "V2-B200/2", "V2-C300/1", "V2-C300/2", "V2-D400/2" }, rows.Select(x => x.ItemCode + "/" + x.BranchID));
                Assert.Equal(new[] { false, false, true, true, false }, rows.Select(x => x.IsLocal));
                var shirt = rows[1];
                Assert.Equal("Branch Two", shirt.BranchName);
                // rows[1] is V2-B200 in branch 2. Its IA list holds two aliases, WHITE at
                // AltSelling 34 and BLACK at 36.
                Assert.Equal(new[] { "V2-B200-W:WHITE:34", "V2-B200-K:BLACK:36" }, shirt.IA.Select(a => a.Alias + ":" + a.Colour + ":" + a.AltSelling));
                var grid = Field<GridView>(view, "gvMaster");
                Assert.Equal(5, grid.RowCount);
                // Focusing master row handle 1 makes the detail view gvAliases show the two
                // aliases of V2-B200.
                grid.FocusedRowHandle = 1;
                Assert.Equal(2, Field<GridView>(view, "gvAliases").RowCount);
            }));
        }

        [Fact]
        public void New_products_are_items_this_branch_lacks_created_within_the_months_chosen()
        {
            Sta(() => Host(new ctrlAdvancedBranchInventories(), view =>
            {
                Search(view, "btnSearch");
                var months = Field<RadioGroup>(view, "rgNewProdMonths");
                var bs = Field<BindingSource>(view, "bsNewProducts");
                var found = new List<string>();
                // Each pass clicks btnNewProducts with one month option and stores the bound item
                // codes, comma-joined, in found.
                foreach (int index in new[] { 0, 1, 3 })
                {
                    months.SelectedIndex = index;
                    Click(view, "btnNewProducts");
                    found.Add(string.Join(",", ((List<clsBranchInventory.NewProducts>)bs.DataSource).Select(x => x.ItemCode)));
                }
                // 1 month: A100 (10 days); 3 months: and B200 (60 days); D400 is two years old, C300 is stocked here.
                Assert.Equal(new[] { "V2-A100", "V2-A100,V2-B200", "V2-A100,V2-B200" }, found);
                // The grid shows the result of the last pass, which was index 3, so it holds two
                // rows.
                Assert.Equal(2, Field<GridView>(view, "gvNewProducts").RowCount);
            }));
        }

        [Fact]
        public void Add_to_wishlist_writes_the_selected_row_and_says_so()
        {
            // Adds the second row (V2-B200) afresh and returns the messages shown.
            List<string> AddSecondRow()
            {
                // Deleting the V2-B200 rows first means every call starts without them, so the
                // success and failure runs see the same table state.
                using (var db = new MelvinixDataContext())
                    db.ExecuteCommand("DELETE FROM InventoryWishlist WHERE ItemCode = {0}", "V2-B200");
                List<string> shown = null;
                Sta(() => Host(new ctrlAdvancedBranchInventories(), view =>
                {
                    Search(view, "btnSearch");
                    // Row handle 1 is V2-B200, the second row of the search, and it is the item
                    // being added.
                    Field<GridView>(view, "gvMaster").FocusedRowHandle = 1;
                    shown = Answer(() => Click(view, "btnAddToWishlist"), Reply(DialogResult.OK));
                }));
                return shown;
            }

            Assert.Contains(AddSecondRow(), m => m.Contains("V2-B200"));
            using (var db = new MelvinixDataContext())
            {
                // One wishlist row is written per alias, with that alias's selling price and
                // FromBranchID 2; ToList brings the rows into memory before they are sorted by
                // alias.
                var rows = db.InventoryWishLists.Where(x => x.ItemCode == "V2-B200").ToList().OrderBy(x => x.Alias).ToList();
                Assert.Equal(new[] { "V2-B200-K/36/2", "V2-B200-W/34/2" }, rows.Select(x => x.Alias + "/" + x.Selling + "/" + x.FromBranchID));
                Assert.All(rows, x => Assert.False(x.Processed));
            }

            // A database error on the insert is reported, not announced as done.
            List<string> messages;
            using (var db = new MelvinixDataContext())
                db.ExecuteCommand("ALTER TABLE InventoryWishlist RENAME COLUMN Size TO SizeAway");
            try { messages = AddSecondRow(); }
            finally
            {
                using (var db = new MelvinixDataContext())
                    db.ExecuteCommand("ALTER TABLE InventoryWishlist RENAME COLUMN SizeAway TO Size");
            }
            // Assert.Single also checks that no success message followed the error.
            Assert.StartsWith("Inventory: The item could not be added to the Inventory Wishlist: ", Assert.Single(messages));
        }

        [Fact]
        public void Basic_search_form_fills_its_grid()
        {
            Sta(() =>
            {
                using (var form = new frmBranchInventorySearchBasic())
                {
                    // Show and DoEvents let the form create its controls and handle pending
                    // messages before Search sets the filter.
                    form.Show();
                    Application.DoEvents();
                    var rows = Search(form, "btnFilterByDescription");
                    Assert.Equal(5, rows.Count);
                    Assert.Equal(5, Field<GridView>(form, "gvMaster").RowCount);
                }
                // A search that fails says so.
                DataLayerTests.WithCentralDown(() =>
                {
                    using (var form = new frmBranchInventorySearchBasic())
                    {
                        form.Show();
                        Application.DoEvents();
                        // With the central connection on a dead port the search fails, and exactly
                        // one box is expected, saying the data could not be loaded.
                        Assert.Contains("could not be loaded", Answer(() => Click(form, "btnFilterByDescription"), Reply(DialogResult.OK)).Single());
                    }
                });
            });
        }
    }
}
