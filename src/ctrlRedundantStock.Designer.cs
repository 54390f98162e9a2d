namespace GalviZa
{
    partial class ctrlRedundantStock
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.deFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.deTo = new DevExpress.XtraEditors.DateEdit();
            this.btnGetStock = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintDetail = new DevExpress.XtraEditors.SimpleButton();
            this.pgpProcessStock = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.pnlInventory = new DevExpress.XtraEditors.PanelControl();
            this.gcRedundantStock = new DevExpress.XtraGrid.GridControl();
            this.bsRedundantItem = new System.Windows.Forms.BindingSource(this.components);
            this.gvRedundantStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalSelling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastSellingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewInv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnViewInvRed = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pnlGroups = new DevExpress.XtraEditors.PanelControl();
            this.rgRedLevels = new DevExpress.XtraEditors.RadioGroup();
            this.gcGroups = new DevExpress.XtraGrid.GridControl();
            this.bsGroups = new System.Windows.Forms.BindingSource(this.components);
            this.gvGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcItemList = new DevExpress.XtraGrid.GridControl();
            this.bsReportItemDetail = new System.Windows.Forms.BindingSource(this.components);
            this.gvItemList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDItemcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOnProm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlPromotions = new DevExpress.XtraEditors.PanelControl();
            this.gcPromotions = new DevExpress.XtraGrid.GridControl();
            this.bsPromotion = new System.Windows.Forms.BindingSource(this.components);
            this.gvPromotions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPromType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPCalcMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPFromDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPToDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPStatusDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlPromEdit = new DevExpress.XtraEditors.PanelControl();
            this.lblCalcMethod = new DevExpress.XtraEditors.LabelControl();
            this.leCalcMethods = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCalcMethods = new System.Windows.Forms.BindingSource(this.components);
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.sePercentage = new DevExpress.XtraEditors.SpinEdit();
            this.btnAddNewPromotion = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintPromLists = new DevExpress.XtraEditors.SimpleButton();
            this.flyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.rgPrintPromOptions = new DevExpress.XtraEditors.RadioGroup();
            this.rgPrintOption = new DevExpress.XtraEditors.RadioGroup();
            this.bsSuppNameList = new System.Windows.Forms.BindingSource(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.pmPromotions = new DevExpress.XtraBars.PopupMenu();
            this.bbtnDeactivatePromItem = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnPrintPromList = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRedundantStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRedundantStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewInvRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGroups)).BeginInit();
            this.pnlGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgRedLevels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPromotions)).BeginInit();
            this.pnlPromotions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPromotions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromotions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPromEdit)).BeginInit();
            this.pnlPromEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leCalcMethods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePercentage.Properties)).BeginInit();
            this.flyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgPrintPromOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPrintOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmPromotions)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblFrom);
            this.pnlTop.Controls.Add(this.deFrom);
            this.pnlTop.Controls.Add(this.lblTo);
            this.pnlTop.Controls.Add(this.deTo);
            this.pnlTop.Controls.Add(this.btnGetStock);
            this.pnlTop.Controls.Add(this.pgpProcessStock);
            this.pnlTop.Controls.Add(this.btnPrint);
            this.pnlTop.Controls.Add(this.btnPrintDetail);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1200, 40);
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(10, 12);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From";
            // 
            // deFrom
            // 
            this.deFrom.Location = new System.Drawing.Point(45, 9);
            this.deFrom.Name = "deFrom";
            this.deFrom.Size = new System.Drawing.Size(110, 22);
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(165, 12);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To";
            // 
            // deTo
            // 
            this.deTo.Location = new System.Drawing.Point(185, 9);
            this.deTo.Name = "deTo";
            this.deTo.Size = new System.Drawing.Size(110, 22);
            // 
            // btnGetStock
            // 
            this.btnGetStock.Location = new System.Drawing.Point(305, 7);
            this.btnGetStock.Name = "btnGetStock";
            this.btnGetStock.Size = new System.Drawing.Size(100, 26);
            this.btnGetStock.Text = "Get Stock";
            this.btnGetStock.Click += new System.EventHandler(this.btnGetStock_Click);
            // 
            // pgpProcessStock
            // 
            this.pgpProcessStock.Description = "Processing ...";
            this.pgpProcessStock.Location = new System.Drawing.Point(410, 2);
            this.pgpProcessStock.Name = "pgpProcessStock";
            this.pgpProcessStock.Size = new System.Drawing.Size(200, 36);
            this.pgpProcessStock.Text = "Please wait";
            this.pgpProcessStock.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(620, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 26);
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintDetail
            // 
            this.btnPrintDetail.Location = new System.Drawing.Point(725, 7);
            this.btnPrintDetail.Name = "btnPrintDetail";
            this.btnPrintDetail.Size = new System.Drawing.Size(100, 26);
            this.btnPrintDetail.Text = "Print Detail";
            this.btnPrintDetail.Click += new System.EventHandler(this.btnPrintDetail_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 36);
            this.btnClose.Text = "Close";
            // 
            // pnlInventory
            // 
            this.pnlInventory.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInventory.Name = "pnlInventory";
            this.pnlInventory.Size = new System.Drawing.Size(1200, 60);
            // 
            // gcRedundantStock
            // 
            this.gcRedundantStock.DataSource = this.bsRedundantItem;
            this.gcRedundantStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRedundantStock.MainView = this.gvRedundantStock;
            this.gcRedundantStock.Name = "gcRedundantStock";
            this.gcRedundantStock.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnViewInvRed});
            this.gcRedundantStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRedundantStock});
            // 
            // bsRedundantItem
            // 
            this.bsRedundantItem.DataSource = typeof(GalviZa.InvRestClasses.RedundantItem);
            // 
            // gvRedundantStock
            // 
            this.gvRedundantStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStockClass,
            this.colItemcode,
            this.colDescription,
            this.colBranchCode,
            this.colAlias,
            this.colOnHand,
            this.colItemCost,
            this.colTotalCost,
            this.colTotalSelling,
            this.colLastSellingDate,
            this.colLastOrderDate,
            this.colViewInv});
            this.gvRedundantStock.GridControl = this.gcRedundantStock;
            this.gvRedundantStock.Name = "gvRedundantStock";
            this.gvRedundantStock.OptionsBehavior.Editable = false;
            this.gvRedundantStock.OptionsView.ShowGroupPanel = false;
            this.gvRedundantStock.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvRedundantStock_RowCellClick);
            this.gvRedundantStock.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvRedundantStock_RowClick);
            this.gvRedundantStock.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvRedundantStock_FocusedRowChanged);
            this.gvRedundantStock.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvRedundantStock_CustomColumnDisplayText);
            // 
            // colStockClass .. colViewInv
            // 
            this.colStockClass.Caption = "Class";
            this.colStockClass.FieldName = "StockClass";
            this.colStockClass.Visible = true;
            this.colStockClass.VisibleIndex = 0;
            this.colItemcode.FieldName = "Itemcode";
            this.colItemcode.Visible = true;
            this.colItemcode.VisibleIndex = 1;
            this.colDescription.FieldName = "Description";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colBranchCode.Caption = "Branch";
            this.colBranchCode.FieldName = "BranchCode";
            this.colBranchCode.Visible = true;
            this.colBranchCode.VisibleIndex = 3;
            this.colAlias.FieldName = "Alias";
            this.colAlias.Visible = true;
            this.colAlias.VisibleIndex = 4;
            this.colOnHand.FieldName = "OnHand";
            this.colOnHand.Visible = true;
            this.colOnHand.VisibleIndex = 5;
            this.colItemCost.DisplayFormat.FormatString = "{0:N2}";
            this.colItemCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colItemCost.FieldName = "ItemCost";
            this.colItemCost.Visible = true;
            this.colItemCost.VisibleIndex = 6;
            this.colTotalCost.DisplayFormat.FormatString = "{0:N2}";
            this.colTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCost.FieldName = "TotalCost";
            this.colTotalCost.Visible = true;
            this.colTotalCost.VisibleIndex = 7;
            this.colTotalSelling.DisplayFormat.FormatString = "{0:N2}";
            this.colTotalSelling.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalSelling.FieldName = "TotalSelling";
            this.colTotalSelling.Visible = true;
            this.colTotalSelling.VisibleIndex = 8;
            this.colLastSellingDate.Caption = "Last Sold";
            this.colLastSellingDate.FieldName = "LastSellingDate";
            this.colLastSellingDate.Visible = true;
            this.colLastSellingDate.VisibleIndex = 9;
            this.colLastOrderDate.Caption = "Last Ordered";
            this.colLastOrderDate.FieldName = "LastOrderDate";
            this.colLastOrderDate.Visible = true;
            this.colLastOrderDate.VisibleIndex = 10;
            this.colViewInv.Caption = "View";
            this.colViewInv.ColumnEdit = this.bbtnViewInvRed;
            this.colViewInv.FieldName = "Itemcode";
            this.colViewInv.Visible = true;
            this.colViewInv.VisibleIndex = 11;
            // 
            // bbtnViewInvRed
            // 
            this.bbtnViewInvRed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.bbtnViewInvRed.Name = "bbtnViewInvRed";
            this.bbtnViewInvRed.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnViewInvRed_ButtonClick);
            // 
            // pnlGroups
            // 
            this.pnlGroups.Controls.Add(this.gcItemList);
            this.pnlGroups.Controls.Add(this.gcGroups);
            this.pnlGroups.Controls.Add(this.rgRedLevels);
            this.pnlGroups.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlGroups.Name = "pnlGroups";
            this.pnlGroups.Size = new System.Drawing.Size(450, 400);
            // 
            // rgRedLevels
            // 
            this.rgRedLevels.Dock = System.Windows.Forms.DockStyle.Top;
            this.rgRedLevels.EditValue = 4;
            this.rgRedLevels.Name = "rgRedLevels";
            this.rgRedLevels.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "4 Redundant 24"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "3 Redundant"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "2 Slower"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "1 Slow moving"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "0 Current"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "All")});
            this.rgRedLevels.Size = new System.Drawing.Size(446, 50);
            this.rgRedLevels.SelectedIndexChanged += new System.EventHandler(this.rgRedLevels_SelectedIndexChanged);
            // 
            // gcGroups
            // 
            this.gcGroups.DataSource = this.bsGroups;
            this.gcGroups.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcGroups.MainView = this.gvGroups;
            this.gcGroups.Name = "gcGroups";
            this.gcGroups.Size = new System.Drawing.Size(446, 140);
            this.gcGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGroups});
            // 
            // bsGroups
            // 
            this.bsGroups.DataSource = typeof(GalviZa.InvRestClasses.Groups);
            // 
            // gvGroups
            // 
            this.gvGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroup});
            this.gvGroups.GridControl = this.gcGroups;
            this.gvGroups.Name = "gvGroups";
            this.gvGroups.OptionsBehavior.Editable = false;
            this.gvGroups.OptionsSelection.MultiSelect = true;
            this.gvGroups.OptionsView.ShowGroupPanel = false;
            this.gvGroups.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvGroups_SelectionChanged);
            this.colGroup.FieldName = "Group";
            this.colGroup.Visible = true;
            this.colGroup.VisibleIndex = 0;
            // 
            // gcItemList
            // 
            this.gcItemList.DataSource = this.bsReportItemDetail;
            this.gcItemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcItemList.MainView = this.gvItemList;
            this.gcItemList.Name = "gcItemList";
            this.gcItemList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItemList});
            // 
            // bsReportItemDetail
            // 
            this.bsReportItemDetail.DataSource = typeof(GalviZa.InvRestClasses.RedundantReportItem);
            // 
            // gvItemList
            // 
            this.gvItemList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDItemcode,
            this.colDDescription,
            this.colDOnHand,
            this.colDTotalCost,
            this.colDOnProm});
            this.gvItemList.GridControl = this.gcItemList;
            this.gvItemList.Name = "gvItemList";
            this.gvItemList.OptionsBehavior.Editable = false;
            this.gvItemList.OptionsView.ShowGroupPanel = false;
            this.colDItemcode.FieldName = "Itemcode";
            this.colDItemcode.Visible = true;
            this.colDItemcode.VisibleIndex = 0;
            this.colDDescription.FieldName = "Description";
            this.colDDescription.Visible = true;
            this.colDDescription.VisibleIndex = 1;
            this.colDOnHand.FieldName = "OnHand";
            this.colDOnHand.Visible = true;
            this.colDOnHand.VisibleIndex = 2;
            this.colDTotalCost.DisplayFormat.FormatString = "{0:N2}";
            this.colDTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDTotalCost.FieldName = "TotalCost";
            this.colDTotalCost.Visible = true;
            this.colDTotalCost.VisibleIndex = 3;
            this.colDOnProm.Caption = "On Promotion";
            this.colDOnProm.FieldName = "OnProm";
            this.colDOnProm.Visible = true;
            this.colDOnProm.VisibleIndex = 4;
            // 
            // pnlPromotions
            // 
            this.pnlPromotions.Controls.Add(this.gcPromotions);
            this.pnlPromotions.Controls.Add(this.pnlPromEdit);
            this.pnlPromotions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPromotions.Name = "pnlPromotions";
            this.pnlPromotions.Size = new System.Drawing.Size(1200, 200);
            // 
            // gcPromotions
            // 
            this.gcPromotions.DataSource = this.bsPromotion;
            this.gcPromotions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPromotions.MainView = this.gvPromotions;
            this.gcPromotions.Name = "gcPromotions";
            this.gcPromotions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPromotions});
            // 
            // bsPromotion
            // 
            this.bsPromotion.DataSource = typeof(MelvinixDataLib.Promotion);
            // 
            // gvPromotions
            // 
            this.gvPromotions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPId,
            this.colPDescription,
            this.colPPromType,
            this.colPCalcMethod,
            this.colPValue,
            this.colPFromDate,
            this.colPToDate,
            this.colPStatus,
            this.colPStatusDescription});
            this.gvPromotions.GridControl = this.gcPromotions;
            this.gvPromotions.Name = "gvPromotions";
            this.gvPromotions.OptionsBehavior.Editable = false;
            this.gvPromotions.OptionsView.ShowGroupPanel = false;
            this.colPId.Caption = "No";
            this.colPId.FieldName = "Id";
            this.colPId.Visible = true;
            this.colPId.VisibleIndex = 0;
            this.colPDescription.Caption = "Promotion";
            this.colPDescription.FieldName = "Description";
            this.colPDescription.Visible = true;
            this.colPDescription.VisibleIndex = 1;
            this.colPPromType.Caption = "Type";
            this.colPPromType.FieldName = "PromType";
            this.colPPromType.Visible = true;
            this.colPPromType.VisibleIndex = 2;
            this.colPCalcMethod.Caption = "Method";
            this.colPCalcMethod.FieldName = "CalcMethod";
            this.colPCalcMethod.Visible = true;
            this.colPCalcMethod.VisibleIndex = 3;
            this.colPValue.FieldName = "Value";
            this.colPValue.Visible = true;
            this.colPValue.VisibleIndex = 4;
            this.colPFromDate.Caption = "From";
            this.colPFromDate.FieldName = "FromDate";
            this.colPFromDate.Visible = true;
            this.colPFromDate.VisibleIndex = 5;
            this.colPToDate.Caption = "To";
            this.colPToDate.FieldName = "ToDate";
            this.colPToDate.Visible = true;
            this.colPToDate.VisibleIndex = 6;
            this.colPStatus.FieldName = "Status";
            this.colPStatus.Visible = true;
            this.colPStatus.VisibleIndex = 7;
            this.colPStatusDescription.Caption = "Status Description";
            this.colPStatusDescription.FieldName = "StatusDescription";
            this.colPStatusDescription.Visible = true;
            this.colPStatusDescription.VisibleIndex = 8;
            // 
            // pnlPromEdit
            // 
            this.pnlPromEdit.Controls.Add(this.lblCalcMethod);
            this.pnlPromEdit.Controls.Add(this.leCalcMethods);
            this.pnlPromEdit.Controls.Add(this.lblValue);
            this.pnlPromEdit.Controls.Add(this.sePercentage);
            this.pnlPromEdit.Controls.Add(this.btnAddNewPromotion);
            this.pnlPromEdit.Controls.Add(this.btnPrintPromLists);
            this.pnlPromEdit.Controls.Add(this.flyoutPanel);
            this.pnlPromEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPromEdit.Name = "pnlPromEdit";
            this.pnlPromEdit.Size = new System.Drawing.Size(220, 196);
            // 
            // lblCalcMethod
            // 
            this.lblCalcMethod.Location = new System.Drawing.Point(10, 10);
            this.lblCalcMethod.Name = "lblCalcMethod";
            this.lblCalcMethod.Text = "Calculation method";
            // 
            // leCalcMethods
            // 
            this.leCalcMethods.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPromotion, "CalcMethod", true));
            this.leCalcMethods.Location = new System.Drawing.Point(10, 30);
            this.leCalcMethods.Name = "leCalcMethods";
            this.leCalcMethods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leCalcMethods.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Method")});
            this.leCalcMethods.Properties.DataSource = this.bsCalcMethods;
            this.leCalcMethods.Properties.DisplayMember = "Description";
            this.leCalcMethods.Properties.ValueMember = "Value";
            this.leCalcMethods.Size = new System.Drawing.Size(200, 22);
            this.leCalcMethods.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.leCalcMethods_Closed);
            // 
            // bsCalcMethods
            // 
            this.bsCalcMethods.DataSource = typeof(MelvinixMyBonus.clsPromotions.ListValue);
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(10, 60);
            this.lblValue.Name = "lblValue";
            this.lblValue.Text = "Value";
            // 
            // sePercentage
            // 
            this.sePercentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPromotion, "Value", true));
            this.sePercentage.Location = new System.Drawing.Point(10, 80);
            this.sePercentage.Name = "sePercentage";
            this.sePercentage.Size = new System.Drawing.Size(200, 22);
            // 
            // btnAddNewPromotion
            // 
            this.btnAddNewPromotion.Location = new System.Drawing.Point(10, 115);
            this.btnAddNewPromotion.Name = "btnAddNewPromotion";
            this.btnAddNewPromotion.Size = new System.Drawing.Size(200, 26);
            this.btnAddNewPromotion.Text = "Add Promotion";
            this.btnAddNewPromotion.Click += new System.EventHandler(this.btnAddNewPromotion_Click);
            // 
            // btnPrintPromLists
            // 
            this.btnPrintPromLists.Location = new System.Drawing.Point(10, 150);
            this.btnPrintPromLists.Name = "btnPrintPromLists";
            this.btnPrintPromLists.Size = new System.Drawing.Size(200, 26);
            this.btnPrintPromLists.Text = "Print Promotions";
            this.btnPrintPromLists.Click += new System.EventHandler(this.btnPrintPromLists_Click);
            this.btnPrintPromLists.MouseEnter += new System.EventHandler(this.btnPrintPromLists_MouseEnter);
            // 
            // flyoutPanel
            // 
            this.flyoutPanel.Controls.Add(this.rgPrintPromOptions);
            this.flyoutPanel.Controls.Add(this.rgPrintOption);
            this.flyoutPanel.Location = new System.Drawing.Point(10, 10);
            this.flyoutPanel.Name = "flyoutPanel";
            this.flyoutPanel.OwnerControl = this.btnPrintPromLists;
            this.flyoutPanel.Size = new System.Drawing.Size(200, 190);
            // 
            // rgPrintPromOptions
            // 
            this.rgPrintPromOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgPrintPromOptions.Name = "rgPrintPromOptions";
            this.rgPrintPromOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Non-active promotions"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Running bonus"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Running discounts"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Running promotions"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Running stock")});
            this.rgPrintPromOptions.SelectedIndexChanged += new System.EventHandler(this.rgPrintPromOptions_SelectedIndexChanged);
            // 
            // rgPrintOption
            // 
            this.rgPrintOption.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rgPrintOption.Name = "rgPrintOption";
            this.rgPrintOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Promotion List"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Price List")});
            this.rgPrintOption.Size = new System.Drawing.Size(200, 60);
            this.rgPrintOption.SelectedIndexChanged += new System.EventHandler(this.rgPrintOption_SelectedIndexChanged);
            // 
            // barManager1
            // 
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnDeactivatePromItem,
            this.bbtnPrintPromList});
            this.barManager1.MaxItemId = 2;
            this.barManager1.SetPopupContextMenu(this.gcPromotions, this.pmPromotions);
            // 
            // pmPromotions
            // 
            this.pmPromotions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnDeactivatePromItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnPrintPromList)});
            this.pmPromotions.Manager = this.barManager1;
            this.pmPromotions.Name = "pmPromotions";
            // 
            // bbtnDeactivatePromItem
            // 
            this.bbtnDeactivatePromItem.Caption = "Deactivate Promotion";
            this.bbtnDeactivatePromItem.Id = 0;
            this.bbtnDeactivatePromItem.Name = "bbtnDeactivatePromItem";
            this.bbtnDeactivatePromItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDeactivatePromItem_ItemClick);
            // 
            // bbtnPrintPromList
            // 
            this.bbtnPrintPromList.Caption = "Print Promotion";
            this.bbtnPrintPromList.Id = 1;
            this.bbtnPrintPromList.Name = "bbtnPrintPromList";
            this.bbtnPrintPromList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnPrintPromList_ItemClick);
            // 
            // ctrlRedundantStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcRedundantStock);
            this.Controls.Add(this.pnlGroups);
            this.Controls.Add(this.pnlPromotions);
            this.Controls.Add(this.pnlInventory);
            this.Controls.Add(this.pnlTop);
            this.Name = "ctrlRedundantStock";
            this.Size = new System.Drawing.Size(1200, 700);
            this.Load += new System.EventHandler(this.ctrlRedundantStock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRedundantStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRedundantStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewInvRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGroups)).EndInit();
            this.pnlGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgRedLevels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPromotions)).EndInit();
            this.pnlPromotions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPromotions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromotions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPromEdit)).EndInit();
            this.pnlPromEdit.ResumeLayout(false);
            this.pnlPromEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leCalcMethods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePercentage.Properties)).EndInit();
            this.flyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgPrintPromOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPrintOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmPromotions)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit deFrom;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit deTo;
        private DevExpress.XtraEditors.SimpleButton btnGetStock;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrintDetail;
        private DevExpress.XtraWaitForm.ProgressPanel pgpProcessStock;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl pnlInventory;
        private DevExpress.XtraGrid.GridControl gcRedundantStock;
        private System.Windows.Forms.BindingSource bsRedundantItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRedundantStock;
        private DevExpress.XtraGrid.Columns.GridColumn colItemcode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHand;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalSelling;
        private DevExpress.XtraGrid.Columns.GridColumn colLastSellingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLastOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStockClass;
        private DevExpress.XtraGrid.Columns.GridColumn colAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colViewInv;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewInvRed;
        private DevExpress.XtraEditors.PanelControl pnlGroups;
        private DevExpress.XtraEditors.RadioGroup rgRedLevels;
        private DevExpress.XtraGrid.GridControl gcGroups;
        private System.Windows.Forms.BindingSource bsGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGroups;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraGrid.GridControl gcItemList;
        private System.Windows.Forms.BindingSource bsReportItemDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItemList;
        private DevExpress.XtraGrid.Columns.GridColumn colDItemcode;
        private DevExpress.XtraGrid.Columns.GridColumn colDDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDOnHand;
        private DevExpress.XtraGrid.Columns.GridColumn colDTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colDOnProm;
        private DevExpress.XtraEditors.PanelControl pnlPromotions;
        private DevExpress.XtraGrid.GridControl gcPromotions;
        private System.Windows.Forms.BindingSource bsPromotion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPromotions;
        private DevExpress.XtraGrid.Columns.GridColumn colPId;
        private DevExpress.XtraGrid.Columns.GridColumn colPDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPPromType;
        private DevExpress.XtraGrid.Columns.GridColumn colPCalcMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colPValue;
        private DevExpress.XtraGrid.Columns.GridColumn colPFromDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPToDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colPStatusDescription;
        private DevExpress.XtraEditors.PanelControl pnlPromEdit;
        private DevExpress.XtraEditors.LabelControl lblCalcMethod;
        private DevExpress.XtraEditors.LookUpEdit leCalcMethods;
        private System.Windows.Forms.BindingSource bsCalcMethods;
        private DevExpress.XtraEditors.LabelControl lblValue;
        private DevExpress.XtraEditors.SpinEdit sePercentage;
        private DevExpress.XtraEditors.SimpleButton btnAddNewPromotion;
        private DevExpress.XtraEditors.SimpleButton btnPrintPromLists;
        private DevExpress.Utils.FlyoutPanel flyoutPanel;
        private DevExpress.XtraEditors.RadioGroup rgPrintPromOptions;
        private DevExpress.XtraEditors.RadioGroup rgPrintOption;
        private System.Windows.Forms.BindingSource bsSuppNameList;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.PopupMenu pmPromotions;
        private DevExpress.XtraBars.BarButtonItem bbtnDeactivatePromItem;
        private DevExpress.XtraBars.BarButtonItem bbtnPrintPromList;
    }
}
