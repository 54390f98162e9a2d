/*
 * Shows the other branches' stock in a grid. Load docks the shared inventory toolbar and fetches
 * the connection string. Search copies the filter controls into fields and runs the query on a
 * background worker. When the worker completes, it rebinds the grid and empties the new-products
 * list. BList holds the last loaded result: New Products reads it, and the wish-list button takes
 * its row from the grid bound to it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GalviZa.Controls
{
    /// <summary>
    /// Searches the other branches' stock through the central database, as
    /// frmBranchInventorySearchBasic does, and works on the loaded list: New Products picks the
    /// items this branch lacks that were created within the chosen months, and Add to Wishlist
    /// writes the selected branch row to the local wish list (an item already listed is left as
    /// it is).
    /// </summary>
    public partial class ctrlAdvancedBranchInventories : DevExpress.XtraEditors.XtraUserControl
    {
        MelvinixCore.ctrInvDGTB InvDGTB = new MelvinixCore.ctrInvDGTB();
        /// <summary>
        /// Starts empty and is replaced only by a successful search; a failed search leaves the
        /// previous list bound.
        /// </summary>
        List<clsBranchInventory.AdvBranchItem> BList = new List<clsBranchInventory.AdvBranchItem>();

        /// <summary>
        /// These three options are passed unchanged to GetProducts on every search; nothing here
        /// reassigns them.
        /// </summary>
        clsBranchInventory.StockOption StockOp = clsBranchInventory.StockOption.Month1;
        clsBranchInventory.StockOption SlowStock = clsBranchInventory.StockOption.Month6;
        clsBranchInventory.StockOption DeadStock = clsBranchInventory.StockOption.Month12;

        // Index order of rgNewProdMonths.
        clsBranchInventory.StockOption[] NewProdOptions = { clsBranchInventory.StockOption.Month1, clsBranchInventory.StockOption.Month3, clsBranchInventory.StockOption.Month6, clsBranchInventory.StockOption.Month12 };

        /// <summary>
        /// The "*" defaults are overwritten by btnSearch_Click before the worker ever runs.
        /// </summary>
        string GrpS = "*";
        string TpeS = "*";
        string BrnS = "*";
        bool ByItemCode = false;
        bool Any = true;
        string Filterstring = string.Empty;
        string SelectedBranchConnString = "";
        bool ServerPortIsAvailable = false;

        public ctrlAdvancedBranchInventories()
        {
            InitializeComponent();
        }

        private void ctrlAdvancedBranchInventories_Load(object sender, EventArgs e)
        {
            InvDGTB.Dock = DockStyle.Fill;
            InvDGTB.IsInventory = true;
            pnlInventory.Controls.Add(InvDGTB);
            // The connection string is read once here, so every later search uses this same
            // connection.
            SelectedBranchConnString = MelvinixCore.clsDashBoard.GetConnection(ref ServerPortIsAvailable);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws when the worker is already busy, so a click during a load is
            // ignored.
            if (!bgwLoadInventory.IsBusy)
            {
                // DoWork reads only these fields, never the controls.
                ByItemCode = rgFilterBy.SelectedIndex != 0;
                Any = rgAllAny.SelectedIndex != 0;
                GrpS = InvDGTB.cmbGroups.SelectedItem.ToString();
                TpeS = InvDGTB.cmbTypes.SelectedItem.ToString();
                BrnS = InvDGTB.cmbBrands.SelectedItem.ToString();
                Filterstring = txtFilterString.Text.Trim();
                pgpProcessStock.Visible = true;
                // Stays disabled until RunWorkerCompleted, which re-enables it on both the error
                // and success paths.
                btnSearch.Enabled = false;
                bgwLoadInventory.RunWorkerAsync();
            }
        }

        private void bgwLoadInventory_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs off the UI thread; an exception here reaches RunWorkerCompleted as e.Error
            // instead of crashing the control.
            e.Result = clsBranchInventory.GetProducts(SelectedBranchConnString, GrpS, TpeS, BrnS, "*", ByItemCode, Filterstring, Any, false, StockOp, SlowStock, DeadStock);
        }

        private void bgwLoadInventory_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The panel is hidden and the button re-enabled before the error check, so the control
            // recovers after a failed load too.
            pgpProcessStock.Visible = false;
            btnSearch.Enabled = true;
            if (e.Error != null)
            {
                XtraMessageBox.Show("The branch inventories could not be loaded: " + e.Error.Message, "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            BList = (List<clsBranchInventory.AdvBranchItem>)e.Result;
            bsAdvBranchItem.DataSource = BList;
            // Earlier new-product results came from the old BList, so they are cleared when a new
            // list is bound.
            bsNewProducts.DataSource = new List<clsBranchInventory.NewProducts>();
        }

        private void btnNewProducts_Click(object sender, EventArgs e)
        {
            // The radio index picks the option by position, e.g. index 1 gives Month3.
            bsNewProducts.DataSource = clsBranchInventory.GetNewProducts(BList, NewProdOptions[rgNewProdMonths.SelectedIndex]);
        }

        private void btnAddToWishlist_Click(object sender, EventArgs e)
        {
            clsBranchInventory.AdvBranchItem Item = bsAdvBranchItem.Current as clsBranchInventory.AdvBranchItem;
            // Current is null when the grid has no rows, and then nothing is written.
            if (Item == null)
            {
                return;
            }
            try
            {
                clsBranchInventory.AddItemToWishList(Item);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The item could not be added to the Inventory Wishlist: " + ex.Message, "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Reached only when AddItemToWishList returned without throwing.
            XtraMessageBox.Show("Item " + Item.ItemCode + " is now on the Inventory Wishlist.", "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
