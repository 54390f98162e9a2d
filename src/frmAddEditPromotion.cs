/*
 * Load fills the calculation-method lookup, sets default dates and binds bsItems to the Items
 * list. The add button checks a code against the inventory before appending it to Items. The save
 * button validates the editors and builds a Promotion. It stores that Promotion with Items through
 * clsPromotions, then sends a request built from it and shows the reply unless it reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelvinixDataLib;
using MelvinixMyBonus;

namespace GalviZa
{
    /// <summary>
    /// Enters a new promotion with its items and saves it in this branch's database as a running
    /// promotion ("PROC", "Active"), then sends it to the partner. Close leaves without saving.
    /// </summary>
    public partial class frmAddEditPromotion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Change this list in place only: bsItems keeps this instance, so replacing it would
        /// detach the binding.
        /// </summary>
        List<PromotionItem> Items = new List<PromotionItem>();

        public frmAddEditPromotion()
        {
            InitializeComponent();
        }

        private void frmAddEditPromotion_Load(object sender, EventArgs e)
        {
            bsCalcMethods.DataSource = clsPromotions.GetCalcMethods();
            leCalcMethod.EditValue = "PERV";
            deFrom.DateTime = DateTime.Today;
            deTo.DateTime = DateTime.Today.AddDays(30);
            bsItems.DataSource = Items;
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            string code = txtItemCode.Text.Trim();
            // Blank codes and exact duplicates are dropped silently; the match is case-sensitive,
            // so "a1" and "A1" both get in.
            if (code == "" || Items.Any(x => x.ItemCode == code))
                return;
            if (!InventoryDLLINQ.IsItemInInventory(code))
            {
                XtraMessageBox.Show("Item " + code + " is not in the inventory.", "Promotion", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Items.Add(new PromotionItem() { ItemCode = code });
            // List<T> raises no change events, so the binding is reset by hand to show the new
            // row.
            bsItems.ResetBindings(false);
            txtItemCode.Text = "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Equal start and end dates pass; only an end date before the start date is refused.
            if (txtDescription.Text.Trim() == "" || Items.Count == 0 || leCalcMethod.EditValue == null || deTo.DateTime < deFrom.DateTime)
            {
                XtraMessageBox.Show("Enter a description, a calculation method, at least one item and an end date after the start date.", "Promotion", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Promotion p = new Promotion()
            {
                Description = txtDescription.Text.Trim(), PromType = rgPromType.EditValue.ToString(), CalcMethod = leCalcMethod.EditValue.ToString(),
                Value = Convert.ToDouble(seValue.EditValue), FromDate = deFrom.DateTime.Date, ToDate = deTo.DateTime.Date, Status = "PROC", StatusDescription = "Active"
            };
            clsPromotions.UpdatePromotion(p, Items);
            // The reply is read as a message at index 0 and a status at index 1; any status but
            // SUCCESS is shown as a warning, not thrown.
            string[] answer = clsPromotions.UpdatePromotion(clsPromotions.BuildUpdateRequest(p, clsPromotions.UpdateOption.AddToLocal));
            if (answer[1] != "SUCCESS")
                XtraMessageBox.Show(answer[0], "Promotion", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // This closes a modal form with OK even after the warning, since the local save above
            // has already run.
            DialogResult = DialogResult.OK;
        }
    }
}
