namespace GalviZa.Controls
{
    partial class ctrlAdvancedBranchInventories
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddToWishlist = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pnlInventory = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rgFilterBy = new DevExpress.XtraEditors.RadioGroup();
            this.txtFilterString = new DevExpress.XtraEditors.TextEdit();
            this.rgAllAny = new DevExpress.XtraEditors.RadioGroup();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.rgNewProdMonths = new DevExpress.XtraEditors.RadioGroup();
            this.btnNewProducts = new DevExpress.XtraEditors.SimpleButton();
            this.bgwLoadInventory = new System.ComponentModel.BackgroundWorker();
            this.bsAdvBranchItem = new System.Windows.Forms.BindingSource(this.components);
            this.bsNewProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvAliases = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpNewProducts = new DevExpress.XtraEditors.GroupControl();
            this.gcNewProducts = new DevExpress.XtraGrid.GridControl();
            this.gvNewProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHandQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltSelling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNPBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNPItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNPDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNPDateCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNPLRCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNPSelling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgpProcessStock = new DevExpress.XtraWaitForm.ProgressPanel();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAliases)).BeginInit();
            this.grpNewProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNewProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNewProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAddToWishlist);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 567);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1125, 33);
            this.panelControl1.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 29);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            // 
            // btnAddToWishlist
            // 
            this.btnAddToWishlist.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddToWishlist.Location = new System.Drawing.Point(988, 2);
            this.btnAddToWishlist.Name = "btnAddToWishlist";
            this.btnAddToWishlist.Size = new System.Drawing.Size(135, 29);
            this.btnAddToWishlist.TabIndex = 1;
            this.btnAddToWishlist.Text = "Add to Wishlist";
            this.btnAddToWishlist.Click += new System.EventHandler(this.btnAddToWishlist_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnNewProducts);
            this.panelControl2.Controls.Add(this.rgNewProdMonths);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.btnSearch);
            this.panelControl2.Controls.Add(this.rgAllAny);
            this.panelControl2.Controls.Add(this.txtFilterString);
            this.panelControl2.Controls.Add(this.rgFilterBy);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.pnlInventory);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1125, 88);
            this.panelControl2.TabIndex = 0;
            // 
            // pnlInventory
            // 
            this.pnlInventory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlInventory.Location = new System.Drawing.Point(10, 6);
            this.pnlInventory.Name = "pnlInventory";
            this.pnlInventory.Size = new System.Drawing.Size(1074, 36);
            this.pnlInventory.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 16);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Filter By:";
            // 
            // rgFilterBy
            // 
            this.rgFilterBy.Location = new System.Drawing.Point(65, 49);
            this.rgFilterBy.Name = "rgFilterBy";
            this.rgFilterBy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgFilterBy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Description"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Itemcode")});
            this.rgFilterBy.Size = new System.Drawing.Size(187, 28);
            this.rgFilterBy.TabIndex = 2;
            // 
            // txtFilterString
            // 
            this.txtFilterString.Location = new System.Drawing.Point(255, 52);
            this.txtFilterString.Name = "txtFilterString";
            this.txtFilterString.Size = new System.Drawing.Size(240, 22);
            this.txtFilterString.TabIndex = 3;
            // 
            // rgAllAny
            // 
            this.rgAllAny.Location = new System.Drawing.Point(500, 49);
            this.rgAllAny.Name = "rgAllAny";
            this.rgAllAny.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgAllAny.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Any")});
            this.rgAllAny.Size = new System.Drawing.Size(101, 28);
            this.rgAllAny.TabIndex = 4;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(607, 49);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(71, 28);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(700, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 16);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "New within:";
            // 
            // rgNewProdMonths
            // 
            this.rgNewProdMonths.Location = new System.Drawing.Point(772, 49);
            this.rgNewProdMonths.Name = "rgNewProdMonths";
            this.rgNewProdMonths.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgNewProdMonths.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "1 M"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "3 M"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "6 M"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "12 M")});
            this.rgNewProdMonths.Size = new System.Drawing.Size(220, 28);
            this.rgNewProdMonths.TabIndex = 7;
            // 
            // btnNewProducts
            // 
            this.btnNewProducts.Location = new System.Drawing.Point(995, 49);
            this.btnNewProducts.Name = "btnNewProducts";
            this.btnNewProducts.Size = new System.Drawing.Size(110, 28);
            this.btnNewProducts.TabIndex = 8;
            this.btnNewProducts.Text = "New Products";
            this.btnNewProducts.Click += new System.EventHandler(this.btnNewProducts_Click);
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
            // bsNewProducts
            // 
            this.bsNewProducts.DataSource = typeof(GalviZa.clsBranchInventory.NewProducts);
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
            this.gridControl1.Size = new System.Drawing.Size(1125, 279);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAliases,
            this.gvMaster});
            // 
            // gvMaster
            // 
            this.gvMaster.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBranchName,
            this.colItemCode,
            this.colDescription,
            this.colOnHandQty,
            this.colSelling,
            this.colDateCreated,
            this.colIsLocal});
            this.gvMaster.GridControl = this.gridControl1;
            this.gvMaster.Name = "gvMaster";
            this.gvMaster.OptionsBehavior.Editable = false;
            this.gvMaster.OptionsView.ShowGroupPanel = false;
            // 
            // colBranchName
            // 
            this.colBranchName.Caption = "Branch";
            this.colBranchName.FieldName = "BranchName";
            this.colBranchName.Name = "colBranchName";
            this.colBranchName.Visible = true;
            this.colBranchName.VisibleIndex = 0;
            // 
            // colItemCode
            // 
            this.colItemCode.FieldName = "ItemCode";
            this.colItemCode.Name = "colItemCode";
            this.colItemCode.Visible = true;
            this.colItemCode.VisibleIndex = 1;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // colOnHandQty
            // 
            this.colOnHandQty.Caption = "OH";
            this.colOnHandQty.FieldName = "OnHandQty";
            this.colOnHandQty.Name = "colOnHandQty";
            this.colOnHandQty.Visible = true;
            this.colOnHandQty.VisibleIndex = 3;
            // 
            // colSelling
            // 
            this.colSelling.DisplayFormat.FormatString = "{0:N2}";
            this.colSelling.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSelling.FieldName = "Selling";
            this.colSelling.Name = "colSelling";
            this.colSelling.Visible = true;
            this.colSelling.VisibleIndex = 4;
            // 
            // colDateCreated
            // 
            this.colDateCreated.Caption = "Created";
            this.colDateCreated.FieldName = "DateCreated";
            this.colDateCreated.Name = "colDateCreated";
            this.colDateCreated.Visible = true;
            this.colDateCreated.VisibleIndex = 5;
            // 
            // colIsLocal
            // 
            this.colIsLocal.Caption = "Local";
            this.colIsLocal.FieldName = "IsLocal";
            this.colIsLocal.Name = "colIsLocal";
            this.colIsLocal.Visible = true;
            this.colIsLocal.VisibleIndex = 6;
            // 
            // gvAliases
            // 
            this.gvAliases.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlias,
            this.colColour,
            this.colSize,
            this.colOnHand,
            this.colAltSelling});
            this.gvAliases.GridControl = this.gridControl1;
            this.gvAliases.Name = "gvAliases";
            this.gvAliases.OptionsBehavior.Editable = false;
            this.gvAliases.OptionsView.ShowGroupPanel = false;
            // 
            // colAlias
            // 
            this.colAlias.FieldName = "Alias";
            this.colAlias.Name = "colAlias";
            this.colAlias.Visible = true;
            this.colAlias.VisibleIndex = 0;
            // 
            // colColour
            // 
            this.colColour.FieldName = "Colour";
            this.colColour.Name = "colColour";
            this.colColour.Visible = true;
            this.colColour.VisibleIndex = 1;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 2;
            // 
            // colOnHand
            // 
            this.colOnHand.Caption = "OH";
            this.colOnHand.FieldName = "OnHand";
            this.colOnHand.Name = "colOnHand";
            this.colOnHand.Visible = true;
            this.colOnHand.VisibleIndex = 3;
            // 
            // colAltSelling
            // 
            this.colAltSelling.Caption = "Selling";
            this.colAltSelling.DisplayFormat.FormatString = "{0:N2}";
            this.colAltSelling.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAltSelling.FieldName = "AltSelling";
            this.colAltSelling.Name = "colAltSelling";
            this.colAltSelling.Visible = true;
            this.colAltSelling.VisibleIndex = 4;
            // 
            // grpNewProducts
            // 
            this.grpNewProducts.Controls.Add(this.gcNewProducts);
            this.grpNewProducts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpNewProducts.Location = new System.Drawing.Point(0, 367);
            this.grpNewProducts.Name = "grpNewProducts";
            this.grpNewProducts.Size = new System.Drawing.Size(1125, 200);
            this.grpNewProducts.TabIndex = 2;
            this.grpNewProducts.Text = "New Products (items this branch lacks)";
            // 
            // gcNewProducts
            // 
            this.gcNewProducts.DataSource = this.bsNewProducts;
            this.gcNewProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcNewProducts.Location = new System.Drawing.Point(2, 21);
            this.gcNewProducts.MainView = this.gvNewProducts;
            this.gcNewProducts.Name = "gcNewProducts";
            this.gcNewProducts.Size = new System.Drawing.Size(1121, 177);
            this.gcNewProducts.TabIndex = 0;
            this.gcNewProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNewProducts});
            // 
            // gvNewProducts
            // 
            this.gvNewProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNPBranchName,
            this.colNPItemCode,
            this.colNPDescription,
            this.colNPDateCreated,
            this.colNPLRCost,
            this.colNPSelling});
            this.gvNewProducts.GridControl = this.gcNewProducts;
            this.gvNewProducts.Name = "gvNewProducts";
            this.gvNewProducts.OptionsBehavior.Editable = false;
            this.gvNewProducts.OptionsView.ShowGroupPanel = false;
            // 
            // colNPBranchName
            // 
            this.colNPBranchName.Caption = "Branch";
            this.colNPBranchName.FieldName = "BranchName";
            this.colNPBranchName.Name = "colNPBranchName";
            this.colNPBranchName.Visible = true;
            this.colNPBranchName.VisibleIndex = 0;
            // 
            // colNPItemCode
            // 
            this.colNPItemCode.FieldName = "ItemCode";
            this.colNPItemCode.Name = "colNPItemCode";
            this.colNPItemCode.Visible = true;
            this.colNPItemCode.VisibleIndex = 1;
            // 
            // colNPDescription
            // 
            this.colNPDescription.FieldName = "Description";
            this.colNPDescription.Name = "colNPDescription";
            this.colNPDescription.Visible = true;
            this.colNPDescription.VisibleIndex = 2;
            // 
            // colNPDateCreated
            // 
            this.colNPDateCreated.Caption = "Created";
            this.colNPDateCreated.FieldName = "DateCreated";
            this.colNPDateCreated.Name = "colNPDateCreated";
            this.colNPDateCreated.Visible = true;
            this.colNPDateCreated.VisibleIndex = 3;
            // 
            // colNPLRCost
            // 
            this.colNPLRCost.Caption = "Cost";
            this.colNPLRCost.DisplayFormat.FormatString = "{0:N2}";
            this.colNPLRCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNPLRCost.FieldName = "LRCost";
            this.colNPLRCost.Name = "colNPLRCost";
            this.colNPLRCost.Visible = true;
            this.colNPLRCost.VisibleIndex = 4;
            // 
            // colNPSelling
            // 
            this.colNPSelling.DisplayFormat.FormatString = "{0:N2}";
            this.colNPSelling.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNPSelling.FieldName = "Selling";
            this.colNPSelling.Name = "colNPSelling";
            this.colNPSelling.Visible = true;
            this.colNPSelling.VisibleIndex = 5;
            // 
            // pgpProcessStock
            // 
            this.pgpProcessStock.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpProcessStock.Appearance.Options.UseBackColor = true;
            this.pgpProcessStock.Description = "Processing Inventory ...";
            this.pgpProcessStock.Location = new System.Drawing.Point(461, 201);
            this.pgpProcessStock.Name = "pgpProcessStock";
            this.pgpProcessStock.Size = new System.Drawing.Size(188, 48);
            this.pgpProcessStock.TabIndex = 4;
            this.pgpProcessStock.Visible = false;
            // 
            // ctrlAdvancedBranchInventories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgpProcessStock);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.grpNewProducts);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlAdvancedBranchInventories";
            this.Size = new System.Drawing.Size(1125, 600);
            this.Load += new System.EventHandler(this.ctrlAdvancedBranchInventories_Load);
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAliases)).EndInit();
            this.grpNewProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNewProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNewProducts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnAddToWishlist;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl pnlInventory;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup rgFilterBy;
        private DevExpress.XtraEditors.TextEdit txtFilterString;
        private DevExpress.XtraEditors.RadioGroup rgAllAny;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup rgNewProdMonths;
        private DevExpress.XtraEditors.SimpleButton btnNewProducts;
        private System.ComponentModel.BackgroundWorker bgwLoadInventory;
        private System.Windows.Forms.BindingSource bsAdvBranchItem;
        private System.Windows.Forms.BindingSource bsNewProducts;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHandQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSelling;
        private DevExpress.XtraGrid.Columns.GridColumn colDateCreated;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLocal;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAliases;
        private DevExpress.XtraGrid.Columns.GridColumn colAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colColour;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHand;
        private DevExpress.XtraGrid.Columns.GridColumn colAltSelling;
        private DevExpress.XtraEditors.GroupControl grpNewProducts;
        private DevExpress.XtraGrid.GridControl gcNewProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNewProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colNPBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn colNPItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn colNPDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colNPDateCreated;
        private DevExpress.XtraGrid.Columns.GridColumn colNPLRCost;
        private DevExpress.XtraGrid.Columns.GridColumn colNPSelling;
        private DevExpress.XtraWaitForm.ProgressPanel pgpProcessStock;
    }
}
