/*
 * Shows selling statistics for one item, with the item's header fields bound to TopItem and a grid
 * of per-item rows that carries twelve monthly quantity columns, a total, and a child alias level.
 * Load titles the monthly columns from DateFrom. Analize builds a request from TopItem, StockOp
 * and IncludeAliases, awaits the REST service, and binds the returned list to bsStats. A
 * background worker path fills the same StatsList through clsBranchInventory and binds it when
 * done. Right-clicking a row stores that row's stats and the header item, and the popup's wishlist
 * action sends both to clsBranchInventory.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalviZa
{
    public partial class frmAnalizeTopProduct : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read in Load, so the caller has to set it before the form is shown.
        /// </summary>
        public DateTime DateFrom;
        private int SelectedRow;

        /// <summary>
        /// Bound to the header fields in Load and reassigned from that binding on each right-click.
        /// </summary>
        public clsBranchInventory.TopProduct TopItem = new clsBranchInventory.TopProduct();

        /// <summary>
        /// Passed both as the request's SO and to the worker's analysis call.
        /// </summary>
        public clsBranchInventory.StockOption StockOp = clsBranchInventory.StockOption.Month1;

        /// <summary>
        /// Shared by the worker thread, the completion handler and Analize, each of which replaces
        /// or rebinds it.
        /// </summary>
        List<clsBranchInventory.AnalizeItemStats2> StatsList = new List<clsBranchInventory.AnalizeItemStats2>();
        clsBranchInventory.AnalizeItemStats2 SelectedItem = new clsBranchInventory.AnalizeItemStats2();
        /// <summary>
        /// Mirrors the checkbox and is only read when a request is built, so a toggle takes effect
        /// on the next Analize.
        /// </summary>
        bool IncludeAliases = false;

        private InvRestClasses.AnalizeTopProductsRequest Request = new InvRestClasses.AnalizeTopProductsRequest();
        private InvRestClasses.AnalizeTopProductsResponse Resp = new InvRestClasses.AnalizeTopProductsResponse();

        public frmAnalizeTopProduct()
        {
            InitializeComponent();
        }

        private void frmAnalizeTopProduct_Load(object sender, EventArgs e)
        {
            // Binding here rather than in the constructor picks up any TopItem the caller assigned
            // after construction.
            bsInventorySumResult.DataSource = TopItem;

            DateTime dt1 = MelvinixDataLib.General.GetFirstDayOfMonth(DateFrom);
            string[] MonthNames = MelvinixDataLib.General.GetMonthNamesYear(dt1);

            // Index i of MonthNames titles colSellingQtyYM(i+1) in the main view and its twin in
            // the alias view, so both levels show the same months; the array needs at least twelve
            // entries or Load throws.
            colSellingQtyYM1.Caption = MonthNames[0];
            colSellingQtyYM13.Caption = MonthNames[0];

            colSellingQtyYM2.Caption = MonthNames[1];
            colSellingQtyYM21.Caption = MonthNames[1];

            colSellingQtyYM3.Caption = MonthNames[2];
            colSellingQtyYM31.Caption = MonthNames[2];

            colSellingQtyYM4.Caption = MonthNames[3];
            colSellingQtyYM41.Caption = MonthNames[3];

            colSellingQtyYM5.Caption = MonthNames[4];
            colSellingQtyYM51.Caption = MonthNames[4];

            colSellingQtyYM6.Caption = MonthNames[5];
            colSellingQtyYM61.Caption = MonthNames[5];

            colSellingQtyYM7.Caption = MonthNames[6];
            colSellingQtyYM71.Caption = MonthNames[6];

            colSellingQtyYM8.Caption = MonthNames[7];
            colSellingQtyYM81.Caption = MonthNames[7];

            colSellingQtyYM9.Caption = MonthNames[8];
            colSellingQtyYM91.Caption = MonthNames[8];

            colSellingQtyYM10.Caption = MonthNames[9];
            colSellingQtyYM101.Caption = MonthNames[9];

            colSellingQtyYM11.Caption = MonthNames[10];
            colSellingQtyYM111.Caption = MonthNames[10];

            colSellingQtyYM12.Caption = MonthNames[11];
            colSellingQtyYM121.Caption = MonthNames[11];
        }
      
        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }
    
        private void bgwProcess_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            e.Result = ProcessList(worker, e);
        }

        /// <summary>
        /// Always returns 0, and the list travels through StatsList rather than e.Result. Any
        /// exception is swallowed, leaving StatsList as it was.
        /// </summary>
        private long ProcessList(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long RetVal = 0;

            // Cancellation is checked once, before the call, not during it.
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    StatsList = clsBranchInventory.AnalizeTopProduct(TopItem, StockOp, IncludeAliases);
                }
                catch (Exception)
                {
                }
            }

            return RetVal;
        }

        /// <summary>
        /// Runs on the UI thread, so binding the grid here is allowed.
        /// </summary>
        private void bgwProcess_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpProcessStock.Visible = false;

            bsStats.DataSource = StatsList;
        }

        /// <summary>
        /// Clearing the list and showing the progress panel before the await gives feedback while
        /// the UI thread stays free during the call.
        /// </summary>
        private async void btnAnalize_Click(object sender, EventArgs e)
        {
            StatsList = new List<clsBranchInventory.AnalizeItemStats2>();

            pgpProcessStock.Visible = true;

            Request = new InvRestClasses.AnalizeTopProductsRequest();
            Request.BranchID = clsBranchInventory.GetBranchID();
            // The item code goes to the request unchanged; RepRestService escapes the whole request
            // for the query string.
            Request.ItemCode = TopItem.ItemCode;
            Request.IncludeAliases = IncludeAliases;
            Request.ByUser = "NA";
            Request.SO = StockOp;

            Resp = await GetProductAnalysis();

            // A null response gets a generic message, while a failure flag shows the service's own
            // message; both hide the panel and leave the grid as it was.
            if (Resp == null)
            {
                pgpProcessStock.Visible = false;
                XtraMessageBox.Show("Error", "Analysis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (Resp.CallStatusFlag == InvRestClasses.CallStatusFlag.Failure)
            {
                pgpProcessStock.Visible = false;
                XtraMessageBox.Show(Resp.Message, "Failure", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // On success the service's list replaces StatsList and rebinding bsStats refreshes the
            // grid.
            StatsList = Resp.analizeItemStats;

            bsStats.DataSource = StatsList;

            pgpProcessStock.Visible = false;
        }

        /// <summary>
        /// Sends the Request field, so btnAnalize_Click must fill it before calling this.
        /// </summary>
        async System.Threading.Tasks.Task<InvRestClasses.AnalizeTopProductsResponse> GetProductAnalysis()
        {
            return await RepRestService.AnalizeTopProduct(Request);
        }

        private void chkIncludeAlias_CheckedChanged(object sender, EventArgs e)
        {
            IncludeAliases = chkIncludeAlias.Checked;
        }

        private void gvAnalize_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                GridHitInfo info = gvAnalize.CalcHitInfo(e.Location);
                // Only hits on a data row open the menu; right-clicks on headers or empty space do
                // nothing.
                if (info.HitTest == GridHitTest.Row)
                {
                    SelectedRow = info.RowHandle;
                    // The right-clicked row becomes the focused one, so bsStats.Current below is that row.
                    gvAnalize.FocusedRowHandle = info.RowHandle;

                    // Reads back the header binding's current object, which is the item bound in
                    // Load.
                    TopItem = (clsBranchInventory.TopProduct)bsInventorySumResult.Current;

                    // The item saved here, the right-clicked row, is the one the wishlist action later adds.
                    SelectedItem = (clsBranchInventory.AnalizeItemStats2)bsStats.Current;

                    pmAnalize.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        private void gvAnalize_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Records only the handle; the wishlist action uses SelectedItem, which only a
            // right-click sets.
            SelectedRow = e.RowHandle;
        }

        private void btnAddToWishlist_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is added unless the user answers Yes.
            var result = XtraMessageBox.Show("Continue to add selected items to the Inventory Wishlist?", "Inventory", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                clsBranchInventory.AddItemToWishListTopProducts(TopItem, SelectedItem);
                XtraMessageBox.Show("Item added to Inventory Wishlist?", "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
