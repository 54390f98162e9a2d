using System;

namespace MelvinixMyBonus
{
    /// <summary>
    /// One printed row of a promotion report: the promotion and one of its items.
    /// </summary>
    public class PromotionPrint
    {
        public int PromotionId { get; set; }
        public string Description { get; set; }
        public string PromType { get; set; }
        public string CalcMethod { get; set; }
        public double Value { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string StatusDescription { get; set; }
        public string ItemCode { get; set; }
        public string ItemDescription { get; set; }
        public double Price { get; set; }
        public double PromPrice { get; set; }
    }
}
