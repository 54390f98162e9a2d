namespace GalviZa
{
    partial class frmBranchInventorySearchBasic
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBranchInventorySearchBasic));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression5 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression6 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule7 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression7 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnFilterByDescription = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilterString = new DevExpress.XtraEditors.TextEdit();
            this.rgFilterBy = new DevExpress.XtraEditors.RadioGroup();
            this.rgAllAny = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.pnlInventory = new DevExpress.XtraEditors.PanelControl();
            this.bgwLoadInventory = new System.ComponentModel.BackgroundWorker();
            this.bsAdvBranchItem = new System.Windows.Forms.BindingSource();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvAliases = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAliasBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltSelling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastSellingDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastReceivedDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsLocal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHandQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateUpdated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLRCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClearance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvCalibre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Supplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastSellingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastReceivedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.icbStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.pgpProcessStock = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFilterBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAllAny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAdvBranchItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAliases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 569);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1125, 33);
            this.panelControl1.TabIndex = 12;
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
            this.panelControl2.Controls.Add(this.pnlInventory);
            this.panelControl2.Controls.Add(this.btnFilterByDescription);
            this.panelControl2.Controls.Add(this.txtFilterString);
            this.panelControl2.Controls.Add(this.rgFilterBy);
            this.panelControl2.Controls.Add(this.rgAllAny);
            this.panelControl2.Controls.Add(this.labelControl75);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1125, 88);
            this.panelControl2.TabIndex = 13;
            // 
            // btnFilterByDescription
            // 
            this.btnFilterByDescription.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterByDescription.Image")));
            this.btnFilterByDescription.Location = new System.Drawing.Point(1013, 49);
            this.btnFilterByDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFilterByDescription.Name = "btnFilterByDescription";
            this.btnFilterByDescription.Size = new System.Drawing.Size(71, 28);
            this.btnFilterByDescription.TabIndex = 166;
            this.btnFilterByDescription.Text = "Search";
            this.btnFilterByDescription.Click += new System.EventHandler(this.btnFilterByDescription_Click);
            // 
            // txtFilterString
            // 
            this.txtFilterString.Location = new System.Drawing.Point(251, 52);
            this.txtFilterString.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFilterString.Name = "txtFilterString";
            this.txtFilterString.Size = new System.Drawing.Size(248, 22);
            this.txtFilterString.TabIndex = 163;
            // 
            // rgFilterBy
            // 
            this.rgFilterBy.Location = new System.Drawing.Point(65, 49);
            this.rgFilterBy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgFilterBy.Name = "rgFilterBy";
            this.rgFilterBy.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgFilterBy.Properties.Appearance.Options.UseBackColor = true;
            this.rgFilterBy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgFilterBy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Description"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Itemcode")});
            this.rgFilterBy.Size = new System.Drawing.Size(187, 28);
            this.rgFilterBy.TabIndex = 165;
            // 
            // rgAllAny
            // 
            this.rgAllAny.Location = new System.Drawing.Point(517, 49);
            this.rgAllAny.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgAllAny.Name = "rgAllAny";
            this.rgAllAny.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgAllAny.Properties.Appearance.Options.UseBackColor = true;
            this.rgAllAny.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgAllAny.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Any")});
            this.rgAllAny.Size = new System.Drawing.Size(101, 28);
            this.rgAllAny.TabIndex = 164;
            // 
            // labelControl75
            // 
            this.labelControl75.Location = new System.Drawing.Point(11, 55);
            this.labelControl75.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Size = new System.Drawing.Size(51, 16);
            this.labelControl75.TabIndex = 162;
            this.labelControl75.Text = "Filter By:";
            // 
            // pnlInventory
            // 
            this.pnlInventory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlInventory.Location = new System.Drawing.Point(10, 6);
            this.pnlInventory.Name = "pnlInventory";
            this.pnlInventory.Size = new System.Drawing.Size(1074, 36);
            this.pnlInventory.TabIndex = 167;
            // 
            // bgwLoadInventory
            // 
            this.bgwLoadInventory.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadInventory_DoWork);
            this.bgwLoadInventory.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadInventory_RunWorkerCompleted);
            // 
            // bsAdvBranchItem
            // 
            this.bsAdvBranchItem.DataSource = typeof(GalviZa.clsBranchInventory.AdvBranchItem);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsAdvBranchItem;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvAliases;
            gridLevelNode1.RelationName = "IA";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(0, 88);
            this.gridControl1.MainView = this.gvMaster;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.icbStatus});
            this.gridControl1.Size = new System.Drawing.Size(1125, 481);
            this.gridControl1.TabIndex = 14;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAliases,
            this.gvMaster});
            // 
            // gvAliases
            // 
            this.gvAliases.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlias,
            this.colAliasBarcode,
            this.colColour,
            this.colSize,
            this.colOnHand,
            this.colAltCost,
            this.colAltSelling,
            this.colLastSellingDate1,
            this.colLastReceivedDate1,
            this.colIsLocal1});
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Column = this.colIsLocal1;
            gridFormatRule3.Name = "IsLocal";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.PaleGreen;
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Expression = "[IsLocal] = True";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Column = this.colIsLocal1;
            gridFormatRule4.Name = "NotLoacl";
            formatConditionRuleExpression4.Appearance.BackColor = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Expression = "[IsLocal] = False";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            gridFormatRule1.Column = this.colOnHand;
            gridFormatRule1.ColumnApplyTo = this.colOnHand;
            gridFormatRule1.Name = "StockAvail";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.PaleGreen;
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[OnHand] > 0";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.colOnHand;
            gridFormatRule2.Name = "StockNotAvail";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "[OnHand] <= 0";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            this.gvAliases.FormatRules.Add(gridFormatRule3);
            this.gvAliases.FormatRules.Add(gridFormatRule4);
            this.gvAliases.FormatRules.Add(gridFormatRule1);
            this.gvAliases.FormatRules.Add(gridFormatRule2);
            this.gvAliases.GridControl = this.gridControl1;
            this.gvAliases.Name = "gvAliases";
            this.gvAliases.OptionsView.ColumnAutoWidth = false;
            this.gvAliases.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvAliases.OptionsView.ShowFooter = true;
            this.gvAliases.OptionsView.ShowGroupPanel = false;
            // 
            // colAlias
            // 
            this.colAlias.FieldName = "Alias";
            this.colAlias.Name = "colAlias";
            this.colAlias.OptionsColumn.AllowEdit = false;
            this.colAlias.OptionsColumn.AllowSize = false;
            this.colAlias.OptionsColumn.FixedWidth = true;
            this.colAlias.Visible = true;
            this.colAlias.VisibleIndex = 0;
            this.colAlias.Width = 170;
            // 
            // colAliasBarcode
            // 
            this.colAliasBarcode.FieldName = "AliasBarcode";
            this.colAliasBarcode.Name = "colAliasBarcode";
            this.colAliasBarcode.OptionsColumn.AllowEdit = false;
            this.colAliasBarcode.OptionsColumn.AllowFocus = false;
            this.colAliasBarcode.OptionsColumn.AllowSize = false;
            this.colAliasBarcode.OptionsColumn.FixedWidth = true;
            this.colAliasBarcode.OptionsColumn.ReadOnly = true;
            this.colAliasBarcode.Visible = true;
            this.colAliasBarcode.VisibleIndex = 1;
            this.colAliasBarcode.Width = 100;
            // 
            // colColour
            // 
            this.colColour.FieldName = "Colour";
            this.colColour.Name = "colColour";
            this.colColour.OptionsColumn.AllowEdit = false;
            this.colColour.OptionsColumn.AllowFocus = false;
            this.colColour.OptionsColumn.AllowSize = false;
            this.colColour.OptionsColumn.FixedWidth = true;
            this.colColour.OptionsColumn.ReadOnly = true;
            this.colColour.Visible = true;
            this.colColour.VisibleIndex = 2;
            this.colColour.Width = 80;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.OptionsColumn.AllowFocus = false;
            this.colSize.OptionsColumn.AllowSize = false;
            this.colSize.OptionsColumn.FixedWidth = true;
            this.colSize.OptionsColumn.ReadOnly = true;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 3;
            this.colSize.Width = 80;
            // 
            // colOnHand
            // 
            this.colOnHand.Caption = "OH";
            this.colOnHand.FieldName = "OnHand";
            this.colOnHand.Name = "colOnHand";
            this.colOnHand.OptionsColumn.AllowEdit = false;
            this.colOnHand.OptionsColumn.AllowFocus = false;
            this.colOnHand.OptionsColumn.AllowSize = false;
            this.colOnHand.OptionsColumn.FixedWidth = true;
            this.colOnHand.OptionsColumn.ReadOnly = true;
            this.colOnHand.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OnHand", "{0:0.##}")});
            this.colOnHand.Visible = true;
            this.colOnHand.VisibleIndex = 4;
            this.colOnHand.Width = 65;
            // 
            // colAltCost
            // 
            this.colAltCost.DisplayFormat.FormatString = "{0:N2}";
            this.colAltCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAltCost.FieldName = "AltCost";
            this.colAltCost.Name = "colAltCost";
            this.colAltCost.OptionsColumn.AllowEdit = false;
            this.colAltCost.OptionsColumn.AllowFocus = false;
            this.colAltCost.OptionsColumn.AllowSize = false;
            this.colAltCost.OptionsColumn.FixedWidth = true;
            this.colAltCost.OptionsColumn.ReadOnly = true;
            this.colAltCost.Visible = true;
            this.colAltCost.VisibleIndex = 5;
            this.colAltCost.Width = 80;
            // 
            // colAltSelling
            // 
            this.colAltSelling.DisplayFormat.FormatString = "{0:N2}";
            this.colAltSelling.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAltSelling.FieldName = "AltSelling";
            this.colAltSelling.Name = "colAltSelling";
            this.colAltSelling.OptionsColumn.AllowEdit = false;
            this.colAltSelling.OptionsColumn.AllowFocus = false;
            this.colAltSelling.OptionsColumn.AllowSize = false;
            this.colAltSelling.OptionsColumn.FixedWidth = true;
            this.colAltSelling.OptionsColumn.ReadOnly = true;
            this.colAltSelling.Visible = true;
            this.colAltSelling.VisibleIndex = 6;
            this.colAltSelling.Width = 80;
            // 
            // colLastSellingDate1
            // 
            this.colLastSellingDate1.FieldName = "LastSellingDate";
            this.colLastSellingDate1.Name = "colLastSellingDate1";
            this.colLastSellingDate1.OptionsColumn.AllowEdit = false;
            this.colLastSellingDate1.OptionsColumn.AllowFocus = false;
            this.colLastSellingDate1.OptionsColumn.AllowSize = false;
            this.colLastSellingDate1.OptionsColumn.FixedWidth = true;
            this.colLastSellingDate1.OptionsColumn.ReadOnly = true;
            this.colLastSellingDate1.Visible = true;
            this.colLastSellingDate1.VisibleIndex = 7;
            this.colLastSellingDate1.Width = 90;
            // 
            // colLastReceivedDate1
            // 
            this.colLastReceivedDate1.FieldName = "LastReceivedDate";
            this.colLastReceivedDate1.Name = "colLastReceivedDate1";
            this.colLastReceivedDate1.OptionsColumn.AllowEdit = false;
            this.colLastReceivedDate1.OptionsColumn.AllowFocus = false;
            this.colLastReceivedDate1.OptionsColumn.AllowSize = false;
            this.colLastReceivedDate1.OptionsColumn.FixedWidth = true;
            this.colLastReceivedDate1.OptionsColumn.ReadOnly = true;
            this.colLastReceivedDate1.Visible = true;
            this.colLastReceivedDate1.VisibleIndex = 8;
            this.colLastReceivedDate1.Width = 80;
            // 
            // colIsLocal1
            // 
            this.colIsLocal1.Caption = "Stock";
            this.colIsLocal1.FieldName = "IsLocal";
            this.colIsLocal1.Name = "colIsLocal1";
            this.colIsLocal1.OptionsColumn.AllowEdit = false;
            this.colIsLocal1.OptionsColumn.AllowFocus = false;
            this.colIsLocal1.OptionsColumn.AllowSize = false;
            this.colIsLocal1.OptionsColumn.FixedWidth = true;
            this.colIsLocal1.OptionsColumn.ReadOnly = true;
            this.colIsLocal1.Visible = true;
            this.colIsLocal1.VisibleIndex = 9;
            this.colIsLocal1.Width = 65;
            // 
            // gvMaster
            // 
            this.gvMaster.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemCode,
            this.colBranchID,
            this.colBranchName,
            this.colOnHandQty,
            this.colDateUpdated,
            this.colLRCost,
            this.colSelling,
            this.colDescription,
            this.colClearance,
            this.colInvGroup,
            this.colInvType,
            this.colInvBrand,
            this.colInvCalibre,
            this.col_Supplier,
            this.colDateCreated,
            this.colLastSellingDate,
            this.colLastReceivedDate,
            this.colIsAlias,
            this.colIsLocal,
            this.colStatus});
            gridFormatRule5.ApplyToRow = true;
            gridFormatRule5.Column = this.colIsLocal;
            gridFormatRule5.Name = "LocalGreen";
            formatConditionRuleExpression5.Appearance.BackColor = System.Drawing.Color.LightGreen;
            formatConditionRuleExpression5.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression5.Expression = "[IsLocal] = True";
            gridFormatRule5.Rule = formatConditionRuleExpression5;
            gridFormatRule6.ApplyToRow = true;
            gridFormatRule6.Column = this.colIsLocal;
            gridFormatRule6.Name = "LocalRed";
            formatConditionRuleExpression6.Appearance.BackColor = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression6.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression6.Expression = "[IsLocal] = False";
            gridFormatRule6.Rule = formatConditionRuleExpression6;
            gridFormatRule7.ApplyToRow = true;
            gridFormatRule7.Name = "IsLocalBranch";
            formatConditionRuleExpression7.Appearance.BackColor = System.Drawing.Color.LightBlue;
            formatConditionRuleExpression7.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression7.Expression = "[IsLocalBranch] = True";
            gridFormatRule7.Rule = formatConditionRuleExpression7;
            this.gvMaster.FormatRules.Add(gridFormatRule5);
            this.gvMaster.FormatRules.Add(gridFormatRule6);
            this.gvMaster.FormatRules.Add(gridFormatRule7);
            this.gvMaster.GridControl = this.gridControl1;
            this.gvMaster.Name = "gvMaster";
            this.gvMaster.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvMaster.OptionsView.ShowGroupPanel = false;
            // 
            // colItemCode
            // 
            this.colItemCode.FieldName = "ItemCode";
            this.colItemCode.Name = "colItemCode";
            this.colItemCode.OptionsColumn.AllowSize = false;
            this.colItemCode.OptionsColumn.FixedWidth = true;
            this.colItemCode.Visible = true;
            this.colItemCode.VisibleIndex = 1;
            this.colItemCode.Width = 100;
            // 
            // colBranchID
            // 
            this.colBranchID.FieldName = "BranchID";
            this.colBranchID.Name = "colBranchID";
            // 
            // colBranchName
            // 
            this.colBranchName.FieldName = "BranchName";
            this.colBranchName.Name = "colBranchName";
            this.colBranchName.OptionsColumn.AllowEdit = false;
            this.colBranchName.OptionsColumn.AllowFocus = false;
            this.colBranchName.OptionsColumn.AllowSize = false;
            this.colBranchName.OptionsColumn.FixedWidth = true;
            this.colBranchName.OptionsColumn.ReadOnly = true;
            this.colBranchName.Visible = true;
            this.colBranchName.VisibleIndex = 0;
            this.colBranchName.Width = 120;
            // 
            // colOnHandQty
            // 
            this.colOnHandQty.Caption = "OH";
            this.colOnHandQty.FieldName = "OnHandQty";
            this.colOnHandQty.Name = "colOnHandQty";
            this.colOnHandQty.OptionsColumn.AllowEdit = false;
            this.colOnHandQty.OptionsColumn.AllowFocus = false;
            this.colOnHandQty.OptionsColumn.AllowSize = false;
            this.colOnHandQty.OptionsColumn.FixedWidth = true;
            this.colOnHandQty.OptionsColumn.ReadOnly = true;
            this.colOnHandQty.Visible = true;
            this.colOnHandQty.VisibleIndex = 3;
            this.colOnHandQty.Width = 40;
            // 
            // colDateUpdated
            // 
            this.colDateUpdated.FieldName = "DateUpdated";
            this.colDateUpdated.Name = "colDateUpdated";
            this.colDateUpdated.OptionsColumn.AllowEdit = false;
            this.colDateUpdated.OptionsColumn.AllowFocus = false;
            this.colDateUpdated.OptionsColumn.AllowSize = false;
            this.colDateUpdated.OptionsColumn.FixedWidth = true;
            this.colDateUpdated.OptionsColumn.ReadOnly = true;
            this.colDateUpdated.Visible = true;
            this.colDateUpdated.VisibleIndex = 6;
            this.colDateUpdated.Width = 80;
            // 
            // colLRCost
            // 
            this.colLRCost.Caption = "Cost";
            this.colLRCost.DisplayFormat.FormatString = "{0:N2}";
            this.colLRCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLRCost.FieldName = "LRCost";
            this.colLRCost.Name = "colLRCost";
            this.colLRCost.OptionsColumn.AllowEdit = false;
            this.colLRCost.OptionsColumn.AllowFocus = false;
            this.colLRCost.OptionsColumn.AllowSize = false;
            this.colLRCost.OptionsColumn.FixedWidth = true;
            this.colLRCost.OptionsColumn.ReadOnly = true;
            // 
            // colSelling
            // 
            this.colSelling.Caption = "Selling";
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
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.AllowFocus = false;
            this.colDescription.OptionsColumn.AllowSize = false;
            this.colDescription.OptionsColumn.FixedWidth = true;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 180;
            // 
            // colClearance
            // 
            this.colClearance.Caption = "Clr";
            this.colClearance.FieldName = "Clearance";
            this.colClearance.Name = "colClearance";
            this.colClearance.OptionsColumn.AllowEdit = false;
            this.colClearance.OptionsColumn.AllowFocus = false;
            this.colClearance.OptionsColumn.AllowSize = false;
            this.colClearance.OptionsColumn.FixedWidth = true;
            this.colClearance.OptionsColumn.ReadOnly = true;
            this.colClearance.Width = 40;
            // 
            // colInvGroup
            // 
            this.colInvGroup.FieldName = "InvGroup";
            this.colInvGroup.Name = "colInvGroup";
            // 
            // colInvType
            // 
            this.colInvType.FieldName = "InvType";
            this.colInvType.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colInvType.Name = "colInvType";
            this.colInvType.Width = 55;
            // 
            // colInvBrand
            // 
            this.colInvBrand.FieldName = "InvBrand";
            this.colInvBrand.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colInvBrand.Name = "colInvBrand";
            this.colInvBrand.Width = 108;
            // 
            // colInvCalibre
            // 
            this.colInvCalibre.FieldName = "InvCalibre";
            this.colInvCalibre.Name = "colInvCalibre";
            // 
            // col_Supplier
            // 
            this.col_Supplier.FieldName = "_Supplier";
            this.col_Supplier.Name = "col_Supplier";
            // 
            // colDateCreated
            // 
            this.colDateCreated.FieldName = "DateCreated";
            this.colDateCreated.Name = "colDateCreated";
            this.colDateCreated.OptionsColumn.AllowEdit = false;
            this.colDateCreated.OptionsColumn.AllowFocus = false;
            this.colDateCreated.OptionsColumn.AllowSize = false;
            this.colDateCreated.OptionsColumn.FixedWidth = true;
            this.colDateCreated.OptionsColumn.ReadOnly = true;
            this.colDateCreated.Visible = true;
            this.colDateCreated.VisibleIndex = 5;
            this.colDateCreated.Width = 80;
            // 
            // colLastSellingDate
            // 
            this.colLastSellingDate.FieldName = "LastSellingDate";
            this.colLastSellingDate.Name = "colLastSellingDate";
            this.colLastSellingDate.OptionsColumn.AllowEdit = false;
            this.colLastSellingDate.OptionsColumn.AllowFocus = false;
            this.colLastSellingDate.OptionsColumn.AllowSize = false;
            this.colLastSellingDate.OptionsColumn.FixedWidth = true;
            this.colLastSellingDate.OptionsColumn.ReadOnly = true;
            this.colLastSellingDate.Visible = true;
            this.colLastSellingDate.VisibleIndex = 7;
            this.colLastSellingDate.Width = 80;
            // 
            // colLastReceivedDate
            // 
            this.colLastReceivedDate.FieldName = "LastReceivedDate";
            this.colLastReceivedDate.Name = "colLastReceivedDate";
            this.colLastReceivedDate.OptionsColumn.AllowEdit = false;
            this.colLastReceivedDate.OptionsColumn.AllowFocus = false;
            this.colLastReceivedDate.OptionsColumn.AllowSize = false;
            this.colLastReceivedDate.OptionsColumn.FixedWidth = true;
            this.colLastReceivedDate.OptionsColumn.ReadOnly = true;
            this.colLastReceivedDate.Visible = true;
            this.colLastReceivedDate.VisibleIndex = 8;
            this.colLastReceivedDate.Width = 80;
            // 
            // colIsAlias
            // 
            this.colIsAlias.Caption = "Alias";
            this.colIsAlias.FieldName = "IsAlias";
            this.colIsAlias.Name = "colIsAlias";
            this.colIsAlias.OptionsColumn.AllowEdit = false;
            this.colIsAlias.OptionsColumn.AllowFocus = false;
            this.colIsAlias.OptionsColumn.AllowSize = false;
            this.colIsAlias.OptionsColumn.FixedWidth = true;
            this.colIsAlias.OptionsColumn.ReadOnly = true;
            this.colIsAlias.Visible = true;
            this.colIsAlias.VisibleIndex = 9;
            this.colIsAlias.Width = 50;
            // 
            // colIsLocal
            // 
            this.colIsLocal.Caption = "Stock";
            this.colIsLocal.FieldName = "IsLocal";
            this.colIsLocal.Name = "colIsLocal";
            this.colIsLocal.OptionsColumn.AllowEdit = false;
            this.colIsLocal.OptionsColumn.AllowFocus = false;
            this.colIsLocal.OptionsColumn.AllowSize = false;
            this.colIsLocal.OptionsColumn.FixedWidth = true;
            this.colIsLocal.OptionsColumn.ReadOnly = true;
            this.colIsLocal.Width = 55;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "St";
            this.colStatus.ColumnEdit = this.icbStatus;
            this.colStatus.FieldName = "colStatus";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.AllowFocus = false;
            this.colStatus.OptionsColumn.AllowSize = false;
            this.colStatus.OptionsColumn.FixedWidth = true;
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colStatus.Width = 22;
            // 
            // icbStatus
            // 
            this.icbStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Core", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Slow", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Dead", 2, 2)});
            this.icbStatus.Name = "icbStatus";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.InitialImage = null;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // pgpProcessStock
            // 
            this.pgpProcessStock.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpProcessStock.Appearance.Options.UseBackColor = true;
            this.pgpProcessStock.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pgpProcessStock.AppearanceCaption.Options.UseFont = true;
            this.pgpProcessStock.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgpProcessStock.AppearanceDescription.Options.UseFont = true;
            this.pgpProcessStock.Description = "Processing Inventory ...";
            this.pgpProcessStock.Location = new System.Drawing.Point(461, 201);
            this.pgpProcessStock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgpProcessStock.Name = "pgpProcessStock";
            this.pgpProcessStock.Size = new System.Drawing.Size(188, 48);
            this.pgpProcessStock.TabIndex = 177;
            this.pgpProcessStock.Text = "progressPanel2";
            this.pgpProcessStock.Visible = false;
            // 
            // frmBranchInventorySearchBasic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 602);
            this.Controls.Add(this.pgpProcessStock);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmBranchInventorySearchBasic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Branch Inventory Search";
            this.Load += new System.EventHandler(this.frmBranchInventorySearchBasic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFilterBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAllAny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAdvBranchItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAliases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnFilterByDescription;
        private DevExpress.XtraEditors.TextEdit txtFilterString;
        private DevExpress.XtraEditors.RadioGroup rgFilterBy;
        private DevExpress.XtraEditors.RadioGroup rgAllAny;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.PanelControl pnlInventory;
        private System.ComponentModel.BackgroundWorker bgwLoadInventory;
        private System.Windows.Forms.BindingSource bsAdvBranchItem;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAliases;
        private DevExpress.XtraGrid.Columns.GridColumn colAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colAliasBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colColour;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHand;
        private DevExpress.XtraGrid.Columns.GridColumn colAltCost;
        private DevExpress.XtraGrid.Columns.GridColumn colAltSelling;
        private DevExpress.XtraGrid.Columns.GridColumn colLastSellingDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReceivedDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLocal1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchID;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHandQty;
        private DevExpress.XtraGrid.Columns.GridColumn colDateUpdated;
        private DevExpress.XtraGrid.Columns.GridColumn colLRCost;
        private DevExpress.XtraGrid.Columns.GridColumn colSelling;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colClearance;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colInvType;
        private DevExpress.XtraGrid.Columns.GridColumn colInvBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colInvCalibre;
        private DevExpress.XtraGrid.Columns.GridColumn col_Supplier;
        private DevExpress.XtraGrid.Columns.GridColumn colDateCreated;
        private DevExpress.XtraGrid.Columns.GridColumn colLastSellingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReceivedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox icbStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraWaitForm.ProgressPanel pgpProcessStock;
    }
}
