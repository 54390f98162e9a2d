/*
 * Checks the suggested-order query both directly and through ctrlSimpleSuggestedOrders, filtering
 * each to the V2-P items so other seeded rows do not matter. The view test lowers V2-P5's on-hand
 * quantity in the database and sets it back to 9 in a finally block, so the query test sees the
 * seeded stock whichever test runs first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalviZa;
using GalviZa.Controls;
using MelvinixDataLib;
using Xunit;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using static GalviZa.Tests.UiDriver;

namespace GalviZa.Tests
{
    /// <summary>
    /// Simple Suggested Orders: clsBranchInventory.GetSuggestedOrders and the view that shows it,
    /// against the rows V2-P* of tests/data/Melvinix.views2.sql.
    /// </summary>
    public class SuggestedOrdersTests
    {
        static string Line(clsBranchInventory.WLOrderList x)
        {
            // Joins the fields in a fixed order: supplier, item, warehouse, then quantity, price
            // and total. For example, 10 × 3.5 gives the total of 35 for V2-P1.
            return string.Join("|", x.SupplierName, x.SupplierNumber, x.Itemcode, x.Description, x.WareHouse, x.Quantity, x.Price, x.Total);
        }

        [Fact]
        public void Query_lists_items_at_or_below_their_reorder_point_by_supplier()
        {
            // The expected lines are ordered by supplier name, Acme before Zulu, not by item code.
            var lines = clsBranchInventory.GetSuggestedOrders().Where(x => x.Itemcode.StartsWith("V2-P")).Select(Line);

            // P3 (4 on hand + 2 on order > 5) and P4, P5 (above 5) are left out; P2 sits exactly on its point.
            Assert.Equal(new[]
            {
                "V2 Acme Wholesale|V2S2|V2-P2|V2 roller tray|STORE2|4|2.25|9",
                "V2 Zulu Traders|V2S1|V2-P1|V2 paint brush|MAIN|10|3.5|35",
            }, lines);
        }

        [Fact]
        public void View_shows_the_lines_on_load_and_on_refresh()
        {
            try
            {
                Sta(() => Host(new ctrlSimpleSuggestedOrders(), view =>
                {
                    var grid = Field<GridView>(view, "gvOrders");
                    var shown = new List<string>();
                    for (int i = 0; i < grid.RowCount; i++)
                        shown.Add((string)grid.GetRowCellValue(i, "Itemcode"));
                    Assert.Equal(new[] { "V2-P2", "V2-P1" }, shown.Where(x => x.StartsWith("V2-P")));

                    // Dropping V2-P5 to 1 on hand puts it below its reorder point; it can appear
                    // only if Refresh runs the query again.
                    using (var db = new MelvinixDataContext())
                        db.ExecuteCommand("UPDATE Inventory SET OnHandQty = {0} WHERE PartNumber = {1}", 1.0, "V2-P5");
                    Click(view, "btnRefresh");
                    var refreshed = Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRowCellValue(i, "Itemcode") + "=" + grid.GetRowCellValue(i, "Total"));
                    // After the refresh V2-P5 sits between the other two lines with a Total of 24.
                    Assert.Equal(new[] { "V2-P2=9", "V2-P5=24", "V2-P1=35" }, refreshed.Where(x => x.StartsWith("V2-P")));
                }));
            }
            finally
            {
                // Restores the seeded on-hand quantity of 9 even when an assert above fails.
                using (var db = new MelvinixDataContext())
                    db.ExecuteCommand("UPDATE Inventory SET OnHandQty = {0} WHERE PartNumber = {1}", 9.0, "V2-P5");
            }
        }
    }
}
