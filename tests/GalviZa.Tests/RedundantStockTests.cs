/*
 * Exercises the Redundant Stock view end to end: each test hosts a fresh ctrlRedundantStock on its
 * own STA thread through UiDriver, presses buttons by reflection and reads the view's private
 * binding sources and grid views. GetStock is the shared first step. It clicks Get Stock, then
 * pumps messages until the button is enabled again and the item binding source holds a
 * List<RedundantItem>; that is how the test knows the asynchronous load has finished. The group
 * and print tests rely on that loaded list. The failure test rewrites the WSUrls table and
 * restores it in a finally block, so later tests see the original inventory URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelvinixDataLib;
using Xunit;
using static GalviZa.InvRestClasses;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using static GalviZa.Tests.UiDriver;

namespace GalviZa.Tests
{
    /// <summary>
    /// Redundant Stock view (ctrlRedundantStock) driven through its buttons under Xvfb against the SQL and
    /// inventory service stand-ins; rows RS-* of tests/data/*.redstock.sql.
    /// </summary>
    public class RedundantStockTests
    {
        /// <summary>
        /// Casts the BindingSource's List rather than its DataSource, so it returns whatever the
        /// binding currently exposes; the cast throws if an element is not a T.
        /// </summary>
        static List<T> Bound<T>(Control view, string source) => Field<BindingSource>(view, source).List.Cast<T>().ToList();

        static List<RedundantItem> GetStock(Control view)
        {
            Click(view, "btnGetStock");
            // Waits on both conditions because the button can come back and the DataSource be
            // replaced at different moments; PumpUntil gives up after 30 seconds, and the assert
            // then fails.
            Assert.True(PumpUntil(() => Field<SimpleButton>(view, "btnGetStock").Enabled && Field<BindingSource>(view, "bsRedundantItem").DataSource is List<RedundantItem>));
            // The progress panel must be hidden once the load has ended.
            Assert.False(Field<Control>(view, "pgpProcessStock").Visible);
            return Bound<RedundantItem>(view, "bsRedundantItem");
        }

        /// <summary>
        /// Updates every row of WSUrls and passes the URL to ExecuteCommand as a parameter.
        /// </summary>
        static void SetInventoryUrl(string url)
        {
            using (var dc = new MelvinixDataContext())
                dc.ExecuteCommand("UPDATE WSUrls SET InventoryURL = {0}", url);
        }

        [Fact]
        public void Get_Stock_fills_the_grid_with_classed_rows_sorted_by_class()
        {
            Sta(() => Host(new ctrlRedundantStock(), view =>
            {
                var rows = GetStock(view);
                var grid = Field<GridView>(view, "gvRedundantStock");
                Assert.Equal(rows.Count, grid.RowCount);
                // The sorted sequence equals the bound one only if the view already ordered the
                // rows by Index.
                Assert.Equal(rows.Select(x => x.Index).OrderBy(x => x), rows.Select(x => x.Index));
                // Only RS-* rows are compared, so other seeded rows may share the grid. The
                // display text of StockClass is checked: RS-300 in class 3 comes ahead of the
                // three class 4 rows, which matches the Index sort.
                Assert.Equal(new[]
                {
                    "RS-300 3-Redundant (Last sold 12 to 24 months ago) 50", "RS-100 4-Redundant24 (Not sold for 24 months or more) 300",
                    "RS-200 4-Redundant24 (Not sold for 24 months or more) 90", "RS-400 4-Redundant24 (Not sold for 24 months or more) 60"
                }, Enumerable.Range(0, grid.RowCount).Where(h => rows[h].Itemcode.StartsWith("RS-"))
                    .Select(h => rows[h].Itemcode + " " + grid.GetRowCellDisplayText(h, "StockClass") + " " + rows[h].TotalCost));
            }));
        }

        [Fact]
        public void A_class_level_lists_its_groups_and_selected_groups_list_their_items_with_OnProm()
        {
            Sta(() => Host(new ctrlRedundantStock(), view =>
            {
                GetStock(view);
                var levels = Field<RadioGroup>(view, "rgRedLevels");
                // Setting SelectedIndex rebinds bsGroups to the chosen level, which the next line
                // reads.
                levels.SelectedIndex = 0;
                var groups = Bound<Groups>(view, "bsGroups").Select(x => x.Group).ToList();
                Assert.Equal(groups.OrderBy(x => x), groups);
                // Clicks RSTEST at level 0 and then switches level, to check that the detail list
                // is cleared rather than keeping the old group's items.
                ClickRow(view, "gcGroups", groups.IndexOf("RSTEST"));
                levels.SelectedIndex = 1;
                Assert.Empty(Bound<RedundantReportItem>(view, "bsReportItemDetail"));
                var classThree = Bound<Groups>(view, "bsGroups").Select(x => x.Group).ToList();
                Assert.Contains("RSBAGS", classThree);
                Assert.DoesNotContain("RSTEST", classThree);
                // The first group of class 3 is shown selected; a click on it lists its items.
                string first = classThree[0];
                ClickRow(view, "gcGroups", 0);
                var listed = Bound<RedundantReportItem>(view, "bsReportItemDetail");
                Assert.NotEmpty(listed);
                Assert.All(listed, x => Assert.Equal(first, x.InvGroup));

                levels.SelectedIndex = 0;

                var grid = Field<GridView>(view, "gvGroups");
                // Focusing RSBAGS and then selecting RSTEST gives a selection of two rows. The
                // detail then lists RS-100, RS-200 and RS-400 with their OnProm flags, and the
                // item grid shows the same three rows.
                grid.FocusedRowHandle = groups.IndexOf("RSBAGS");
                grid.SelectRow(groups.IndexOf("RSTEST"));
                Assert.Equal(new[] { "RS-100:True", "RS-200:True", "RS-400:False" }, Bound<RedundantReportItem>(view, "bsReportItemDetail").Select(x => x.Itemcode + ":" + x.OnProm));
                Assert.Equal(3, Field<GridView>(view, "gvItemList").RowCount);
            }));
        }

        [Fact]
        public void Both_print_buttons_print_their_rows_with_the_group_type_and_brand()
        {
            Sta(() => Host(new ctrlRedundantStock(), view =>
            {
                var filters = Field<MelvinixCore.ctrInvDGTB>(view, "InvDGTB");
                // The group and brand filters are set before Get Stock and come back in the report
                // header built below; Division and Type stay '*'.
                filters.cmbGroups.SelectedItem = "RSTEST";
                filters.cmbBrands.SelectedItem = "RSBRAND";
                GetStock(view);
                string head = "\nDivision: *\nGroup: RSTEST\nType: *\nBrand: RSBRAND\n";
                // Preview closes the print preview and returns its title, its parameter lines and
                // one '|'-joined line per row; Single asserts that exactly one window opened.
                var report = Answer(() => Click(view, "btnPrint"), Preview).Single();
                Assert.StartsWith("Redundant Stock\nCompany: \nBranch: " + head + "Redundant24|RSTEST|||8|390|100|100", report);
                // The eight lines are the title, Company, Branch, the four filter lines and one
                // summary row. The 390 in that row matches 300 + 90, the TotalCost of RS-100 and
                // RS-200, which are the items the detail report lists.
                Assert.Equal(8, report.Split('\n').Length);
                report = Answer(() => Click(view, "btnPrintDetail"), Preview).Single();
                Assert.StartsWith("Redundant Stock Detail\nCompany: \nBranch: " + head + "Redundant24|RSTEST|RS-100|Wool scarf", report);
                Assert.Contains("\nRedundant24|RSTEST|RS-200|Leather belt", report);
            }));
        }

        [Fact]
        public void A_failed_service_call_shows_the_error_and_enables_Get_Stock_again()
        {
            // Reads the current URL first, so the finally block can put it back even when an
            // assert fails.
            string url = RepRestService.GetInventoryURL();
            SetInventoryUrl("http://127.0.0.1:1/");
            try
            {
                Sta(() => Host(new ctrlRedundantStock(), view =>
                {
                    // The failed call shows exactly one message box, captioned Inventory with the
                    // text Error; Reply(OK) closes it.
                    Assert.Equal(new[] { "Inventory: Error" }, Answer(() => Click(view, "btnGetStock"), Reply(DialogResult.OK)));
                    // After the error the button must be enabled again and the progress panel
                    // hidden, so that Get Stock can be retried.
                    Assert.True(PumpUntil(() => Field<SimpleButton>(view, "btnGetStock").Enabled));
                    Assert.False(Field<Control>(view, "pgpProcessStock").Visible);
                }));
            }
            finally { SetInventoryUrl(url); }
        }
    }
}
