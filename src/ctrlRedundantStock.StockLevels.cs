/*
 * Loads a redundant-stock report for the current branch from the REST service and lets the user
 * browse it by stock class and inventory group. The Get Stock button reads the group, type and
 * brand filters from the embedded inventory filter control, awaits the service and keeps three
 * lists from the response: summary rows for the grid, report rows and per-item detail rows.
 * LoadGroups then reduces the detail rows to distinct group names for the chosen class level.
 * Selecting groups fills the item list and marks each item's promotion status. The print buttons
 * preview whichever lists the last fetch stored, using the same filter strings.
 */
using DevExpress.XtraReports.UI;
using static GalviZa.InvRestClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace GalviZa
{
    public partial class ctrlRedundantStock : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Filter control that supplies the division, group, type and brand selections; it is
        /// docked into pnlInventory on load.
        /// </summary>
        MelvinixCore.ctrInvDGTB InvDGTB = new MelvinixCore.ctrInvDGTB();
        List<RedundantItem> redundantItems = new List<RedundantItem>();
        List<RedundantReportItem> redundantReportItems = new List<RedundantReportItem>();
        List<RedundantReportItem> redundantReportItemsDetail = new List<RedundantReportItem>();
        /// <summary>
        /// Set on each fetch to today and seven days on, with the time of day removed.
        /// </summary>
        DateTime DateFrom; DateTime DateTo;
        GetRedundantReportRequest Request = new GetRedundantReportRequest();
        GetRedundantReportResponse Resp = new GetRedundantReportResponse();

        MelvinixMyBonus.PartnerTerminalService.PartnerPromotionListRequest req = new MelvinixMyBonus.PartnerTerminalService.PartnerPromotionListRequest();
        MelvinixMyBonus.PartnerTerminalService.PartnerPromotionListResponse LTR = new MelvinixMyBonus.PartnerTerminalService.PartnerPromotionListResponse();
        MelvinixMyBonus.PartnerTerminalService.PartnerPromotionCreateUpdateRequest Ureq = new MelvinixMyBonus.PartnerTerminalService.PartnerPromotionCreateUpdateRequest();
        string[] Response = new string[2];

        MelvinixMyBonus.clsPromotions.ActiveOption AO = MelvinixMyBonus.clsPromotions.ActiveOption.None;
        MelvinixMyBonus.clsPromotions.UpdateOption UO = MelvinixMyBonus.clsPromotions.UpdateOption.AddToLocal;

        MelvinixDataLib.Promotion prom = new MelvinixDataLib.Promotion();
        MelvinixDataLib.Promotion Selectedprom = new MelvinixDataLib.Promotion();
        MelvinixDataLib.PromotionItem promItem = new MelvinixDataLib.PromotionItem();
        MelvinixDataLib.PromotionItem SelectedpromItem = new MelvinixDataLib.PromotionItem();
        List<MelvinixMyBonus.clsPromotions.ListValue> CalcMethods = new List<MelvinixMyBonus.clsPromotions.ListValue>();
        string CurrentCalcMethod = "PERV";
        string SelectedPromCalcMethod = "PERV";
        bool AddToMB = false;
        bool IsNew = false;

        MelvinixDataLib.MelvinixDataContext FDB = new MelvinixDataLib.MelvinixDataContext();
        MelvinixDataLib.MelvinixDataContext FDBTemp = new MelvinixDataLib.MelvinixDataContext();

        MelvinixMyBonus.clsPromotions.PromPrintOption PromPrtOption = MelvinixMyBonus.clsPromotions.PromPrintOption.None;

        /// <summary>
        /// Detail rows for the groups currently selected in gvGroups; it is rebuilt from scratch on
        /// each selection change.
        /// </summary>
        List<RedundantReportItem> DetailSelected = new List<RedundantReportItem>();
        List<Groups> ClassGroups = new List<Groups>();
        /// <summary>
        /// Stock class index that filters detail rows; 5 stands for every index, and the default 4
        /// matches the first radio option.
        /// </summary>
        int ClassIndex = 4;
        /// <summary>
        /// Filter strings captured at fetch time, so reports printed later show the filters that
        /// produced the data.
        /// </summary>
        string DivS = "*"; string GrpS = "*"; string TpeS = "*"; string BrnS = "*";
        int SelectedItemRow = 0;
        /// <summary>
        /// Grid row handle kept up to date by the click and focus handlers and read when the
        /// view-inventory button is pressed.
        /// </summary>
        int SelectedRow = 0;

        MelvinixMyBonus.clsPromotions.PrintOptions PO = MelvinixMyBonus.clsPromotions.PrintOptions.None;
        bool FromFocusedRow = false;

        public ctrlRedundantStock()
        {
            InitializeComponent();
        }

        private void ctrlRedundantStock_Load(object sender, EventArgs e)
        {
            // Clears any earlier controls from the panel before the filter control is docked into
            // it.
            for (int w = 0; w < pnlInventory.Controls.Count; w++)
            {
                pnlInventory.Controls.RemoveAt(w);
            }

            InvDGTB.Dock = DockStyle.Fill;
            InvDGTB.IsInventory = true;
            pnlInventory.Controls.Add(InvDGTB);

            bsSuppNameList.DataSource = MelvinixDataLib.SupplierLINQ.GetSupplierListNonStock();

            // The calculation-method list is bound before LoadPromList runs.
            CalcMethods = MelvinixMyBonus.clsPromotions.GetCalcMethods();
            bsCalcMethods.DataSource = CalcMethods;
            LoadPromList();

        }

        #region Stock Levels
        #region Buttons
        private async void btnGetStock_Click(object sender, EventArgs e)
        {
            // Each fetch resets the date editors to a seven-day window that starts today.
            deFrom.DateTime = DateTime.Now;
            deTo.DateTime = DateTime.Now.AddDays(7);
            DateFrom = Convert.ToDateTime(deFrom.EditValue.ToString()).Date;
            DateTo = Convert.ToDateTime(deTo.EditValue.ToString()).Date;

            // Fresh lists replace the old ones, so a failed fetch leaves the grid's existing data
            // source alone while the print buttons see empty lists.
            redundantItems = new List<RedundantItem>();
            redundantReportItems = new List<RedundantReportItem>();
            redundantReportItemsDetail = new List<RedundantReportItem>();
            DivS = InvDGTB.cmbDivisions.SelectedItem.ToString();
            GrpS = InvDGTB.cmbGroups.SelectedItem.ToString();
            TpeS = InvDGTB.cmbTypes.SelectedItem.ToString();
            BrnS = InvDGTB.cmbBrands.SelectedItem.ToString();

            // The button stays disabled while the call is in progress; each return path below
            // turns it back on and hides the progress panel.
            pgpProcessStock.Visible = true;
            btnGetStock.Enabled = false;

            Request = new GetRedundantReportRequest();
            Request.BranchID = clsBranchInventory.GetBranchID();
            Request.ByUser = "NA";
            // Group, type and brand go as they are; RepRestService escapes the whole request for
            // the query string.
            Request.InvGroup = GrpS;
            Request.InvType = TpeS;
            Request.InvBrand = BrnS;
            Request.AllBranches = false;

            Resp = await GetRedundantStock();

            if (Resp == null)
            {
                pgpProcessStock.Visible = false;
                btnGetStock.Enabled = true;
                DevExpress.XtraEditors.XtraMessageBox.Show("Error", "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Resp.CallStatusFlag == CallStatusFlag.Failure)
            {
                pgpProcessStock.Visible = false;
                btnGetStock.Enabled = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(Resp.Message, "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // LINQ's OrderBy is stable, so the second sort sets the main order by Index and keeps
            // Itemcode order within each Index; items A2 and B1 at index 1 and A1 at index 0 come
            // out as A1, A2, B1.
            redundantItems = Resp.redundantItems.OrderBy(x => x.Itemcode).OrderBy(x => x.Index).ToList();

            foreach (RedundantItem item in redundantItems)
            {
                // Builds the label shown in the grid; Index 2, class "C" and description "Slow"
                // give "2-C (Slow)".
                item.StockClass = item.Index.ToString() + "-" + item.StockClass + " (" + item.StockClassDescr + ")";
            }

            redundantReportItems = Resp.redundantReportItems;
            redundantReportItemsDetail = Resp.redundantReportItemsDetail;

            pgpProcessStock.Visible = false;
            bsRedundantItem.DataSource = redundantItems;
            btnGetStock.Enabled = true;

            // Rebuilds the group list for the current class level from the new detail rows and
            // clears any earlier item selection.
            LoadGroups();
        }

        private async Task<GetRedundantReportResponse> GetRedundantStock()
        {
            // Passes the shared Request field, so it must be filled before this is called.
            return await RepRestService.GetRedundantStock(Request);

        }

        private void btnPrintDetail_Click(object sender, EventArgs e)
        {
            Reports.rptRedundantStockDetail report = new Reports.rptRedundantStockDetail();
            report.bsData.DataSource = redundantReportItemsDetail;
            // Parameters 3 to 5 receive the group, type and brand filters; before any fetch they
            // still hold "*".
            report.Parameters[3].Value = GrpS;
            report.Parameters[4].Value = TpeS;
            report.Parameters[5].Value = BrnS;

            ReportPrintTool printTool = new ReportPrintTool(report);

            printTool.ShowPreviewDialog();

            // The report is shown modally, so disposing the print tool here happens only after the
            // preview is closed.
            printTool.Dispose();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Reports.rptRedundantStock report = new Reports.rptRedundantStock();
            // Uses the summary report rows, while the detail button uses the per-item rows from
            // the same response.
            report.bsData.DataSource = redundantReportItems;
            report.Parameters[3].Value = GrpS;
            report.Parameters[4].Value = TpeS;
            report.Parameters[5].Value = BrnS;

            ReportPrintTool printTool = new ReportPrintTool(report);

            printTool.ShowPreviewDialog();

            printTool.Dispose();
        }
        #endregion

        #region Grid : gvRedundantStock
        private void gvRedundantStock_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // The click handlers and the focus handler all record the row, so the button acts on
            // the row last clicked or focused.
            SelectedRow = e.RowHandle;
        }

        private void gvRedundantStock_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void bbtnViewInvRed_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Reads the item code from the recorded row handle and opens that item's inventory
            // view.
            string itemCode = gvRedundantStock.GetRowCellValue(SelectedRow, "Itemcode").ToString();
            MelvinixCore.clsFormView.ViewInventory(itemCode);
        }

        private void gvRedundantStock_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }
        #endregion
        #endregion

        #region Group Details
        #region Setup
        private void LoadGroups()
        {
            // Both the backing list and the binding source are cleared before they are rebuilt, so
            // groups from an earlier class level do not remain.
            ClassGroups.Clear();
            bsGroups.Clear();

            List<string> groupNames = new List<string>();

            // With index 5, groups come from every class level; otherwise only from detail rows
            // whose Index equals ClassIndex.
            if(ClassIndex == 5)
            {
                groupNames = redundantReportItemsDetail.Select(x => x.InvGroup).Distinct().ToList();
            }
            else
            {
                groupNames = redundantReportItemsDetail.Where(x => x.Index == ClassIndex).Select(x => x.InvGroup).Distinct().ToList();
            }

            foreach (string groupName in groupNames)
            {
                Groups classGroup = new Groups();
                classGroup.Group = groupName;
                ClassGroups.Add(classGroup);
            }

            // Groups are bound in alphabetical order.
            bsGroups.DataSource = ClassGroups.OrderBy(x => x.Group).ToList();

            gvGroups.RefreshData();

            // A new group list voids any earlier group selection, so the item list is emptied to
            // match.
            DetailSelected.Clear();
            bsReportItemDetail.Clear();
            gvItemList.RefreshData();
        }

        private void rgRedLevels_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup rg = sender as RadioGroup;

            if(rg != null)
            {
                // Radio positions 0 to 4 map to class index 4 down to 0, and position 5 to 5; any
                // other position leaves ClassIndex unchanged, but the groups are reloaded anyway.
                switch (rg.SelectedIndex)
                {
                    case 0:
                        ClassIndex = 4;
                        break;
                    case 1:
                        ClassIndex = 3;
                        break;
                    case 2:
                        ClassIndex = 2;
                        break;
                    case 3:
                        ClassIndex = 1;
                        break;
                    case 4:
                        ClassIndex = 0;
                        break;
                    case 5:
                        ClassIndex = 5;
                        break;
                }
            }

            LoadGroups();
        }

        private void gvGroups_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                // The item list is rebuilt from the whole current selection, not changed one row
                // at a time, so deselected groups drop out.
                DetailSelected.Clear();
                bsReportItemDetail.Clear();
                gvItemList.RefreshData();

                int[] selectedRows = gvGroups.GetSelectedRows();

                // When no group is selected, the item list is left empty.
                if (selectedRows.Count() == 0)
                {
                    return;
                }

                for (int i = 0; i < selectedRows.Length; i++)
                {
                    int rowHandle = selectedRows[i];

                    // Group names are taken as LoadGroups listed them, so they match the detail rows.
                    string Group = gvGroups.GetRowCellValue(rowHandle, "Group").ToString();

                    // Uses the same class filter as LoadGroups, so only items in the level that
                    // listed the group are added.
                    if (ClassIndex == 5)
                    {
                        DetailSelected.AddRange(redundantReportItemsDetail.Where(x => x.InvGroup == Group).ToList());
                    }
                    else
                    {
                        DetailSelected.AddRange(redundantReportItemsDetail.Where(x => x.InvGroup == Group && x.Index == ClassIndex).ToList());
                    }
                }

                foreach (RedundantReportItem RRPI in DetailSelected)
                {
                    // The promotion flag is written onto the same objects held in
                    // redundantReportItemsDetail, so the flag also appears in the detail report
                    // printed afterwards.
                    RRPI.OnProm = MelvinixMyBonus.clsPromotions.CheckItemIsPromotion(RRPI.Itemcode, RRPI.Alias);
                }

                // Items are bound in item-code order, whatever order the groups were selected in.
                bsReportItemDetail.DataSource = DetailSelected.OrderBy(x => x.Itemcode).ToList();
            }
            catch (Exception ex)
            {
                // Any error while building the list is shown to the user, and the item list is
                // left as it stood when the error happened.
                XtraMessageBox.Show(ex.Message, "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion
    }
}
