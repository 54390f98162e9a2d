using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using MelvinixDataLib;
using DataBuddy;
using System.Net;
using System.Net.Sockets;
using System.Data.Linq;

namespace GalviZa
{
    /// <summary>
    /// Compares this branch's stock with the other branches of the group. Group-wide data comes
    /// from TelvoZoDataContext, while the local stock and wishlist come from MelvinixDataContext.
    /// </summary>
    public static class clsBranchInventory
    {
        /// <summary>
        /// One row per item per branch. The same ItemCode appears once for each branch that holds
        /// it.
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
            public bool IsAlias { get; set; }
            public bool IsLocal { get; set; }

            /// <summary>
            /// Alias lines for this branch row. Only filled when IsAlias is set, and the
            /// constructor makes sure the list is never null.
            /// </summary>
            public List<AdvBranchAliasItem> IA { get; set; }

            public AdvBranchItem()
            {

                IA = new List<AdvBranchAliasItem>();

            }

        }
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
            public string ItemCode { get; set; }
            public string Description { get; set; }
            public double Amount { get; set; }
            public double Cost { get; set; }
            public double Qty { get; set; }
            public bool IsLocal { get; set; }
            public double OwnStock { get; set; }
        }
        /// <summary>
        /// The numeric values are month counts. Code casts them directly, for example (int)Month6
        /// is 6, so keep the values equal to the months they name.
        /// </summary>
        public enum StockOption
        {
            Month1=1,
            Month3=3,
            Month6=6,
            Month12=12
        }
        public enum TopOption
        {
            Qty,
            Selling
        }
        public enum WishListFilter
        {
            All,
            Unprocessed,
            Processed
        }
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
        /// Returns every non-expired branch row for the group items that match the category and
        /// text filters, sorted by ItemCode. IncludeLocal, SO, SlowS and DeadS are not read here.
        /// </summary>
        public static List<AdvBranchItem> GetProducts(string ConnectionString, string Group, string Type, string Brand, string Calibre, bool ByItemCode, string FilterString, bool Any, bool IncludeLocal, StockOption SO, StockOption SlowS, StockOption DeadS)
        {
            List<InventoryW> invList = new List<InventoryW>();
            List<AdvBranchItem> AIList = new List<AdvBranchItem>();


            // Read once up front so that IsLocal can be worked out for every item against this
            // branch.
            int BranchID = GetBranchID();

            // Starts from an always-true predicate so each category filter below can be ANDed on.
            // A value of "*" or "" means no filter for that category.
            Expression<Func<InventoryW, bool>> InventorySearch = PredicateBuilder.True<InventoryW> ();


            if (Group != "*" && Group != "") { InventorySearch = PredicateBuilder.And<InventoryW>(InventorySearch, I => I.InvGroup.ToUpper().Trim() == Group.ToUpper().Trim()); }
            if (Type != "*" && Type != "") { InventorySearch = PredicateBuilder.And<InventoryW>(InventorySearch, I => I.InvType.ToUpper().Trim() == Type.ToUpper().Trim()); }
            if (Brand != "*" && Brand != "") { InventorySearch = PredicateBuilder.And<InventoryW>(InventorySearch, I => I.InvBrand.ToUpper().Trim() == Brand.ToUpper().Trim()); }
            if (Calibre != "*" && Calibre != "") { InventorySearch = PredicateBuilder.And<InventoryW>(InventorySearch, I => I.InvCalibre.ToUpper().Trim() == Calibre.ToUpper().Trim());}
            


            TelvoZoDataContext WMDC = new TelvoZoDataContext(ConnectionString);

            // The category filter runs in SQL. The text filter below runs in memory over this
            // list.
            invList = (from DBInv in WMDC.InventoryWs.Where(InventorySearch) select DBInv).ToList();

            if (FilterString != "" || FilterString != string.Empty)
            {

                // Commas separate the terms. With Any set, an item matches if it contains at least
                // one term; otherwise it must contain every term. The match is a case-insensitive
                // substring test.
                string[] DescriptionArr = FilterString.Split(',');

                if (ByItemCode)
                {
                    if (Any)
                    {
                        invList = invList.Where(Items => DescriptionArr.Any(w => Items.ItemCode.ToLower().Contains(w.ToLower()))).ToList();
                    }
                    else
                    {
                        //Description: The word “ALL” means each individual string must match
                        invList = invList.Where(Items => DescriptionArr.All(w => Items.ItemCode.ToLower().Contains(w.ToLower()))).ToList();
                    }
                }
                else
                {
                    if (Any)
                    {
                        invList = invList.Where(Items => DescriptionArr.Any(w => Items.Description.ToLower().Contains(w.ToLower()))).ToList();
                    }
                    else
                    {
                        //Description: The word “ALL” means each individual string must match
                        invList = invList.Where(Items => DescriptionArr.All(w => Items.Description.ToLower().Contains(w.ToLower()))).ToList();
                    }
                }

            }

            try
            {
                foreach (InventoryW item in invList)
                {
                    // If one item fails while its branch rows are being read, that item is skipped
                    // and the rest still load.
                    try
                    {
                        foreach (var D in item.BranchInventoryWs.Where(x=>x.Expired==false))
                        {
                            AdvBranchItem ai = new AdvBranchItem();

                            ai.BranchID = D.BranchID;
                            // The branch name comes from the first linked connection row. "NA" is
                            // used when there is none.
                            ai.BranchName = D.BranchConnectionWs.Count > 0 ? D.BranchConnectionWs[0].BranchName : "NA";
                            ai.DateCreated = D.CreateDate;
                            ai.DateUpdated = D.LastActionDate;
                            ai.ItemCode = D.ItemCode;
                            ai.BarCode = D.Barcode;
                            ai.Description = item.Description;
                            ai.InvBrand = item.InvBrand;
                            ai.InvCalibre = item.InvCalibre;
                            ai.InvGroup = item.InvGroup;
                            ai.InvType = item.InvType;
                            ai.IsAlias = item.IsAlias;
                            // True when any branch row of this item belongs to this branch. It is
                            // the same value for every branch row of the item.
                            ai.IsLocal = item.BranchInventoryWs.Any(x=>x.BranchID == BranchID);
                            ai.LastSellingDate = D.LastSellingDate;
                            ai.LastReceivedDate = D.LastReceivedDate;
                            ai.LRCost = (double)D.LRCost;
                            ai.OnHandQty = D.OnHandQty;
                            ai.Selling = D.Selling;
                            //Check for Alias
                            if (ai.IsAlias)
                            {
                                foreach (var A in D.BranchInventoryAliaWs)
                                {
                                    AdvBranchAliasItem AI = new AdvBranchAliasItem();

                                    AI.Alias = A.Alias;
                                    AI.AliasBarcode = A.AliasBarcode;
                                    AI.AltCost = A.AltCost;
                                    AI.AltSelling = A.AltSelling;
                                    AI.Colour = A.Colour;
                                    // Alias lines are always marked non-local here, whatever the
                                    // item-level IsLocal says.
                                    AI.IsLocal = false;
                                    AI.LastSellingDate = A.LastSellingDate;
                                    AI.LastReceivedDate = A.LastReceivedDate;
                                    AI.OnHand = A.OnHandQty;
                                    AI.Size = A.Size;

                                    ai.IA.Add(AI);
                                }
                            }
                            AIList.Add(ai);
                        }


                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
            // Sorting by ItemCode groups each item's branch rows together. GetNewProducts relies
            // on this order to pick which row to keep.
            List<AdvBranchItem> ReturnList = AIList.OrderBy(x => x.ItemCode).ToList();


            return ReturnList;
        }

        /// <summary>
        /// Ranks group items by sales in a window that starts exactly one year ago and runs MOpt
        /// months forward. Returns an empty list when the group database is offline.
        /// </summary>
        public static List<TopProduct> GetTopProducts(string Group, string Type, string Brand, string Calibre, bool ByItemCode, string FilterString, bool Any, bool IncludeLocal, StockOption SO)
        {
            bool IsOnline = false;
            List<InventoryW> invList = new List<InventoryW>();
            List<AdvBranchItem> AIList = new List<AdvBranchItem>();
            List<TopProduct> TopList = new List<TopProduct>();

            int BranchID = GetBranchID();

            Expression<Func<InventoryW, bool>> InventorySearch = PredicateBuilder.True<InventoryW>();

            string Connection = MelvinixCore.clsDashBoard.GetConnection(out IsOnline);

            // Maps the option to a month count, with anything unrecognised giving 1. Example:
            // Month3 gives 3.
            int MOpt = SO == StockOption.Month12 ? 12 : SO == StockOption.Month6 ? 6 : SO == StockOption.Month3 ? 3 : 1;

            if (IsOnline)
            {
                if (Group != "*" && Group != "") { InventorySearch = PredicateBuilder.And<InventoryW>(InventorySearch, I => I.InvGroup.ToUpper().Trim() == Group.ToUpper().Trim()); }
                if (Type != "*" && Type != "") { InventorySearch = PredicateBuilder.And<InventoryW>(InventorySearch, I => I.InvType.ToUpper().Trim() == Type.ToUpper().Trim()); }
                if (Brand != "*" && Brand != "") { InventorySearch = PredicateBuilder.And<InventoryW>(InventorySearch, I => I.InvBrand.ToUpper().Trim() == Brand.ToUpper().Trim()); }
                if (Calibre != "*" && Calibre != "") { InventorySearch = PredicateBuilder.And<InventoryW>(InventorySearch, I => I.InvCalibre.ToUpper().Trim() == Calibre.ToUpper().Trim()); }

                TelvoZoDataContext WMDC = new TelvoZoDataContext(Connection);

                invList = (from DBInv in WMDC.InventoryWs.Where(InventorySearch) select DBInv).ToList();

                if (FilterString != "" || FilterString != string.Empty)
                {

                    string[] DescriptionArr = FilterString.Split(',');

                    if (ByItemCode)
                    {
                        if (Any)
                        {
                            invList = invList.Where(Items => DescriptionArr.Any(w => Items.ItemCode.ToLower().Contains(w.ToLower()))).ToList();
                        }
                        else
                        {
                            //Description: The word “ALL” means each individual string must match
                            invList = invList.Where(Items => DescriptionArr.All(w => Items.ItemCode.ToLower().Contains(w.ToLower()))).ToList();
                        }
                    }
                    else
                    {
                        if (Any)
                        {
                            invList = invList.Where(Items => DescriptionArr.Any(w => Items.Description.ToLower().Contains(w.ToLower()))).ToList();
                        }
                        else
                        {
                            //Description: The word “ALL” means each individual string must match
                            invList = invList.Where(Items => DescriptionArr.All(w => Items.Description.ToLower().Contains(w.ToLower()))).ToList();
                        }
                    }

                }

                foreach (InventoryW item in invList)
                {
                    // Example window: if now is 10 March and MOpt is 3, it runs from 10 March to
                    // 10 June of last year. It covers the same season last year, not the most
                    // recent months. Each item runs its own query.
                    List<BranchSaleW> BSList = WMDC.BranchSaleWs.Where(x => x.ItemCode == item.ItemCode && x.InvoiceDate >= DateTime.Now.AddYears(-1) && x.InvoiceDate <= DateTime.Now.AddYears(-1).AddMonths(MOpt)).ToList();


                    // Items with zero or negative net sales in the window are left out.
                    if (BSList.Sum(x => x.SalesQty) > 0)
                    {
                        TopProduct tp = new TopProduct();

                        tp.ItemCode = item.ItemCode;
                        tp.Description = item.Description;
                        tp.InvGroup = item.InvGroup;
                        tp.InvType = item.InvType;
                        tp.InvBrand = item.InvBrand;
                        tp.Qty = BSList.Sum(x => x.SalesQty);
                        // Sales value is the sum of each line's selling price times its quantity.
                        // Example: 2 at 50 plus 1 at 40 gives 140.
                        tp.Selling = BSList.Sum(x => x.Selling * x.SalesQty);
                        // The local check is made against this branch's own inventory, not the
                        // group table.
                        tp.IsLocal = MelvinixDataLib.InventoryDLLINQ.IsItemInInventory(item.ItemCode);
                        tp.IsAlias = item.IsAlias;
                        // The earliest creation date across all branches. GetNewProductsTop later
                        // matches a branch row on this exact value.
                        tp.DateCreated = item.BranchInventoryWs.Min(x => x.CreateDate);

                        TopList.Add(tp);


                    }




                }

            }
            else
            {
                return TopList;
            }


            return TopList;
        }

        /// <summary>
        /// Always returns an empty list. Neither argument is read.
        /// </summary>
        public static List<InventorySumResult> ReturnSummaryTop(List<AdvBranchItem> InvSumResult, int Top)
        {
            List<InventorySumResult> TopList = new List<InventorySumResult>();

            return TopList;
        }

        /// <summary>
        /// Returns the first Top entries, ordered by quantity or by sales value. Take just returns
        /// fewer rows when the list is shorter than Top.
        /// </summary>
        public static List<TopProduct> ReturnTopListOnly(List<TopProduct> TopList, int Top, TopOption topOption )
        {
            List<TopProduct> pList = new List<TopProduct>();

            switch (topOption)
            {
                case TopOption.Qty:
                    pList = TopList.OrderByDescending(x => x.Qty).Take(Top).ToList();
                    break;
                case TopOption.Selling:
                    pList = TopList.OrderByDescending(x => x.Selling).Take(Top).ToList();
                    break;
            }

            

            return pList;
        }

        /// <summary>
        /// Lists items created at other branches within the last N months that this branch does not
        /// hold. Each ItemCode appears only once.
        /// </summary>
        public static List<NewProducts> GetNewProducts(List<AdvBranchItem> InvList, StockOption NewProdOption)
        {
            int BranchID = GetBranchID();

            List<AdvBranchItem> NPList = new List<AdvBranchItem>();
            List<NewProducts> NPLis = new List<NewProducts>();

            // Example: with Month3 on 15 May, the cut-off is 15 February. Rows from this branch
            // and items already held locally are both dropped.
            NPList = InvList.Where(x => x.BranchID != BranchID && !x.IsLocal && x.DateCreated >= DateTime.Now.AddMonths(-(int)NewProdOption)).ToList();


            foreach (var item in NPList)
            {
                // Only the first row per ItemCode is kept. Because the input is sorted by ItemCode
                // only, which branch's row survives follows the order the rows were loaded in.
                if (!NPLis.Any(x => x.ItemCode == item.ItemCode))
                {
                    NewProducts np = new NewProducts();

                    np.BarCode = item.BarCode;
                    np.BranchID = item.BranchID;
                    np.BranchName = item.BranchName;
                    np.DateCreated = item.DateCreated;
                    np.Description = item.Description;
                    np.InvBrand = item.InvBrand;
                    np.InvCalibre = item.InvCalibre;
                    np.InvGroup = item.InvGroup;
                    np.InvType = item.InvType;
                    np.IsAlias = item.IsAlias;
                    np.ItemCode = item.ItemCode;
                    np.LRCost = item.LRCost;
                    np.Selling = item.Selling;
                    np._Supplier = item._Supplier;

                    NPLis.Add(np);
                }





            }

            return NPLis;
        }

        /// <summary>
        /// Builds the new-product list from top products instead of branch rows, looking up each
        /// item's details in the group database. When the group database is offline, the result is
        /// empty.
        /// </summary>
        public static List<NewProducts> GetNewProductsTop(List<TopProduct> TList, StockOption NewProdOption)
        {
            bool IsOnline = false;

            string Connection = MelvinixCore.clsDashBoard.GetConnection(out IsOnline);

            int BranchID = GetBranchID();

            List<TopProduct> NPList = new List<TopProduct>();
            List<NewProducts> NPLis = new List<NewProducts>();

            NPList = TList.Where(x => !x.IsLocal && x.DateCreated >= DateTime.Now.AddMonths(-(int)NewProdOption)).ToList();

            TelvoZoDataContext WMDC = new TelvoZoDataContext(Connection);



            foreach (var item in NPList)
            {
                if (!NPLis.Any(x => x.ItemCode == item.ItemCode))
                {
                    if (IsOnline)
                    {
                        InventoryW invw = new InventoryW();
                        invw = WMDC.InventoryWs.Where(x => x.ItemCode == item.ItemCode).Select(DBInv => DBInv).FirstOrDefault();

                        BranchInventoryW BItem = new BranchInventoryW();
                        // Picks the branch row whose CreateDate equals the item's earliest
                        // creation date, which is the branch that created it first.
                        BItem = invw.BranchInventoryWs.Where(x => x.CreateDate == item.DateCreated).FirstOrDefault();

                        string BName = WMDC.BranchConnectionWs.Where(x => x.ID == BItem.BranchID).Select(x => x.BranchName).FirstOrDefault();

                        NewProducts np = new NewProducts();

                        np.BarCode = BItem.Barcode;
                        np.BranchID = BItem.BranchID;
                        np.BranchName = BName;
                        np.DateCreated = BItem.CreateDate;
                        np.Description = invw.Description;
                        np.InvBrand = item.InvBrand;
                        np.InvCalibre = invw.InvCalibre;
                        np.InvGroup = invw.InvGroup;
                        np.InvType = item.InvType;
                        np.IsAlias = item.IsAlias;
                        np.ItemCode = item.ItemCode;
                        np.LRCost = BItem.LRCost;
                        np.Selling = BItem.Selling;
                        np._Supplier = invw.Supplier;

                        NPLis.Add(np);

                    }





                }





            }

            return NPLis;
        }

        /// <summary>
        /// Adds a branch item to the local wishlist. Alias items get one row per alias; plain items
        /// get one row with "NA" in the alias fields. Any error is swallowed.
        /// </summary>
        public static void AddItemToWishLis(AdvBranchItem BItem)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                try
                {
                    if (BItem.IsAlias)
                    {
                        foreach (AdvBranchAliasItem A in BItem.IA)
                        {
                            // A duplicate is judged by the ItemCode and Alias pair, so an alias
                            // already wishlisted is skipped. Each new row is saved on its own.
                            if (!FDC.InventoryWishLists.Any(x=>x.ItemCode == BItem.ItemCode && x.Alias == A.Alias))
                            {
                                InventoryWishList IW = new InventoryWishList();

                                IW.Alias = A.Alias;
                                IW.AliasBarcode = A.AliasBarcode;
                                IW.Barcode = BItem.BarCode;
                                IW.Colour = A.Colour;
                                IW.CreateDate = DateTime.Now;
                                IW.Description = BItem.Description;
                                IW.FromBranchID = BItem.BranchID;
                                IW.InvBrand = BItem.InvBrand;
                                IW.InvCalibre = BItem.InvCalibre;
                                IW.InvGroup = BItem.InvGroup;
                                IW.InvType = BItem.InvType;
                                IW.IsAlias = BItem.IsAlias;
                                IW.ItemCode = BItem.ItemCode;
                                IW.LRCost = A.AltCost;
                                IW.Processed = false;
                                IW.Selling = A.AltSelling;
                                IW.Size = A.Size;

                                FDC.InventoryWishLists.InsertOnSubmit(IW);
                                FDC.SubmitChanges();
                            }





                        }



                    }
                    else
                    {

                        // For a plain item, any existing row with this ItemCode counts as a
                        // duplicate, including alias rows.
                        if (!FDC.InventoryWishLists.Any(x=>x.ItemCode == BItem.ItemCode))
                        {
                            InventoryWishList IW = new InventoryWishList();

                            IW.Alias = "NA";
                            IW.AliasBarcode = "NA";
                            IW.Barcode = BItem.BarCode;
                            IW.Colour = "NA";
                            IW.CreateDate = DateTime.Now;
                            IW.Description = BItem.Description;
                            IW.FromBranchID = BItem.BranchID;
                            IW.InvBrand = BItem.InvBrand;
                            IW.InvCalibre = BItem.InvCalibre;
                            IW.InvGroup = BItem.InvGroup;
                            IW.InvType = BItem.InvType;
                            IW.IsAlias = BItem.IsAlias;
                            IW.ItemCode = BItem.ItemCode;
                            IW.LRCost = BItem.LRCost;
                            IW.Processed = false;
                            IW.Selling = BItem.Selling;
                            IW.Size = "NA";

                            FDC.InventoryWishLists.InsertOnSubmit(IW);
                            FDC.SubmitChanges();
                        }


                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Adds a top product using the cost, price, barcode and source branch from the chosen
        /// branch's analysis row. An item already on the list only brings up a message.
        /// </summary>
        public static void AddItemToWishListTopProducts(TopProduct BItem, AnalizeItemStats2 AnalizedItem)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                try
                {
                    if (!FDC.InventoryWishLists.Any(x => x.ItemCode == BItem.ItemCode))
                    {
                        InventoryWishList IW = new InventoryWishList();

                        IW.Alias = "NA";
                        IW.AliasBarcode = "NA";
                        IW.Barcode = AnalizedItem.Barcode;
                        IW.Colour = "NA";
                        IW.CreateDate = DateTime.Now;
                        IW.Description = BItem.Description;
                        IW.FromBranchID = AnalizedItem.BranchID;
                        IW.InvBrand = BItem.InvBrand;
                        IW.InvCalibre = "NA";
                        IW.InvGroup = BItem.InvGroup;
                        IW.InvType = BItem.InvType;
                        IW.IsAlias = BItem.IsAlias;
                        IW.ItemCode = BItem.ItemCode;
                        IW.LRCost = AnalizedItem.LRCost;
                        IW.Processed = false;
                        IW.Selling = AnalizedItem.Selling;
                        IW.Size = "NA";

                        FDC.InventoryWishLists.InsertOnSubmit(IW);
                        FDC.SubmitChanges();
                    }
                    else
                    {
                        XtraMessageBox.Show("Selected Item is already in the Inventory Wishlist!", "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Adds a top product with no analysis row. A local item takes its figures from the local
        /// inventory and is stored as already processed. A non-local item takes them from the first
        /// other branch found. Nothing happens when the group database is offline.
        /// </summary>
        public static void AddItemToWishListTopProduct(TopProduct BItem)
        {
            bool IsOnline = false;

            int BranchID = GetBranchID();

            string Connection = MelvinixCore.clsDashBoard.GetConnection(out IsOnline);

            TelvoZoDataContext WMDC = new TelvoZoDataContext(Connection);

            if (IsOnline)
            {
                BranchInventoryW BIW = new BranchInventoryW();

                if (BItem.IsLocal)
                {
                    // BIW is only used for non-local items. For local items the barcode, cost and
                    // price come from the local inventory lookups below.
                    BIW = WMDC.BranchInventoryWs.Where(x=>x.ItemCode == BItem.ItemCode && x.BranchID == BranchID).FirstOrDefault();
                }
                else
                {
                    BIW = WMDC.BranchInventoryWs.Where(x => x.ItemCode == BItem.ItemCode && x.BranchID != BranchID).FirstOrDefault();

                }

                using (MelvinixDataContext FDC = new MelvinixDataContext())
                {
                    try
                    {
                        if (!FDC.InventoryWishLists.Any(x => x.ItemCode == BItem.ItemCode))
                        {
                            InventoryWishList IW = new InventoryWishList();

                            IW.Alias = "NA";
                            IW.AliasBarcode = "NA";
                            IW.Barcode = BItem.IsLocal ? InventoryDLLINQ.GetItemBarcode(BItem.ItemCode) : BIW.Barcode;
                            IW.Colour = "NA";
                            IW.CreateDate = DateTime.Now;
                            IW.Description = BItem.Description;
                            IW.FromBranchID = BItem.IsLocal ? BranchID : BIW.BranchID;
                            IW.InvBrand = BItem.InvBrand;
                            IW.InvCalibre = "NA";
                            IW.InvGroup = BItem.InvGroup;
                            IW.InvType = BItem.InvType;
                            IW.IsAlias = BItem.IsAlias;
                            IW.ItemCode = BItem.ItemCode;
                            IW.LRCost = BItem.IsLocal ? InventoryDLLINQ.GetLastReceivedCostInventory(BItem.ItemCode) : BIW.LRCost;
                            // Local items are already stocked, so they are stored as processed and
                            // do not show as unprocessed.
                            IW.Processed = BItem.IsLocal ? true : false;
                            IW.Selling = BItem.IsLocal ? InventoryDLLINQ.GetSellingPriceInventory(BItem.ItemCode) : BIW.Selling;
                            IW.Size = "NA";

                            FDC.InventoryWishLists.InsertOnSubmit(IW);
                            FDC.SubmitChanges();
                        }
                        else
                        {
                            XtraMessageBox.Show("Selected Item is already in the Inventory Wishlist!", "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                catch (Exception)
                    {
                    }
                }
            }
            
        }

        /// <summary>
        /// Category filters follow the same rule as GetProducts, where "*" or "" means no filter.
        /// ByDate keeps rows created on or after FromDate.
        /// </summary>
        public static List<InventoryWishList> GetWishList(string Group, string Type, string Brand, WishListFilter WLF, bool ByDate, DateTime FromDate)
        {
            List<InventoryWishList> WLList = new List<InventoryWishList>();

            Expression<Func<InventoryWishList, bool>> InvWLSearch = PredicateBuilder.True<InventoryWishList>();

            if (Group != "*" && Group != "") { InvWLSearch = PredicateBuilder.And<InventoryWishList>(InvWLSearch, I => I.InvGroup.ToUpper().Trim() == Group.ToUpper().Trim()); }
            if (Type != "*" && Type != "") { InvWLSearch = PredicateBuilder.And<InventoryWishList>(InvWLSearch, I => I.InvType.ToUpper().Trim() == Type.ToUpper().Trim()); }
            if (Brand != "*" && Brand != "") { InvWLSearch = PredicateBuilder.And<InventoryWishList>(InvWLSearch, I => I.InvBrand.ToUpper().Trim() == Brand.ToUpper().Trim()); }

            if (ByDate)
            {
                InvWLSearch = PredicateBuilder.And<InventoryWishList>(InvWLSearch, I => I.CreateDate >=FromDate);

            }

            switch (WLF)
            {
                case WishListFilter.All:
                    break;
                case WishListFilter.Unprocessed:
                    InvWLSearch = PredicateBuilder.And<InventoryWishList>(InvWLSearch, I => I.Processed ==false);
                    break;
                case WishListFilter.Processed:
                    InvWLSearch = PredicateBuilder.And<InventoryWishList>(InvWLSearch, I => I.Processed == true);
                    break;

            }

            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                WLList = FDC.InventoryWishLists.Where(InvWLSearch).ToList();
            }

            return WLList;
        }

        /// <summary>
        /// Deletes by Id with a parameterised command. Returns false if anything throws.
        /// </summary>
        public static bool RemoveItemFromWishlist(InventoryWishList WL)
        {
            bool Devi = false;

            try
            {
                using (MelvinixDataContext FDC = new MelvinixDataContext())
                {
                    FDC.ExecuteCommand("DELETE from InventoryWishlist where id = {0}", WL.Id);

                    Devi = true;

                }
            }
            catch (Exception)
            {
                Devi = false;
            }

            return Devi;
        }

        /// <summary>
        /// Holds the source branch's inventory and warehouse rows plus the two six-month sales rows
        /// that AnalizeWLItem produces.
        /// </summary>
        public class AnalizedItem
        {
            public Inventory Inv { get; set; }
            public InventoryWarehouse InvWH { get; set; }
            public List<AnalizeItemStats> Stats { get; set; }
        }

        /// <summary>
        /// Net monthly quantity for the six completed months before the current one. YM1 is the
        /// oldest month.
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
        /// Net monthly quantity for one branch, starting twelve months back. YM1 is the oldest
        /// month, and only the first MOpt months are filled.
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

            public List<AnalizeItemStats2Alias> IA { get; set; }

            public AnalizeItemStats2()
            {
                IA = new List<AnalizeItemStats2Alias>();
            }
        }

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

        /// <summary>
        /// Analyses a wishlist item using the branch it came from. It needs the group database
        /// online, the branch reachable, and the group server's port open; otherwise Inv, InvWH and
        /// Stats stay null.
        /// </summary>
        public static AnalizedItem AnalizeWLItem(InventoryWishList WL)
        {
            AnalizedItem AI = new AnalizedItem();

            string Connection = "";

            bool IsOnline = false;

            Connection = MelvinixCore.clsDashBoard.GetConnection(out IsOnline);

            TelvoZoDataContext WM = new TelvoZoDataContext(Connection);

            string BName = WM.BranchConnectionWs.Where(x => x.ID == WL.FromBranchID).Select(x => x.BranchName).FirstOrDefault();

            if (IsOnline)
            {
                bool Available = false;

                // Resolves the source branch's own connection string and whether its SQL port
                // answers.
                string BConn = GetConnectionString(Connection, WL.FromBranchID, out Available);

                if (Available)
                {
                    MelvinixDataContext FDC = new MelvinixDataContext(BConn);
                    BranchDataContext BDC = new BranchDataContext(BConn);

                    // The port checked here belongs to the group connection, not the branch
                    // connection.
                    if (IsPortOpen(Connection))
                    {
                        AI.Inv = FDC.Inventories.Where(x => x.PartNumber.ToUpper() == WL.ItemCode.ToUpper()).FirstOrDefault();
                        AI.InvWH = FDC.InventoryWarehouses.Where(x => x.PartNumber.ToUpper() == WL.ItemCode.ToUpper()).FirstOrDefault();

                        AI.Stats = new List<AnalizeItemStats>();

                        AnalizeItemStats AIS = new AnalizeItemStats();
                        AnalizeItemStats AIS2 = new AnalizeItemStats();


                        DateTime d = DateTime.Now;
                        // Example: on 15 August the start is 1 February. The loop then covers
                        // February to July, one month per pass, and leaves out the current month.
                        DateTime StartDate = MelvinixDataLib.General.GetFirstDayOfMonth(d.AddMonths(-6));
                        DateTime EndDate = DateTime.Now;


                        double SQY = 0;
                        double SQYW = 0;

                        for (int i = 0; i < 6; i++)
                        {


                            // The end of each month is set to 23:59 on its last day, so sales
                            // during that day still count.
                            d = MelvinixDataLib.General.GetTheLastDayOfMonth(StartDate);
                            d = d.AddHours(23);
                            EndDate = d.AddMinutes(59);

                            double FirstMQ = 0;
                            double SecontMQ = 0;
                            double ThirdMQ = 0;
                            double FourthMQ = 0;



                            // Branch invoice lines for the item, matched by invoice number and
                            // closed within the month. The branch's own data gives the first stats
                            // row.
                            List<InvoiceLineB> InvList = BDC.InvoiceHeaderBs
                            .Join(BDC.InvoiceLineBs, InvH => InvH.InvoiceNumber, InvL => InvL.InvoiceNumber, (InvH, InvL) => new { InvH, InvL })
                            .Where(h => h.InvL.PartNumber.ToUpper() == WL.ItemCode.ToUpper() && h.InvH.ClosedDate >= StartDate && h.InvH.ClosedDate <= EndDate)
                            .Select(h => h.InvL).ToList();


                            if (InvList.Count > 0) {
                                FirstMQ = Math.Round((double)InvList.Sum(x => x.Quantity), 0);
                            }



                            // Credit notes are subtracted from invoiced quantity to give the net
                            // sold.
                            List<CreditNoteLineB> CNList = BDC.CreditNoteHeaderBs
                            .Join(BDC.CreditNoteLineBs, CH => CH.CreditNoteNumber, CL => CL.CreditNoteNumber, (CH, CL) => new { CH, CL })
                            .Where(h => h.CL.PartNumber.ToUpper() == WL.ItemCode.ToUpper() && h.CH.CreditNoteDate >= StartDate && h.CH.CreditNoteDate <= EndDate)
                            .Select(h => h.CL).ToList();

                            if (CNList.Count > 0)
                            {
                                SecontMQ = Math.Round((double)CNList.Sum(x => x.Quantity), 0);
                            }


                            // The group-wide figures give the second stats row, labelled "All".
                            // The Any check first means that an empty month stays at 0.
                            if (WM.BranchSaleWs.Any(x => x.ItemCode.ToUpper() == WL.ItemCode.ToUpper() && x.InvoiceDate >= StartDate && x.InvoiceDate <= EndDate))
                            {

                                ThirdMQ = Math.Round((double)WM.BranchSaleWs.Where(x => x.ItemCode.ToUpper() == WL.ItemCode.ToUpper() && x.InvoiceDate >= StartDate && x.InvoiceDate <= EndDate).Sum(x => x.SalesQty), 0);
                            }

                            if (WM.BranchCreditWs.Any(x => x.ItemCode.ToUpper() == WL.ItemCode.ToUpper() && x.CreditNoteDate >= StartDate && x.CreditNoteDate <= EndDate))
                            {
                                FourthMQ = Math.Round((double)WM.BranchCreditWs.Where(x => x.ItemCode.ToUpper() == WL.ItemCode.ToUpper() && x.CreditNoteDate >= StartDate && x.CreditNoteDate <= EndDate).Sum(x => x.CreditQty / x.Cost), 0);
                            }

                            // Pass i fills month slot i+1, so slot 1 is the oldest month.
                            switch (i)
                            {
                                case 0:
                                    AIS.SellingQtyYM1 = FirstMQ - SecontMQ;
                                    AIS2.SellingQtyYM1 = ThirdMQ - FourthMQ;
                                    break;
                                case 1:
                                    AIS.SellingQtyYM2 = FirstMQ - SecontMQ;
                                    AIS2.SellingQtyYM2 = ThirdMQ - FourthMQ;
                                    break;
                                case 2:
                                    AIS.SellingQtyYM3 = FirstMQ - SecontMQ;
                                    AIS2.SellingQtyYM3 = ThirdMQ - FourthMQ;
                                    break;
                                case 3:
                                    AIS.SellingQtyYM4 = FirstMQ - SecontMQ;
                                    AIS2.SellingQtyYM4 = ThirdMQ - FourthMQ;
                                    break;
                                case 4:
                                    AIS.SellingQtyYM5 = FirstMQ - SecontMQ;
                                    AIS2.SellingQtyYM5 = ThirdMQ - FourthMQ;
                                    break;
                                case 5:
                                    AIS.SellingQtyYM6 = FirstMQ - SecontMQ;
                                    AIS2.SellingQtyYM6 = ThirdMQ - FourthMQ;
                                    break;
                            }

                            // The totals are the sums of the six monthly net figures.
                            SQY = SQY + (FirstMQ - SecontMQ);
                            SQYW = SQYW + (ThirdMQ - FourthMQ);


                            StartDate = StartDate.AddMonths(1);

                        }


                        AIS.ListName = BName;
                        AIS.SellingQtyTotal = SQY;

                        AI.Stats.Add(AIS);

                        AIS2.ListName = "All";
                        AIS2.SellingQtyTotal = SQYW;

                        AI.Stats.Add(AIS2);

                    }
                }
            }

            return AI;
        }

        /// <summary>
        /// Returns null when this branch has no item with that part number. The match ignores case.
        /// </summary>
        public static Inventory GetInventoryItemOnly(string ItemCode)
        {
            Inventory Inv = new Inventory();
            MelvinixDataContext FDC = new MelvinixDataContext();

            Inv = FDC.Inventories.Where(x => x.PartNumber.ToUpper() == ItemCode.ToUpper()).FirstOrDefault();

            return Inv;
        }

        /// <summary>
        /// Copies a branch item into local inventory with a supplier the user picks. Counters, web
        /// fields and pricing extras start at zero or empty. If the item already exists locally,
        /// the wishlist row is just marked processed.
        /// </summary>
        public static void AddWLItemToInventory(AnalizedItem AI, int BranchID, int WLId)
        {
               using (MelvinixDataContext FDC = new MelvinixDataContext())
                {
                    // The match ignores case and surrounding spaces, so an item that differs only
                    // in case or padding counts as present.
                    if (!FDC.Inventories.Any(x => x.PartNumber.ToUpper().Trim() == AI.Inv.PartNumber.ToUpper().Trim()))
                    {
                        string BSName = GetBranchSupplierName(BranchID, AI.Inv.Supplier);

                        frmCompareSupplier frm = new frmCompareSupplier();
                        frm.BranchSupplierName = BSName;
                        frm.ShowDialog();

                        // A SelectedSupplier of "0" means no supplier was chosen. Nothing is added
                        // and the wishlist row stays unprocessed.
                        if (frm.SelectedSupplier != "0")
                        {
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
                            Inv.LastSellingDate = DateTime.Now;
                            Inv.Location = "";
                            Inv.Active = true;
                            Inv.Supplier = frm.SelectedSupplier;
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

                            FDC.Inventories.InsertOnSubmit(Inv);
                            // The inventory row is saved before the warehouse line is inserted
                            // through the separate library call.
                            FDC.SubmitChanges();

                            MelvinixDataLib.InventoryDLLINQ.InventoryData iv = new MelvinixDataLib.InventoryDLLINQ.InventoryData();

                            iv.ItemCode = AI.InvWH.PartNumber;
                            iv.OnHandQty = 0;
                            iv.ConsOnHandQty = 0;
                            iv.LastReceivedCost = (double)AI.InvWH.LastReceivedCost;
                            iv.Location = "";
                            iv.Active = true;

                            // The warehouse line is created in the source branch's warehouse name
                            // with zero on hand.
                            MelvinixDataLib.InventoryDLLINQ.InsertInventoryWarehouseLineCustom(iv, AI.InvWH.WareHouse);

                            // The row is only marked processed after both inserts succeed.
                            FDC.ExecuteCommand("UPDATE InventoryWishlist set Processed  = 1 WHERE id = {0}", WLId);

                        }

                    }
                    else
                        FDC.ExecuteCommand("UPDATE InventoryWishlist set Processed  = 1 WHERE id = {0}", WLId);
                }
            
        }

        /// <summary>
        /// Looks up the supplier name in the group supplier table. Returns an empty string when
        /// offline or on error, and null when the number is not found.
        /// </summary>
        public static string GetBranchSupplierName(int BranchID, string SupplierNumber)
        {
            string SupplierName = string.Empty;

            bool IsOnline = false;
            string Connection = MelvinixCore.clsDashBoard.GetConnection(out IsOnline);
            
                TelvoZoDataContext WMDC;

                try
                {
                    if (IsOnline)
                    {

                        WMDC = new TelvoZoDataContext(Connection);
                        SupplierName = WMDC.BranchSuppliers.Where(x => x.SupplierNumber == SupplierNumber).Select(x => x.SupplierName).FirstOrDefault();

                    }

                }
                catch (Exception)
                {
                }

            return SupplierName;
        }

        /// <summary>
        /// Returns one net-sales row per branch that holds the item, for the MOpt months starting
        /// on the first day of the month twelve months back. Alias rows are filled only when
        /// IncludeAliases is set.
        /// </summary>
        public static List<AnalizeItemStats2> AnalizeTopProduct(TopProduct TopItem, StockOption SO, bool IncludeAliases)
        {
            List<AnalizeItemStats2> AISL = new List<AnalizeItemStats2>();

            int MOpt = SO == StockOption.Month12 ? 12 : SO == StockOption.Month6 ? 6 : SO == StockOption.Month3 ? 3 : 1;

            string Connection = "";

            bool IsOnline = false;

            Connection = MelvinixCore.clsDashBoard.GetConnection(out IsOnline);

            TelvoZoDataContext WM = new TelvoZoDataContext(Connection);



            if (IsOnline)
            {

                List<BranchInventoryW> Bist = new List<BranchInventoryW>();
                Bist = WM.BranchInventoryWs.Where(x => x.ItemCode == TopItem.ItemCode ).ToList();

                foreach (BranchInventoryW Bitem in Bist)
                {

                    AnalizeItemStats2 AIS = new AnalizeItemStats2();

                    AIS.Barcode = Bitem.Barcode;
                    AIS.Itemcode = Bitem.ItemCode;
                    AIS.ListName = Bitem.BranchConnectionWs.Where(x => x.ID == Bitem.BranchID).Select(x => x.BranchName).FirstOrDefault();
                    AIS.BranchID = Bitem.BranchID;
                    AIS.LRCost = Bitem.LRCost;
                    AIS.OnHandQty = Bitem.OnHandQty;
                    AIS.Selling = Bitem.Selling;

                    // The non-short-circuit & evaluates both sides, so the alias collection is
                    // loaded even when aliases are not wanted.
                    if (Bitem.BranchInventoryAliaWs.Count > 0 & IncludeAliases)
                    {
                        foreach (BranchInventoryAliaW BA in Bitem.BranchInventoryAliaWs)
                        {

                            AnalizeItemStats2Alias AIASalias = new AnalizeItemStats2Alias();

                            AIASalias.Alias = BA.Alias;
                            AIASalias.AliasBarcode = BA.Alias;
                            AIASalias.OnHandQty = BA.OnHandQty;
                            AIASalias.LRCost = BA.AltCost;
                            AIASalias.Selling = BA.AltSelling;

                            AIASalias.SellingQtyYM1 = 0;
                            AIASalias.SellingQtyYM2 = 0;
                            AIASalias.SellingQtyYM3 = 0;
                            AIASalias.SellingQtyYM4 = 0;
                            AIASalias.SellingQtyYM5 = 0;
                            AIASalias.SellingQtyYM6 = 0;
                            AIASalias.SellingQtyYM7 = 0;
                            AIASalias.SellingQtyYM8 = 0;
                            AIASalias.SellingQtyYM9 = 0;
                            AIASalias.SellingQtyYM10 = 0;
                            AIASalias.SellingQtyYM11 = 0;
                            AIASalias.SellingQtyYM12 = 0;
                            AIASalias.SellingQtyTotal = 0;

                            AIS.IA.Add(AIASalias);
                        }
                    }

                    DateTime d = DateTime.Now;

                    // Example: with MOpt 6 on 15 August, it covers 1 August to 31 January a year
                    // earlier, that is August to January.
                    DateTime StartDate = MelvinixDataLib.General.GetFirstDayOfMonth(d.AddYears(-1));
                    DateTime EndDate = DateTime.Now;

                    double SQY = 0;



                    // MOpt is at most 12, which matches the twelve month slots in the switch
                    // below.
                    for (int i = 0; i < MOpt; i++)
                    {
                        d = MelvinixDataLib.General.GetTheLastDayOfMonth(StartDate);
                        d = d.AddHours(23);
                        EndDate = d.AddMinutes(59);


                        double SQ = 0;
                        double SQ2 = 0;

                        // Sales and credits are counted for this branch only. Each month's figure
                        // is the rounded sales minus the rounded credits.
                        if (WM.BranchSaleWs.Any(x => x.ItemCode.ToUpper() == TopItem.ItemCode.ToUpper() && x.BranchID ==Bitem.BranchID && x.InvoiceDate >= StartDate && x.InvoiceDate <= EndDate))
                        {
                            SQ = Math.Round((double)WM.BranchSaleWs.Where(x => x.ItemCode.ToUpper() == TopItem.ItemCode.ToUpper() && x.BranchID == Bitem.BranchID && x.InvoiceDate >= StartDate && x.InvoiceDate <= EndDate).Sum(x => x.SalesQty), 0);
                        }

                        if (WM.BranchCreditWs.Any(x => x.ItemCode.ToUpper() == TopItem.ItemCode.ToUpper() && x.BranchID == Bitem.BranchID && x.CreditNoteDate >= StartDate && x.CreditNoteDate <= EndDate))
                        {
                            SQ2 = Math.Round((double)WM.BranchCreditWs.Where(x => x.ItemCode.ToUpper() == TopItem.ItemCode.ToUpper() && x.BranchID == Bitem.BranchID && x.CreditNoteDate >= StartDate && x.CreditNoteDate <= EndDate).Sum(x => x.CreditQty / x.Cost), 0);
                        }

                        switch (i)
                        {
                            case 0:
                                AIS.SellingQtyYM1 = SQ - SQ2;
                                break;
                            case 1:
                                AIS.SellingQtyYM2 = SQ - SQ2;
                                break;
                            case 2:
                                AIS.SellingQtyYM3 = SQ - SQ2;
                                break;
                            case 3:
                                AIS.SellingQtyYM4 = SQ - SQ2;
                                break;
                            case 4:
                                AIS.SellingQtyYM5 = SQ - SQ2;
                                break;
                            case 5:
                                AIS.SellingQtyYM6 = SQ - SQ2;
                                break;
                            case 6:
                                AIS.SellingQtyYM7 = SQ - SQ2;
                                break;
                            case 7:
                                AIS.SellingQtyYM8 = SQ - SQ2;
                                break;
                            case 8:
                                AIS.SellingQtyYM9 = SQ - SQ2;
                                break;
                            case 9:
                                AIS.SellingQtyYM10 = SQ - SQ2;
                                break;
                            case 10:
                                AIS.SellingQtyYM11 = SQ - SQ2;
                                break;
                            case 11:
                                AIS.SellingQtyYM12 = SQ - SQ2;
                                break;
                        }

                        SQY = SQY + (SQ - SQ2);

                        foreach (AnalizeItemStats2Alias AliasItem in AIS.IA)
                        {
                            double SQ3 = 0;
                            double SQ4 = 0;

                            // Alias sales are matched on the alias code as well, within the same
                            // branch and month.
                            if (WM.BranchSaleWs.Any(x => x.ItemCode.ToUpper() == TopItem.ItemCode.ToUpper() && x.AliasItemcode.ToUpper() == AliasItem.Alias.ToUpper() && x.BranchID == Bitem.BranchID && x.InvoiceDate >= StartDate && x.InvoiceDate <= EndDate))
                            {
                                SQ3 = Math.Round((double)WM.BranchSaleWs.Where(x => x.ItemCode.ToUpper() == TopItem.ItemCode.ToUpper() && x.AliasItemcode.ToUpper() == AliasItem.Alias.ToUpper() && x.BranchID == Bitem.BranchID && x.InvoiceDate >= StartDate && x.InvoiceDate <= EndDate).Sum(x => x.SalesQty), 0);
                            }

                            if (WM.BranchCreditWs.Any(x => x.ItemCode.ToUpper() == TopItem.ItemCode.ToUpper() && x.AliasItemcode.ToUpper() == AliasItem.Alias.ToUpper() && x.BranchID == Bitem.BranchID && x.CreditNoteDate >= StartDate && x.CreditNoteDate <= EndDate))
                            {
                                SQ4 = Math.Round((double)WM.BranchCreditWs.Where(x => x.ItemCode.ToUpper() == TopItem.ItemCode.ToUpper() && x.AliasItemcode.ToUpper() == AliasItem.Alias.ToUpper() && x.BranchID == Bitem.BranchID && x.CreditNoteDate >= StartDate && x.CreditNoteDate <= EndDate).Sum(x => x.CreditQty / x.Cost), 0);
                            }

                            switch (i)
                            {
                                case 0:
                                    AliasItem.SellingQtyYM1 = SQ3 - SQ4;
                                    break;
                                case 1:
                                    AliasItem.SellingQtyYM2 = SQ3 - SQ4;
                                    break;
                                case 2:
                                    AliasItem.SellingQtyYM3 = SQ3 - SQ4;
                                    break;
                                case 3:
                                    AliasItem.SellingQtyYM4 = SQ3 - SQ4;
                                    break;
                                case 4:
                                    AliasItem.SellingQtyYM5 = SQ3 - SQ4;
                                    break;
                                case 5:
                                    AliasItem.SellingQtyYM6 = SQ3 - SQ4;
                                    break;
                                case 6:
                                    AliasItem.SellingQtyYM7 = SQ3 - SQ4;
                                    break;
                                case 7:
                                    AliasItem.SellingQtyYM8 = SQ3 - SQ4;
                                    break;
                                case 8:
                                    AliasItem.SellingQtyYM9 = SQ3 - SQ4;
                                    break;
                                case 9:
                                    AliasItem.SellingQtyYM10 = SQ3 - SQ4;
                                    break;
                                case 10:
                                    AliasItem.SellingQtyYM11 = SQ3 - SQ4;
                                    break;
                                case 11:
                                    AliasItem.SellingQtyYM12 = SQ3 - SQ4;

                                    break;
                            }
                        }

                        StartDate = StartDate.AddMonths(1);

                    }

                    foreach (AnalizeItemStats2Alias ialias in AIS.IA)
                    {
                        // Unfilled months are still 0, so adding all twelve slots gives the total
                        // over MOpt months.
                        ialias.SellingQtyTotal = ialias.SellingQtyYM1 +ialias.SellingQtyYM2 + ialias.SellingQtyYM3 + ialias.SellingQtyYM4 + ialias.SellingQtyYM5 + ialias.SellingQtyYM6 + ialias.SellingQtyYM7 + ialias.SellingQtyYM8 + ialias.SellingQtyYM9 + ialias.SellingQtyYM10 + ialias.SellingQtyYM11 + ialias.SellingQtyYM12;

                    }

                    AIS.SellingQtyTotal = SQY;

                    AISL.Add(AIS);
                }


            }
            return AISL;
        }

        /// <summary>
        /// This branch's ID is stored in UserFieldF5 of the first parameter row. With no row, the
        /// cast is applied to a null value.
        /// </summary>
        public static int GetBranchID()
        {
            int BranchNumb = 0;

            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                BranchNumb = (int)FDC.InventoryParameters.Select(x => x.UserFieldF5).FirstOrDefault();
            }

            return BranchNumb;
        }

        /// <summary>
        /// Returns the branch connection string, with its host replaced by the resolved IP when a
        /// DNS name is set. IsBAvailable ends up reflecting only the port check, not whether the
        /// branch row exists.
        /// </summary>
        public static string GetConnectionString(string ConnectionString, int BranchID, out bool IsBAvailable)
        {
            string ConnectionResult = "";

            IsBAvailable = false;
            
            //Get Branch Details
            BranchConnectionW BCW = new BranchConnectionW();

            // If the branch ID is missing, this returns an empty BranchConnectionW, and its fields
            // are read just below.
            BCW = GetBranchConnections(ConnectionString, BranchID, out IsBAvailable);

            string cDCNString = BCW.ConnectionString;
            string cDataBaseName = BCW.DatabaseName;
            string cDnsURL = BCW.DNSUrl;

            string cSQLConnectionString = cDCNString;

            ConnectionResult = cSQLConnectionString;


            //Set Connection Settings
            if (cDnsURL != "")
            {
                IPAddress resolvedIPAddress = null;

                //Get Branch Computer Details
                if (GetResolvedConnecionIPAddress(cDnsURL, out resolvedIPAddress))
                {
                    cSQLConnectionString = BuildConnectionString(cDCNString, resolvedIPAddress);
                    ConnectionResult = cSQLConnectionString;
                }
            }

            // Overwrites the existence flag set above with the result of probing the SQL port.
            IsBAvailable = IsPortOpen(ConnectionResult);



            return ConnectionResult;
        }
        
        /// <summary>
        /// Expects the form "Data Source=host,port;" followed by at least four more ';' parts. Only
        /// parts 1 to 4 are kept when the host is rewritten.
        /// </summary>
        public static string BuildConnectionString(string ConnString, IPAddress ip)
        {
            string ReturnValue = ConnString;
            int RetCompare;
            string StringIP = ip.ToString();

            string[] DSS = ConnString.Split(';');
            // "Data Source=" is 12 characters, so this leaves "host,port". Example: "Data
            // Source=srv1,1433" gives "srv1,1433".
            string DSS2 = DSS[0].Substring(12);

            string[] DSS3 = DSS2.Split(',');
            DSS2 = DSS3[0];

            // A port is required. Without a comma the index throws.
            string Port2 = DSS3[1];

            RetCompare = DSS2.CompareTo(StringIP);

            // The string is only rebuilt when the host differs from the resolved IP. Otherwise the
            // input is returned unchanged.
            if (RetCompare != 0)
            {

                string sA1 = "Data Source=" + StringIP + "," + Port2 + ";";
                string StrConn = sA1 + DSS[1].ToString() + ";" + DSS[2].ToString() + ";" + DSS[3].ToString() + ";" + DSS[4].ToString();

                ReturnValue = StrConn;
            }

            return ReturnValue;
        }

        /// <summary>
        /// AnyBranch is false, and an empty object is returned, when no row has this ID. Database
        /// errors are rethrown to the caller.
        /// </summary>
        public static BranchConnectionW GetBranchConnections(string ConnectionString, int ID, out bool AnyBranch)
        {
            TelvoZoDataContext WMDC;
            BranchConnectionW BConn2 = new BranchConnectionW();

            try
            {
                WMDC = new TelvoZoDataContext(ConnectionString);
                BConn2 = new BranchConnectionW();

                AnyBranch = WMDC.BranchConnectionWs.Any(x => x.ID == ID);

                if (AnyBranch)
                {
                    BConn2 = WMDC.BranchConnectionWs.Where(Branch => Branch.ID == ID).FirstOrDefault();
                }



                return BConn2;
            }
            catch (Exception)
            {

                throw;
            }




        }

        /// <summary>
        /// Resolves a host name or URL to one IP address. A literal IP is returned as-is. With
        /// several addresses, the first IPv4 one is chosen. Returns false with a null address on
        /// failure.
        /// </summary>
        public static bool GetResolvedConnecionIPAddress(string serverNameOrURL, out IPAddress resolvedIPAddress)
        {
            bool ret = false;
            IPHostEntry hostEntryInfo = null;
            IPAddress ipAddr = null;

            try
            {

                //Validate if the Server Name Or URL is an IP Address
                if (!IPAddress.TryParse(serverNameOrURL, out ipAddr))
                {
                    // Determines the IP Address of a Host.
                    hostEntryInfo = System.Net.Dns.GetHostEntry(serverNameOrURL);

                    //Check if Host Entries are valid
                    if (hostEntryInfo != null && hostEntryInfo.AddressList != null && hostEntryInfo.AddressList.Length > 0)
                    {
                        // A single address is accepted whatever its family, including IPv6.
                        if (hostEntryInfo.AddressList.Length == 1)
                        {
                            //Get the First and only IP Address
                            ipAddr = hostEntryInfo.AddressList[0];
                            ret = true;
                        }
                        else
                        {
                            // If none of the several addresses is IPv4, the result stays false.
                            foreach (IPAddress itemIPAddress in hostEntryInfo.AddressList)
                            {
                                if (itemIPAddress.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    ipAddr = itemIPAddress;
                                    ret = true;
                                    break;
                                }
                            }
                        }
                    }

                }
                else
                {
                    ret = true;
                }
            }
            catch (Exception)
            {
                ret = false;
                ipAddr = null;
            }
            finally
            {
                //Set the Resolved IP Address to an Object
                resolvedIPAddress = ipAddr;
            }
            return ret;
        }

        /// <summary>
        /// Reads the host and port from "Data Source=host,port" in the same way as
        /// BuildConnectionString. A missing or non-numeric port throws.
        /// </summary>
        public static bool IsPortOpen(string ConnectionString)
        {
            bool SResult = false;


            string[] DSS = ConnectionString.Split(';');
            string DSS2 = DSS[0].Substring(12);

            string[] DSS3 = DSS2.Split(',');
            DSS2 = DSS3[0];

            int Port2 = Convert.ToInt32(DSS3[1]);


            SResult = NETDNS.PingHost(DSS2, Port2);

            return SResult;
        }
    }
}
