/*
 * Turns this form into a ribbon-driven host: each ribbon button's handler disposes the controls
 * held by pnlMain, builds a fresh instance of one user control, docks it to fill the panel and
 * adds it. Every view is stored in its own field, so the matching close handler can find and
 * dispose it. Each view's close button is hooked to that handler as the view is created, so
 * closing a view leaves the panel empty until another ribbon button is pressed.
 */
using System;
using System.Windows.Forms;

namespace GalviZa
{
    public partial class frmMainInventoryMan : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public frmMainInventoryMan()
        {
            // Builds the ribbon and wires the ItemClick handlers below; no view is shown until a
            // button is clicked.
            InitializeComponent();
        }

        private void bbtnSimpleSuggestedOrders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Disposing a control detaches it from pnlMain, which stops the old view from showing
            // behind the new one.
            for (int i = 0; i < pnlMain.Controls.Count; i++)
            {
                pnlMain.Controls[i].Dispose();
            }
           // A new instance is built on every click because the previous one may already be
           // disposed; reassigning the field lets btnCloseSGO_Click reach the view now on screen.
           simpleSuggestedOrder = new Controls.ctrlSimpleSuggestedOrders();
        simpleSuggestedOrder.btnClose.Click += btnCloseSGO_Click;
        simpleSuggestedOrder.Dock = DockStyle.Fill;
        pnlMain.Controls.Add(simpleSuggestedOrder);
        }
        /// <summary>
        /// Disposing the view removes it from pnlMain, which is all closing needs.
        /// </summary>
        void btnCloseSGO_Click(object sender, EventArgs e)
        {
            simpleSuggestedOrder.Dispose();
        }

        private void bbtnAdvancedBranchInventories_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < pnlMain.Controls.Count; i++)
            {
                pnlMain.Controls[i].Dispose();
            }
            // Same pattern as the suggested-orders view, with its own field and close handler.
            advancedBranchInv = new Controls.ctrlAdvancedBranchInventories();
            advancedBranchInv.btnClose.Click += btnCloseAdvancedBranchInventory_Click;
            advancedBranchInv.Dock = DockStyle.Fill;
            pnlMain.Controls.Add(advancedBranchInv);
        }
        void btnCloseAdvancedBranchInventory_Click(object sender, EventArgs e)
        {
            advancedBranchInv.Dispose();
        }

        private void bbtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reached from the single button on the Exit ribbon page.
            this.Dispose();
            this.Close();
        }

        private void bbtnManageWishList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < pnlMain.Controls.Count; i++)
            {
                pnlMain.Controls[i].Dispose();
            }
            manageWishList = new Controls.ctrlManageWishlist();
            manageWishList.btnClose.Click += btnCloseWishList_Click;
            manageWishList.Dock = DockStyle.Fill;
            pnlMain.Controls.Add(manageWishList);
        }
        void btnCloseWishList_Click(object sender, EventArgs e)
        {
            manageWishList.Dispose();
        }

        private void bbtnTopProductsOnly_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < pnlMain.Controls.Count; i++)
            {
                pnlMain.Controls[i].Dispose();
            }
            topProducts = new Controls.ctrlTopProductsOnly();
            topProducts.btnClose.Click += btnClosetopProducts_Click;
            topProducts.Dock = DockStyle.Fill;
            pnlMain.Controls.Add(topProducts);
        }
        void btnClosetopProducts_Click(object sender, EventArgs e)
        {
            topProducts.Dispose();
        }

        private void frmMainInventoryMan_Load(object sender, EventArgs e)
        {

        }

        private void bbtnRedundantStock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < pnlMain.Controls.Count; i++)
            {
                pnlMain.Controls[i].Dispose();
            }
            // Unlike the other views, this type is taken from the form's own namespace rather than
            // Controls.
            redundantStock = new ctrlRedundantStock();
            redundantStock.btnClose.Click += btnCloseRedundantStock_Click;
            redundantStock.Dock = DockStyle.Fill;
            pnlMain.Controls.Add(redundantStock);
        }
        void btnCloseRedundantStock_Click(object sender, EventArgs e)
        {
            redundantStock.Dispose();
        }
    }
}
