/*
 * Declares the data shapes exchanged by inventory calls, each nested in InvRestClasses. Every
 * request derives from BaseRequest, which carries a branch id and the user name. Every response
 * derives from BaseResponse, which carries a status flag, a message and an error id. Each
 * operation pairs a request class with a response class whose lists hold the result rows: top
 * products, single-item analysis, the redundant-stock report and customer lookup. No type here has
 * logic, so callers set request properties and read response properties exactly as stored.
 */
using System;
using System.Windows.Forms;

namespace GalviZa
{
    /// <summary>
    /// Has only an empty parameterless constructor and no members, so an instance carries no state.
    /// </summary>
    public class InvConstants
    {
        public InvConstants()
        {

        }
    }

    /// <summary>
    /// Acts as a container, so the nested types are referred to as InvRestClasses.Name; its own
    /// constructor does nothing.
    /// </summary>
    public class InvRestClasses
    {
        public InvRestClasses() { }
        /// <summary>
        /// Success is the first member and so the default value 0, which means a new response
        /// reports Success until CallStatusFlag is set to something else.
        /// </summary>
        public enum CallStatusFlag
        {
            Success,
            Failure,
            Accepted
        };

        /// <summary>
        /// The protected constructor means only derived request classes can be created; an unset
        /// BranchID stays 0 and an unset ByUser stays null.
        /// </summary>
        public abstract class BaseRequest
        {
            public int BranchID { get; set; }
            public string ByUser { get; set; }

            protected BaseRequest() { }
        }

        /// <summary>
        /// The constructor is protected, as in BaseRequest; an unset ErrorId is 0 and an unset
        /// Message is null, so neither value alone shows that a call failed.
        /// </summary>
        public abstract class BaseResponse
        {
            public CallStatusFlag CallStatusFlag { get; set; }
            public string Message { get; set; }
            public int ErrorId { get; set; }

            protected BaseResponse() { }
        }

        #region TopProducts

        /// <summary>
        /// Filter values for the top-products query; the string filters stay null and the flags
        /// false unless the caller sets them.
        /// </summary>
        public class GetTopProductsRequest : BaseRequest
        {
            public string Group { get; set; }
            public string Type { get; set; }
            public string Brand { get; set; }
            public string Calibre { get; set; }
            public bool ByItemCode { get; set; }
            public string FilterString { get; set; }
            public bool Any { get; set; }
            public bool IncludeLocal { get; set; }
            public bool NewProducts { get; set; }
            public clsBranchInventory.StockOption SO { get; set; }
        }

        /// <summary>
        /// Both lists are null until assigned, so a reader should check each one before iterating,
        /// because a response may fill only one of them.
        /// </summary>
        public class GetTopProductsResponse : BaseResponse
        {
            public System.Collections.Generic.List<clsBranchInventory.TopProduct> topProductList { get; set; }
            public System.Collections.Generic.List<clsBranchInventory.NewProducts> newProductsList { get; set; }
        }

        #endregion

        #region AnalizeProduct

        /// <summary>
        /// Asks for statistics on the single item named by ItemCode, and IncludeAliases controls
        /// whether aliases of that item are included.
        /// </summary>
        public class AnalizeTopProductsRequest : BaseRequest
        {
            public string ItemCode { get; set; }
            public clsBranchInventory.StockOption SO { get; set; }
            public bool IncludeAliases { get; set; }
        }

        public class AnalizeTopProductsResponse : BaseResponse
        {
            public System.Collections.Generic.List<clsBranchInventory.AnalizeItemStats2> analizeItemStats { get; set; }
        }

        #endregion

        #region Redundant Stock

        /// <summary>
        /// Members are numbered 0 to 5 in declaration order, so inserting or reordering a member
        /// changes the number of every later one.
        /// </summary>
        public enum RedundantStockClass
        {
            CurrentStock,
            SlowMowing,
            SlowerStock,
            Redundant,
            Redundant24,
            Selection
        }

        /// <summary>
        /// AllBranches widens the report beyond the request's BranchID, and the three string
        /// properties narrow it by inventory group, type and brand.
        /// </summary>
        public class GetRedundantReportRequest : BaseRequest
        {
            public bool AllBranches { get; set; }
            public string InvGroup { get; set; }
            public string InvType { get; set; }
            public string InvBrand { get; set; }
        }

        /// <summary>
        /// The two report lists share the RedundantReportItem row type, so the property that holds
        /// a row is the only thing that separates summary rows from detail rows.
        /// </summary>
        public class GetRedundantReportResponse : BaseResponse
        {
            public System.Collections.Generic.List<RedundantItem> redundantItems { get; set; }
            public System.Collections.Generic.List<RedundantReportItem> redundantReportItems { get; set; }

