// Stands in for the inventory web service that GalviZa.RepRestService calls (HTTP GET, request JSON
// in the query string, JSON reply of the matching InvRestClasses response).
//
// Usage: InventoryService.exe <port> [customers.json]
// Reads the branch and central connection strings from the program's App.config.
//
// RequestTopProducts and AnalizeTopProduct run the program's own clsBranchInventory.
// GetRedundantStock reads the central tables: the non-expired BranchInventory rows with stock on
// hand, each put in a class by the whole months since its last sale (the later of the row's
// LastSellingDate and the branch's latest BranchSales invoice for the item):
//   0 CurrentStock  under 3 months
//   1 SlowMowing    3 to 5 months
//   2 SlowerStock   6 to 11 months
//   3 Redundant     12 to 23 months
//   4 Redundant24   24 months or more (or never sold)
// GetCustomerList reads a customers file of its own (a JSON list of MelvinixCustomer), written
// with demo customers when it does not exist (default: customers.json beside the exe).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using GalviZa;
using Newtonsoft.Json;
using static GalviZa.InvRestClasses;

namespace InventoryService
{
    /// <summary>
    /// Handles each request on a thread-pool task, so calls can overlap, and takes the operation
    /// from the URL path without its query string; an unknown path gives 404 and an exception
    /// outside Answer gives 500. Answer turns a missing or unparsable request value into a Failure
    /// with ErrorId 1, and an exception from the operation into a Failure with ErrorId 2.
    /// StockClassIndex counts whole calendar months, so a sale on the 20th, seen three months later
    /// on the 19th, counts as 2 months and falls in class 0. GetCustomerList rereads the customers
    /// file on each call and matches by cell or ID number.
    /// </summary>
    static class Program
    {
        static readonly string[] ClassDescr =
        {
            "Sold in the last 3 months", "Last sold 3 to 6 months ago", "Last sold 6 to 12 months ago",
            "Last sold 12 to 24 months ago", "Not sold for 24 months or more"
        };

        static string CustomerFile;

