/*
 * Defines the request and response shapes exchanged with the inventory web service. Every request
 * derives from BaseRequest, so each call carries a branch and a user. Every response derives from
 * BaseResponse, so callers can check a status flag, message and error id before reading its lists.
 * RepRestService serializes these requests to JSON for query strings and deserializes replies back
 * into the response types, so property names must match what the service expects.
 */
using MelvinixDataLib;
using System;
using System.Collections.Generic;

namespace GalviZa
{
    public class InvConstants
    {
    }
    public class InvRestClasses
    {
        /// <summary>
        /// Fields every request sends; since requests are serialized with Newtonsoft.Json, they
        /// appear as BranchID and ByUser in each JSON payload.
        /// </summary>
        public abstract class BaseRequest
        {
            public int BranchID { get; set; }
            public string ByUser { get; set; }
        }

        /// <summary>
        /// Common status part of every reply; CallStatusFlag is filled from the service's JSON, so
        /// when the field is absent it stays at Success, the enum's zero value.
        /// </summary>
        public abstract class BaseResponse
        {
            public CallStatusFlag CallStatusFlag { get; set; }
            public string Message { get; set; }
            public int ErrorId { get; set; }
        }

        /// <summary>
        /// Filter set sent for the top-products call; every property, bool flags included, is
        /// serialized as it stands, so a false flag is still sent explicitly rather than left out.
        /// </summary>
        public class GetTopProductsRequest: BaseRequest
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
        /// Reply for the top-products call carries two lists; either may be null when the JSON
        /// omits it, so callers need to check each one.
        /// </summary>
        public class GetTopProductsResponse : BaseResponse
        {
            public List<clsBranchInventory.TopProduct> topProductList { get; set; }
            public List<clsBranchInventory.NewProducts> newProductsList { get; set; }
        }

        /// <summary>
        /// Asks for analysis of a single item code; the reply lists AnalizeItemStats2 entries.
        /// </summary>
        public class AnalizeTopProductsRequest : BaseRequest
        {
            public string ItemCode { get; set; }
            public clsBranchInventory.StockOption SO { get; set; }
            public bool IncludeAliases { get; set; }
        }

        public class AnalizeTopProductsResponse : BaseResponse
        {
            public List<clsBranchInventory.AnalizeItemStats2> analizeItemStats { get; set; }
        }

        /// <summary>
        /// AllBranches and the three inventory filters go unchanged to the redundant-stock call,
        /// and BranchID from BaseRequest is sent as well whatever AllBranches holds.
        /// </summary>
        public class GetRedundantReportRequest : BaseRequest
        {
            public bool AllBranches { get; set; }
            public string InvGroup { get; set; }
            public string InvType { get; set; }
            public string InvBrand { get; set; }
        }

        /// <summary>
        /// Returns raw redundant items plus summary and detail lists that share the
        /// RedundantReportItem shape.
        /// </summary>
        public class GetRedundantReportResponse : BaseResponse
        {
            public List<RedundantItem> redundantItems { get; set; }
            public List<RedundantReportItem> redundantReportItems { get; set; }
            public List<RedundantReportItem> redundantReportItemsDetail { get; set; }
        }

        /// <summary>
        /// One stock line per branch and item as returned by the service; StockClass, Index and
        /// StockClassDescr are plain values here, and nothing in this type ties them to
        /// RedundantStockClass.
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
        /// Adds group, class and whole-inventory totals and percentages to the item fields; the
        /// service fills these, as no code here computes them.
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
        /// Per-branch totals broken down by group, type and brand, with redundant and sales costs
        /// and their percentages side by side.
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
        /// Wrapper holding a single group name.
        /// </summary>
        public class Groups
        {
            public string Group { get; set; }
        }

        /// <summary>
        /// Customer lookup carries both a cell number and an ID number; either can be left null,
        /// which Newtonsoft writes as a JSON null.
        /// </summary>
        public class GetCustomerDetailRequest : BaseRequest
        {
            public string CellNumber { get; set; }
            public string IDNumber { get; set; }
        }

        public class GetCustomerDetailResponse : BaseResponse
        {
            /// <summary>
            /// The lookup can return several customers, each tagged with its BranchCode.
            /// </summary>
            public List<MelvinixCustomer> melvinixCustomers { get; set; }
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
            /// Vatable is nullable, so a missing or null JSON value stays null instead of becoming
            /// false.
            /// </summary>
            public bool? Vatable { get; set; }
            public bool IsWholesale { get; set; }
            public bool IsInternational { get; set; }
            public bool EMNotify { get; set; }
            public bool SMSNotify { get; set; }
            public string Loyalty { get; set; }
        }

        /// <summary>
        /// Explicit values keep the numbers stable, since Newtonsoft.Json writes and reads enums as
        /// integers by default.
        /// </summary>
        public enum CallStatusFlag
        {
            Success = 0,
            Failure = 1,
            Accepted = 2
        }


        /// <summary>
        /// Members have no explicit values, so they serialize as 0 through 5 in declaration order;
        /// reordering them would change the numbers sent and received.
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
    }


}