            public System.Collections.Generic.List<RedundantReportItem> redundantReportItemsDetail { get; set; }
        }

        /// <summary>
        /// StockClass is a string, not the RedundantStockClass enum, and the unset DateTime fields
        /// hold DateTime.MinValue instead of null.
        /// </summary>
        public class RedundantItem
        {
            public int BranchID { get; set; }
            public string BranchCode { get; set; }
            public string Itemcode { get; set; }
            public string Description { get; set; }
            public double ItemCost { get; set; }
            public double OnHand { get; set; }
            public string Alias { get; set; }
            public bool IsAlias { get; set; }
            public string InvGroup { get; set; }
            public string InvType { get; set; }
            public string InvBrand { get; set; }
            public double TotalCost { get; set; }
            public double TotalSelling { get; set; }
            public DateTime LastSellingDate { get; set; }
            public DateTime LastOrderDate { get; set; }

            public string StockClass { get; set; }
            public int Index { get; set; }
            public string StockClassDescr { get; set; }
            public bool Alert { get; set; }
            public string AlertMessage { get; set; }
        }

        /// <summary>
        /// Adds group, class and whole-inventory cost totals and percentages to the item fields;
        /// all of them are stored values that nothing in this class computes.
        /// </summary>
        public class RedundantReportItem
        {
            public int BranchID { get; set; }
            public string BranchCode { get; set; }
            public string Itemcode { get; set; }
            public string Description { get; set; }
            public string Alias { get; set; }
            public bool IsAlias { get; set; }

            public double ItemCost { get; set; }
            public string InvGroup { get; set; }
            public string InvType { get; set; }
            public string InvBrand { get; set; }

            public double TotalCost { get; set; }
            public double TotalSelling { get; set; }
            public DateTime LastSellingDate { get; set; }
            public DateTime LastOrderDate { get; set; }
            public double OnHand { get; set; }

            public string StockClass { get; set; }
            public int Index { get; set; }
            public string StockClassDescr { get; set; }

            public double TotalGroupCost { get; set; }
            public double PercentageofGroup { get; set; }
            public double TotalClassCost { get; set; }
            public double PercentageOfClass { get; set; }
            public double TotalInventoryCost { get; set; }

            public bool Marketing { get; set; }
            public bool OnProm { get; set; }
        }

        /// <summary>
        /// Holds one row per branch, group, type and brand, and sets the redundant cost and its
        /// percentage beside the sales cost and its percentage.
        /// </summary>
        public class RedundantReportItemCombined
        {
            public int BranchID { get; set; }
            public string BranchCode { get; set; }
            public string InvGroup { get; set; }
            public string InvType { get; set; }
            public string InvBrand { get; set; }

            public double TotalCostRedundant { get; set; }
            public double PercentageRedundant { get; set; }

            public double TotalCostSales { get; set; }
            public double PercentageSales { get; set; }

            public string StockClass { get; set; }
            public int Index { get; set; }
            public string StockClassDescr { get; set; }
        }

        /// <summary>
        /// Wraps a single group name in its own class.
        /// </summary>
        public class Groups
        {
            public string Group { get; set; }
        }

        #endregion

        #region Customer Detail

        /// <summary>
        /// Customer search keys; either or both may be set.
        /// </summary>
        public class GetCustomerDetailRequest : BaseRequest
        {
            public string CellNumber { get; set; }
            public string IDNumber { get; set; }
        }

        /// <summary>
        /// Holds a list, so one lookup can return several matching customers.
        /// </summary>
        public class GetCustomerDetailResponse : BaseResponse
        {
            public System.Collections.Generic.List<MelvinixCustomer> melvinixCustomers { get; set; }
        }

        public class MelvinixCustomer
        {
            public string BranchCode { get; set; }
            public string CustName { get; set; }
            public string CustSurname { get; set; }
            public string Initial { get; set; }
            public string Title { get; set; }
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            public string Address3 { get; set; }
            public string Address4 { get; set; }
            public string AddressCode { get; set; }
            public string CustEMail { get; set; }
            public string CustCell { get; set; }
            public string CustID { get; set; }
            /// <summary>
            /// Nullable, so it has three states, true, false and unset, unlike the other flags,
            /// which default to false.
            /// </summary>
            public bool? Vatable { get; set; }
            public bool IsWholesale { get; set; }
            public bool IsInternational { get; set; }
            public bool EMNotify { get; set; }
            public bool SMSNotify { get; set; }
            public string Loyalty { get; set; }
        }

        #endregion
    }
}