        static void Main(string[] args)
        {
            Console.WriteLine("InventoryService: stand-in for the inventory web service called by RepRestService.");
            int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
            CustomerFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "customers.json");
            if (!File.Exists(CustomerFile))
                File.WriteAllText(CustomerFile, JsonConvert.SerializeObject(DemoCustomers(), Formatting.Indented));

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + port + "/, customers in " + CustomerFile);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                Task.Run(() => Handle(ctx));
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            try
            {
                string raw = ctx.Request.RawUrl;
                int q = raw.IndexOf('?');
                string op = (q < 0 ? raw : raw.Substring(0, q)).Trim('/');
                var query = ctx.Request.QueryString;
                object resp;
                switch (op)
                {
                    case "RequestTopProducts":
                        resp = Answer<GetTopProductsRequest, GetTopProductsResponse>(query, "topProductsRequest", TopProducts);
                        break;
                    case "AnalizeTopProduct":
                        resp = Answer<AnalizeTopProductsRequest, AnalizeTopProductsResponse>(query, "analizeProductRequest",
                            (r, a) => a.analizeItemStats = clsBranchInventory.AnalizeTopProduct(new clsBranchInventory.TopProduct { ItemCode = r.ItemCode }, r.SO, r.IncludeAliases));
                        break;
                    case "GetRedundantStock":
                        resp = Answer<GetRedundantReportRequest, GetRedundantReportResponse>(query, "getRedundantReportRequest", RedundantStock);
                        break;
                    case "GetCustomerList":
                        resp = Answer<GetCustomerDetailRequest, GetCustomerDetailResponse>(query, "getCustomerListRequest", CustomerList);
                        break;
                    default:
                        ctx.Response.StatusCode = 404;
                        ctx.Response.Close();
                        return;
                }
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(resp));
                ctx.Response.StatusCode = 200;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
                Console.WriteLine(op + ": " + ((BaseResponse)resp).CallStatusFlag);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
            }
        }

        /// <summary>
        /// Takes the named query-string value, decoded as a web server does, parses it as TReq and lets fill answer it; a
        /// request that can't be parsed, or a failing answer, gives a Failure with the reason.
        /// </summary>
        static TResp Answer<TReq, TResp>(System.Collections.Specialized.NameValueCollection query, string name, Action<TReq, TResp> fill) where TReq : class where TResp : BaseResponse, new()
        {
            TResp resp = new TResp();
            TReq req;
            try
            {
                if (query[name] == null)
                    throw new FormatException("no " + name + " value in the query string");
                req = JsonConvert.DeserializeObject<TReq>(query[name]);
                if (req == null)
                    throw new FormatException("empty " + name + " value");
            }
            catch (Exception ex)
            {
                resp.CallStatusFlag = CallStatusFlag.Failure;
                resp.ErrorId = 1;
                resp.Message = "The request could not be parsed: " + ex.Message;
                return resp;
            }
            try
            {
                fill(req, resp);
            }
            catch (Exception ex)
            {
                resp.CallStatusFlag = CallStatusFlag.Failure;
                resp.ErrorId = 2;
                resp.Message = ex.Message;
            }
            return resp;
        }

        static void TopProducts(GetTopProductsRequest r, GetTopProductsResponse resp)
        {
            resp.topProductList = clsBranchInventory.GetTopProducts(r.Group, r.Type, r.Brand, r.Calibre, r.ByItemCode, r.FilterString, r.Any, r.IncludeLocal, r.SO);
            if (r.NewProducts)
                resp.newProductsList = clsBranchInventory.GetNewProductsTop(resp.topProductList, r.SO);
        }

        static bool Matches(string value, string filter)
        {
            return string.IsNullOrEmpty(filter) || filter == "*" || (value ?? "").Trim().ToUpper() == filter.Trim().ToUpper();
        }

        static int StockClassIndex(DateTime lastSale, DateTime now)
        {
            int months = (now.Year - lastSale.Year) * 12 + now.Month - lastSale.Month - (now.Day < lastSale.Day ? 1 : 0);
            return months < 3 ? 0 : months < 6 ? 1 : months < 12 ? 2 : months < 24 ? 3 : 4;
        }

        static void RedundantStock(GetRedundantReportRequest r, GetRedundantReportResponse resp)
        {
            DateTime now = DateTime.Now;
            using (TelvoZoDataContext BDC = new TelvoZoDataContext())
            {
                Dictionary<int, string> codes = BDC.BranchConnectionWs.ToList().ToDictionary(x => x.ID, x => (x.BranchCode ?? "").Trim());
                Dictionary<string, InventoryW> items = BDC.InventoryWs.ToList()
                    .Where(x => Matches(x.InvGroup, r.InvGroup) && Matches(x.InvType, r.InvType) && Matches(x.InvBrand, r.InvBrand))
                    .ToDictionary(x => x.ItemCode.ToUpper());
                List<BranchInventoryW> stock = (r.AllBranches ? BDC.BranchInventoryWs : BDC.BranchInventoryWs.Where(x => x.BranchID == r.BranchID))
                    .Where(x => x.Expired == false && x.OnHandQty > 0).ToList();
                Dictionary<string, DateTime> lastSales = (r.AllBranches ? BDC.BranchSaleWs : BDC.BranchSaleWs.Where(x => x.BranchID == r.BranchID)).ToList()
                    .GroupBy(x => x.BranchID + "|" + x.ItemCode.ToUpper()).ToDictionary(g => g.Key, g => g.Max(x => x.InvoiceDate));

                resp.redundantItems = new List<RedundantItem>();
                foreach (BranchInventoryW b in stock.OrderBy(x => x.BranchID).ThenBy(x => x.ItemCode))
                {
                    if (!items.TryGetValue(b.ItemCode.ToUpper(), out InventoryW inv))
                        continue;
                    DateTime last = b.LastSellingDate;
                    if (lastSales.TryGetValue(b.BranchID + "|" + b.ItemCode.ToUpper(), out DateTime sold) && sold > last)
                        last = sold;
                    int idx = StockClassIndex(last, now);
                    resp.redundantItems.Add(new RedundantItem
                    {
                        BranchID = b.BranchID, BranchCode = codes.TryGetValue(b.BranchID, out string code) ? code : "",
                        Itemcode = b.ItemCode, Description = inv.Description, ItemCost = b.LRCost, OnHand = b.OnHandQty,
                        Alias = "", IsAlias = inv.IsAlias, InvGroup = inv.InvGroup, InvType = inv.InvType, InvBrand = inv.InvBrand,
                        TotalCost = b.LRCost * b.OnHandQty, TotalSelling = b.Selling * b.OnHandQty,
                        LastSellingDate = last, LastOrderDate = b.LastReceivedDate,
                        Index = idx, StockClass = ((RedundantStockClass)idx).ToString(), StockClassDescr = ClassDescr[idx]
                    });
                }
            }

            List<RedundantItem> all = resp.redundantItems;
            double invCost = all.Sum(x => x.TotalCost);
            Func<double, double, double> pct = (part, whole) => whole == 0 ? 0 : Math.Round(part / whole * 100, 2);
            Func<string, double> groupCost = g => all.Where(x => x.InvGroup == g).Sum(x => x.TotalCost);
            Func<int, double> classCost = i => all.Where(x => x.Index == i).Sum(x => x.TotalCost);

            resp.redundantReportItemsDetail = all.Select(x => new RedundantReportItem
            {
                BranchID = x.BranchID, BranchCode = x.BranchCode, Itemcode = x.Itemcode, Description = x.Description,
                Alias = x.Alias, IsAlias = x.IsAlias, ItemCost = x.ItemCost, InvGroup = x.InvGroup, InvType = x.InvType,
                InvBrand = x.InvBrand, TotalCost = x.TotalCost, TotalSelling = x.TotalSelling, LastSellingDate = x.LastSellingDate,
                LastOrderDate = x.LastOrderDate, OnHand = x.OnHand, StockClass = x.StockClass, Index = x.Index,
                StockClassDescr = x.StockClassDescr, TotalGroupCost = groupCost(x.InvGroup), PercentageofGroup = pct(x.TotalCost, groupCost(x.InvGroup)),
                TotalClassCost = classCost(x.Index), PercentageOfClass = pct(x.TotalCost, classCost(x.Index)), TotalInventoryCost = invCost
            }).ToList();

            // One row per group and class: its cost and selling totals, as a share of the group and
            // of the class across all groups.
            resp.redundantReportItems = all.GroupBy(x => new { x.InvGroup, x.Index }).OrderBy(g => g.Key.InvGroup).ThenBy(g => g.Key.Index).Select(g => new RedundantReportItem
            {
                BranchID = r.AllBranches ? 0 : r.BranchID, BranchCode = r.AllBranches ? "ALL" : g.First().BranchCode,
                InvGroup = g.Key.InvGroup, Index = g.Key.Index, StockClass = g.First().StockClass, StockClassDescr = g.First().StockClassDescr,
                OnHand = g.Sum(x => x.OnHand), TotalCost = g.Sum(x => x.TotalCost), TotalSelling = g.Sum(x => x.TotalSelling),
                TotalGroupCost = groupCost(g.Key.InvGroup), PercentageofGroup = pct(g.Sum(x => x.TotalCost), groupCost(g.Key.InvGroup)),
                TotalClassCost = classCost(g.Key.Index), PercentageOfClass = pct(g.Sum(x => x.TotalCost), classCost(g.Key.Index)),
                TotalInventoryCost = invCost
            }).ToList();
        }

        static void CustomerList(GetCustomerDetailRequest r, GetCustomerDetailResponse resp)
        {
            List<MelvinixCustomer> customers = JsonConvert.DeserializeObject<List<MelvinixCustomer>>(File.ReadAllText(CustomerFile)) ?? new List<MelvinixCustomer>();
            resp.melvinixCustomers = customers.Where(x => (!string.IsNullOrEmpty(r.CellNumber) && x.CustCell == r.CellNumber)
                || (!string.IsNullOrEmpty(r.IDNumber) && x.CustID == r.IDNumber)).ToList();
        }

        static List<MelvinixCustomer> DemoCustomers()
        {
            Func<string, string, string, string, string, string, string, MelvinixCustomer> c = (branch, title, name, surname, cell, id, town) => new MelvinixCustomer
            {
                BranchCode = branch, Title = title, CustName = name, CustSurname = surname, Initial = name.Substring(0, 1),
                CustCell = cell, CustID = id, Address1 = "12 Main Road", Address2 = town, Address3 = "", Address4 = "",
                AddressCode = "0001", CustEMail = name.ToLower() + "@example.com", Vatable = false, EMNotify = true,
                SMSNotify = true, Loyalty = "L" + id.Substring(0, 6)
            };
            return new List<MelvinixCustomer>
            {
                c("B2", "Mr", "Johan", "Venter", "0821234567", "8001015009087", "Pretoria"),
                c("B1", "Mrs", "Anna", "Venter", "0821234567", "8203040123081", "Pretoria"),
                c("B1", "Ms", "Thandi", "Nkosi", "0839876543", "9005050456082", "Durban"),
                c("B1", "Mr", "Pieter", "Botha", "0725550101", "7507075123089", "Cape Town")
            };
        }
    }
}
