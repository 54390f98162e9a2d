namespace GalviZa.Controls
{
    partial class ctrlTopProductsOnly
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnalize = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddToWishlist = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pnlInventory = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rgFilterBy = new DevExpress.XtraEditors.RadioGroup();
            this.txtFilterString = new DevExpress.XtraEditors.TextEdit();
            this.rgAllAny = new DevExpress.XtraEditors.RadioGroup();
            this.chkNewProducts = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.rgStockOption = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.seTop = new DevExpress.XtraEditors.SpinEdit();
            this.rgTopOption = new DevExpress.XtraEditors.RadioGroup();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.bsTopProduct = new System.Windows.Forms.BindingSource(this.components);
            this.gcTopProducts = new DevExpress.XtraGrid.GridControl();
            this.gvTopProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsNewProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gcNewProducts = new DevExpress.XtraGrid.GridControl();
            this.gvNewProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNPItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNPDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNPBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNPInvBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNPSelling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNPDateCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgpProcessStock = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTopProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTopProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNewProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNewProducts)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnAddToWishlist);
            this.panelControl1.Controls.Add(this.btnAnalize);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1125, 33);
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 29);
            this.btnClose.Text = "Close";
            this.btnAnalize.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAnalize.Name = "btnAnalize";
            this.btnAnalize.Size = new System.Drawing.Size(105, 29);
            this.btnAnalize.Text = "Analyse";
            this.btnAnalize.Click += new System.EventHandler(this.btnAnalize_Click);
            this.btnAddToWishlist.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddToWishlist.Name = "btnAddToWishlist";
            this.btnAddToWishlist.Size = new System.Drawing.Size(140, 29);
            this.btnAddToWishlist.Text = "Add to Wishlist";
            this.btnAddToWishlist.Click += new System.EventHandler(this.btnAddToWishlist_Click);
            this.panelControl2.Controls.Add(this.pnlInventory);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.rgFilterBy);
            this.panelControl2.Controls.Add(this.txtFilterString);
            this.panelControl2.Controls.Add(this.rgAllAny);
            this.panelControl2.Controls.Add(this.chkNewProducts);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.rgStockOption);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.seTop);
            this.panelControl2.Controls.Add(this.rgTopOption);
            this.panelControl2.Controls.Add(this.btnSearch);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1125, 120);
            this.pnlInventory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlInventory.Location = new System.Drawing.Point(10, 6);
            this.pnlInventory.Name = "pnlInventory";
            this.pnlInventory.Size = new System.Drawing.Size(1074, 36);
            this.labelControl1.Location = new System.Drawing.Point(11, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 16);
            this.labelControl1.Text = "Filter By:";
            this.rgFilterBy.Location = new System.Drawing.Point(65, 49);
            this.rgFilterBy.Name = "rgFilterBy";
            this.rgFilterBy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgFilterBy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Description"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Itemcode")});
            this.rgFilterBy.Size = new System.Drawing.Size(187, 28);
            this.txtFilterString.Location = new System.Drawing.Point(251, 52);
            this.txtFilterString.Name = "txtFilterString";
            this.txtFilterString.Size = new System.Drawing.Size(248, 22);
            this.rgAllAny.Location = new System.Drawing.Point(517, 49);
            this.rgAllAny.Name = "rgAllAny";
            this.rgAllAny.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgAllAny.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Any")});
            this.rgAllAny.Size = new System.Drawing.Size(101, 28);
            this.chkNewProducts.Location = new System.Drawing.Point(640, 52);
            this.chkNewProducts.Name = "chkNewProducts";
            this.chkNewProducts.Properties.Caption = "List New Products";
            this.chkNewProducts.Size = new System.Drawing.Size(150, 20);
            this.labelControl2.Location = new System.Drawing.Point(11, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 16);
            this.labelControl2.Text = "Period:";
            this.rgStockOption.Location = new System.Drawing.Point(65, 84);
            this.rgStockOption.Name = "rgStockOption";
            this.rgStockOption.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgStockOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "1 Month"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "3 Months"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "6 Months"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "12 Months")});
            this.rgStockOption.Size = new System.Drawing.Size(380, 28);
            this.labelControl3.Location = new System.Drawing.Point(460, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(26, 16);
            this.labelControl3.Text = "Top:";
            this.seTop.EditValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.seTop.Location = new System.Drawing.Point(495, 87);
            this.seTop.Name = "seTop";
            this.seTop.Properties.IsFloatValue = false;
            this.seTop.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            this.seTop.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.seTop.Size = new System.Drawing.Size(70, 22);
            this.rgTopOption.Location = new System.Drawing.Point(580, 84);
            this.rgTopOption.Name = "rgTopOption";
            this.rgTopOption.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgTopOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "By Quantity"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "By Selling Value")});
            this.rgTopOption.Size = new System.Drawing.Size(260, 28);
            this.btnSearch.Location = new System.Drawing.Point(1013, 84);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(71, 28);
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.bsTopProduct.DataSource = typeof(GalviZa.clsBranchInventory.TopProduct);
            this.gcTopProducts.DataSource = this.bsTopProduct;
            this.gcTopProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTopProducts.MainView = this.gvTopProducts;
            this.gcTopProducts.Name = "gcTopProducts";
            this.gcTopProducts.Size = new System.Drawing.Size(1125, 269);
            this.gcTopProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTopProducts});
            this.gvTopProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemCode,
            this.colDescription,
            this.colInvGroup,
            this.colInvType,
            this.colInvBrand,
            this.colQty,
            this.colSelling,
            this.colIsLocal});
            this.gvTopProducts.GridControl = this.gcTopProducts;
            this.gvTopProducts.Name = "gvTopProducts";
            this.gvTopProducts.OptionsBehavior.Editable = false;
            this.gvTopProducts.OptionsView.ShowGroupPanel = false;
            this.colItemCode.FieldName = "ItemCode";
            this.colItemCode.Visible = true;
            this.colItemCode.VisibleIndex = 0;
            this.colDescription.FieldName = "Description";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colInvGroup.Caption = "Group";
            this.colInvGroup.FieldName = "InvGroup";
            this.colInvGroup.Visible = true;
            this.colInvGroup.VisibleIndex = 2;
            this.colInvType.Caption = "Type";
            this.colInvType.FieldName = "InvType";
            this.colInvType.Visible = true;
            this.colInvType.VisibleIndex = 3;
            this.colInvBrand.Caption = "Brand";
            this.colInvBrand.FieldName = "InvBrand";
            this.colInvBrand.Visible = true;
            this.colInvBrand.VisibleIndex = 4;
            this.colQty.DisplayFormat.FormatString = "{0:0}";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "Qty";
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 5;
            this.colSelling.Caption = "Selling Value";
            this.colSelling.DisplayFormat.FormatString = "{0:N2}";
            this.colSelling.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSelling.FieldName = "Selling";
            this.colSelling.Visible = true;
            this.colSelling.VisibleIndex = 6;
            this.colIsLocal.Caption = "Local";
            this.colIsLocal.FieldName = "IsLocal";
            this.colIsLocal.Visible = true;
            this.colIsLocal.VisibleIndex = 7;
            this.bsNewProducts.DataSource = typeof(GalviZa.clsBranchInventory.NewProducts);
            this.gcNewProducts.DataSource = this.bsNewProducts;
            this.gcNewProducts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcNewProducts.MainView = this.gvNewProducts;
            this.gcNewProducts.Name = "gcNewProducts";
            this.gcNewProducts.Size = new System.Drawing.Size(1125, 180);
            this.gcNewProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNewProducts});
            this.gcNewProducts.Visible = false;
            this.gvNewProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNPItemCode,
            this.colNPDescription,
            this.colNPBranchName,
            this.colNPInvBrand,
            this.colNPSelling,
            this.colNPDateCreated});
            this.gvNewProducts.GridControl = this.gcNewProducts;
            this.gvNewProducts.Name = "gvNewProducts";
            this.gvNewProducts.OptionsBehavior.Editable = false;
            this.gvNewProducts.OptionsView.ShowGroupPanel = false;
            this.colNPItemCode.Caption = "ItemCode";
            this.colNPItemCode.FieldName = "ItemCode";
            this.colNPItemCode.Visible = true;
            this.colNPItemCode.VisibleIndex = 0;
            this.colNPDescription.Caption = "Description";
            this.colNPDescription.FieldName = "Description";
            this.colNPDescription.Visible = true;
            this.colNPDescription.VisibleIndex = 1;
            this.colNPBranchName.Caption = "Branch";
            this.colNPBranchName.FieldName = "BranchName";
            this.colNPBranchName.Visible = true;
            this.colNPBranchName.VisibleIndex = 2;
            this.colNPInvBrand.Caption = "Brand";
            this.colNPInvBrand.FieldName = "InvBrand";
            this.colNPInvBrand.Visible = true;
            this.colNPInvBrand.VisibleIndex = 3;
            this.colNPSelling.Caption = "Selling";
            this.colNPSelling.DisplayFormat.FormatString = "{0:N2}";
            this.colNPSelling.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNPSelling.FieldName = "Selling";
            this.colNPSelling.Visible = true;
            this.colNPSelling.VisibleIndex = 4;
            this.colNPDateCreated.Caption = "Created";
            this.colNPDateCreated.FieldName = "DateCreated";
            this.colNPDateCreated.Visible = true;
            this.colNPDateCreated.VisibleIndex = 5;
            this.pgpProcessStock.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpProcessStock.Appearance.Options.UseBackColor = true;
            this.pgpProcessStock.Description = "Processing ...";
            this.pgpProcessStock.Location = new System.Drawing.Point(461, 201);
            this.pgpProcessStock.Name = "pgpProcessStock";
            this.pgpProcessStock.Size = new System.Drawing.Size(188, 48);
            this.pgpProcessStock.Text = "progressPanel1";
            this.pgpProcessStock.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgpProcessStock);
            this.Controls.Add(this.gcTopProducts);
            this.Controls.Add(this.gcNewProducts);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlTopProductsOnly";
            this.Size = new System.Drawing.Size(1125, 602);
            this.Load += new System.EventHandler(this.ctrlTopProductsOnly_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTopProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTopProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNewProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNewProducts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnAnalize;
        private DevExpress.XtraEditors.SimpleButton btnAddToWishlist;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl pnlInventory;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup rgFilterBy;
        private DevExpress.XtraEditors.TextEdit txtFilterString;
        private DevExpress.XtraEditors.RadioGroup rgAllAny;
        private DevExpress.XtraEditors.CheckEdit chkNewProducts;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup rgStockOption;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit seTop;
        private DevExpress.XtraEditors.RadioGroup rgTopOption;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.BindingSource bsTopProduct;
        private DevExpress.XtraGrid.GridControl gcTopProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTopProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colInvType;
        private DevExpress.XtraGrid.Columns.GridColumn colInvBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSelling;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLocal;
        private System.Windows.Forms.BindingSource bsNewProducts;
        private DevExpress.XtraGrid.GridControl gcNewProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNewProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colNPItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn colNPDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colNPBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn colNPInvBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colNPSelling;
        private DevExpress.XtraGrid.Columns.GridColumn colNPDateCreated;
        private DevExpress.XtraWaitForm.ProgressPanel pgpProcessStock;
    }
}
