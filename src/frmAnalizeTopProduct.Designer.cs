namespace GalviZa
{
    partial class frmAnalizeTopProduct
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnalizeTopProduct));
            this.gvAnalizeAlias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHandQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLRCost1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelling1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM91 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM101 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM111 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM121 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAliasBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsStats = new System.Windows.Forms.BindingSource();
            this.gvAnalize = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colListName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHandQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLRCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.chkIncludeAlias = new DevExpress.XtraEditors.CheckEdit();
            this.btnAnalize = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.bsInventorySumResult = new System.Windows.Forms.BindingSource();
            this.txtSubTotal = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pgpProcessStock = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwProcess = new System.ComponentModel.BackgroundWorker();
            this.pmAnalize = new DevExpress.XtraBars.PopupMenu();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnAddToWishlist = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnalizeAlias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnalize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeAlias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInventorySumResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmAnalize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gvAnalizeAlias
            // 
            this.gvAnalizeAlias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlias,
            this.colOnHandQty1,
            this.colLRCost1,
            this.colSelling1,
            this.colSellingQtyYM13,
            this.colSellingQtyYM21,
            this.colSellingQtyYM31,
            this.colSellingQtyYM41,
            this.colSellingQtyYM51,
            this.colSellingQtyYM61,
            this.colSellingQtyYM71,
            this.colSellingQtyYM81,
            this.colSellingQtyYM91,
            this.colSellingQtyYM101,
            this.colSellingQtyYM111,
            this.colSellingQtyYM121,
            this.colSellingQtyTotal1,
            this.colAliasBarcode});
            this.gvAnalizeAlias.GridControl = this.gridControl1;
            this.gvAnalizeAlias.Name = "gvAnalizeAlias";
            this.gvAnalizeAlias.OptionsView.ShowGroupPanel = false;
            // 
            // colAlias
            // 
            this.colAlias.FieldName = "Alias";
            this.colAlias.Name = "colAlias";
            this.colAlias.Visible = true;
            this.colAlias.VisibleIndex = 0;
            this.colAlias.Width = 120;
            // 
            // colOnHandQty1
            // 
            this.colOnHandQty1.Caption = "OH";
            this.colOnHandQty1.FieldName = "OnHandQty";
            this.colOnHandQty1.Name = "colOnHandQty1";
            this.colOnHandQty1.Visible = true;
            this.colOnHandQty1.VisibleIndex = 2;
            this.colOnHandQty1.Width = 74;
            // 
            // colLRCost1
            // 
            this.colLRCost1.Caption = "LRC";
            this.colLRCost1.FieldName = "LRCost";
            this.colLRCost1.Name = "colLRCost1";
            this.colLRCost1.OptionsColumn.AllowEdit = false;
            this.colLRCost1.OptionsColumn.AllowFocus = false;
            this.colLRCost1.OptionsColumn.AllowSize = false;
            this.colLRCost1.OptionsColumn.FixedWidth = true;
            this.colLRCost1.OptionsColumn.ReadOnly = true;
            this.colLRCost1.Visible = true;
            this.colLRCost1.VisibleIndex = 3;
            // 
            // colSelling1
            // 
            this.colSelling1.Caption = "Sell";
            this.colSelling1.FieldName = "Selling";
            this.colSelling1.Name = "colSelling1";
            this.colSelling1.Visible = true;
            this.colSelling1.VisibleIndex = 4;
            this.colSelling1.Width = 131;
            // 
            // colSellingQtyYM13
            // 
            this.colSellingQtyYM13.FieldName = "SellingQtyYM1";
            this.colSellingQtyYM13.Name = "colSellingQtyYM13";
            this.colSellingQtyYM13.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM13.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM13.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM13.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM13.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM13.Visible = true;
            this.colSellingQtyYM13.VisibleIndex = 5;
            this.colSellingQtyYM13.Width = 44;
            // 
            // colSellingQtyYM21
            // 
            this.colSellingQtyYM21.FieldName = "SellingQtyYM2";
            this.colSellingQtyYM21.Name = "colSellingQtyYM21";
            this.colSellingQtyYM21.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM21.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM21.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM21.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM21.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM21.Visible = true;
            this.colSellingQtyYM21.VisibleIndex = 6;
            this.colSellingQtyYM21.Width = 44;
            // 
            // colSellingQtyYM31
            // 
            this.colSellingQtyYM31.FieldName = "SellingQtyYM3";
            this.colSellingQtyYM31.Name = "colSellingQtyYM31";
            this.colSellingQtyYM31.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM31.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM31.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM31.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM31.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM31.Visible = true;
            this.colSellingQtyYM31.VisibleIndex = 7;
            this.colSellingQtyYM31.Width = 44;
            // 
            // colSellingQtyYM41
            // 
            this.colSellingQtyYM41.FieldName = "SellingQtyYM4";
            this.colSellingQtyYM41.Name = "colSellingQtyYM41";
            this.colSellingQtyYM41.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM41.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM41.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM41.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM41.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM41.Visible = true;
            this.colSellingQtyYM41.VisibleIndex = 8;
            this.colSellingQtyYM41.Width = 44;
            // 
            // colSellingQtyYM51
            // 
            this.colSellingQtyYM51.FieldName = "SellingQtyYM5";
            this.colSellingQtyYM51.Name = "colSellingQtyYM51";
            this.colSellingQtyYM51.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM51.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM51.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM51.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM51.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM51.Visible = true;
            this.colSellingQtyYM51.VisibleIndex = 9;
            this.colSellingQtyYM51.Width = 44;
            // 
            // colSellingQtyYM61
            // 
            this.colSellingQtyYM61.FieldName = "SellingQtyYM6";
            this.colSellingQtyYM61.Name = "colSellingQtyYM61";
            this.colSellingQtyYM61.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM61.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM61.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM61.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM61.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM61.Visible = true;
            this.colSellingQtyYM61.VisibleIndex = 10;
            this.colSellingQtyYM61.Width = 44;
            // 
            // colSellingQtyYM71
            // 
            this.colSellingQtyYM71.FieldName = "SellingQtyYM7";
            this.colSellingQtyYM71.Name = "colSellingQtyYM71";
            this.colSellingQtyYM71.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM71.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM71.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM71.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM71.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM71.Visible = true;
            this.colSellingQtyYM71.VisibleIndex = 11;
            this.colSellingQtyYM71.Width = 44;
            // 
            // colSellingQtyYM81
            // 
            this.colSellingQtyYM81.FieldName = "SellingQtyYM8";
            this.colSellingQtyYM81.Name = "colSellingQtyYM81";
            this.colSellingQtyYM81.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM81.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM81.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM81.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM81.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM81.Visible = true;
            this.colSellingQtyYM81.VisibleIndex = 12;
            this.colSellingQtyYM81.Width = 44;
            // 
            // colSellingQtyYM91
            // 
            this.colSellingQtyYM91.FieldName = "SellingQtyYM9";
            this.colSellingQtyYM91.Name = "colSellingQtyYM91";
            this.colSellingQtyYM91.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM91.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM91.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM91.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM91.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM91.Visible = true;
            this.colSellingQtyYM91.VisibleIndex = 13;
            this.colSellingQtyYM91.Width = 44;
            // 
            // colSellingQtyYM101
            // 
            this.colSellingQtyYM101.FieldName = "SellingQtyYM10";
            this.colSellingQtyYM101.Name = "colSellingQtyYM101";
            this.colSellingQtyYM101.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM101.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM101.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM101.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM101.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM101.Visible = true;
            this.colSellingQtyYM101.VisibleIndex = 14;
            this.colSellingQtyYM101.Width = 44;
            // 
            // colSellingQtyYM111
            // 
            this.colSellingQtyYM111.FieldName = "SellingQtyYM11";
            this.colSellingQtyYM111.Name = "colSellingQtyYM111";
            this.colSellingQtyYM111.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM111.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM111.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM111.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM111.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM111.Visible = true;
            this.colSellingQtyYM111.VisibleIndex = 15;
            this.colSellingQtyYM111.Width = 44;
            // 
            // colSellingQtyYM121
            // 
            this.colSellingQtyYM121.FieldName = "SellingQtyYM12";
            this.colSellingQtyYM121.Name = "colSellingQtyYM121";
            this.colSellingQtyYM121.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM121.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM121.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM121.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM121.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM121.Visible = true;
            this.colSellingQtyYM121.VisibleIndex = 16;
            this.colSellingQtyYM121.Width = 44;
            // 
            // colSellingQtyTotal1
            // 
            this.colSellingQtyTotal1.Caption = "Total";
            this.colSellingQtyTotal1.FieldName = "SellingQtyTotal";
            this.colSellingQtyTotal1.Name = "colSellingQtyTotal1";
            this.colSellingQtyTotal1.OptionsColumn.AllowEdit = false;
            this.colSellingQtyTotal1.OptionsColumn.AllowFocus = false;
            this.colSellingQtyTotal1.OptionsColumn.AllowSize = false;
            this.colSellingQtyTotal1.OptionsColumn.FixedWidth = true;
            this.colSellingQtyTotal1.OptionsColumn.ReadOnly = true;
            this.colSellingQtyTotal1.Visible = true;
            this.colSellingQtyTotal1.VisibleIndex = 17;
            this.colSellingQtyTotal1.Width = 44;
            // 
            // colAliasBarcode
            // 
            this.colAliasBarcode.FieldName = "AliasBarcode";
            this.colAliasBarcode.Name = "colAliasBarcode";
            this.colAliasBarcode.Visible = true;
            this.colAliasBarcode.VisibleIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsStats;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvAnalizeAlias;
            gridLevelNode1.RelationName = "IA";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(0, 75);
            this.gridControl1.MainView = this.gvAnalize;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1120, 404);
            this.gridControl1.TabIndex = 198;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAnalize,
            this.gvAnalizeAlias});
            // 
            // bsStats
            // 
            this.bsStats.DataSource = typeof(clsBranchInventory.AnalizeItemStats2);
            // 
            // gvAnalize
            // 
            this.gvAnalize.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colListName,
            this.colItemcode,
            this.colBarcode,
            this.colOnHandQty,
            this.colLRCost,
            this.colSelling,
            this.colSellingQtyYM1,
            this.colSellingQtyYM2,
            this.colSellingQtyYM3,
            this.colSellingQtyYM4,
            this.colSellingQtyYM5,
            this.colSellingQtyYM6,
            this.colSellingQtyYM7,
            this.colSellingQtyYM8,
            this.colSellingQtyYM9,
            this.colSellingQtyYM10,
            this.colSellingQtyYM11,
            this.colSellingQtyYM12,
            this.colSellingQtyTotal,
            this.colBranchID});
            this.gvAnalize.GridControl = this.gridControl1;
            this.gvAnalize.Name = "gvAnalize";
            this.gvAnalize.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvAnalize.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvAnalize.OptionsBehavior.Editable = false;
            this.gvAnalize.OptionsBehavior.ReadOnly = true;
            this.gvAnalize.OptionsView.EnableAppearanceEvenRow = true;
            this.gvAnalize.OptionsView.ShowGroupPanel = false;
            this.gvAnalize.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvAnalize_RowClick);
            this.gvAnalize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvAnalize_MouseUp);
            // 
            // colListName
            // 
            this.colListName.FieldName = "ListName";
            this.colListName.Name = "colListName";
            this.colListName.OptionsColumn.AllowEdit = false;
            this.colListName.OptionsColumn.AllowFocus = false;
            this.colListName.OptionsColumn.AllowSize = false;
            this.colListName.OptionsColumn.FixedWidth = true;
            this.colListName.OptionsColumn.ReadOnly = true;
            this.colListName.Visible = true;
            this.colListName.VisibleIndex = 0;
            this.colListName.Width = 100;
            // 
            // colItemcode
            // 
            this.colItemcode.FieldName = "Itemcode";
            this.colItemcode.Name = "colItemcode";
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.OptionsColumn.AllowFocus = false;
            this.colBarcode.OptionsColumn.AllowSize = false;
            this.colBarcode.OptionsColumn.FixedWidth = true;
            this.colBarcode.OptionsColumn.ReadOnly = true;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 1;
            this.colBarcode.Width = 85;
            // 
            // colOnHandQty
            // 
            this.colOnHandQty.Caption = "OH";
            this.colOnHandQty.DisplayFormat.FormatString = "{0:0}";
            this.colOnHandQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOnHandQty.FieldName = "OnHandQty";
            this.colOnHandQty.Name = "colOnHandQty";
            this.colOnHandQty.OptionsColumn.AllowEdit = false;
            this.colOnHandQty.OptionsColumn.AllowFocus = false;
            this.colOnHandQty.OptionsColumn.AllowSize = false;
            this.colOnHandQty.OptionsColumn.FixedWidth = true;
            this.colOnHandQty.OptionsColumn.ReadOnly = true;
            this.colOnHandQty.Visible = true;
            this.colOnHandQty.VisibleIndex = 2;
            this.colOnHandQty.Width = 44;
            // 
            // colLRCost
            // 
            this.colLRCost.Caption = "LRC";
            this.colLRCost.DisplayFormat.FormatString = "{0:N2}";
            this.colLRCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLRCost.FieldName = "LRCost";
            this.colLRCost.Name = "colLRCost";
            this.colLRCost.OptionsColumn.AllowEdit = false;
            this.colLRCost.OptionsColumn.AllowFocus = false;
            this.colLRCost.OptionsColumn.AllowSize = false;
            this.colLRCost.OptionsColumn.FixedWidth = true;
            this.colLRCost.OptionsColumn.ReadOnly = true;
            this.colLRCost.Visible = true;
            this.colLRCost.VisibleIndex = 3;
            // 
            // colSelling
            // 
            this.colSelling.Caption = "Sell";
            this.colSelling.DisplayFormat.FormatString = "{0:N2}";
            this.colSelling.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSelling.FieldName = "Selling";
            this.colSelling.Name = "colSelling";
            this.colSelling.OptionsColumn.AllowEdit = false;
            this.colSelling.OptionsColumn.AllowFocus = false;
            this.colSelling.OptionsColumn.AllowSize = false;
            this.colSelling.OptionsColumn.FixedWidth = true;
            this.colSelling.OptionsColumn.ReadOnly = true;
            this.colSelling.Visible = true;
            this.colSelling.VisibleIndex = 4;
            // 
            // colSellingQtyYM1
            // 
            this.colSellingQtyYM1.FieldName = "SellingQtyYM1";
            this.colSellingQtyYM1.Name = "colSellingQtyYM1";
            this.colSellingQtyYM1.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM1.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM1.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM1.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM1.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM1.Visible = true;
            this.colSellingQtyYM1.VisibleIndex = 5;
            this.colSellingQtyYM1.Width = 44;
            // 
            // colSellingQtyYM2
            // 
            this.colSellingQtyYM2.FieldName = "SellingQtyYM2";
            this.colSellingQtyYM2.Name = "colSellingQtyYM2";
            this.colSellingQtyYM2.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM2.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM2.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM2.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM2.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM2.Visible = true;
            this.colSellingQtyYM2.VisibleIndex = 6;
            this.colSellingQtyYM2.Width = 44;
            // 
            // colSellingQtyYM3
            // 
            this.colSellingQtyYM3.FieldName = "SellingQtyYM3";
            this.colSellingQtyYM3.Name = "colSellingQtyYM3";
            this.colSellingQtyYM3.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM3.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM3.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM3.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM3.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM3.Visible = true;
            this.colSellingQtyYM3.VisibleIndex = 7;
            this.colSellingQtyYM3.Width = 44;
            // 
            // colSellingQtyYM4
            // 
            this.colSellingQtyYM4.FieldName = "SellingQtyYM4";
            this.colSellingQtyYM4.Name = "colSellingQtyYM4";
            this.colSellingQtyYM4.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM4.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM4.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM4.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM4.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM4.Visible = true;
            this.colSellingQtyYM4.VisibleIndex = 8;
            this.colSellingQtyYM4.Width = 44;
            // 
            // colSellingQtyYM5
            // 
            this.colSellingQtyYM5.FieldName = "SellingQtyYM5";
            this.colSellingQtyYM5.Name = "colSellingQtyYM5";
            this.colSellingQtyYM5.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM5.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM5.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM5.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM5.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM5.Visible = true;
            this.colSellingQtyYM5.VisibleIndex = 9;
            this.colSellingQtyYM5.Width = 44;
            // 
            // colSellingQtyYM6
            // 
            this.colSellingQtyYM6.FieldName = "SellingQtyYM6";
            this.colSellingQtyYM6.Name = "colSellingQtyYM6";
            this.colSellingQtyYM6.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM6.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM6.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM6.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM6.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM6.Visible = true;
            this.colSellingQtyYM6.VisibleIndex = 10;
            this.colSellingQtyYM6.Width = 44;
            // 
            // colSellingQtyYM7
            // 
            this.colSellingQtyYM7.FieldName = "SellingQtyYM7";
            this.colSellingQtyYM7.Name = "colSellingQtyYM7";
            this.colSellingQtyYM7.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM7.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM7.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM7.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM7.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM7.Visible = true;
            this.colSellingQtyYM7.VisibleIndex = 11;
            this.colSellingQtyYM7.Width = 44;
            // 
            // colSellingQtyYM8
            // 
            this.colSellingQtyYM8.FieldName = "SellingQtyYM8";
            this.colSellingQtyYM8.Name = "colSellingQtyYM8";
            this.colSellingQtyYM8.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM8.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM8.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM8.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM8.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM8.Visible = true;
            this.colSellingQtyYM8.VisibleIndex = 12;
            this.colSellingQtyYM8.Width = 44;
            // 
            // colSellingQtyYM9
            // 
            this.colSellingQtyYM9.FieldName = "SellingQtyYM9";
            this.colSellingQtyYM9.Name = "colSellingQtyYM9";
            this.colSellingQtyYM9.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM9.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM9.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM9.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM9.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM9.Visible = true;
            this.colSellingQtyYM9.VisibleIndex = 13;
            this.colSellingQtyYM9.Width = 44;
            // 
            // colSellingQtyYM10
            // 
            this.colSellingQtyYM10.FieldName = "SellingQtyYM10";
            this.colSellingQtyYM10.Name = "colSellingQtyYM10";
            this.colSellingQtyYM10.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM10.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM10.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM10.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM10.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM10.Visible = true;
            this.colSellingQtyYM10.VisibleIndex = 14;
            this.colSellingQtyYM10.Width = 44;
            // 
            // colSellingQtyYM11
            // 
            this.colSellingQtyYM11.FieldName = "SellingQtyYM11";
            this.colSellingQtyYM11.Name = "colSellingQtyYM11";
            this.colSellingQtyYM11.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM11.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM11.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM11.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM11.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM11.Visible = true;
            this.colSellingQtyYM11.VisibleIndex = 15;
            this.colSellingQtyYM11.Width = 44;
            // 
            // colSellingQtyYM12
            // 
            this.colSellingQtyYM12.FieldName = "SellingQtyYM12";
            this.colSellingQtyYM12.Name = "colSellingQtyYM12";
            this.colSellingQtyYM12.OptionsColumn.AllowEdit = false;
            this.colSellingQtyYM12.OptionsColumn.AllowFocus = false;
            this.colSellingQtyYM12.OptionsColumn.AllowSize = false;
            this.colSellingQtyYM12.OptionsColumn.FixedWidth = true;
            this.colSellingQtyYM12.OptionsColumn.ReadOnly = true;
            this.colSellingQtyYM12.Visible = true;
            this.colSellingQtyYM12.VisibleIndex = 16;
            this.colSellingQtyYM12.Width = 44;
            // 
            // colSellingQtyTotal
            // 
            this.colSellingQtyTotal.Caption = "Total";
            this.colSellingQtyTotal.FieldName = "SellingQtyTotal";
            this.colSellingQtyTotal.Name = "colSellingQtyTotal";
            this.colSellingQtyTotal.OptionsColumn.AllowEdit = false;
            this.colSellingQtyTotal.OptionsColumn.AllowFocus = false;
            this.colSellingQtyTotal.OptionsColumn.AllowSize = false;
            this.colSellingQtyTotal.OptionsColumn.FixedWidth = true;
            this.colSellingQtyTotal.OptionsColumn.ReadOnly = true;
            this.colSellingQtyTotal.Visible = true;
            this.colSellingQtyTotal.VisibleIndex = 17;
            this.colSellingQtyTotal.Width = 50;
            // 
            // colBranchID
            // 
            this.colBranchID.FieldName = "BranchID";
            this.colBranchID.Name = "colBranchID";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 479);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1120, 33);
            this.panelControl1.TabIndex = 13;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 29);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.chkIncludeAlias);
            this.panelControl2.Controls.Add(this.btnAnalize);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.textEdit8);
            this.panelControl2.Controls.Add(this.txtSubTotal);
            this.panelControl2.Controls.Add(this.textEdit6);
            this.panelControl2.Controls.Add(this.textEdit5);
            this.panelControl2.Controls.Add(this.textEdit4);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.textEdit3);
            this.panelControl2.Controls.Add(this.textEdit1);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1120, 75);
            this.panelControl2.TabIndex = 14;
            // 
            // chkIncludeAlias
            // 
            this.chkIncludeAlias.Location = new System.Drawing.Point(877, 41);
            this.chkIncludeAlias.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkIncludeAlias.Name = "chkIncludeAlias";
            this.chkIncludeAlias.Properties.Caption = "Include Alias";
            this.chkIncludeAlias.Size = new System.Drawing.Size(109, 20);
            this.chkIncludeAlias.TabIndex = 214;
            this.chkIncludeAlias.CheckedChanged += new System.EventHandler(this.chkIncludeAlias_CheckedChanged);
            // 
            // btnAnalize
            // 
            this.btnAnalize.Image = ((System.Drawing.Image)(resources.GetObject("btnAnalize.Image")));
            this.btnAnalize.Location = new System.Drawing.Point(992, 39);
            this.btnAnalize.Name = "btnAnalize";
            this.btnAnalize.Size = new System.Drawing.Size(117, 23);
            this.btnAnalize.TabIndex = 213;
            this.btnAnalize.Text = "Analize";
            this.btnAnalize.Click += new System.EventHandler(this.btnAnalize_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(723, 15);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 16);
            this.labelControl9.TabIndex = 212;
            this.labelControl9.Text = "Selling:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(742, 43);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 16);
            this.labelControl8.TabIndex = 211;
            this.labelControl8.Text = "Qty:";
            // 
            // textEdit8
            // 
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventorySumResult, "Selling", true));
            this.textEdit8.EditValue = "0.00";
            this.textEdit8.Location = new System.Drawing.Point(772, 10);
            this.textEdit8.Margin = new System.Windows.Forms.Padding(1);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit8.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textEdit8.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit8.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit8.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit8.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit8.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit8.Properties.ReadOnly = true;
            this.textEdit8.Size = new System.Drawing.Size(144, 24);
            this.textEdit8.TabIndex = 210;
            // 
            // bsInventorySumResult
            // 
            this.bsInventorySumResult.DataSource = typeof(clsBranchInventory.TopProduct);
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventorySumResult, "Qty", true));
            this.txtSubTotal.EditValue = "0.00";
            this.txtSubTotal.Location = new System.Drawing.Point(772, 38);
            this.txtSubTotal.Margin = new System.Windows.Forms.Padding(1);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtSubTotal.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSubTotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSubTotal.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtSubTotal.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtSubTotal.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSubTotal.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSubTotal.Properties.ReadOnly = true;
            this.txtSubTotal.Size = new System.Drawing.Size(87, 24);
            this.txtSubTotal.TabIndex = 209;
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventorySumResult, "InvBrand", true));
            this.textEdit6.Location = new System.Drawing.Point(565, 40);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(144, 22);
            this.textEdit6.TabIndex = 208;
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventorySumResult, "InvType", true));
            this.textEdit5.Location = new System.Drawing.Point(358, 40);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(144, 22);
            this.textEdit5.TabIndex = 207;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventorySumResult, "InvGroup", true));
            this.textEdit4.Location = new System.Drawing.Point(77, 40);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(232, 22);
            this.textEdit4.TabIndex = 206;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(521, 43);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(38, 16);
            this.labelControl7.TabIndex = 205;
            this.labelControl7.Text = "Brand:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(319, 43);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(33, 16);
            this.labelControl6.TabIndex = 204;
            this.labelControl6.Text = "Type:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(32, 43);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(39, 16);
            this.labelControl5.TabIndex = 203;
            this.labelControl5.Text = "Group:";
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventorySumResult, "Description", true));
            this.textEdit3.Location = new System.Drawing.Point(309, 12);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(400, 22);
            this.textEdit3.TabIndex = 202;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventorySumResult, "ItemCode", true));
            this.textEdit1.Location = new System.Drawing.Point(77, 12);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(144, 22);
            this.textEdit1.TabIndex = 200;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(235, 15);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(68, 16);
            this.labelControl4.TabIndex = 199;
            this.labelControl4.Text = "Description:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 15);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 16);
            this.labelControl2.TabIndex = 197;
            this.labelControl2.Text = "Itemcode:";
            // 
            // pgpProcessStock
            // 
            this.pgpProcessStock.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpProcessStock.Appearance.Options.UseBackColor = true;
            this.pgpProcessStock.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pgpProcessStock.AppearanceCaption.Options.UseFont = true;
            this.pgpProcessStock.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgpProcessStock.AppearanceDescription.Options.UseFont = true;
            this.pgpProcessStock.Description = "Processing ...";
            this.pgpProcessStock.Location = new System.Drawing.Point(455, 164);
            this.pgpProcessStock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgpProcessStock.Name = "pgpProcessStock";
            this.pgpProcessStock.Size = new System.Drawing.Size(146, 48);
            this.pgpProcessStock.TabIndex = 199;
            this.pgpProcessStock.Text = "progressPanel2";
            this.pgpProcessStock.Visible = false;
            // 
            // bgwProcess
            // 
            this.bgwProcess.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwProcess_DoWork);
            this.bgwProcess.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwProcess_RunWorkerCompleted);
            // 
            // pmAnalize
            // 
            this.pmAnalize.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddToWishlist)});
            this.pmAnalize.Manager = this.barManager1;
            this.pmAnalize.Name = "pmAnalize";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAddToWishlist});
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1120, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 512);
            this.barDockControlBottom.Size = new System.Drawing.Size(1120, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 512);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1120, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 512);
            // 
            // btnAddToWishlist
            // 
            this.btnAddToWishlist.Caption = "Add To Wishlist";
            this.btnAddToWishlist.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAddToWishlist.Glyph")));
            this.btnAddToWishlist.Id = 0;
            this.btnAddToWishlist.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAddToWishlist.LargeGlyph")));
            this.btnAddToWishlist.Name = "btnAddToWishlist";
            this.btnAddToWishlist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddToWishlist_ItemClick);
            // 
            // frmAnalizeTopProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 512);
            this.ControlBox = false;
            this.Controls.Add(this.pgpProcessStock);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmAnalizeTopProduct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Analize Top Product";
            this.Load += new System.EventHandler(this.frmAnalizeTopProduct_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvAnalizeAlias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnalize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeAlias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInventorySumResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmAnalize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.BindingSource bsStats;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAnalize;
        private DevExpress.XtraGrid.Columns.GridColumn colListName;
        private DevExpress.XtraGrid.Columns.GridColumn colItemcode;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM1;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM2;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM3;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM4;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM5;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM6;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHandQty;
        private DevExpress.XtraGrid.Columns.GridColumn colLRCost;
        private DevExpress.XtraGrid.Columns.GridColumn colSelling;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM7;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM8;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM9;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM10;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM11;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM12;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit txtSubTotal;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.BindingSource bsInventorySumResult;
        private DevExpress.XtraWaitForm.ProgressPanel pgpProcessStock;
        private System.ComponentModel.BackgroundWorker bgwProcess;
        private DevExpress.XtraEditors.SimpleButton btnAnalize;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAnalizeAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHandQty1;
        private DevExpress.XtraGrid.Columns.GridColumn colLRCost1;
        private DevExpress.XtraGrid.Columns.GridColumn colSelling1;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM13;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM21;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM31;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM41;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM51;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM61;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM71;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM81;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM91;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM101;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM111;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM121;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyTotal1;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchID;
        private DevExpress.XtraGrid.Columns.GridColumn colAliasBarcode;
        private DevExpress.XtraEditors.CheckEdit chkIncludeAlias;
        private DevExpress.XtraBars.PopupMenu pmAnalize;
        private DevExpress.XtraBars.BarButtonItem btnAddToWishlist;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
