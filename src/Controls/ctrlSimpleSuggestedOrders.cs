using System;
using DevExpress.XtraEditors;

namespace GalviZa.Controls
{
    /// <summary>
    /// Lists, on load and on Refresh, the local items whose stock on hand plus on order is at or
    /// below their re-order point, as order lines sorted by supplier
    /// (clsBranchInventory.GetSuggestedOrders). It only shows them; nothing is edited or posted.
    /// </summary>
    public partial class ctrlSimpleSuggestedOrders : DevExpress.XtraEditors.XtraUserControl
    {
        public ctrlSimpleSuggestedOrders()
        {
            InitializeComponent();
        }

        private void ctrlSimpleSuggestedOrders_Load(object sender, EventArgs e)
        {
            LoadOrders();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadOrders();
        }

        private void LoadOrders()
        {
            try
            {
                bsOrderList.DataSource = clsBranchInventory.GetSuggestedOrders();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The suggested orders could not be loaded: " + ex.Message, "Inventory", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
    }
}
