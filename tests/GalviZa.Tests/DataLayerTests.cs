/*
 * Tests call the static branch-inventory data methods directly against the test SQL Server, with
 * no UI involved. Central resolves the central connection string and asserts that it is reachable.
 * Products wraps GetProducts with fixed wildcard arguments and three month options, keeping only
 * DL- items, and Codes turns a result into item/branch pairs for comparison. WithCentralDown,
 * which the UI tests also use, swaps the configured central connection string for one on a dead
 * port and restores it afterwards. The wishlist test clears its DL- rows first because the table
 * keeps rows between runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalviZa;
using MelvinixDataLib;
using Xunit;
using static GalviZa.clsBranchInventory;

namespace GalviZa.Tests
{
    /// <summary>
    /// The data layer through clsBranchInventory, against the SQL Server stand-in with the base
    /// test data (tests/data/Melvinix.sql, Melvinix2.sql, TelvoZo.sql; items DL-*).
    /// </summary>
    public class DataLayerTests
    {
        static string Central()
        {
            bool available = false;
            // GetConnection reports reachability through its ref flag. Asserting it stops any test
            // that needs the central database at this point if the server cannot be reached.
            string connection = MelvinixCore.clsDashBoard.GetConnection(ref available);
            Assert.True(available);
            return connection;
        }

        /// <summary>Runs body while the central connection string names a port that nothing listens on.</summary>
        internal static void WithCentralDown(Action body)
        {
            var setting = System.Configuration.ConfigurationManager.ConnectionStrings["TelvoZoConnectionString"];
            // Connection strings loaded from configuration are read-only. Clearing the private
            // readOnly field by reflection lets this process change the string.
            typeof(System.Configuration.ConfigurationElement).GetField("readOnly", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(setting, false);
            string saved = setting.ConnectionString;
            // Only the port is replaced, ,14330; becoming ,1;, so connecting fails while the rest
            // of the string stays well formed. The finally block restores the saved string even if
            // body throws.
            setting.ConnectionString = saved.Replace(",14330;", ",1;");
            try { body(); }
            finally { setting.ConnectionString = saved; }
        }

        static List<AdvBranchItem> Products(string group, bool byItemCode, string filter, bool any)
        {
            // The three * arguments leave those criteria open. Filtering to DL- codes keeps other
            // test data out of the exact comparisons.
            return GetProducts(Central(), group, "*", "*", "*", byItemCode, filter, any, false, StockOption.Month1, StockOption.Month6, StockOption.Month12)
                .Where(x => x.ItemCode.StartsWith("DL-")).ToList();
        }

        static string Codes(IEnumerable<AdvBranchItem> items)
        {
            return string.Join(",", items.Select(x => x.ItemCode + "/" + x.BranchID));
        }

        static void ClearWishList()
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // The DL-% pattern deletes only this class's wishlist rows.
                FDC.ExecuteCommand("DELETE FROM InventoryWishlist WHERE ItemCode LIKE {0}", "DL-%");
            }
        }

        static List<InventoryWishList> WishList(string type, WishListFilter filter, bool byDate, DateTime from)
        {
            // The first argument is always dltest and the third always *, so only the type, status
            // filter and date vary.
            return GetWishList("dltest", type, "*", filter, byDate, from);
        }

        [Fact]
        public void GetProductsAppliesFiltersAndLocalRules()
        {
            List<AdvBranchItem> all = Products("*", false, "", true);
            // DL-A100 comes back for branches 1 and 2, and every other DL item for branch 2 only.
            Assert.Equal("DL-A100/1,DL-A100/2,DL-B200/2,DL-C300/2,DL-D400/2,DL-E500/2", Codes(all));
            Assert.All(all.Where(x => x.ItemCode == "DL-A100"), x => Assert.True(x.IsLocal));
            // Only the local branch's expired row holds DL-D400: it is left out but still counts as local.
            Assert.True(all.Single(x => x.ItemCode == "DL-D400").IsLocal);
            Assert.False(all.Single(x => x.ItemCode == "DL-B200").IsLocal);
            AdvBranchItem alias = all.Single(x => x.ItemCode == "DL-C300");
            Assert.Equal("Branch Two", alias.BranchName);
            Assert.Equal(new[] { "DL-C300-M", "DL-C300-S" }, alias.IA.Select(x => x.Alias).OrderBy(x => x));
            Assert.Equal(44, alias.IA.Single(x => x.Size == "S").AltSelling);

            // The group is given as "dltest " with a trailing space, and DL-E500 no longer
            // appears. The lines below pass the group as DLTEST in capitals.
            Assert.DoesNotContain(Products("dltest ", false, "", true), x => x.ItemCode == "DL-E500");
            // For the filter "blue,shirt", a last flag of false leaves only DL-C300, while true
            // gives four items.
            Assert.Equal("DL-C300/2", Codes(Products("DLTEST", false, "blue,shirt", false)));
            Assert.Equal("DL-A100/1,DL-A100/2,DL-B200/2,DL-C300/2", Codes(Products("DLTEST", false, "blue,shirt", true)));
            // With byItemCode true, the lower-case filter c300 matches DL-C300 by its code.
            Assert.Equal("DL-C300/2", Codes(Products("*", true, "c300", true)));
        }

        [Fact]
        public void GetNewProductsKeepsRecentItemsOfOtherBranchesNotStockedHere()
        {
            List<AdvBranchItem> items = Products("DLTEST", false, "", true);
            // A one-month window keeps only DL-B200, and twelve months add DL-C300. The first
            // entry carries BranchID 2 and LRCost 12.5.
            Assert.Equal(new[] { "DL-B200" }, GetNewProducts(items, StockOption.Month1).Select(x => x.ItemCode));
            List<NewProducts> year = GetNewProducts(items, StockOption.Month12);
            Assert.Equal(new[] { "DL-B200", "DL-C300" }, year.Select(x => x.ItemCode));
            Assert.Equal(2, year[0].BranchID);
            Assert.Equal(12.5, year[0].LRCost);
        }

        [Fact]
        public void WishListAddsSkipsDuplicatesFiltersAndRemoves()
        {
            ClearWishList();
            List<AdvBranchItem> items = Products("DLTEST", false, "", true);
            AdvBranchItem aliasItem = items.Single(x => x.ItemCode == "DL-C300");
            AdvBranchItem plainItem = items.Single(x => x.ItemCode == "DL-B200");
            // Each item is added twice, yet the listing below holds one row per plain item or
            // alias. The plain item's row has Alias NA.
            for (int i = 0; i < 2; i++)
            {
                AddItemToWishList(aliasItem);
                AddItemToWishList(plainItem);
            }

            List<InventoryWishList> rows = WishList("*", WishListFilter.All, false, DateTime.Now);
            Assert.Equal(new[] { "DL-B200/NA", "DL-C300/DL-C300-M", "DL-C300/DL-C300-S" }, rows.Select(x => x.ItemCode + "/" + x.Alias).OrderBy(x => x));
            InventoryWishList small = rows.Single(x => x.Alias == "DL-C300-S");
            Assert.Equal(29, small.LRCost);
            Assert.Equal(2, small.FromBranchID);
            // The type " shirt", with unprocessed rows dated from an hour ago, yields two rows.
            // Asking for processed rows, or for rows dated from an hour ahead, yields none.
            Assert.Equal(2, WishList(" shirt", WishListFilter.Unprocessed, true, DateTime.Now.AddHours(-1)).Count);
            Assert.Empty(WishList("*", WishListFilter.Processed, false, DateTime.Now));
            Assert.Empty(WishList("*", WishListFilter.All, true, DateTime.Now.AddHours(1)));

            // Removing the S alias row reports true and leaves two of the three rows.
            Assert.True(RemoveItemFromWishlist(small));
            Assert.Equal(2, WishList("*", WishListFilter.All, false, DateTime.Now).Count);
        }

        [Fact]
        public void BranchConnectionIsResolvedAndProbed()
        {
            bool available;
            string connection = GetConnectionString(Central(), 2, out available);
            // The stored Data Source names localhost; the branch's DNSUrl 127.0.0.1 replaces it.
            Assert.Equal("Data Source=127.0.0.1,14330;Initial Catalog=Melvinix2;User ID=sa;Password=galviza;Persist Security Info=True", connection);
            Assert.True(available);
            // Only the port differs from the resolved string, so the false result comes from the
            // port probe and not from the rest of the string.
            Assert.False(IsPortOpen(connection.Replace(",14330;", ",1;")));
        }

        [Fact]
        public void AnalizeWLItemGivesSixMonthsForTheBranchAndForAll()
        {
            // The item code is given in lower case and still resolves to the DL-B200 description
            // and warehouse W2.
            AnalizedItem analysis = AnalizeWLItem(new InventoryWishList { ItemCode = "dl-b200", FromBranchID = 2 });
            Assert.Equal("Blue denim pants", analysis.Inv.Description);
            Assert.Equal("W2", analysis.InvWH.WareHouse);
            // months joins the six monthly selling quantities and their total, so each stats entry
            // is compared as one string. The branch's entry comes first and All second.
            Func<AnalizeItemStats, string> months = s => string.Join(",", new[] { s.SellingQtyYM1, s.SellingQtyYM2, s.SellingQtyYM3, s.SellingQtyYM4, s.SellingQtyYM5, s.SellingQtyYM6, s.SellingQtyTotal });
            Assert.Equal(new[] { "Branch Two", "All" }, analysis.Stats.Select(x => x.ListName));
            // Branch: 3; 1.4 + 2.3 rounded to 4, less 1 credited; 2 sold at 23:30 on the last day of last month.
            Assert.Equal("3,0,0,3,0,2,8", months(analysis.Stats[0]));
            // All branches: 3; 4 less one credited unit; 2 sold by branch 1.
            Assert.Equal("3,0,0,3,2,0,8", months(analysis.Stats[1]));

            // With the central database down nothing is read and every member stays null.
            WithCentralDown(() => Assert.Null(AnalizeWLItem(new InventoryWishList { ItemCode = "dl-b200", FromBranchID = 2 }).Stats));
        }
    }
}
