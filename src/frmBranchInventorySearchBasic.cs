/*
 * Searches inventory across branches and shows the results in the master/alias grid. On load, the
 * filter control is placed in pnlInventory and a connection string is resolved. The Search button
 * copies the radio, combo and text choices into fields, shows the progress panel and starts
 * bgwLoadInventory. The worker passes those fields to clsBranchInventory.GetProducts and stores
 * the result in BList. The completion handler then binds BList to bsAdvBranchItem or reports the
 * error.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using MelvinixDataLib;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using System.Data.Linq.Mapping;

namespace GalviZa
{
    public partial class frmBranchInventorySearchBasic : DevExpress.XtraEditors.XtraForm
    {
        MelvinixCore.ctrInvDGTB InvDGTB = new MelvinixCore.ctrInvDGTB();
        List<GalviZa.clsBranchInventory.AdvBranchItem> BList = new List<GalviZa.clsBranchInventory.AdvBranchItem>();

        /// <summary>
        /// These three options are passed unchanged to every GetProducts call.
        /// </summary>
        clsBranchInventory.StockOption StockOp = clsBranchInventory.StockOption.Month1;
        clsBranchInventory.StockOption SlowStock = clsBranchInventory.StockOption.Month6;
        clsBranchInventory.StockOption DeadStock = clsBranchInventory.StockOption.Month12;

        /// <summary>
        /// Each "*" default is overwritten from the filter combos on every search.
        /// </summary>
        string DivS = "*";
        string GrpS = "*";
        string TpeS = "*";
        string BrnS = "*";
        int rgByIndex = 0;
        int rgIndex = 0;
        bool ByItemCode = false;
        bool Any = true;
        string Filterstring = string.Empty;
        /// <summary>
        /// Set once on load; GetConnection also writes ServerPortIsAvailable through the ref
        /// argument.
        /// </summary>
        string SelectedBranchConnString = "";
        bool ServerPortIsAvailable = false;

        public frmBranchInventorySearchBasic()
        {
            InitializeComponent();
        }

        private void frmBranchInventorySearchBasic_Load(object sender, EventArgs e)
        {
            for (int w = 0; w < pnlInventory.Controls.Count; w++)
            {
                pnlInventory.Controls.RemoveAt(w);
            }
            InvDGTB.Dock = DockStyle.Fill;
            InvDGTB.IsInventory = true;

            pnlInventory.Controls.Add(InvDGTB);
            // Each search uses the connection string captured here, so later connection changes
            // need the form reopened.
            SelectedBranchConnString = MelvinixCore.clsDashBoard.GetConnection(ref ServerPortIsAvailable);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void btnFilterByDescription_Click(object sender, EventArgs e)
        {

            // A click while a load is running is ignored, because RunWorkerAsync throws if the
            // worker is busy.
            if (!bgwLoadInventory.IsBusy)
            {
                rgByIndex = rgFilterBy.SelectedIndex;
                rgIndex = rgAllAny.SelectedIndex;
                // The second item of each radio group ("Itemcode", "Any") gives true; with no
                // selection, SelectedIndex is -1, which also gives true.
                ByItemCode = rgByIndex != 0;
                Any = rgIndex != 0;
                // The worker thread reads these fields rather than the controls, so every value is
                // copied here on the UI thread first.
                this.DivS = InvDGTB.cmbDivisions.SelectedItem.ToString();
                this.GrpS = InvDGTB.cmbGroups.SelectedItem.ToString();
                this.TpeS = InvDGTB.cmbTypes.SelectedItem.ToString();
                this.BrnS = InvDGTB.cmbBrands.SelectedItem.ToString();
                this.Filterstring = txtFilterString.Text.Trim();
                pgpProcessStock.Visible = true;
                bgwLoadInventory.RunWorkerAsync();
            }
        }

        private void bgwLoadInventory_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
            e.Result = ProcessList(worker, e);
        }

        private System.Int64 ProcessList(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            System.Int64 RecordsProcessed = 0;
            // A cancellation flagged before the query returns at once and leaves BList untouched.
            if ((worker.CancellationPending == true))
            {
                e.Cancel = true;
                return RecordsProcessed;
            }
            else
            {

                try
                {
                    BList = clsBranchInventory.GetProducts(SelectedBranchConnString, GrpS, TpeS, BrnS, "*", ByItemCode, Filterstring, Any, false, StockOp, SlowStock, DeadStock);
                }
                catch (Exception)
                {
                    // Rethrown, so RunWorkerCompleted reports the error instead of the previous list.
                    throw;
                }
                
                return RecordsProcessed;
            }
        }

        private void bgwLoadInventory_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The panel is hidden before the error check so that it is also cleared on failure.
            pgpProcessStock.Visible = false;
            if (e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("The branch inventories could not be loaded: " + e.Error.Message, "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Reached only without an error, so a failed search leaves the previous results bound.
            bsAdvBranchItem.DataSource = BList;
        }
    }
}
