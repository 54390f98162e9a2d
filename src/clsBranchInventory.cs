/*
 * Finds items that other branches stock and the local branch lacks, ranks branch sales over month
 * windows, and keeps a local wish list of items to bring in, copying chosen ones into local
 * inventory. Item, branch-stock, sales and credit data come from a central database reached
 * through clsDashBoard.GetConnection. The wish list and local inventory use the default
 * MelvinixDataContext, and a branch's own database is reached by resolving its stored connection
 * and probing its host and port. A usual path runs GetProducts or GetTopProducts, narrows the
 * result with GetNewProducts, GetNewProductsTop, ReturnTopListOnly or AnalizeTopProduct, and
 * writes picks through one of the AddItemToWishList methods. A wish-list row is later analysed
 * with AnalizeWLItem, whose result AddWLItemToInventory needs, and GetBranchID decides what counts
 * as local throughout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Sockets;
using MelvinixCore;
using MelvinixDataLib;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Net.Http;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using System.Net.Http.Headers;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using System.Timers;


namespace GalviZa
{
    /// <summary>
    /// Holds no state of its own: every method opens its own data contexts. Calls can therefore
    /// come in any order, except that AddWLItemToInventory needs an AnalizedItem whose Inv and
    /// InvWH were filled by AnalizeWLItem.
    /// </summary>
    public static class clsBranchInventory
    {
        /// <summary>
        /// Each member's value is its month count, so code may cast it to int directly, as
        /// GetNewProducts does. The switches in GetTopProducts and AnalizeTopProduct map it the
        /// same way and fall back to 1 for values outside the enum.
        /// </summary>
        public enum StockOption
        {
            Month1 = 1,
            Month3 = 3,
            Month6 = 6,
            Month12 = 12
        }
         
        /// <summary>
        /// Picks the sort key in ReturnTopListOnly: Qty ranks by units sold, Selling by the summed
        /// sales value.
        /// </summary>
        public enum TopOption
        {
            Qty = 0,
            Selling = 1
        }

        /// <summary>
        /// Chooses which rows GetWishList returns by their Processed flag; All adds no condition.
        /// </summary>
        public enum WishListFilter
        {
            All = 0,
            Unprocessed = 1,
            Processed =2
        }

        /// <summary>
        /// One item as stocked by one branch, built by GetProducts. The same item code yields one
        /// of these per non-expired branch row, all sharing the item-level fields and the same
        /// IsLocal value.
        /// </summary>
        public class AdvBranchItem
        {
            public string ItemCode { get; set; }
            public string BarCode { get; set; }
            public int BranchID { get; set; }
            public string BranchName { get; set; }
            public double OnHandQty { get; set; }
            public DateTime DateUpdated { get; set; }
            public double LRCost { get; set; }
            public double Selling { get; set; }
            public string Description { get; set; }
            public string InvGroup { get; set; }
            public string InvType { get; set; }
            public string InvBrand { get; set; }
            public string InvCalibre { get; set; }
            public string _Supplier { get; set; }
            public DateTime DateCreated { get; set; }
            public DateTime LastSellingDate { get; set; }
            public DateTime LastReceivedDate { get; set; }
            /// <summary>
            /// Copied from the central item; only when it is true does GetProducts fill IA.
            /// </summary>
            public bool IsAlias { get; set; }
            /// <summary>
            /// True when any branch row for this item code carries the local branch ID, whichever
            /// branch this particular row describes.
            /// </summary>
            public bool IsLocal { get; set; }
            /// <summary>
            /// Alias variants of this branch row; the constructor sets an empty list so callers can
            /// loop over it without a null check.
            /// </summary>
            public List<AdvBranchAliasItem> IA { get; set; }

            public AdvBranchItem()
            {
                IA = new List<AdvBranchAliasItem>();
            }
        }

        /// <summary>
        /// One alias variant of an AdvBranchItem, with its own colour, size, stock, cost and price;
        /// GetProducts always sets IsLocal to false here.
        /// </summary>
        public class AdvBranchAliasItem
        {
            public string Alias { get; set; }
            public string AliasBarcode { get; set; }
            public string Colour { get; set; }
            public string Size { get; set; }
            public double OnHand { get; set; }
            public double AltCost { get; set; }
            public double AltSelling { get; set; }
            public DateTime LastSellingDate { get; set; }
            public DateTime LastReceivedDate { get; set; }
            public bool IsLocal { get; set; }
        }

        public class InventorySumResult
        {
            public string ItemCode { get; set;}
            public string Description { get; set; }
            public double Amount { get; set; }
            public double Cost { get; set; }
            public double Qty { get; set; }
            public bool IsLocal { get; set; }
            public double OwnStock { get; set; }
        }

        /// <summary>
        /// A sales-ranking row from GetTopProducts: Qty is units sold in the chosen window, Selling
        /// is the sum of price times quantity over the same sales, and DateCreated is the earliest
        /// creation date over the item's branch rows.
        /// </summary>
        public class TopProduct
        {
            public string ItemCode { get; set; }
            public string Description { get; set; }
            public string InvGroup { get; set; }
            public string InvType { get; set; }
            public string InvBrand { get; set; }
            public double Qty { get; set; }
            public double Selling { get; set; }
            public bool IsLocal { get; set; }
            public double OH { get; set; }
            public bool IsAlias { get; set; }
            public DateTime DateCreated { get; set; }
        }

        public class TopProductAlias
        {
            public string Alias { get; set; }
            public string AliasBarcode { get; set; }
            public string Colour { get; set; }
            public string Size { get; set; }
            public double Qty { get; set; }
            public double Selling { get; set; }
            public bool IsLocal { get; set; }
        }

        /// <summary>
        /// An item that another branch created recently and the local branch does not stock, as
        /// returned by GetNewProducts and GetNewProductsTop.
        /// </summary>
        public class NewProducts
        {
            public string ItemCode { get; set; }
            public string BarCode { get; set; }
            public int BranchID { get; set; }
            public string BranchName { get; set; }
            public double LRCost { get; set; }
            public double Selling { get; set; }
            public string Description { get; set; }
            public string InvGroup { get; set; }
            public string InvType { get; set; }
            public string InvBrand { get; set; }
            public string InvCalibre { get; set; }
            public string _Supplier { get; set; }
            public DateTime DateCreated { get; set; }
            public bool IsAlias { get; set; }
            public double QtySold { get; set; }

        }

        /// <summary>
        /// Result of AnalizeWLItem: the source branch's own inventory and warehouse records for the
        /// item plus two sales rows. All three members stay null when the branch cannot be reached,
        /// and AddWLItemToInventory expects Inv and InvWH to be filled.
        /// </summary>
        public class AnalizedItem
        {
            public MelvinixDataLib.Inventory Inv { get; set; }
            public MelvinixDataLib.InventoryWarehouse InvWH { get; set; }
            public List<AnalizeItemStats> Stats { get; set; }

        }

        /// <summary>
        /// Six monthly net quantities (sales minus credits) for one list, YM1 being the oldest
        /// month and YM6 the most recent complete month; ListName is the branch name or "All".
        /// </summary>
        public class AnalizeItemStats
        {
            public string ListName { get; set; }
            public string Itemcode { get; set; }
            public double SellingQtyYM1 { get; set; }
            public double SellingQtyYM2 { get; set; }
            public double SellingQtyYM3 { get; set; }
            public double SellingQtyYM4 { get; set; }
            public double SellingQtyYM5 { get; set; }
            public double SellingQtyYM6 { get; set; }
            public double SellingQtyTotal { get; set; }
        }

        /// <summary>
        /// Per-branch stats from AnalizeTopProduct: stock and prices from the branch row plus up to
        /// twelve monthly net quantities, YM1 being the month one year back; slots past the chosen
        /// window stay 0.
        /// </summary>
        public class AnalizeItemStats2
        {
            public int BranchID { get; set; }
            public string ListName { get; set; }
            public string Itemcode { get; set; }
            public string Barcode { get; set; }
            public double OnHandQty { get; set; }
            public double LRCost { get; set; }
            public double Selling { get; set; }
            public double SellingQtyYM1 { get; set; }
            public double SellingQtyYM2 { get; set; }
            public double SellingQtyYM3 { get; set; }
            public double SellingQtyYM4 { get; set; }
            public double SellingQtyYM5 { get; set; }
            public double SellingQtyYM6 { get; set; }
            public double SellingQtyYM7 { get; set; }
            public double SellingQtyYM8 { get; set; }
            public double SellingQtyYM9 { get; set; }
            public double SellingQtyYM10 { get; set; }
            public double SellingQtyYM11 { get; set; }
            public double SellingQtyYM12 { get; set; }
            public double SellingQtyTotal { get; set; }
            /// <summary>
            /// Alias breakdown, filled only when AnalizeTopProduct is asked to include aliases and
            /// the branch row has them.
            /// </summary>
            public List<AnalizeItemStats2Alias> IA { get; set; }

            public AnalizeItemStats2()
            {
                IA = new List<AnalizeItemStats2Alias>();
            }
        }

        /// <summary>
        /// Same monthly layout for one alias; SellingQtyTotal is the sum of the twelve month
        /// fields, worked out after the month loop.
        /// </summary>
        public class AnalizeItemStats2Alias
        {
            public string Alias { get; set; }
            public string AliasBarcode { get; set; }
            public double OnHandQty { get; set; }
            public double LRCost { get; set; }
            public double Selling { get; set; }
            public double SellingQtyYM1 { get; set; }
            public double SellingQtyYM2 { get; set; }
            public double SellingQtyYM3 { get; set; }
            public double SellingQtyYM4 { get; set; }
            public double SellingQtyYM5 { get; set; }
            public double SellingQtyYM6 { get; set; }
            public double SellingQtyYM7 { get; set; }
            public double SellingQtyYM8 { get; set; }
            public double SellingQtyYM9 { get; set; }
            public double SellingQtyYM10 { get; set; }
            public double SellingQtyYM11 { get; set; }
            public double SellingQtyYM12 { get; set; }
            public double SellingQtyTotal { get; set; }
        }

        public class WLOrderList
        {
            public string Itemcode { get; set; }
            public string Description { get; set; }
            public double Quantity { get; set; }
            public double Price { get; set; }
            public double Total { get; set; }
            public string WareHouse { get; set; }
            public string SupplierNumber { get; set; }
            public string SupplierName { get; set; }
        }


        /// <summary>
        /// Loads central items matching the category filters and text terms, then expands each into
        /// one AdvBranchItem per non-expired branch row, sorted by item code. The caller supplies
        /// the central connection string. Expired branch rows are left out of the output but still
        /// count when IsLocal is decided.
        /// </summary>
        public static List<AdvBranchItem> GetProducts(string ConnectionString, string Group, string Type, string Brand, string Calibre, bool ByItemCode, string FilterString, bool Any, bool IncludeLocal, StockOption SO, StockOption SlowS, StockOption DeadS)
        {
            List<InventoryW> CentralItems = new List<InventoryW>();

            List<AdvBranchItem> Items = new List<AdvBranchItem>();

            // Read once up front so IsLocal can be worked out for every item without another
            // query.
            int BranchID = clsBranchInventory.GetBranchID();

            // PredicateBuilder.True starts from a condition that keeps every row; each And narrows
            // it, and the whole expression is sent to SQL when the query runs.
            Expression<Func<InventoryW, bool>> predicate = PredicateBuilder.True<InventoryW>();

            // A filter value of "*" or an empty string means no restriction on that field. Both
            // sides are upper-cased and trimmed, so "shirts " matches "SHIRTS".
            if (Group != "*" && Group != "")
            {
                predicate = predicate.And(I => I.InvGroup.ToUpper().Trim() == Group.ToUpper().Trim());
            }
            if (Type != "*" && Type != "")
            {
                predicate = predicate.And(I => I.InvType.ToUpper().Trim() == Type.ToUpper().Trim());
            }
            if (Brand != "*" && Brand != "")
            {
                predicate = predicate.And(I => I.InvBrand.ToUpper().Trim() == Brand.ToUpper().Trim());
            }
            if (Calibre != "*" && Calibre != "")
            {
                predicate = predicate.And(I => I.InvCalibre.ToUpper().Trim() == Calibre.ToUpper().Trim());
            }

            // BDC must stay alive through the loop below, since el.BranchInventoryWs and
            // iw.BranchInventoryAliaWs load through it on first access.
            TelvoZoDataContext BDC = new TelvoZoDataContext(ConnectionString);

            // Category filters run in the database; the text terms below are applied in memory to
            // the loaded list.
            CentralItems = (from DBInv in BDC.InventoryWs.Where(predicate) select DBInv).ToList();

            if (FilterString != "" || FilterString != string.Empty)
            {
                // Terms are split on commas and not trimmed, so "red, blue" gives "red" and "
                // blue" with its leading space. With Any an item needs one term, otherwise every
                // term; matching is a case-insensitive substring test on the item code or the
                // description.
                string[] DescriptionArr = FilterString.Split(',');
                if (ByItemCode)
                {
                    if (Any)
                    {
                        CentralItems = CentralItems.Where(item => DescriptionArr.Any(w => item.ItemCode.ToLower().Contains(w.ToLower()))).ToList();
                    }
                    else
                    {
                        CentralItems = CentralItems.Where(item => DescriptionArr.All(w => item.ItemCode.ToLower().Contains(w.ToLower()))).ToList();
                    }
                }
                else if (Any)
                {
                    CentralItems = CentralItems.Where(item => DescriptionArr.Any(w => item.Description.ToLower().Contains(w.ToLower()))).ToList();
                }
                else
                {
                    CentralItems = CentralItems.Where(item => DescriptionArr.All(w => item.Description.ToLower().Contains(w.ToLower()))).ToList();
                }
            }
            

            // An error outside the per-item handling leaves Items with whatever was added so far,
            // and that partial list is still sorted and returned.
            try
            {
                foreach (InventoryW el in CentralItems)
                {
                    // If building rows for one item throws, the rest of that item's rows are
                    // dropped and the loop moves to the next item; rows already added for it stay.
                    try
                    {                        
                        // Only branch rows whose Expired flag is false produce output.
                        foreach (BranchInventoryW iw in el.BranchInventoryWs.Where(x => x.Expired == false))
                        {
                            AdvBranchItem Item = new AdvBranchItem();

                            Item.BranchID = iw.BranchID;
                            // Uses the first linked branch connection's name, or "NA" when the row
                            // has none.
                            Item.BranchName = iw.BranchConnectionWs.Count > 0 ? iw.BranchConnectionWs[0].BranchName : "NA";
                            Item.DateCreated = iw.CreateDate;
                            Item.DateUpdated = iw.LastActionDate;
                            Item.ItemCode = iw.ItemCode;
                            Item.BarCode = iw.Barcode;
                            Item.Description = el.Description;
                            Item.InvBrand = el.InvBrand;
                            Item.InvCalibre = el.InvCalibre;
                            Item.InvGroup = el.InvGroup;
                            Item.InvType = el.InvType;
                            Item.IsAlias = el.IsAlias;
                            // Checks all branch rows of the item, expired ones included, so every
                            // output row of one item code gets the same value.
                            Item.IsLocal = el.BranchInventoryWs.Any(x => x.BranchID == BranchID);                            
                            Item.LastSellingDate = iw.LastSellingDate;
                            Item.LastReceivedDate = iw.LastReceivedDate;
                            Item.LRCost = iw.LRCost;
                            Item.OnHandQty = iw.OnHandQty;
                            Item.Selling = iw.Selling;

                            if (Item.IsAlias)
                            {
                                // Every alias of this branch row is copied with its own cost,
                                // price, stock and dates.
                                foreach (BranchInventoryAliaW Aliasitem in iw.BranchInventoryAliaWs)
                                {
                                    AdvBranchAliasItem ia = new AdvBranchAliasItem();
                                  
                                    ia.Alias = Aliasitem.Alias;
                                    ia.AliasBarcode = Aliasitem.AliasBarcode;
                                    ia.AltCost = Aliasitem.AltCost;
                                    ia.AltSelling = Aliasitem.AltSelling;
                                    ia.Colour = Aliasitem.Colour;
                                    ia.IsLocal = false;
                                    ia.LastSellingDate = Aliasitem.LastSellingDate;
                                    ia.LastReceivedDate = Aliasitem.LastReceivedDate;
                                    ia.OnHand = Aliasitem.OnHandQty;
                                    ia.Size = Aliasitem.Size;
                                    Item.IA.Add(ia);
                                }
                            }

                            Items.Add(Item);
                        }                     
                    }
                    catch (Exception ex)
                    {
                        continue;
                    }                    
                }
            }
            catch (Exception ex)
            {
            }
            // OrderBy is a stable sort, so rows sharing an item code keep the order their branch
            // rows were loaded in, and GetNewProducts keeps the first of them.
            return Items.OrderBy(x=>x.ItemCode).ToList();
        }

        /// <summary>
        /// Ranks central items by sales in a window of MOpt months that starts exactly one year
        /// before now, returning only items whose summed sales quantity is positive. It fetches the
        /// central connection itself and returns an empty list when clsDashBoard.GetConnection
        /// reports it unavailable. Each matching item costs one sales query.
        /// </summary>
        public static List<TopProduct> GetTopProducts(string Group, string Type, string Brand, string Calibre, bool ByItemCode, string FilterString, bool Any, bool IncludeLocal, StockOption SO)
        {
            bool IsBAvailable = false;

            List<InventoryW> CentralItems = new List<InventoryW>();
            List<TopProduct> TItems = new List<TopProduct>();

            int BranchID = clsBranchInventory.GetBranchID();

            // IsBAvailable is set by the call through its ref parameter; every database step below
            // is gated on it.
            string Connection = MelvinixCore.clsDashBoard.GetConnection(ref IsBAvailable);

            int MOpt = 0;

            // Maps the option to a month count; values outside the enum fall back to one month.
            switch (SO)
            {
                case StockOption.Month1:
                    MOpt = 1;
                    break;
                case StockOption.Month3:
                    MOpt = 3;
                    break;
                case StockOption.Month6:
                    MOpt = 6;
                    break;
                case StockOption.Month12:
                    MOpt = 12;
                    break;
                default:
                    MOpt = 1;
                    break;
            }

            // Filters are composed only when the central database is available, with the same "*"
            // and empty-value rules as in GetProducts.
            Expression<Func<InventoryW, bool>> predicate = PredicateBuilder.True<InventoryW>();

            if (IsBAvailable)
            {
                if (Group != "*" && Group != "")
                {
                    predicate = predicate.And(I => I.InvGroup.ToUpper().Trim() == Group.ToUpper().Trim());
                }
                if (Type != "*" && Type != "")
                {
                    predicate = predicate.And(I => I.InvType.ToUpper().Trim() == Type.ToUpper().Trim());
                }
                if (Brand != "*" && Brand != "")
                {
                    predicate = predicate.And(I => I.InvBrand.ToUpper().Trim() == Brand.ToUpper().Trim());
                }
                if (Calibre != "*" && Calibre != "")
                {
                    predicate = predicate.And(I => I.InvCalibre.ToUpper().Trim() == Calibre.ToUpper().Trim());
                }

                TelvoZoDataContext BDC = new TelvoZoDataContext(Connection);

                // Items load in one query; the comma-term filter below then runs in memory,
                // matching as in GetProducts.
                CentralItems = (from DBInv in BDC.InventoryWs.Where(predicate) select DBInv).ToList();

                if (FilterString != "" || FilterString != string.Empty)
                {
                    string[] DescriptionArr = FilterString.Split(',');
                    if (ByItemCode)
                    {
                        if (Any)
                        {
                            CentralItems = CentralItems.Where(item => DescriptionArr.Any(w => item.ItemCode.ToLower().Contains(w.ToLower()))).ToList();
                        }
                        else
                        {
                            CentralItems = CentralItems.Where(item => DescriptionArr.All(w => item.ItemCode.ToLower().Contains(w.ToLower()))).ToList();
                        }
                    }
                    else if (Any)
                    {
                        CentralItems = CentralItems.Where(item => DescriptionArr.Any(w => item.Description.ToLower().Contains(w.ToLower()))).ToList();
                    }
                    else
                    {
                        CentralItems = CentralItems.Where(item => DescriptionArr.All(w => item.Description.ToLower().Contains(w.ToLower()))).ToList();
                    }
                }

                foreach (InventoryW el in CentralItems)
                {
                   // The window starts one year before now and ends MOpt months later, both taken
                   // at query time: with Month3 it covers the span from twelve months back to nine
                   // months back, not the latest three months.
                   List<BranchSaleW> BS = BDC.BranchSaleWs.Where(x => x.ItemCode == el.ItemCode && x.InvoiceDate >= DateTime.Now.AddYears(-1) && x.InvoiceDate <= DateTime.Now.AddYears(-1).AddMonths(MOpt)).ToList();

                    // Items whose sales net to zero or less in the window are left out.
                    if (BS.Sum(x => x.SalesQty) > 0)
                    {
                        TopProduct TP = new TopProduct();
                        TP.ItemCode = el.ItemCode;
                        TP.Description = el.Description;
                        TP.InvGroup = el.InvGroup;
                        TP.InvType = el.InvType;
                        TP.InvBrand = el.InvBrand;
                        // Qty is units sold and Selling is revenue, summing price times quantity
                        // per sale: sales of 2 at 10 and 1 at 12 give Qty 3 and Selling 32.
                        TP.Qty = BS.Sum(x => x.SalesQty);
                        TP.Selling = BS.Sum(x => x.Selling * x.SalesQty);
                        // Local stock is decided by InventoryDLLINQ.IsItemInInventory against
                        // local inventory, not by the branch rows.
                        TP.IsLocal = MelvinixDataLib.InventoryDLLINQ.IsItemInInventory(el.ItemCode);
                        TP.IsAlias = el.IsAlias;
                        // The earliest creation date over all branch rows of the item;
                        // GetNewProductsTop later uses it to find the branch row created first.
                        TP.DateCreated = el.BranchInventoryWs.Min(x => x.CreateDate);
                        TItems.Add(TP);
                    }
                }

            }

            // No ranking happens here; ReturnTopListOnly sorts and trims.
            return TItems;
        }

        public static List<InventorySumResult> ReturnSummaryTop(List<AdvBranchItem> InvSumResult, int Top)
        {
            return new List<InventorySumResult>();
        }

        /// <summary>
        /// Sorts descending by the chosen key and keeps the first Top rows. A Top of zero or less
        /// gives an empty list, a Top above the count keeps all rows, and a TopOption outside the
        /// enum returns the empty list.
        /// </summary>
        public static List<TopProduct> ReturnTopListOnly(List<TopProduct> TopList, int Top, TopOption topOption)
        {
            List<TopProduct> SortedList = new List<TopProduct>();

            switch (topOption)
            {
                case TopOption.Qty:                
                    SortedList = TopList.OrderByDescending(x => x.Qty).Take(Top).ToList();
                    break;
                case TopOption.Selling:
                    SortedList = TopList.OrderByDescending(x => x.Selling).Take(Top).ToList();
                    break;
            }
            

            return SortedList;
        }

        /// <summary>
        /// Picks items that other branches created within the last NewProdOption months and the
        /// local branch lacks, working only on the list GetProducts returned. The enum value is the
        /// month count, so Month6 keeps rows created on or after six months before now.
        /// </summary>
        public static List<NewProducts> GetNewProducts(List<AdvBranchItem> InvList, StockOption NewProdOption)
        {
            int BranchID = clsBranchInventory.GetBranchID();

            List<NewProducts> Products = new List<NewProducts>();

            // Rows of the local branch are skipped, and the IsLocal test removes every row of an
            // item the local branch already has.
            foreach (var el in InvList.Where(x=>x.BranchID != BranchID && x.IsLocal == false && x.DateCreated >= DateTime.Now.AddMonths(-(int)NewProdOption)).ToList())
            {
                // Check if item was added before
                if (Products.Any(x => x.ItemCode == el.ItemCode) == false)
                {
                    // Not Added
                    NewProducts NP = new NewProducts();
                    // Only the first qualifying row per item code is kept, so its branch, barcode
                    // and prices stand for the item; with the input sorted by item code that is
                    // the first branch loaded.
                    NP.BarCode = el.BarCode;
                    NP.BranchID = el.BranchID;
                    NP.BranchName = el.BranchName;
                    NP.DateCreated = el.DateCreated;
                    NP.Description = el.Description;
                    NP.InvBrand = el.InvBrand;
                    NP.InvCalibre = el.InvCalibre;
                    NP.InvGroup = el.InvGroup;
                    NP.InvType = el.InvType;
                    NP.IsAlias = el.IsAlias;
                    NP.ItemCode = el.ItemCode;
                    NP.LRCost = el.LRCost;
                    NP.Selling = el.Selling;
                    NP._Supplier = el._Supplier;
                    Products.Add(NP);
                }
            }
            

            return Products;
        }

        /// <summary>
        /// Turns TopProduct rows for recent non-local items into NewProducts, looking each one up
        /// in the central database to find the branch that created it first. Returns an empty list
        /// when the central database is unavailable, since every lookup is gated on IsBAvailable.
        /// </summary>
        public static List<NewProducts> GetNewProductsTop(List<TopProduct> TList, StockOption NewProdOption)
        {
            bool IsBAvailable = false;

            string Connection = MelvinixCore.clsDashBoard.GetConnection(ref IsBAvailable);

            int BranchID = clsBranchInventory.GetBranchID();

            List<NewProducts> Products = new List<NewProducts>();

            // Same recency rule as GetNewProducts, applied to the earliest creation date that
            // GetTopProducts stored.
            List<TopProduct> foundProducts = TList.Where(x => x.IsLocal == false && x.DateCreated >= DateTime.Now.AddMonths(-(int)NewProdOption)).ToList();

            TelvoZoDataContext BDC = new TelvoZoDataContext(Connection);

            foreach (TopProduct el in foundProducts)
            {
                // Check if item was added before
                if (Products.Any(x => x.ItemCode == el.ItemCode) == false)
                {
                    if (IsBAvailable)
                    {
                        // Reads the central item for description, calibre, group and supplier;
                        // brand and type come from the TopProduct row instead.
                        InventoryW CentralItem = (from DBInv in BDC.InventoryWs.Where(x => x.ItemCode == el.ItemCode) select DBInv).FirstOrDefault();

                        // Matches the branch row whose CreateDate equals the stored earliest date,
                        // which picks the branch that created the item first; if several branches
                        // share that exact date, the first loaded wins.
                        BranchInventoryW BItem = CentralItem.BranchInventoryWs.Where(x=>x.CreateDate == el.DateCreated).FirstOrDefault();

                        // The branch name is read from BranchConnectionWs by ID rather than
                        // through the row's navigation property.
                        string BranchName = (from DBInv in BDC.BranchConnectionWs.Where(x => x.ID == BItem.BranchID) select DBInv.BranchName).FirstOrDefault();

                        // Not Added
                        NewProducts NP = new NewProducts();
                        // Barcode, branch and prices come from the branch row that created the
                        // item first.
                        NP.BarCode = BItem.Barcode;
                        NP.BranchID = BItem.BranchID;
                        NP.BranchName = BranchName;
                        NP.DateCreated = BItem.CreateDate;
                        NP.Description = CentralItem.Description;
                        NP.InvBrand = el.InvBrand;
                        NP.InvCalibre = CentralItem.InvCalibre;
                        NP.InvGroup = CentralItem.InvGroup;
                        NP.InvType = el.InvType;
                        NP.IsAlias = el.IsAlias;
                        NP.ItemCode = el.ItemCode;
                        NP.LRCost = BItem.LRCost;
                        NP.Selling = BItem.Selling;
                        NP._Supplier = CentralItem.Supplier;
                        Products.Add(NP);
                    }
                }
            }

            return Products;
        }

        /// <summary>
        /// Adds an AdvBranchItem to the local wish list, one row per alias for alias items or one
        /// row with "NA" placeholders otherwise, skipping anything already listed. Errors go on to
        /// the caller, which reports them.
        /// </summary>
        public static void AddItemToWishList(AdvBranchItem BItem)
        {
            using(MelvinixDataContext FDC = new MelvinixDataContext())
            {
                try
                {                    
                    // An alias item whose IA list is empty adds nothing at all.
                    if (BItem.IsAlias)
                    {
                        // if item ia an alias item, create the line for each item

                        foreach (AdvBranchAliasItem AItem in BItem.IA)
                        {
                            // An alias row counts as a duplicate only when both item code and
                            // alias match, so other aliases of the same item can still be added.
                            bool Exists = FDC.InventoryWishLists.Any(x =>
                            x.ItemCode == BItem.ItemCode
                            && x.Alias == AItem.Alias
                            );

                            if (Exists == false)
                            {
                                InventoryWishList WLItem = new InventoryWishList();
                                WLItem.Alias = AItem.Alias;
                                WLItem.AliasBarcode = AItem.AliasBarcode;
                                WLItem.Barcode = BItem.BarCode;
                                WLItem.Colour = AItem.Colour;
                                WLItem.CreateDate = DateTime.Now;
                                WLItem.Description = BItem.Description;
                                WLItem.FromBranchID = BItem.BranchID;
                                WLItem.InvBrand = BItem.InvBrand;
                                WLItem.InvCalibre = BItem.InvCalibre;
                                WLItem.InvGroup = BItem.InvGroup;
                                WLItem.InvType = BItem.InvType;
                                WLItem.IsAlias = BItem.IsAlias;
                                WLItem.ItemCode = BItem.ItemCode;
                                // Alias rows take cost and price from the alias (AltCost,
                                // AltSelling), not from the parent branch row.
                                WLItem.LRCost = AItem.AltCost;
                                WLItem.Processed = false;
                                WLItem.Selling = AItem.AltSelling;
                                WLItem.Size = AItem.Size;
                                FDC.InventoryWishLists.InsertOnSubmit(WLItem);
                                // Each row is submitted on its own, so if a later alias fails, the
                                // earlier ones are already saved.
                                FDC.SubmitChanges();
                            }
                        }
                    }
                    else
                    {
                        // A non-alias item is a duplicate if any row has its item code, alias rows
                        // of the same code included.
                        bool Exists = FDC.InventoryWishLists.Any(x =>
                        x.ItemCode == BItem.ItemCode
                        );

                        if (Exists == false)
                        {
                            InventoryWishList WLItem = new InventoryWishList();
                            // "NA" fills the alias, colour and size fields that a non-alias item
                            // lacks.
                            WLItem.Alias = "NA";
                            WLItem.AliasBarcode = "NA";
                            WLItem.Barcode = BItem.BarCode;
                            WLItem.Colour = "NA";
                            WLItem.CreateDate = DateTime.Now;
                            WLItem.Description = BItem.Description;
                            WLItem.FromBranchID = BItem.BranchID;
                            WLItem.InvBrand = BItem.InvBrand;
                            WLItem.InvCalibre = BItem.InvCalibre;
                            WLItem.InvGroup = BItem.InvGroup;
                            WLItem.InvType = BItem.InvType;
                            WLItem.IsAlias = BItem.IsAlias;
                            WLItem.ItemCode = BItem.ItemCode;
                            WLItem.LRCost = BItem.LRCost;
                            WLItem.Processed = false;
                            WLItem.Selling = BItem.Selling;
                            WLItem.Size = "NA";
                            FDC.InventoryWishLists.InsertOnSubmit(WLItem);
                            FDC.SubmitChanges();
                        }
                    }
                }
                catch (Exception)
                {
                    // Rethrown, so the caller reports it instead of success; rows already submitted stay.
                    throw;
                }
            }
        }

        /// <summary>
        /// Adds a top product to the wish list, taking barcode, source branch, cost and price from
        /// an AnalizeItemStats2 row as AnalizeTopProduct returns. A duplicate item code shows a
        /// message box instead, and calibre is stored as "NA" because TopProduct carries none.
        /// </summary>
        public static void AddItemToWishListTopProducts(TopProduct BItem, AnalizeItemStats2 AnalizedItem)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                try
                {                    
                    // The duplicate check is by item code only, so any existing row, alias or not,
                    // blocks the insert.
                    bool Exists = FDC.InventoryWishLists.Any(x =>
                    x.ItemCode == BItem.ItemCode
                    );

                    if (Exists == false)
                    {
                        InventoryWishList WLItem = new InventoryWishList();
                        WLItem.Alias = "NA";
                        WLItem.AliasBarcode = "NA";
                        WLItem.Barcode = AnalizedItem.Barcode;
                        WLItem.Colour = "NA";
                        WLItem.CreateDate = DateTime.Now;
                        WLItem.Description = BItem.Description;
                        WLItem.FromBranchID = AnalizedItem.BranchID;
                        WLItem.InvBrand = BItem.InvBrand;
                        WLItem.InvCalibre = "NA";
                        WLItem.InvGroup = BItem.InvGroup;
                        WLItem.InvType = BItem.InvType;
                        WLItem.IsAlias = BItem.IsAlias;
                        WLItem.ItemCode = BItem.ItemCode;
                        WLItem.LRCost = AnalizedItem.LRCost;
                        WLItem.Processed = false;
                        WLItem.Selling = AnalizedItem.Selling;
                        WLItem.Size = "NA";
                        FDC.InventoryWishLists.InsertOnSubmit(WLItem);
                        FDC.SubmitChanges();
                    }
                    else
                    {
                        // Item already in Inventory wish list
                        DevExpress.XtraEditors.XtraMessageBox.Show("Selected Item is already in the Inventory Wishlist!", "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("The item could not be added to the Inventory Wishlist: " + ex.Message, "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
        }

        /// <summary>
        /// Adds a top product to the wish list, taking barcode, cost and price from local inventory
        /// when the item is already stocked here and from another branch's stock row otherwise.
        /// Nothing happens, and nothing is shown, when the central database is unavailable.
        /// </summary>
        public static void AddItemToWishListTopProduct(TopProduct BItem)
        {
            bool IsBAvailable = false;

            int BranchID = GetBranchID();

            // The central connection is fetched here; IsBAvailable gates everything below.
            TelvoZoDataContext BDC = new TelvoZoDataContext(MelvinixCore.clsDashBoard.GetConnection(ref IsBAvailable));

            if (IsBAvailable)
            {
                BranchInventoryW BranchItem;

                // Non-local items take their values from the first stock row of any other branch,
                // in the order the database returns them.
                if (BItem.IsLocal)
                {
                    // Get Local

                    BranchItem = (from DBInv in BDC.BranchInventoryWs.Where(x => x.ItemCode == BItem.ItemCode && x.BranchID == BranchID) select DBInv).FirstOrDefault();                  
                }
                else
                {
                    // Search in the network
                    BranchItem = (from DBInv in BDC.BranchInventoryWs.Where(x => x.ItemCode == BItem.ItemCode && x.BranchID != BranchID) select DBInv).FirstOrDefault();                  
                }



                using (MelvinixDataContext FDC = new MelvinixDataContext())
                {
                    try
                    {
                        // Duplicate check by item code only, as in AddItemToWishListTopProducts.
                        bool Exists = FDC.InventoryWishLists.Any(x =>
                        x.ItemCode == BItem.ItemCode
                        );

                        if (Exists == false)
                        {
                            InventoryWishList WLItem = new InventoryWishList();
                            WLItem.Alias = "NA";
                            WLItem.AliasBarcode = "NA";
                            // Each value uses local inventory for a local item and the chosen
                            // branch row otherwise; FromBranchID is the local branch ID for a
                            // local item.
                            WLItem.Barcode = BItem.IsLocal ? InventoryDLLINQ.GetItemBarcode(BItem.ItemCode) : BranchItem.Barcode;
                            WLItem.Colour = "NA";
                            WLItem.CreateDate = DateTime.Now;
                            WLItem.Description = BItem.Description;
                            WLItem.FromBranchID = BItem.IsLocal ? BranchID : BranchItem.BranchID;
                            WLItem.InvBrand = BItem.InvBrand;
                            WLItem.InvCalibre = "NA";
                            WLItem.InvGroup = BItem.InvGroup;
                            WLItem.InvType = BItem.InvType;
                            WLItem.IsAlias = BItem.IsAlias;
                            WLItem.ItemCode = BItem.ItemCode;
                            WLItem.LRCost = BItem.IsLocal ? InventoryDLLINQ.GetLastReceivedCostInventory(BItem.ItemCode) : BranchItem.LRCost;
                            // A local item is written with Processed true, so the Unprocessed
                            // filter of GetWishList hides it.
                            WLItem.Processed = BItem.IsLocal;
                            WLItem.Selling = BItem.IsLocal ? InventoryDLLINQ.GetSellingPriceInventory(BItem.ItemCode) : BranchItem.Selling;
                            WLItem.Size = "NA";
                            FDC.InventoryWishLists.InsertOnSubmit(WLItem);
                            FDC.SubmitChanges();
                        }
                        else
                        {
                            // Item already in Inventory wish list
                            XtraMessageBox.Show("Selected Item is already in the Inventory Wishlist!", "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("The item could not be added to the Inventory Wishlist: " + ex.Message, "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Reads local wish-list rows matching the category filters, an optional creation-date
        /// floor and the processed state.
        /// </summary>
        public static List<InventoryWishList> GetWishList(string Group, string Type, string Brand, WishListFilter WLF, bool ByDate, DateTime FromDate)
        {
            List<InventoryWishList> WL = new List<InventoryWishList>();

            Expression<Func<InventoryWishList, bool>> predicate = PredicateBuilder.True<InventoryWishList>();

            // As in GetProducts, "*" or an empty value skips a field, and comparison ignores case
            // and surrounding spaces.
            if (Group != "*" && Group != "")
            {
                predicate = predicate.And(I => I.InvGroup.ToUpper().Trim() == Group.ToUpper().Trim());
            }
            if (Type != "*" && Type != "")
            {
                predicate = predicate.And(I => I.InvType.ToUpper().Trim() == Type.ToUpper().Trim());
            }
            if (Brand != "*" && Brand != "")
            {
                predicate = predicate.And(I => I.InvBrand.ToUpper().Trim() == Brand.ToUpper().Trim());
            }
            // FromDate is inclusive; when ByDate is false it is ignored.
            if (ByDate)
            {
                predicate = predicate.And(I => I.CreateDate >=  FromDate);
            }

            switch (WLF)
            {
                case WishListFilter.Unprocessed:
                    predicate = predicate.And(I => I.Processed == false);
                    break;
                case WishListFilter.Processed:
                    predicate = predicate.And(I => I.Processed == true);
                    break;
                case WishListFilter.All:
                    break;
                default:
                    break;
            }

            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // ToList runs the query before the context is disposed, so the returned rows no
                // longer need it.
                WL = FDC.InventoryWishLists.Where(predicate).ToList();
            }
            return WL;
        }

        /// <summary>
        /// Deletes one wish-list row by its Id with a direct SQL command; ExecuteCommand sends the
        /// {0} value as a parameter. The result is true whenever the command runs without throwing,
        /// including when no row had that Id, and false on any exception.
        /// </summary>
        public static bool RemoveItemFromWishlist(InventoryWishList WL)
        {
            bool Removed = false;

            try
            {
                using (MelvinixDataContext FDC = new MelvinixDataContext())
                {
                    FDC.ExecuteCommand("DELETE from InventoryWishlist where id = {0} ", WL.Id);
                    Removed = true;
                }
            }
            catch (Exception ex)
            {
                Removed = false;
            }
            return Removed;
        }

        /// <summary>
        /// Builds the analysis for one wish-list row: the source branch's own inventory and
        /// warehouse records for the item, plus six monthly net sales figures from that branch's
        /// invoices and from the central sales tables across all branches. The central connection,
        /// the branch's resolved connection and the central host port must all pass first;
        /// otherwise every member of the result stays null.
        /// </summary>
        public static AnalizedItem AnalizeWLItem(InventoryWishList WL)
        {
            AnalizedItem AI = new AnalizedItem();

            bool IsBAvailable = false;
            string Connection = MelvinixCore.clsDashBoard.GetConnection(ref IsBAvailable);

            TelvoZoDataContext BDC = new TelvoZoDataContext(Connection);
            // The branch name becomes the ListName of the branch's stats row; it is read only
            // once the central connection has answered.
            string BranchName = IsBAvailable ? (from x in BDC.BranchConnectionWs where x.ID == WL.FromBranchID select x.BranchName).FirstOrDefault() : null;


            if (IsBAvailable)
            {
                bool Available = false;
                // Resolves the source branch's connection through its stored record and DNS name,
                // and reports through Available whether its host port answered.
                string ConnString = GetConnectionString(Connection, WL.FromBranchID, out Available);
                
                if (Available)
                {
                    // Both contexts point at the source branch's database: FDCI for its inventory
                    // tables, BDCDB for its invoices and credit notes.
                    MelvinixDataContext FDCI = new MelvinixDataContext(ConnString);
                    BranchDataContext BDCDB = new BranchDataContext(ConnString);

                    // This probe is on the central connection string, not the branch one checked
                    // above.
                    if (IsPortOpen(Connection))
                    {
                        // Part numbers are matched ignoring case; either record is null when the
                        // branch lacks the item.
                        AI.Inv = FDCI.Inventories.Where(x => x.PartNumber.ToUpper() == WL.ItemCode.ToUpper()).FirstOrDefault();
                        AI.InvWH = FDCI.InventoryWarehouses.Where(x => x.PartNumber.ToUpper() == WL.ItemCode.ToUpper()).FirstOrDefault();
                        AI.Stats = new List<AnalizeItemStats>();
                        AnalizeItemStats AIS, AISTP;

                        double BranchSalesQty = 0;
                        double BranchCreditQty = 0;
                        double AllSalesQty = 0;
                        double AllCreditQty = 0;

                        DateTime Date = DateTime.Now;
                        // The first window starts on the first day of the month six months back,
                        // so the six windows cover the six months before the current one and leave
                        // the current month out; in the seventh month of a year they run from
                        // month one to month six.
                        DateTime StartDate = MelvinixDataLib.General.GetFirstDayOfMonth(Date.AddMonths(-6));
                        DateTime EndDate = DateTime.Now;

                        // AIS collects the branch's own figures, AISTP the all-branch figures from
                        // the central tables.
                        AIS = new AnalizeItemStats();
                        AISTP = new AnalizeItemStats();

                        double SellingQtyTotal = 0;
                        double AllSellingQtyTotal = 0;

                        for (int i = 0; i < 6; i++)
                        {
                            // Each window ends 23 hours 59 minutes after the date returned for the
                            // month's last day, which covers that whole day when the returned date
                            // is at midnight.
                            Date = MelvinixDataLib.General.GetTheLastDayOfMonth(StartDate);
                            Date = Date.AddHours(23);
                            EndDate = Date.AddMinutes(59);

                            // Reset every month so a month with no rows records 0 rather than the
                            // previous month's figure.
                            BranchSalesQty = 0;
                            BranchCreditQty = 0;
                            AllSalesQty = 0;
                            AllCreditQty = 0;
                    
                            // Branch sales are invoice lines joined to their headers on invoice
                            // number and counted by the header's closed date.
                            var SaleLinesQuery = from InvH in BDCDB.InvoiceHeaderBs
                                         join InvL in BDCDB.InvoiceLineBs
                                         on InvH.InvoiceNumber equals InvL.InvoiceNumber
                                         where InvL.PartNumber.ToUpper() == WL.ItemCode.ToUpper()
                                         && InvH.ClosedDate >= StartDate && InvH.ClosedDate <= EndDate
                                         select InvL;


                     
                            List<InvoiceLineB> SaleLines = SaleLinesQuery.ToList();
                    
                            if (SaleLines.Count > 0)
                            {
                                // Quantities are summed and rounded to whole units: lines of 1.4
                                // and 2.3 give 4.
                                BranchSalesQty = Math.Round(SaleLines.Sum(x => x.Quantity).Value, 0);
                            }


                    
                            // Credit note lines are found the same way by credit note date and
                            // later subtracted from sales.
                            var CreditLinesQuery = from CH in BDCDB.CreditNoteHeaderBs
                                          join CL in BDCDB.CreditNoteLineBs
                                          on CH.CreditNoteNumber equals CL.CreditNoteNumber
                                          where CL.PartNumber.ToUpper() == WL.ItemCode.ToUpper()
                                          && CH.CreditNoteDate >= StartDate && CH.CreditNoteDate <= EndDate
                                          select CL;
                    
                            List<CreditNoteLineB> CreditLines = CreditLinesQuery.ToList();

                            if (CreditLines.Count > 0)
                            {
                                BranchCreditQty = Math.Round(CreditLines.Sum(x => x.Quantity).Value, 0);
                            }

                            // The central tables are queried without a branch filter, so
                            // AllSalesQty and AllCreditQty cover all branches for the "All" row.
                            // Summing an empty set in LINQ to SQL yields SQL NULL, which cannot
                            // become a double, so Any guards each Sum.
                            if (BDC.BranchSaleWs.Any(x => x.ItemCode.ToUpper() == WL.ItemCode.ToUpper() && x.InvoiceDate >= StartDate && x.InvoiceDate <= EndDate))
                            {
                                AllSalesQty = Math.Round(BDC.BranchSaleWs.Where(x => x.ItemCode.ToUpper() == WL.ItemCode.ToUpper() && x.InvoiceDate >= StartDate && x.InvoiceDate <= EndDate).Sum(x => x.SalesQty), 0);
                            }

                            if (BDC.BranchCreditWs.Any(x => x.ItemCode.ToUpper() == WL.ItemCode.ToUpper() && x.CreditNoteDate >= StartDate && x.CreditNoteDate <= EndDate))
                            {
                                AllCreditQty = Math.Round(BDC.BranchCreditWs.Where(x => x.ItemCode.ToUpper() == WL.ItemCode.ToUpper() && x.CreditNoteDate >= StartDate && x.CreditNoteDate <= EndDate).Sum(x => x.CreditQty), 0);
                            }

                            // Index i picks the month slot: i = 0 is the oldest window and i = 5
                            // the most recent. Each slot holds sales minus credits, so 10 sold and
                            // 2 credited gives 8.
                            switch (i)
                            {
                                case 0:
                                    AIS.SellingQtyYM1 = (BranchSalesQty) - (BranchCreditQty);
                                    AISTP.SellingQtyYM1 = (AllSalesQty) - (AllCreditQty);
                                    break;
                                case 1:
                                    AIS.SellingQtyYM2 = (BranchSalesQty) - (BranchCreditQty);
                                    AISTP.SellingQtyYM2 = (AllSalesQty) - (AllCreditQty);
                                    break;
                                case 2:
                                    AIS.SellingQtyYM3 = (BranchSalesQty) - (BranchCreditQty);
                                    AISTP.SellingQtyYM3 = (AllSalesQty) - (AllCreditQty);
                                    break;
                                case 3:
                                    AIS.SellingQtyYM4 = (BranchSalesQty) - (BranchCreditQty);
                                    AISTP.SellingQtyYM4 = (AllSalesQty) - (AllCreditQty);
                                    break;
                                case 4:
                                    AIS.SellingQtyYM5 = (BranchSalesQty) - (BranchCreditQty);
                                    AISTP.SellingQtyYM5 = (AllSalesQty) - (AllCreditQty);
                                    break;
                                case 5:
                                    AIS.SellingQtyYM6 = (BranchSalesQty) - (BranchCreditQty);
                                    AISTP.SellingQtyYM6 = (AllSalesQty) - (AllCreditQty);
                                    break;
                            }
                            // Totals add the same net figures, so each equals the sum of its six
                            // slots.
                            SellingQtyTotal += BranchSalesQty - BranchCreditQty;

                            AllSellingQtyTotal += AllSalesQty - AllCreditQty;

                            // Advancing StartDate by one month moves to the next window; the end
                            // is recomputed from it at the top of the loop.
                            StartDate = StartDate.AddMonths(1);
                        }
                        // When the analysis runs, the stats list always holds the branch row first
                        // and the "All" row second.
                        AIS.ListName = BranchName;
                        AIS.SellingQtyTotal = SellingQtyTotal;
                        // Add Branch

                        AI.Stats.Add(AIS);

                        // Add All

                        AISTP.ListName = "All";
                        AISTP.SellingQtyTotal = AllSellingQtyTotal;
                        AI.Stats.Add(AISTP);
                    }
                }
            }
            return AI;
        }

        /// <summary>
        /// Looks up one item in the local inventory by part number, ignoring case, and returns null
        /// when none matches.
        /// </summary>
        public static Inventory GetInventoryItemOnly(string ItemCode)
        {
            MelvinixDataContext FDCI = new MelvinixDataContext();


            Inventory Inv = FDCI.Inventories.Where(x => x.PartNumber.ToUpper() == ItemCode.ToUpper()).FirstOrDefault();



            return Inv;
        }

        /// <summary>
        /// Lists the local inventory items whose stock on hand plus on order is at or below their
        /// re-order point as order lines: the re-order quantity at the last received cost, the
        /// item's first warehouse, and its supplier's number and name from the local supplier
        /// table, sorted by supplier name and then item code.
        /// </summary>
        public static List<WLOrderList> GetSuggestedOrders()
        {
            List<WLOrderList> OrderList = new List<WLOrderList>();

            using (MelvinixDataContext FDC = new MelvinixDataContext())
            using (BranchDataContext BDCDB = new BranchDataContext())
            {
                List<Inventory> LowStock = FDC.Inventories.Where(x => x.OnHandQty + x.OnOrderQty <= x.ReOrderPoint).ToList();

                foreach (Inventory Inv in LowStock)
                {
                    WLOrderList OL = new WLOrderList();
                    OL.Itemcode = Inv.PartNumber;
                    OL.Description = Inv.Description;
                    OL.Quantity = Inv.ReOrderQty;
                    OL.Price = Inv.LastReceivedCost;
                    OL.Total = OL.Quantity * OL.Price;
                    OL.WareHouse = FDC.InventoryWarehouses.Where(x => x.PartNumber == Inv.PartNumber).Select(x => x.WareHouse).FirstOrDefault();
                    OL.SupplierNumber = Inv.Supplier;
                    OL.SupplierName = BDCDB.SupplierBs.Where(x => x.SupplierNumber == Inv.Supplier).Select(x => x.SupplierName).FirstOrDefault();
                    OrderList.Add(OL);
                }
            }

            return OrderList.OrderBy(x => x.SupplierName).ThenBy(x => x.Itemcode).ToList();
        }

        /// <summary>
        /// Copies a wish-list item into local inventory from the analysis AnalizeWLItem returned,
        /// then marks wish-list row WLId as processed. A part number already present locally,
        /// compared ignoring case and surrounding spaces, is only marked processed. AI.Inv and
        /// AI.InvWH must both be set.
        /// </summary>
        public static void AddWLItemToInventory(AnalizedItem AI, int BranchID, int WLId)
        {
            // FDC is the local database, used for the existence check, the inventory insert and
            // the wish-list update.
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // Check if item does not exist in Inventory

                if (FDC.Inventories.Any(x=>x.PartNumber.ToUpper().Trim() == AI.Inv.PartNumber.ToUpper().Trim()) == false)
                {
                    // The branch's supplier number is turned into a name from the central supplier
                    // table and shown in a modal dialog; its SelectedSupplier becomes the new
                    // item's supplier.
                    string BranchSupplier = GetBranchSupplierName(BranchID, AI.Inv.Supplier);
                    frmCompareSupplier CS = new frmCompareSupplier();
                    CS.BranchSupplierName = BranchSupplier;
                    CS.ShowDialog();

                    // When the dialog leaves SelectedSupplier as "0", nothing is written and the
                    // wish-list row stays unprocessed.
                    if (CS.SelectedSupplier != "0")
                    {

                        // Descriptive, pricing and classification fields come from the branch
                        // record; stock counts, order levels, web, commission and import figures
                        // start at zero, and the supplier is the one picked in the dialog.
                        Inventory Inv = new Inventory();

                        Inv.PartNumber = AI.Inv.PartNumber;
                        Inv.Description = AI.Inv.Description;
                        Inv.Barcode = AI.Inv.Barcode;

                        Inv.InventoryGroup = AI.Inv.InventoryGroup;
                        Inv.OnOrderQty = 0;
                        Inv.OnHandQty = 0;
                        Inv.ReOrderPoint = 0;
                        Inv.ReOrderQty = 0;
                        Inv.StandardCost = AI.Inv.StandardCost;
                        Inv.UnitPrice = AI.Inv.UnitPrice;
                        Inv.LastReceivedDate = DateTime.Now;
                        Inv.LastSellingDate = new DateTime(2000, 1, 1);
                        Inv.Location = "";
                        Inv.Active = true;
                        Inv.Supplier = CS.SelectedSupplier;
                        Inv.NonStockItem = AI.Inv.NonStockItem;
                        Inv.LastReceivedCost = AI.Inv.LastReceivedCost;
                        Inv.SpecialPrice = 0;
                        Inv.SpecialPriceFromDate = DateTime.Now;
                        Inv.SpecialPriceToDate = DateTime.Now;
                        Inv.Notes = "";
                        Inv.LabourItem = AI.Inv.LabourItem;
                        Inv.Alert = false;
                        Inv.InventoryType = AI.Inv.InventoryType;
                        Inv.InventoryCategory = AI.Inv.InventoryCategory;
                        Inv.Serialised = AI.Inv.Serialised;
                        Inv.Standard = AI.Inv.Standard;
                        Inv.Category = AI.Inv.Category;
                        Inv.LotSize = AI.Inv.LotSize;
                        Inv.Quantity = AI.Inv.Quantity;
                        Inv.SetAmt = AI.Inv.SetAmt;
                        Inv.Markup = AI.Inv.Markup;
                        Inv.InventoryGroupAlt2 = AI.Inv.InventoryGroupAlt2;
                        Inv.InventoryGroupAlt3 = AI.Inv.InventoryGroupAlt3;
                        Inv.AccountCode = "";
                        Inv.AltCode = AI.Inv.AltCode;
                        Inv.Unit = "ea";
                        Inv.Cloth = "";
                        Inv.Sise = "";
                        Inv.Colour = "";
                        Inv.CoreItem = AI.Inv.CoreItem;
                        Inv.BarcodeImage = null;
                        Inv.PrintPrice = true;
                        Inv.WholesalePrice = 0;
                        Inv.Clearance = false;
                        Inv.Picture = null;
                        Inv.Imported = AI.Inv.Imported;
                        Inv.InternationalCost = 0;
                        Inv.ImportDutyPercentage = 0;
                        Inv.BOM = AI.Inv.BOM;
                        Inv.Metal = AI.Inv.Metal;
                        Inv.Wood = AI.Inv.Wood;
                        Inv.Other = AI.Inv.Other;
                        Inv.TransportCostPerc = 0;
                        Inv.Specifications = AI.Inv.Specifications;
                        Inv.LabourTime = 0;
                        Inv.Thumbnail = null;
                        Inv.IsWholesale = AI.Inv.IsWholesale;
                        Inv.MarkUpPerc = AI.Inv.MarkUpPerc;
                        Inv.Counted = 0;
                        Inv.Deleted = false;
                        Inv.PublishWeb = false;
                        Inv.WebPrice = 0;
                        Inv.WebUploaded = false;
                        Inv.WebActive = false;
                        Inv.LastWebOHQty = 0;
                        Inv.DateFromWeb = DateTime.Now;
                        Inv.DateFromInv = DateTime.Now;
                        Inv.Discontinued = AI.Inv.Discontinued;
                        Inv.CommissionPerc = 0;
                        Inv.PayComm = 0;
                        Inv.CommissionDateFrom = DateTime.Now;
                        Inv.CommissionDateTo = DateTime.Now;
                        Inv.NotTally = AI.Inv.NotTally;
                        Inv.ConsOHQty = 0;
                        Inv.ConsOOQty = 0;
                        Inv.TaxType = AI.Inv.TaxType;
                        Inv.LastActionDate = DateTime.Now;
                        Inv.Units = 1;
                        Inv.FAAction = AI.Inv.FAAction;
                        Inv.FACalibreCode = AI.Inv.FACalibreCode;
                        Inv.FAModel = AI.Inv.FAModel;
                        Inv.FAType = AI.Inv.FAType;

                        // The inventory row is committed on its own before the warehouse line is
                        // written through InventoryDLLINQ, which is not given FDC.
                        FDC.Inventories.InsertOnSubmit(Inv);
                        FDC.SubmitChanges();

                        // The warehouse line starts with zero stock and the branch's last received
                        // cost, in the warehouse named by the branch's warehouse record.
                        MelvinixDataLib.InventoryDLLINQ.InventoryData IA = new InventoryDLLINQ.InventoryData();
                        IA.ItemCode = AI.InvWH.PartNumber;
                        IA.OnHandQty = 0;
                        IA.ConsOnHandQty = 0;
                        IA.LastReceivedCost = AI.InvWH.LastReceivedCost;
                        IA.Location = "";
                        IA.Active = true;
                        MelvinixDataLib.InventoryDLLINQ.InsertInventoryWarehouseLineCustom(IA, AI.InvWH.WareHouse);

                        // Marked processed only after both inserts have run; the {0} value is
                        // passed as a parameter.
                        FDC.ExecuteCommand("UPDATE InventoryWishlist set Processed  = 1 WHERE id = {0}", WLId);

                    }
                }
                else
                {
                    // Item already exists, just make processed
                    FDC.ExecuteCommand("UPDATE InventoryWishlist set Processed  = 1 WHERE id = {0}", WLId);
                }
            }
        }

        /// <summary>
        /// Looks up a supplier name by supplier number in the central supplier table. Returns an
        /// empty string when the central database is unavailable or the query throws, and null when
        /// no supplier has that number.
        /// </summary>
        public static string GetBranchSupplierName(int BranchID, string SupplierNumber)
        {
            string Supplier = string.Empty;

            bool IsBAvailable = false;
            string ConnString = MelvinixCore.clsDashBoard.GetConnection(ref IsBAvailable);

            try
            {
                if (IsBAvailable)
                {
                    TelvoZoDataContext BDC = new TelvoZoDataContext(ConnString);
                    Supplier = BDC.BranchSuppliers.Where(x => x.SupplierNumber == SupplierNumber).Select(x => x.SupplierName).FirstOrDefault();
                }
            }
            catch(Exception ex)
            {
            }

            return Supplier;
        }

        /// <summary>
        /// Builds one AnalizeItemStats2 per branch row holding the item, with that branch's stock
        /// and prices and its net sales for each of MOpt months starting one year back. With
        /// IncludeAliases, each alias of the branch row gets the same monthly figures from sales
        /// rows tagged with that alias. Returns an empty list when the central database is
        /// unavailable.
        /// </summary>
        public static List<AnalizeItemStats2> AnalizeTopProduct(TopProduct TopItem, StockOption SO, bool IncludeAliases)
        {
            List<AnalizeItemStats2> Results = new List<AnalizeItemStats2>();

            int MOpt = 0;

            // Same mapping as in GetTopProducts; values outside the enum give one month.
            switch (SO)
            {
                case StockOption.Month1:
                    MOpt = 1;
                    break;
                case StockOption.Month3:
                    MOpt = 3;
                    break;
                case StockOption.Month6:
                    MOpt = 6;
                    break;
                case StockOption.Month12:
                    MOpt = 12;
                    break;
                default:
                    MOpt = 1;
                    break;
            }

            bool IsBAvailable = false;
            string ConnString = MelvinixCore.clsDashBoard.GetConnection(ref IsBAvailable);

            TelvoZoDataContext BDC = new TelvoZoDataContext(ConnString);

            if (IsBAvailable)
            {
                // All branch rows are used, expired ones and the local branch's included.
                List<BranchInventoryW> BitemS = BDC.BranchInventoryWs.Where(x => x.ItemCode == TopItem.ItemCode).ToList();

                foreach (BranchInventoryW Bitem in BitemS)
                {
                    // Stock, cost and price are copied from this branch's row; the month fields
                    // are filled by the loop below.
                    AnalizeItemStats2 AIS = new AnalizeItemStats2();
                    AIS.Barcode = Bitem.Barcode;
                    AIS.Itemcode = Bitem.ItemCode;
                    // Takes the name from the row's linked connections whose ID matches the row's
                    // branch; null when none matches.
                    AIS.ListName = Bitem.BranchConnectionWs.Where(x=>x.ID == Bitem.BranchID).Select(x=>x.BranchName).FirstOrDefault();
                    AIS.BranchID = Bitem.BranchID;
                    AIS.LRCost = Bitem.LRCost;
                    AIS.OnHandQty = Bitem.OnHandQty;
                    AIS.Selling = Bitem.Selling;

                    if (Bitem.BranchInventoryAliaWs.Count > 0 & IncludeAliases)
                    {
                        foreach (BranchInventoryAliaW AliasItem in Bitem.BranchInventoryAliaWs)
                        {
                            AnalizeItemStats2Alias AliasStats;

                            // Alias slots start at zero and are filled inside the month loop;
                            // months past MOpt stay zero.
                            AliasStats = new AnalizeItemStats2Alias();
                            AliasStats.Alias = AliasItem.Alias;
                            AliasStats.AliasBarcode = AliasItem.AliasBarcode;
                            AliasStats.OnHandQty = AliasItem.OnHandQty;
                            AliasStats.LRCost = AliasItem.AltCost;
                            AliasStats.Selling = AliasItem.AltSelling;
                            AliasStats.SellingQtyYM1 = 0;
                            AliasStats.SellingQtyYM2 = 0;
                            AliasStats.SellingQtyYM3 = 0;
                            AliasStats.SellingQtyYM4 = 0;
                            AliasStats.SellingQtyYM5 = 0;
                            AliasStats.SellingQtyYM6 = 0;
                            AliasStats.SellingQtyYM7 = 0;
                            AliasStats.SellingQtyYM8 = 0;
                            AliasStats.SellingQtyYM9 = 0;
                            AliasStats.SellingQtyYM10 = 0;
                            AliasStats.SellingQtyYM11 = 0;
                            AliasStats.SellingQtyYM12 = 0;
                            AliasStats.SellingQtyTotal = 0;
                            AIS.IA.Add(AliasStats);
                        }
                    }


                    DateTime Date = DateTime.Now;
                    // Windows start on the first day of the month one year back; with Month3 the
                    // loop covers that month and the two after it, filling YM1 to YM3 and leaving
                    // the rest 0.
                    DateTime StartDate = MelvinixDataLib.General.GetFirstDayOfMonth(Date.AddYears(-1));
                    DateTime EndDate = DateTime.Now;

                    double SellingQtyTotal = 0;

                    for (int i = 0; i < MOpt; i++)
                    {

                        // End of the window, built as in AnalizeWLItem.
                        Date = MelvinixDataLib.General.GetTheLastDayOfMonth(StartDate);
                        Date = Date.AddHours(23);
                        EndDate = Date.AddMinutes(59);


                        double BranchSalesQty = 0;
                        double BranchCreditQty = 0;

                        // Unlike AnalizeWLItem, sales and credits here are limited to this
                        // branch's ID; Any again guards each Sum against an empty set.
                        if (BDC.BranchSaleWs.Any(x => x.ItemCode.ToUpper() == TopItem.ItemCode.ToUpper() && x.BranchID == Bitem.BranchID && x.InvoiceDate >= StartDate && x.InvoiceDate <= EndDate))
                        {
                            BranchSalesQty = Math.Round(BDC.BranchSaleWs.Where(x => x.ItemCode.ToUpper() == TopItem.ItemCode.ToUpper() && x.BranchID == Bitem.BranchID && x.InvoiceDate >= StartDate && x.InvoiceDate <= EndDate).Sum(x => x.SalesQty), 0);
                        }

                        if (BDC.BranchCreditWs.Any(x => x.ItemCode.ToUpper() == TopItem.ItemCode.ToUpper() && x.BranchID == Bitem.BranchID && x.CreditNoteDate >= StartDate && x.CreditNoteDate <= EndDate))
                        {
                            BranchCreditQty = Math.Round(BDC.BranchCreditWs.Where(x => x.ItemCode.ToUpper() == TopItem.ItemCode.ToUpper() && x.BranchID == Bitem.BranchID && x.CreditNoteDate >= StartDate && x.CreditNoteDate <= EndDate).Sum(x => x.CreditQty), 0);
                        }

                        // Slot i + 1 gets the net figure; with MOpt at 12, i reaches 11 and fills
                        // YM12.
                        switch (i)
                        {
                            case 0:
                                AIS.SellingQtyYM1 = (BranchSalesQty) - (BranchCreditQty);
                                break;
                            case 1:
                                AIS.SellingQtyYM2 = (BranchSalesQty) - (BranchCreditQty);
                                break;
                            case 2:
                                AIS.SellingQtyYM3 = (BranchSalesQty) - (BranchCreditQty);
                                break;
                            case 3:
                                AIS.SellingQtyYM4 = (BranchSalesQty) - (BranchCreditQty);
                                break;
                            case 4:
                                AIS.SellingQtyYM5 = (BranchSalesQty) - (BranchCreditQty);
                                break;
                            case 5:
                                AIS.SellingQtyYM6 = (BranchSalesQty) - (BranchCreditQty);
                                break;
                            case 6:
                                AIS.SellingQtyYM7 = (BranchSalesQty) - (BranchCreditQty);
                                break;
                            case 7:
                                AIS.SellingQtyYM8 = (BranchSalesQty) - (BranchCreditQty);
                                break;
                            case 8:
                                AIS.SellingQtyYM9 = (BranchSalesQty) - (BranchCreditQty);
                                break;
                            case 9:
                                AIS.SellingQtyYM10 = (BranchSalesQty) - (BranchCreditQty);
                                break;
                            case 10:
                                AIS.SellingQtyYM11 = (BranchSalesQty) - (BranchCreditQty);
                                break;
                            case 11:
                                AIS.SellingQtyYM12 = (BranchSalesQty) - (BranchCreditQty);
                                break;

                        }

                        // The branch total is accumulated per month; alias totals are summed from
                        // their slots after the loop instead.
                        SellingQtyTotal += (BranchSalesQty) - (BranchCreditQty);

                        // Each alias repeats the month's queries with an extra match on
                        // AliasItemcode, ignoring case.
                        foreach (AnalizeItemStats2Alias AliasItem in AIS.IA)
                        {
                            double AliasSalesQty = 0;
                            double AliasCreditQty = 0;

                            if (BDC.BranchSaleWs.Any(x => x.ItemCode.ToUpper() == TopItem.ItemCode.ToUpper() && x.AliasItemcode.ToUpper() == AliasItem.Alias.ToUpper() && x.BranchID == Bitem.BranchID && x.InvoiceDate >= StartDate && x.InvoiceDate <= EndDate))
                            {
                                AliasSalesQty = Math.Round(BDC.BranchSaleWs.Where(x => x.ItemCode.ToUpper() == TopItem.ItemCode.ToUpper() && x.AliasItemcode.ToUpper() == AliasItem.Alias.ToUpper() && x.BranchID == Bitem.BranchID && x.InvoiceDate >= StartDate && x.InvoiceDate <= EndDate).Sum(x => x.SalesQty), 0);
                            }

                            if (BDC.BranchCreditWs.Any(x => x.ItemCode.ToUpper() == TopItem.ItemCode.ToUpper() && x.AliasItemcode.ToUpper() == AliasItem.Alias.ToUpper() && x.BranchID == Bitem.BranchID && x.CreditNoteDate >= StartDate && x.CreditNoteDate <= EndDate))
                            {
                                AliasCreditQty = Math.Round(BDC.BranchCreditWs.Where(x => x.ItemCode.ToUpper() == TopItem.ItemCode.ToUpper() && x.AliasItemcode.ToUpper() == AliasItem.Alias.ToUpper() && x.BranchID == Bitem.BranchID && x.CreditNoteDate >= StartDate && x.CreditNoteDate <= EndDate).Sum(x => x.CreditQty), 0);
                            }


                            switch (i)
                            {
                                case 0:
                                    AliasItem.SellingQtyYM1 = (AliasSalesQty) - (AliasCreditQty);
                                    break;
                                case 1:
                                    AliasItem.SellingQtyYM2 = (AliasSalesQty) - (AliasCreditQty);
                                    break;
                                case 2:
                                    AliasItem.SellingQtyYM3 = (AliasSalesQty) - (AliasCreditQty);
                                    break;
                                case 3:
                                    AliasItem.SellingQtyYM4 = (AliasSalesQty) - (AliasCreditQty);
                                    break;
                                case 4:
                                    AliasItem.SellingQtyYM5 = (AliasSalesQty) - (AliasCreditQty);
                                    break;
                                case 5:
                                    AliasItem.SellingQtyYM6 = (AliasSalesQty) - (AliasCreditQty);
                                    break;
                                case 6:
                                    AliasItem.SellingQtyYM7 = (AliasSalesQty) - (AliasCreditQty);
                                    break;
                                case 7:
                                    AliasItem.SellingQtyYM8 = (AliasSalesQty) - (AliasCreditQty);
                                    break;
                                case 8:
                                    AliasItem.SellingQtyYM9 = (AliasSalesQty) - (AliasCreditQty);
                                    break;
                                case 9:
                                    AliasItem.SellingQtyYM10 = (AliasSalesQty) - (AliasCreditQty);
                                    break;
                                case 10:
                                    AliasItem.SellingQtyYM11 = (AliasSalesQty) - (AliasCreditQty);
                                    break;
                                case 11:
                                    AliasItem.SellingQtyYM12 = (AliasSalesQty) - (AliasCreditQty);
                                    break;
                            }

                            
                        }


                        // Moves to the next calendar month; EndDate follows at the top of the
                        // loop.
                        StartDate = StartDate.AddMonths(1);
                    }

                    // Adding all twelve slots gives the same result as summing only the filled
                    // ones, since unused slots stay 0.
                    foreach (AnalizeItemStats2Alias AliasItemT in AIS.IA)
                    {
                        AliasItemT.SellingQtyTotal = AliasItemT.SellingQtyYM1 + AliasItemT.SellingQtyYM2 + AliasItemT.SellingQtyYM3 + AliasItemT.SellingQtyYM4 + AliasItemT.SellingQtyYM5 + AliasItemT.SellingQtyYM6 + AliasItemT.SellingQtyYM7 + AliasItemT.SellingQtyYM8 + AliasItemT.SellingQtyYM9 + AliasItemT.SellingQtyYM10 + AliasItemT.SellingQtyYM11 + AliasItemT.SellingQtyYM12;
                    }
                        // The branch total equals the sum of its filled month slots.
                        AIS.SellingQtyTotal = SellingQtyTotal;

                    Results.Add(AIS);

                }
            }


            return Results;
        }


        /// <summary>
        /// Reads the local branch ID from the UserFieldF5 column of the first local
        /// InventoryParameters row; every local-versus-network decision in this class compares
        /// against it.
        /// </summary>
        public static int GetBranchID()
        {
            int BranchID = 0;
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                BranchID = (int)FDC.InventoryParameters.Select(x => x.UserFieldF5).FirstOrDefault();
            }

            return BranchID;
        }

        /// <summary>
        /// Produces a connection string for one branch from its central record: the stored string
        /// passed through BranchSecret.Reveal, rewritten to the resolved IP when the record has a
        /// DNS name. IsBAvailable ends up as the result of probing that host and port, whatever
        /// GetBranchConnections reported.
        /// </summary>
        public static string GetConnectionString(string ConnectionString, int BranchID, out bool IsBAvailable)
        {
            string LocCon = "";
            IsBAvailable = false;

            BranchConnectionW BEC = GetBranchConnections(ConnectionString, BranchID, out IsBAvailable);
            string Cons = MelvinixDataLib.BranchSecret.Reveal(BEC.ConnectionString);
            string Catalog = BEC.DatabaseName;
            string Domain = BEC.DNSUrl;

            LocCon = Cons;

            // An empty DNSUrl keeps the revealed Data Source; if the name cannot be resolved, the
            // revealed string is kept too.
            if (Domain != "")
            {
                IPAddress ip = null;
                if (GetResolvedConnectionIPAddress(Domain, out ip))
                {
                    LocCon = BuildConnectionString(Cons, ip);
                }
            }

            // The probe uses whichever string was chosen, so a rewritten IP is what gets tested.
            IsBAvailable = IsPortOpen(LocCon);

            return LocCon;
        }

        /// <summary>
        /// Swaps the host in the leading Data Source segment for the given IP and keeps the port.
        /// The string must start with "Data Source=", which Substring(12) skips, and its host must
        /// carry a port after a comma. For "Data Source=host,1500;A;B;C;D" and a different IP the
        /// result is "Data Source=&lt;ip&gt;,1500;A;B;C;D"; only segments one to four follow, so
        /// five parts are needed and any beyond the fifth are dropped.
        /// </summary>
        public static string BuildConnectionString(string ConnString, System.Net.IPAddress ip)
        {
            string LConn = ConnString;

            string IP = ip.ToString();

            string[] CS = ConnString.Split(';');

            // "host,1500" splits into host "host" and port "1500"; a Data Source without a comma
            // throws when HostAndPort[1] is read.
            string DS = CS[0].Substring(12);
            string[] HostAndPort = DS.Split(',');
            DS = HostAndPort[0];
            string Port = HostAndPort[1];


            // When the stored host already equals the IP text, the original string is returned
            // unchanged.
            if (DS.CompareTo(IP) != 0)
            {
                string DataSource = "Data Source=" + IP + "," + Port + ";";

                LConn = DataSource + CS[1] + ";" + CS[2] + ";" + CS[3] + ";" + CS[4];
            }

            return LConn;
        }

        /// <summary>
        /// Fetches the central connection record for one branch ID; when the ID is unknown
        /// AnyBranch is false and an empty BranchConnectionW comes back. Any exception is rethrown
        /// unchanged.
        /// </summary>
        public static BranchConnectionW GetBranchConnections(string ConnectionString, int ID, out bool AnyBranch)
        {
            try
            {
                TelvoZoDataContext WMDB = new TelvoZoDataContext(ConnectionString);
                BranchConnectionW BEC = new BranchConnectionW();
                // Any is checked before the fetch so an unknown ID returns the empty record
                // instead of null.
                AnyBranch = WMDB.BranchConnectionWs.Any(x => x.ID == ID);

                if (AnyBranch)
                {
                    BEC = (from Branch in WMDB.BranchConnectionWs.Where(Branch => Branch.ID == ID) select Branch).FirstOrDefault();
                }
                return BEC;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns a host name or literal IP into one IPAddress. A literal address is returned as
        /// parsed. A name resolving to one address returns it whatever its family; with several,
        /// the first IPv4 address is chosen, and if none is IPv4 the result is false with a null
        /// address. Lookup failures also give false and null, and the out value is always assigned
        /// in the finally block.
        /// </summary>
        public static bool GetResolvedConnectionIPAddress(string serverNameOrURL, out System.Net.IPAddress resolvedIPAddress)
        {
            bool Resolved = false;
            System.Net.IPHostEntry hostEntry = null;
            System.Net.IPAddress IPAdd = null;
            try
            {
                // Check if we have an ip address - if not use DNS resolver
                if (System.Net.IPAddress.TryParse(serverNameOrURL, out IPAdd) == false)
                {
                    // Resolve hostname to IP Address via the DNS
                    hostEntry = System.Net.Dns.GetHostEntry(serverNameOrURL);

                    // An empty or missing address list leaves Resolved false and the address null.
                    if (hostEntry != null && hostEntry.AddressList != null && hostEntry.AddressList.Length > 0)
                    {
                        if (hostEntry.AddressList.Length == 1)
                        {
                            IPAdd = hostEntry.AddressList[0];
                            Resolved = true;
                        }
                        else
                        {
                            // Try get the one on a local domain
                            foreach (System.Net.IPAddress IPAddress in hostEntry.AddressList)
                            {
                                // Only IPv4 addresses are accepted when the name has more than
                                // one.
                                if (IPAddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                                {
                                    IPAdd = IPAddress;
                                    Resolved = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    Resolved = true;
                }
            }
            catch (Exception ex)
            {
                Resolved = false;
                IPAdd = null;
            }
            finally
            {
                resolvedIPAddress = IPAdd;
            }

            return Resolved;
        }

        /// <summary>
        /// Parses host and port from the leading "Data Source=host,port" segment the same way as
        /// BuildConnectionString and returns NETDNS.PingHost's result for them. A Data Source
        /// without a comma-separated port throws rather than returning false.
        /// </summary>
        public static bool IsPortOpen(string ConnectionString)
        {
            string DS = ConnectionString.Split(';')[0].Substring(12);
            string[] HostAndPort = DS.Split(',');
            DS = HostAndPort[0];
            // The port text must be a whole number; Convert.ToInt32 throws otherwise.
            int Port = Convert.ToInt32(HostAndPort[1]);

            bool IsOpen = NETDNS.PingHost(DS, Port);

            return IsOpen;
        }
    }
}
