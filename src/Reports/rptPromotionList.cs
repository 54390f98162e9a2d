/*
 * Defines a promotion list report over the rows placed in bsData, with one Company parameter that
 * starts empty.
 */
using DevExpress.XtraReports.Parameters;

namespace GalviZa.Reports
{
    /// <summary>
    /// Promotions with their items; parameter 0 is the company name.
    /// </summary>
    public class rptPromotionList : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The report's DataSource is this binding source, so setting its DataSource to a list of
        /// rows supplies the report data.
        /// </summary>
        public System.Windows.Forms.BindingSource bsData = new System.Windows.Forms.BindingSource();

        public rptPromotionList()
        {
            DisplayName = "Promotion List";
            DataSource = bsData;
            Parameters.Add(new Parameter { Name = "Company", Description = "Company", Value = "" });
            foreach (var c in new[] { ("PromotionId", "No"), ("Description", "Promotion"), ("PromType", "Type"), ("CalcMethod", "Method"), ("Value", "Value"), ("FromDate", "From"), ("ToDate", "To"), ("StatusDescription", "Status"), ("ItemCode", "Item"), ("ItemDescription", "Item Description") })
                Columns.Add(c);
        }
    }
}
