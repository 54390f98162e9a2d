using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using MelvinixDataLib;
using Xunit;
using static GalviZa.InvRestClasses;
using static GalviZa.Tests.UiDriver;
using SO = GalviZa.clsBranchInventory.StockOption;

namespace GalviZa.Tests
{
    /// <summary>
    /// RepRestService against the inventory service stand-in (rows IS-* of tests/data/*.invsvc.sql,
    /// customers from the service's demo list), and the customer-lookup dialog frmMasterCustList.
    /// </summary>
    public class InventoryServiceTests
    {
        static GetTopProductsRequest TopRequest(bool newProducts) => new GetTopProductsRequest
        {
            BranchID = 1, ByUser = "NA", Group = "ISTOP", Type = "*", Brand = "*", Calibre = "*",
            FilterString = "", NewProducts = newProducts, SO = SO.Month12
        };

        [Fact]
        public async Task Top_products_sum_the_year_of_sales_and_list_new_products_when_asked()
        {
            var resp = await RepRestService.RequestTopProducts(TopRequest(false));
            Assert.Equal(CallStatusFlag.Success, resp.CallStatusFlag);
            Assert.Equal(new[] { "IS-A1:8:86:True", "IS-B2:2:100:False" },
                resp.topProductList.OrderBy(x => x.ItemCode).Select(x => x.ItemCode + ":" + x.Qty + ":" + x.Selling + ":" + x.IsLocal));
            Assert.Null(resp.newProductsList);

            resp = await RepRestService.RequestTopProducts(TopRequest(true));
            Assert.Equal(2, resp.topProductList.Count);
            // IS-A1 is stocked here, so only IS-B2 (created 20 days back at branch 2) is new.
            Assert.Equal(new[] { "IS-B2:2:Branch Two:730002:30:50" },
                resp.newProductsList.Select(x => x.ItemCode + ":" + x.BranchID + ":" + x.BranchName + ":" + x.BarCode + ":" + x.LRCost + ":" + x.Selling));
        }

        [Fact]
        public async Task Analysis_gives_each_branch_its_net_monthly_sales()
        {
            var resp = await RepRestService.AnalizeTopProduct(new AnalizeTopProductsRequest { BranchID = 1, ByUser = "NA", ItemCode = "IS-A1", SO = SO.Month12 });
            Assert.Equal(CallStatusFlag.Success, resp.CallStatusFlag);
            // Branch 1 sold 5 two months back (YM11); branch 2 sold 3 last month (YM12), 1 credited.
            Assert.Equal(new[] { "1:Branch One:7:5:0:5", "2:Branch Two:2:0:2:2" }, resp.analizeItemStats.OrderBy(x => x.BranchID)
                .Select(x => x.BranchID + ":" + x.ListName + ":" + x.OnHandQty + ":" + x.SellingQtyYM11 + ":" + x.SellingQtyYM12 + ":" + x.SellingQtyTotal));
        }

