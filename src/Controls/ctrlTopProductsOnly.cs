/*
 * A WinForms user control: on load it docks a filter toolbar into pnlInventory, and a search reads
 * that toolbar's group, type and brand combos together with the radio, spin and check options. It
 * sends them in one awaited service request, then binds the ranked, trimmed top list and the
 * optional new-products list to their grids. The stock period and start date of the last search
 * stay in fields, so later analysis of the selected row uses the same period that produced it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static GalviZa.InvRestClasses;

namespace GalviZa.Controls
{
    /// <summary>
    /// Lists the group's top products for one stock period, asked from the inventory service, and
    /// optionally the new products other branches created. The selected row can be analysed per
    /// branch (frmAnalizeTopProduct) or added to the local wish list.
    /// </summary>
    public partial class ctrlTopProductsOnly : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Its combo boxes are read by btnSearch_Click, so it has to be added in the Load handler
        /// before any search runs.
        /// </summary>
        MelvinixCore.ctrInvDGTB InvDGTB = new MelvinixCore.ctrInvDGTB();
        List<clsBranchInventory.TopProduct> TopList = new List<clsBranchInventory.TopProduct>();
        List<clsBranchInventory.NewProducts> NewList = new List<clsBranchInventory.NewProducts>();
        GetTopProductsRequest Request = new GetTopProductsRequest();
        GetTopProductsResponse Resp = new GetTopProductsResponse();

        // Radio group index 0..3 in the designer's order.
        readonly clsBranchInventory.StockOption[] StockOptions = { clsBranchInventory.StockOption.Month1, clsBranchInventory.StockOption.Month3, clsBranchInventory.StockOption.Month6, clsBranchInventory.StockOption.Month12 };
        /// <summary>
        /// Holds the period of the last search for btnAnalize_Click; until a search runs it stays
        /// Month1 and a year before construction.
        /// </summary>
        clsBranchInventory.StockOption StockOp = clsBranchInventory.StockOption.Month1;
        DateTime DateFrom = DateTime.Now.AddYears(-1);
        string GrpS = "*"; string TpeS = "*"; string BrnS = "*";

        public ctrlTopProductsOnly()
        {
            InitializeComponent();
        }

        private void ctrlTopProductsOnly_Load(object sender, EventArgs e)
        {
            InvDGTB.Dock = DockStyle.Fill;
            InvDGTB.IsInventory = true;
            pnlInventory.Controls.Add(InvDGTB);
        }

        private async void btnSearch_Click(object sender, EventArgs e)
        {
            GrpS = InvDGTB.cmbGroups.SelectedItem.ToString();
            TpeS = InvDGTB.cmbTypes.SelectedItem.ToString();
            BrnS = InvDGTB.cmbBrands.SelectedItem.ToString();
            string Filter = txtFilterString.Text.Trim();
            // A SelectedIndex of -1 (nothing chosen) is clamped to 0, giving Month1; StockOptions
            // has only four entries, so an index above 3 would throw.
            StockOp = StockOptions[Math.Max(rgStockOption.SelectedIndex, 0)];
            int Top = Convert.ToInt32(seTop.Value);
            // Index 0 ranks by quantity; any other index ranks by selling.
            clsBranchInventory.TopOption TopOp = rgTopOption.SelectedIndex == 0 ? clsBranchInventory.TopOption.Qty : clsBranchInventory.TopOption.Selling;
            bool WithNew = chkNewProducts.Checked;

            // The button stays disabled while the request is awaited so a second click cannot
            // start an overlapping search.
            pgpProcessStock.Visible = true;
            btnSearch.Enabled = false;

            // The sales window of GetTopProducts starts one year back at query time.
            DateFrom = DateTime.Now.AddYears(-1);
            Request = new GetTopProductsRequest();
            Request.BranchID = clsBranchInventory.GetBranchID();
            Request.ByUser = "NA";
            Request.Group = GrpS;
            Request.Type = TpeS;
            Request.Brand = BrnS;
            Request.Calibre = "*";
            // For this radio group and the next, index 0 sends false and any other index sends
            // true.
            Request.ByItemCode = rgFilterBy.SelectedIndex != 0;
            Request.Any = rgAllAny.SelectedIndex != 0;
            Request.FilterString = Filter;
            Request.IncludeLocal = false;
            Request.NewProducts = WithNew;
            Request.SO = StockOp;

            Resp = await RepRestService.RequestTopProducts(Request);

            // The UI is restored before the null and failure checks, so an error return still
            // leaves the button usable.
            pgpProcessStock.Visible = false;
            btnSearch.Enabled = true;
            if (Resp == null)
            {
                XtraMessageBox.Show("Error", "Top Products", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Resp.CallStatusFlag == CallStatusFlag.Failure)
            {
                XtraMessageBox.Show(Resp.Message, "Failure", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // A missing list becomes an empty one, then ReturnTopListOnly cuts it to Top rows
            // ranked by TopOp.
            TopList = clsBranchInventory.ReturnTopListOnly(Resp.topProductList ?? new List<clsBranchInventory.TopProduct>(), Top, TopOp);
            bsTopProduct.DataSource = TopList;

            // When new products were not requested or none came back, an empty list is bound, so
            // rows from a previous search are cleared.
            NewList = (WithNew && Resp.newProductsList != null) ? Resp.newProductsList : new List<clsBranchInventory.NewProducts>();
            bsNewProducts.DataSource = NewList;
            gcNewProducts.Visible = WithNew;
        }

        private void btnAnalize_Click(object sender, EventArgs e)
        {
            // With an empty grid, Current is not a TopProduct and the click does nothing.
            if (!(bsTopProduct.Current is clsBranchInventory.TopProduct TopItem))
            {
                return;
            }
            frmAnalizeTopProduct ATP = new frmAnalizeTopProduct();
            ATP.TopItem = TopItem;
            ATP.StockOp = StockOp;
            ATP.DateFrom = DateFrom;
            ATP.ShowDialog();
        }

        private void btnAddToWishlist_Click(object sender, EventArgs e)
        {
            if (!(bsTopProduct.Current is clsBranchInventory.TopProduct TopItem))
            {
                return;
            }
            var result = XtraMessageBox.Show("Continue to add the selected item to the Inventory Wishlist?", "Inventory", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                // The item is added only after the user answers Yes.
                clsBranchInventory.AddItemToWishListTopProduct(TopItem);
            }
        }
    }
}
