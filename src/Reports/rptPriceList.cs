/*
 * Defines a price list report over the promotion rows in bsData, with one Company parameter.
 */
using DevExpress.XtraReports.Parameters;

namespace GalviZa.Reports
{
    /// <summary>
    /// Promotion prices per item; parameter 0 is the company name.
    /// </summary>
    public class rptPriceList : DevExpress.XtraReports.UI.XtraReport
    {
        public System.Windows.Forms.BindingSource bsData = new System.Windows.Forms.BindingSource();

        public rptPriceList()
        {
            DisplayName = "Price List";
            DataSource = bsData;
            Parameters.Add(new Parameter { Name = "Company", Description = "Company", Value = "" });
            // Each pair starts with a PromotionPrint property; "Description" here is the
            // promotion's description, and the item's own is "ItemDescription".
            foreach (var c in new[] { ("ItemCode", "Item"), ("ItemDescription", "Description"), ("Price", "Price"), ("PromPrice", "Promotion Price"), ("Description", "Promotion"), ("ToDate", "Until") })
                Columns.Add(c);
        }
    }
}