        [Fact]
        public async Task Redundant_stock_classes_the_branch_stock_by_months_since_its_last_sale()
        {
            var resp = await RepRestService.GetRedundantStock(new GetRedundantReportRequest { BranchID = 1, ByUser = "NA", InvGroup = "*", InvType = "*", InvBrand = "ISRED" });
            Assert.Equal(CallStatusFlag.Success, resp.CallStatusFlag);
            // Expired, empty and branch 2 rows are left out; IS-R0's sale 30 days back outweighs its old row date.
            Assert.Equal(new[] { "IS-R0:0:CurrentStock", "IS-R1:1:SlowMowing", "IS-R2:2:SlowerStock", "IS-R3:3:Redundant", "IS-R4:4:Redundant24", "IS-R6:4:Redundant24" },
                resp.redundantItems.OrderBy(x => x.Itemcode).Select(x => x.Itemcode + ":" + x.Index + ":" + x.StockClass));
            Assert.All(resp.redundantItems, x => Assert.False(string.IsNullOrEmpty(x.StockClassDescr)));

            var r2 = resp.redundantReportItemsDetail.Single(x => x.Itemcode == "IS-R2");
            Assert.Equal("ISRB:60:120:50:60:100:160", string.Join(":", r2.InvGroup, r2.TotalCost, r2.TotalGroupCost, r2.PercentageofGroup, r2.TotalClassCost, r2.PercentageOfClass, r2.TotalInventoryCost));
            Assert.Equal(new[] { "ISRA:0:20", "ISRA:1:20", "ISRB:2:60", "ISRB:3:20", "ISRB:4:40:33.33:100" },
                resp.redundantReportItems.Select(x => x.InvGroup + ":" + x.Index + ":" + x.TotalCost + (x.Index == 4 ? ":" + x.PercentageofGroup + ":" + x.PercentageOfClass : "")));

            resp = await RepRestService.GetRedundantStock(new GetRedundantReportRequest { AllBranches = true, InvGroup = "ISRB", InvType = "T", InvBrand = "ISRED" });
            Assert.Equal(new[] { "1:B1:IS-R2", "1:B1:IS-R3", "1:B1:IS-R4", "2:B2:IS-R2" },
                resp.redundantItems.OrderBy(x => x.BranchID).ThenBy(x => x.Itemcode).Select(x => x.BranchID + ":" + x.BranchCode + ":" + x.Itemcode));
        }

        [Fact]
        public async Task Customer_list_matches_the_cell_or_the_ID_number()
        {
            var resp = await RepRestService.GetCustomerList(new GetCustomerDetailRequest { CellNumber = "0821234567", IDNumber = "" });
            Assert.Equal(new[] { "Anna", "Johan" }, resp.melvinixCustomers.Select(x => x.CustName).OrderBy(x => x));
            resp = await RepRestService.GetCustomerList(new GetCustomerDetailRequest { CellNumber = "", IDNumber = "9005050456082" });
            Assert.Equal("Nkosi", resp.melvinixCustomers.Single().CustSurname);
            resp = await RepRestService.GetCustomerList(new GetCustomerDetailRequest());
            Assert.Empty(resp.melvinixCustomers);
        }

        [Fact]
        public async Task A_request_the_service_cannot_parse_is_answered_with_a_failure()
        {
            var resp = await RepRestService.GetResponse<GetCustomerDetailResponse>(RepRestService.GetInventoryURL() + "GetCustomerList?getCustomerListRequest={\"CellNumber\":");
            Assert.Equal(CallStatusFlag.Failure, resp.CallStatusFlag);
            Assert.Contains("could not be parsed", resp.Message);
        }

        [Fact]
        public async Task Calls_give_null_when_the_service_is_not_there()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = RepRestService.GetInventoryURL();
            using (var db = new MelvinixDataContext())
                db.ExecuteCommand("UPDATE WSUrls SET InventoryURL = {0}", "http://127.0.0.1:" + port + "/");
            try
            {
                Assert.Null(await RepRestService.GetCustomerList(new GetCustomerDetailRequest { CellNumber = "0821234567" }));
            }
            finally
            {
                using (var db = new MelvinixDataContext())
                    db.ExecuteCommand("UPDATE WSUrls SET InventoryURL = {0}", url);
            }
        }

        [Fact]
        public void Customer_dialog_hands_the_caller_the_selected_customer()
        {
            MelvinixCustomer chosen = null;
            System.Collections.Generic.List<string> messages = null;
            // The dialog opens on its own; Sta only gives it a UI thread whose awaits come back.
            Sta(() => messages = Answer(() =>
            {
                var form = new frmMasterCustList { CellNumber = "0821234567" };
                form.Show();
                Assert.True(PumpUntil(() => form.btnSelect.Visible));
                // Rows come sorted by branch: B1 Anna Venter, then B2 Johan Venter.
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvMelvinixCustomer").FocusedRowHandle = 1;
                form.btnSelect.PerformClick();
                chosen = form.SelectCustomer;
                Assert.True(form.IsDisposed);
            }));
            Assert.Empty(messages);
            Assert.Equal("B2 Johan Venter 0821234567", chosen.BranchCode + " " + chosen.CustName + " " + chosen.CustSurname + " " + chosen.CustCell);
        }
    }
}
