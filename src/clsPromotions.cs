using System;
using System.Collections.Generic;
using System.Linq;
using MelvinixDataLib;
using MelvinixMyBonus.PartnerTerminalService;

namespace MelvinixMyBonus
{
    /// <summary>
    /// This branch's promotions: the local Promotions/PromotionItems tables and the partner's copy.
    /// Status "PROC" is a running promotion ("Active"), "STAI" a stopped one ("Inactive").
    /// Promotion types are "Bonus", "Discount" and "Stock"; calculation methods are listed by GetCalcMethods.
    /// </summary>
    public static class clsPromotions
    {
        public enum ActiveOption { None }
        public enum UpdateOption { AddToLocal, Status }
        public enum PromPrintOption { None, NonActivePromotions, RunningBonus, RunningDiscounts, RunningPromotions, RunningStock }
        public enum PrintOptions { None, PromotionList, PriceList }

        public class ListValue
        {
            public string Value { get; set; }
            public string Description { get; set; }
        }

        public static List<ListValue> GetCalcMethods()
        {
            return new List<ListValue>
            {
                new ListValue { Value = "PERV", Description = "Percentage off" },
                new ListValue { Value = "AMTV", Description = "Amount off" },
                new ListValue { Value = "FIXP", Description = "Fixed price" }
            };
        }

        /// <summary>
        /// Running means status "PROC" with today inside FromDate..ToDate (whole days).
        /// </summary>
        static bool IsRunning(Promotion p)
        {
            return p.Status == "PROC" && p.FromDate.Date <= DateTime.Today && DateTime.Today <= p.ToDate.Date;
        }

        public static PartnerPromotionCreateUpdateRequest BuildUpdateRequest(Promotion p, UpdateOption option)
        {
            return new PartnerPromotionCreateUpdateRequest
            {
                UpdateType = option.ToString(), PromotionID = p.Id, Description = p.Description, PromType = p.PromType, CalcMethod = p.CalcMethod,
                Value = p.Value, DateFrom = p.FromDate, DateTo = p.ToDate, Status = p.Status, StatusDescription = p.StatusDescription
            };
        }

        /// <summary>
        /// Sends the request to the partner; returns its { message, status } ("SUCCESS" when done).
        /// </summary>
        public static string[] UpdatePromotion(PartnerPromotionCreateUpdateRequest request)
        {
            try
            {
                return new PartnerTerminalServiceClient().PromotionCreateUpdate(request);
            }
            catch (Exception ex)
            {
                return new[] { ex.Message, "FAILED" };
            }
        }

        /// <summary>
        /// Saves the promotion in this branch's database: a new one (Id 0) is added with its items, an existing one is updated; p.Id is set from the row.
        /// </summary>
        public static void UpdatePromotion(Promotion p, List<PromotionItem> items = null)
        {
            using (MelvinixDataContext dc = new MelvinixDataContext())
            {
                Promotion row = dc.Promotions.FirstOrDefault(x => x.Id == p.Id);
                if (row == null)
                    dc.Promotions.InsertOnSubmit(row = new Promotion());
                row.Description = p.Description; row.PromType = p.PromType; row.CalcMethod = p.CalcMethod; row.Value = p.Value;
                row.FromDate = p.FromDate; row.ToDate = p.ToDate; row.Status = p.Status; row.StatusDescription = p.StatusDescription;
                dc.SubmitChanges();
                foreach (PromotionItem item in items ?? new List<PromotionItem>())
                {
                    item.PromotionId = row.Id;
                    dc.PromotionItems.InsertOnSubmit(item);
                }
                dc.SubmitChanges();
                p.Id = row.Id;
            }
        }

        public static List<PromotionPrint> GetPromPrintReport(PromPrintOption option, PrintOptions layout)
        {
            using (MelvinixDataContext dc = new MelvinixDataContext())
            {
                List<Promotion> proms = dc.Promotions.ToList().Where(p =>
                {
                    switch (option)
                    {
                        case PromPrintOption.NonActivePromotions: return !IsRunning(p);
                        case PromPrintOption.RunningBonus: return IsRunning(p) && p.PromType == "Bonus";
                        case PromPrintOption.RunningDiscounts: return IsRunning(p) && p.PromType == "Discount";
                        case PromPrintOption.RunningStock: return IsRunning(p) && p.PromType == "Stock";
                        case PromPrintOption.RunningPromotions: return IsRunning(p);
                        default: return true;
                    }
                }).ToList();
                List<PromotionPrint> rows = BuildPrint(dc, proms);
                return layout == PrintOptions.PriceList ? rows.OrderBy(x => x.ItemCode).ToList() : rows;
            }
        }

        public static List<PromotionPrint> PrintSelectedProm(Promotion p)
        {
            using (MelvinixDataContext dc = new MelvinixDataContext())
                return BuildPrint(dc, dc.Promotions.Where(x => x.Id == p.Id).ToList());
        }

        /// <summary>
        /// One row per promotion item (a promotion without items gives one row), with the item's
        /// inventory price and the price the calculation method gives.
        /// </summary>
        static List<PromotionPrint> BuildPrint(MelvinixDataContext dc, List<Promotion> proms)
        {
            List<PromotionItem> items = dc.PromotionItems.ToList();
            List<PromotionPrint> rows = new List<PromotionPrint>();
            foreach (Promotion p in proms.OrderBy(x => x.Id))
                foreach (PromotionItem i in items.Where(x => x.PromotionId == p.Id).DefaultIfEmpty())
                {
                    var inv = i == null ? null : dc.Inventories.Where(x => x.PartNumber == i.ItemCode).Select(x => new { x.Description, x.UnitPrice }).FirstOrDefault();
                    double price = inv?.UnitPrice ?? 0;
                    rows.Add(new PromotionPrint
                    {
                        PromotionId = p.Id, Description = p.Description, PromType = p.PromType, CalcMethod = p.CalcMethod, Value = p.Value,
                        FromDate = p.FromDate, ToDate = p.ToDate, StatusDescription = p.StatusDescription, ItemCode = i?.ItemCode, ItemDescription = inv?.Description,
                        Price = price, PromPrice = p.CalcMethod == "PERV" ? price * (1 - p.Value / 100) : p.CalcMethod == "AMTV" ? price - p.Value : p.Value
                    });
                }
            return rows;
        }

        /// <summary>
        /// True when the item (or its alias) belongs to a running promotion.
        /// </summary>
        public static bool CheckItemIsPromotion(string itemcode, string alias)
        {
            using (MelvinixDataContext dc = new MelvinixDataContext())
            {
                List<int> running = dc.Promotions.Where(p => p.Status == "PROC").ToList().Where(IsRunning).Select(p => p.Id).ToList();
                return dc.PromotionItems.ToList().Any(i => running.Contains(i.PromotionId)
                    && (i.ItemCode == itemcode || !string.IsNullOrEmpty(alias) && (i.ItemCode == alias || i.Alias == alias)));
            }
        }
    }
}
