/*
 * Defines a redundant stock report over the rows in bsData, with six filter parameters and one
 * column each for class, group and item figures.
 */
using DevExpress.XtraReports.Parameters;

namespace GalviZa.Reports
{
    /// <summary>
    /// Redundant stock per class and group; parameters 3 to 5 are the group, type and brand filters.
    /// </summary>
    public class rptRedundantStock : DevExpress.XtraReports.UI.XtraReport
    {
        public System.Windows.Forms.BindingSource bsData = new System.Windows.Forms.BindingSource();

        public rptRedundantStock()
        {
            DisplayName = "Redundant Stock";
            DataSource = bsData;
            // Parameters are added in this order, so Company is 0 and Brand is 5; Company and
            // Branch start empty, while Division, Group, Type and Brand start as "*".
            foreach (string p in new[] { "Company", "Branch", "Division", "Group", "Type", "Brand" })
                Parameters.Add(new Parameter { Name = p, Description = p, Value = p == "Company" || p == "Branch" ? "" : "*" });
            foreach (var c in new[] { ("StockClass", "Class"), ("InvGroup", "Group"), ("Itemcode", "Item"), ("Description", "Description"), ("OnHand", "On Hand"), ("TotalCost", "Total Cost"), ("PercentageofGroup", "% of Group"), ("PercentageOfClass", "% of Class") })
                Columns.Add(c);
        }
    }
}
