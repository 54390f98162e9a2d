/*
 * Defines the item-level redundant stock report over the rows in bsData, with the same six
 * parameters as the summary report, and adds alias, unit cost, selling total, last sale and OnProm
 * columns.
 */
using DevExpress.XtraReports.Parameters;

namespace GalviZa.Reports
{
    /// <summary>
    /// Redundant stock items in detail; parameters 3 to 5 are the group, type and brand filters.
    /// </summary>
    public class rptRedundantStockDetail : DevExpress.XtraReports.UI.XtraReport
    {
        public System.Windows.Forms.BindingSource bsData = new System.Windows.Forms.BindingSource();

        public rptRedundantStockDetail()
        {
            DisplayName = "Redundant Stock Detail";
            DataSource = bsData;
            // This order fixes the indices: Company 0, Branch 1, Division 2, Group 3, Type 4,
            // Brand 5; all but the first two default to "*".
            foreach (string p in new[] { "Company", "Branch", "Division", "Group", "Type", "Brand" })
                Parameters.Add(new Parameter { Name = p, Description = p, Value = p == "Company" || p == "Branch" ? "" : "*" });
            foreach (var c in new[] { ("StockClass", "Class"), ("InvGroup", "Group"), ("Itemcode", "Item"), ("Description", "Description"), ("Alias", "Alias"), ("OnHand", "On Hand"), ("ItemCost", "Cost"), ("TotalCost", "Total Cost"), ("TotalSelling", "Total Selling"), ("LastSellingDate", "Last Sold"), ("OnProm", "On Promotion") })
                Columns.Add(c);
        }
    }
}
