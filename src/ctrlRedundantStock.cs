/*
 * Manages promotions bound through bsPromotion: deactivating one, printing lists or a single
 * promotion, and setting the spin editor for the chosen calculation method. Deactivation and
 * single printing copy the current row into the shared Selectedprom field, keeping the earlier
 * value when no row is current. Two radio groups store PromPrtOption and PO, which the list print
 * button later reads to fetch report rows and pick a layout. A flyout panel opens above that print
 * button when the mouse enters it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MelvinixMyBonus;
using MelvinixMyBonus.PartnerTerminalService;
using MelvinixDataLib;

using static MelvinixMyBonus.clsPromotions;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace GalviZa
{
    public partial class ctrlRedundantStock : DevExpress.XtraEditors.XtraUserControl
    {
        #region bbtnDeactivatePromItem_ItemClick

        private void bbtnDeactivatePromItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult d = XtraMessageBox.Show("Continue to deactivate this promotion?", "Promotion", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (d == DialogResult.Yes)
            {
                // The popup menu acts on the promotion row the user is on.
                Selectedprom = (Promotion)bsPromotion.Current ?? Selectedprom;

                // The description is set before the request is built, so the request carries the
                // new value.
                Selectedprom.StatusDescription = "Inactive";

                UO = UpdateOption.Status;
                // UpdateOption.Status asks BuildUpdateRequest for a request meant to change the
                // status.
                Ureq = clsPromotions.BuildUpdateRequest(Selectedprom, UO);

                String[] output = clsPromotions.UpdatePromotion(Ureq);

                // The second element of the returned array holds the outcome; only "SUCCESS" leads
                // to the local change and the message.
                if (output[1] == "SUCCESS")
                {
                    // The status code is changed only once the request succeeded, then the
                    // promotion is passed to the other UpdatePromotion overload.
                    Selectedprom.Status = "STAI";
                    clsPromotions.UpdatePromotion(Selectedprom);

                    DevExpress.XtraEditors.XtraMessageBox.Show("Promotion successfully Deactivated.", "Promotion", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Runs on a refusal too, so the list is reloaded after every confirmed attempt.
                LoadPromList();
            }
        }
        #endregion



        private void btnPrintPromLists_Click(object sender, EventArgs e)
        {
            // Rows are fetched for the current PromPrtOption even when PO matches neither case
            // below, in which case nothing is shown.
            List<PromotionPrint> lPromoPrint = clsPromotions.GetPromPrintReport(PromPrtOption, PO);

            switch (PO)
            {
                case (PrintOptions.PromotionList):

                    GalviZa.Reports.rptPromotionList promotionList = new GalviZa.Reports.rptPromotionList();

                    promotionList.bsData.DataSource = lPromoPrint;
                    // The first report parameter takes the company name for the report header.
                    promotionList.Parameters[0].Value = Parameters.GetCompanyName();

                    ReportPrintTool printTool = new ReportPrintTool(promotionList);
                    printTool.ShowPreviewDialog();
                    // Disposed once the modal preview closes, since ShowPreviewDialog blocks until
                    // then.
                    printTool.Dispose();

                    break;

                case (PrintOptions.PriceList):

                    GalviZa.Reports.rptPriceList priceList = new GalviZa.Reports.rptPriceList();

                    priceList.bsData.DataSource = lPromoPrint;
                    priceList.Parameters[0].Value = Parameters.GetCompanyName();

                    ReportPrintTool priceListPrintTool = new ReportPrintTool(priceList);
                    priceListPrintTool.ShowPreviewDialog();
                    priceListPrintTool.Dispose();
                    break;
            }

        }


        private void rgPrintPromOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.RadioGroup rgPrtProm = sender as DevExpress.XtraEditors.RadioGroup;

            if (rgPrtProm != null)
                switch (rgPrtProm.SelectedIndex)
                {
                    case 0:
                        PromPrtOption = PromPrintOption.NonActivePromotions;
                        break;
                    case 1:
                        PromPrtOption = PromPrintOption.RunningBonus;
                        break;
                    case 2:
                        PromPrtOption = PromPrintOption.RunningDiscounts;
                        break;
                    case 3:
                        PromPrtOption = PromPrintOption.RunningPromotions;
                        break;
                    case 4:
                        PromPrtOption = PromPrintOption.RunningStock;
                        break;
                }
        }

        #region bbtnPrintPromList_ItemClick
        
        private void bbtnPrintPromList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Selectedprom = (Promotion)bsPromotion.Current ?? Selectedprom;
            // Only the selected promotion is printed, with the same layout as the full promotion
            // list.
            List<PromotionPrint> lPromoPrint = clsPromotions.PrintSelectedProm(Selectedprom);

            GalviZa.Reports.rptPromotionList promotionList = new GalviZa.Reports.rptPromotionList();

            promotionList.bsData.DataSource = lPromoPrint;

            ReportPrintTool printTool = new ReportPrintTool(promotionList);
            printTool.ShowPreviewDialog();
            printTool.Dispose();
        }

        #endregion







        #region btnPrintPromLists_MouseEnter

        private void btnPrintPromLists_MouseEnter(object sender, EventArgs e)
        {
            EnsureShowBeakForm();
        }

        void EnsureShowBeakForm()
        {
            // Returning here stops a second beak form from opening each time the mouse re-enters
            // the button.
            if (flyoutPanel.FlyoutPanelState.IsActive) return;

            flyoutPanel.ShowBeakForm(GetHotPoint());
        }



        Point GetHotPoint()
        {
            // For a button 120 pixels wide this is (60, 0), its top edge centre, before conversion
            // to screen coordinates.
            Point center = new Point(this.btnPrintPromLists.Width / 2, 0); // <= define the center
            return this.btnPrintPromLists.PointToScreen(center);
        }

        #endregion


        private void rgPrintOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.RadioGroup rg = sender as DevExpress.XtraEditors.RadioGroup;

            if (rg != null)
                switch (rg.SelectedIndex)
                {
                    case 0:
                        PO = PrintOptions.PromotionList;
                        break;
                    case 1:
                        PO = PrintOptions.PriceList;
                        break;
                }
        }

        #region StockClasses
        private void gvRedundantStock_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (gv == null)
                return;
            
            if (e.Column.FieldName == "StockClass")
            {
                if (e.IsForGroupRow)
                {

                }
            }
        }

        #endregion

        #region Select New Calc Method

        private void leCalcMethods_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // No fallback here: with an empty list Current is null and nothing changes.
            Selectedprom = (Promotion)bsPromotion.Current;

            if (Selectedprom != null)
            {

                // Both editors can be edited only while the status code is "PROC".
                sePercentage.ReadOnly = Selectedprom.Status != "PROC";
                leCalcMethods.Properties.ReadOnly = Selectedprom.Status != "PROC";

                // EditValue is null for a promotion without a calculation method; SetSpinEdit then
                // sets up the spin editor for an amount.
                SelectedPromCalcMethod = leCalcMethods.EditValue?.ToString();

                // Must follow the assignment above, because SetSpinEdit reads
                // SelectedPromCalcMethod.
                SetSpinEdit();

            }
        }

        #endregion

        #region btnAddNewPromotion_Click

        private void btnAddNewPromotion_Click(object sender, EventArgs e)
        {
            frmAddEditPromotion frm = new frmAddEditPromotion();
            // The dialog is modal, so the reload runs only after it closes, whatever its result.
            frm.ShowDialog();
            LoadPromList();
        }

        #endregion

        #region LoadPromList, SetSpinEdit

        /// <summary>
        /// Fills bsPromotion with this branch's promotions from a fresh data context, so a change
        /// that was not saved (a refused deactivation) is not shown.
        /// </summary>
        private void LoadPromList()
        {
            using (MelvinixDataContext dc = new MelvinixDataContext())
            {
                // Ordered by Id; the list is materialised before the context is disposed, so the
                // binding source holds plain objects.
                bsPromotion.DataSource = dc.Promotions.OrderBy(x => x.Id).ToList();
            }
        }

        /// <summary>
        /// A percentage ("PERV") runs from 0 to 100; an amount or a price from 0 up.
        /// </summary>
        private void SetSpinEdit()
        {
            bool percentage = SelectedPromCalcMethod == "PERV";
            sePercentage.Properties.MinValue = 0;
            // For "PERV" the limit is 100; for example, 12.5 is then shown as "12.50 %". Any other
            // method, including null, allows up to 1,000,000.
            sePercentage.Properties.MaxValue = percentage ? 100 : 1000000;
            sePercentage.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            sePercentage.Properties.DisplayFormat.FormatString = percentage ? "{0:N2} %" : "{0:N2}";
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components; it is null when none were added.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
