/*
 * Shows the filtered wish list and drives two background workers over it: Load copies the filter
 * controls into fields and bgwLoad fetches the list into bsWishList, while Analyse hands the
 * current row to bgwAnalize, whose result feeds the stats and inventory grids. The fields are the
 * only link between the UI thread and the workers, so each is written before RunWorkerAsync and
 * read back in the completed handler. Adding to inventory needs a successful analysis first, and
 * both removing and adding end by reloading the list. Both workers share the one progress panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelvinixDataLib;

namespace GalviZa.Controls
{
    /// <summary>
    /// Lists the local wish list. A row can be removed, analysed against its source branch, and
    /// once analysed added to the local inventory with a supplier picked in frmCompareSupplier.
    /// </summary>
    public partial class ctrlManageWishlist : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// btnLoad_Click reads the group, type and brand combo boxes of this embedded control,
        /// which is docked into pnlInventory on load.
        /// </summary>
        MelvinixCore.ctrInvDGTB InvDGTB = new MelvinixCore.ctrInvDGTB();
        List<InventoryWishList> WishList = new List<InventoryWishList>();
        clsBranchInventory.AnalizedItem Analysis = new clsBranchInventory.AnalizedItem();
        // The row the worker analyses, and the row Analysis belongs to once it is shown.
        InventoryWishList SelectedRow;
        InventoryWishList AnalysedRow;

        /// <summary>
        /// Filter values are copied here on the UI thread so that bgwLoad_DoWork never touches the
        /// controls; they hold "*" until the first load.
        /// </summary>
        string GrpS = "*"; string TpeS = "*"; string BrnS = "*";
        clsBranchInventory.WishListFilter WLF = clsBranchInventory.WishListFilter.All;
        bool ByDate = false;
        DateTime FromDate = DateTime.Today;

        public ctrlManageWishlist()
        {
            InitializeComponent();
        }

        private void ctrlManageWishlist_Load(object sender, EventArgs e)
        {
            InvDGTB.Dock = DockStyle.Fill;
            InvDGTB.IsInventory = true;
            pnlInventory.Controls.Add(InvDGTB);
            deFromDate.DateTime = DateTime.Today;

            // AnalizeWLItem's six windows are the six months before the current one.
            string[] MonthNames = General.GetMonthNamesYear(General.GetFirstDayOfMonth(DateTime.Now.AddMonths(-6)));
            colSellingQtyYM1.Caption = MonthNames[0];
            colSellingQtyYM2.Caption = MonthNames[1];
            colSellingQtyYM3.Caption = MonthNames[2];
            colSellingQtyYM4.Caption = MonthNames[3];
            colSellingQtyYM5.Caption = MonthNames[4];
            colSellingQtyYM6.Caption = MonthNames[5];
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is still running, so a click during a load is
            // ignored rather than queued.
            if (!bgwLoad.IsBusy)
            {
                GrpS = InvDGTB.cmbGroups.SelectedItem.ToString();
                TpeS = InvDGTB.cmbTypes.SelectedItem.ToString();
                BrnS = InvDGTB.cmbBrands.SelectedItem.ToString();
                // SelectedIndex is -1 when no option is chosen, and Math.Max turns that into 0,
                // the enum value cast from the first option.
                WLF = (clsBranchInventory.WishListFilter)Math.Max(rgWLFilter.SelectedIndex, 0);
                ByDate = chkByDate.Checked;
                FromDate = deFromDate.DateTime.Date;
                pgpProcessStock.Visible = true;
                bgwLoad.RunWorkerAsync();
            }
        }

        private void bgwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                WishList = clsBranchInventory.GetWishList(GrpS, TpeS, BrnS, WLF, ByDate, FromDate);
            }
            catch (Exception)
            {
                // Any failure leaves an empty list, so the grid clears instead of showing stale
                // rows, and no error reaches the user.
                WishList = new List<InventoryWishList>();
            }
        }

        private void bgwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpProcessStock.Visible = false;
            // RunWorkerCompleted runs back on the UI thread here, which makes it the place to
            // rebind.
            bsWishList.DataSource = WishList;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (!(bsWishList.Current is InventoryWishList WL))
            {
                return;
            }
            var result = XtraMessageBox.Show("Remove " + WL.ItemCode + " from the Inventory Wishlist?", "Inventory", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                clsBranchInventory.RemoveItemFromWishlist(WL);
                // Reuses the Load path with the current filters; if a load is already running, its
                // IsBusy check skips this refresh.
                btnLoad_Click(sender, e);
            }
        }

        private void btnAnalize_Click(object sender, EventArgs e)
        {
            if (!bgwAnalize.IsBusy && bsWishList.Current is InventoryWishList WL)
            {
                // Stored before the worker starts, because the worker reads SelectedRow rather
                // than the binding source from the background thread.
                SelectedRow = WL;
                pgpProcessStock.Visible = true;
                bgwAnalize.RunWorkerAsync();
            }
        }

        private void bgwAnalize_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Analysis = clsBranchInventory.AnalizeWLItem(SelectedRow);
            }
            catch (Exception)
            {
                Analysis = new clsBranchInventory.AnalizedItem();
            }
        }

        private void bgwAnalize_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpProcessStock.Visible = false;
            // Stats stays null unless the central database and the source branch both answered.
            AnalysedRow = Analysis.Stats == null ? null : SelectedRow;
            bsStats.DataSource = Analysis.Stats ?? new List<clsBranchInventory.AnalizeItemStats>();
            // When Inv is null, a Type as DataSource gives an empty list that keeps the grid's
            // Inventory columns.
            bsInventory.DataSource = (object)Analysis.Inv ?? typeof(Inventory);
            if (AnalysedRow == null)
            {
                XtraMessageBox.Show("Branch " + SelectedRow.FromBranchID + " cannot be reached.", "Analysis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnAddToInventory_Click(object sender, EventArgs e)
        {
            // AddWLItemToInventory copies the source branch's inventory and warehouse records.
            if (AnalysedRow == null || Analysis.Inv == null || Analysis.InvWH == null)
            {
                XtraMessageBox.Show("Analyse an item that its source branch stocks first.", "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            clsBranchInventory.AddWLItemToInventory(Analysis, AnalysedRow.FromBranchID, AnalysedRow.Id);
            // Cleared so the same analysis cannot be added a second time; the user must analyse
            // again before adding.
            AnalysedRow = null;
            btnLoad_Click(sender, e);
        }
    }
}
