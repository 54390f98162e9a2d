/*
 * Shows a fixed dialog with a read-only branch supplier name and a lookup over the full supplier
 * list. On Select, a picked supplier's number and display name go into public fields that the
 * caller reads after the dialog closes. Otherwise the defaults "0" and "NA" remain.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows.Forms;
using MelvinixCore.Classes;
using static MelvinixCore.Classes.SupplierClass;

namespace GalviZa
{
    public partial class frmCompareSupplier : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must be set before the form loads, because Load copies it into the text box only once.
        /// </summary>
        public string BranchSupplierName = "0";
        public string SelectedSupplier = "0";
        public string SelectedSupplierName = "NA";

        /// <summary>
        /// Stays empty until Load fills it, so the check in the Select handler finds nothing before
        /// then.
        /// </summary>
        private List<SupplierList> SL = new List<SupplierList>();

        public frmCompareSupplier()
        {
            InitializeComponent();
        }

        private void frmCompareSupplier_Load(object sender, EventArgs e)
        {
            txtBranchSupplier.Text = BranchSupplierName;
            SL = SupplierClass.GetSupplierListAll();
            bsSupplierList.DataSource = SL;
        }

        private void btnCloseCustForm_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }

        private void btnSelectSupp_Click(object sender, EventArgs e)
        {
            // EditValue holds the SupplierNumber value member; before any pick it still holds the
            // designer's "No Supplier", which matches no listed supplier and keeps the defaults.
            if (SL.Exists(x => x.SupplierNumber == luSuppliers.EditValue.ToString()))
            {
                SelectedSupplier = luSuppliers.EditValue.ToString();
                // Text is the lookup's display member, SupplierName.
                SelectedSupplierName = luSuppliers.Text;
            }
            Dispose();
            Close();
        }
    }
}
