namespace GalviZa.Controls
{
    partial class ctrlManageWishlist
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
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnalize = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddToInventory = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pnlInventory = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rgWLFilter = new DevExpress.XtraEditors.RadioGroup();
            this.chkByDate = new DevExpress.XtraEditors.CheckEdit();
            this.deFromDate = new DevExpress.XtraEditors.DateEdit();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.bsWishList = new System.Windows.Forms.BindingSource(this.components);
            this.gcWishList = new DevExpress.XtraGrid.GridControl();
            this.gvWishList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFromBranchID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLRCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.bsInventory = new System.Windows.Forms.BindingSource(this.components);
            this.txtPartNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblPartNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplier = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.txtLRCost = new DevExpress.XtraEditors.TextEdit();
            this.lblLRCost = new DevExpress.XtraEditors.LabelControl();
            this.bsStats = new System.Windows.Forms.BindingSource(this.components);
            this.gcStats = new DevExpress.XtraGrid.GridControl();
            this.gvStats = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colListName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyYM6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellingQtyTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgpProcessStock = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwLoad = new System.ComponentModel.BackgroundWorker();
            this.bgwAnalize = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWishList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWishList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStats)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnRemove);
            this.panelControl1.Controls.Add(this.btnAnalize);
            this.panelControl1.Controls.Add(this.btnAddToInventory);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1125, 33);
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 29);
            this.btnClose.Text = "Close";
            this.btnRemove.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(105, 29);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnAnalize.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAnalize.Name = "btnAnalize";
            this.btnAnalize.Size = new System.Drawing.Size(105, 29);
            this.btnAnalize.Text = "Analyse";
            this.btnAnalize.Click += new System.EventHandler(this.btnAnalize_Click);
            this.btnAddToInventory.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddToInventory.Name = "btnAddToInventory";
            this.btnAddToInventory.Size = new System.Drawing.Size(140, 29);
            this.btnAddToInventory.Text = "Add to Inventory";
            this.btnAddToInventory.Click += new System.EventHandler(this.btnAddToInventory_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.pnlInventory);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.rgWLFilter);
            this.panelControl2.Controls.Add(this.chkByDate);
            this.panelControl2.Controls.Add(this.deFromDate);
            this.panelControl2.Controls.Add(this.btnLoad);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1125, 88);
            this.pnlInventory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlInventory.Location = new System.Drawing.Point(10, 6);
            this.pnlInventory.Name = "pnlInventory";
            this.pnlInventory.Size = new System.Drawing.Size(1074, 36);
            this.labelControl1.Location = new System.Drawing.Point(11, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Show:";
            this.rgWLFilter.Location = new System.Drawing.Point(65, 49);
            this.rgWLFilter.Name = "rgWLFilter";
            this.rgWLFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgWLFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Unprocessed"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Processed")});
            this.rgWLFilter.Size = new System.Drawing.Size(320, 28);
            this.chkByDate.Location = new System.Drawing.Point(400, 52);
            this.chkByDate.Name = "chkByDate";
            this.chkByDate.Properties.Caption = "From Date:";
            this.chkByDate.Size = new System.Drawing.Size(100, 20);
            this.deFromDate.EditValue = null;
            this.deFromDate.Location = new System.Drawing.Point(505, 52);
            this.deFromDate.Name = "deFromDate";
            this.deFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFromDate.Size = new System.Drawing.Size(130, 22);
            this.btnLoad.Location = new System.Drawing.Point(1013, 49);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(71, 28);
            this.btnLoad.Text = "Load";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // gcWishList
            // 
            this.bsWishList.DataSource = typeof(MelvinixDataLib.InventoryWishList);
            this.gcWishList.DataSource = this.bsWishList;
            this.gcWishList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcWishList.MainView = this.gvWishList;
            this.gcWishList.Name = "gcWishList";
            this.gcWishList.Size = new System.Drawing.Size(1125, 321);
            this.gcWishList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWishList});
            this.gvWishList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemCode,
            this.colDescription,
            this.colAlias,
            this.colInvGroup,
            this.colInvBrand,
            this.colFromBranchID,
            this.colLRCost,
            this.colSelling,
            this.colCreateDate,
            this.colProcessed});
            this.gvWishList.GridControl = this.gcWishList;
            this.gvWishList.Name = "gvWishList";
            this.gvWishList.OptionsBehavior.Editable = false;
            this.gvWishList.OptionsView.ShowGroupPanel = false;
            this.colItemCode.FieldName = "ItemCode";
            this.colItemCode.Visible = true;
            this.colItemCode.VisibleIndex = 0;
            this.colDescription.FieldName = "Description";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colAlias.FieldName = "Alias";
            this.colAlias.Visible = true;
            this.colAlias.VisibleIndex = 2;
            this.colInvGroup.Caption = "Group";
            this.colInvGroup.FieldName = "InvGroup";
            this.colInvGroup.Visible = true;
            this.colInvGroup.VisibleIndex = 3;
            this.colInvBrand.Caption = "Brand";
            this.colInvBrand.FieldName = "InvBrand";
            this.colInvBrand.Visible = true;
            this.colInvBrand.VisibleIndex = 4;
            this.colFromBranchID.Caption = "From Branch";
            this.colFromBranchID.FieldName = "FromBranchID";
            this.colFromBranchID.Visible = true;
            this.colFromBranchID.VisibleIndex = 5;
            this.colLRCost.Caption = "Cost";
            this.colLRCost.DisplayFormat.FormatString = "{0:N2}";
            this.colLRCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLRCost.FieldName = "LRCost";
            this.colLRCost.Visible = true;
            this.colLRCost.VisibleIndex = 6;
            this.colSelling.DisplayFormat.FormatString = "{0:N2}";
            this.colSelling.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSelling.FieldName = "Selling";
            this.colSelling.Visible = true;
            this.colSelling.VisibleIndex = 7;
            this.colCreateDate.Caption = "Created";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 8;
            this.colProcessed.FieldName = "Processed";
            this.colProcessed.Visible = true;
            this.colProcessed.VisibleIndex = 9;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gcStats);
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1125, 160);
            this.panelControl4.Controls.Add(this.lblPartNumber);
            this.panelControl4.Controls.Add(this.txtPartNumber);
            this.panelControl4.Controls.Add(this.lblDescription);
            this.panelControl4.Controls.Add(this.txtDescription);
            this.panelControl4.Controls.Add(this.lblSupplier);
            this.panelControl4.Controls.Add(this.txtSupplier);
            this.panelControl4.Controls.Add(this.lblLRCost);
            this.panelControl4.Controls.Add(this.txtLRCost);
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1121, 34);
            this.bsInventory.DataSource = typeof(MelvinixDataLib.Inventory);
            this.lblPartNumber.Location = new System.Drawing.Point(11, 9);
            this.lblPartNumber.Name = "lblPartNumber";
            this.lblPartNumber.Text = "Item:";
            this.txtPartNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "PartNumber", true));
            this.txtPartNumber.Location = new System.Drawing.Point(50, 6);
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.Properties.ReadOnly = true;
            this.txtPartNumber.Size = new System.Drawing.Size(130, 22);
            this.lblDescription.Location = new System.Drawing.Point(200, 9);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Description:";
            this.txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "Description", true));
            this.txtDescription.Location = new System.Drawing.Point(285, 6);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(280, 22);
            this.lblSupplier.Location = new System.Drawing.Point(590, 9);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Text = "Supplier:";
            this.txtSupplier.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "Supplier", true));
            this.txtSupplier.Location = new System.Drawing.Point(655, 6);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Properties.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(110, 22);
            this.lblLRCost.Location = new System.Drawing.Point(790, 9);
            this.lblLRCost.Name = "lblLRCost";
            this.lblLRCost.Text = "Cost:";
            this.txtLRCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "LastReceivedCost", true));
            this.txtLRCost.Location = new System.Drawing.Point(830, 6);
            this.txtLRCost.Name = "txtLRCost";
            this.txtLRCost.Properties.ReadOnly = true;
            this.txtLRCost.Size = new System.Drawing.Size(90, 22);
            // 
            // gcStats
            // 
            this.bsStats.DataSource = typeof(GalviZa.clsBranchInventory.AnalizeItemStats);
            this.gcStats.DataSource = this.bsStats;
            this.gcStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStats.MainView = this.gvStats;
            this.gcStats.Name = "gcStats";
            this.gcStats.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStats});
            this.gvStats.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colListName,
            this.colSellingQtyYM1,
            this.colSellingQtyYM2,
            this.colSellingQtyYM3,
            this.colSellingQtyYM4,
            this.colSellingQtyYM5,
            this.colSellingQtyYM6,
            this.colSellingQtyTotal});
            this.gvStats.GridControl = this.gcStats;
            this.gvStats.Name = "gvStats";
            this.gvStats.OptionsBehavior.Editable = false;
            this.gvStats.OptionsView.ShowGroupPanel = false;
            this.colListName.Caption = "Branch";
            this.colListName.FieldName = "ListName";
            this.colListName.Visible = true;
            this.colListName.VisibleIndex = 0;
            this.colSellingQtyYM1.FieldName = "SellingQtyYM1";
            this.colSellingQtyYM1.Visible = true;
            this.colSellingQtyYM1.VisibleIndex = 1;
            this.colSellingQtyYM2.FieldName = "SellingQtyYM2";
            this.colSellingQtyYM2.Visible = true;
            this.colSellingQtyYM2.VisibleIndex = 2;
            this.colSellingQtyYM3.FieldName = "SellingQtyYM3";
            this.colSellingQtyYM3.Visible = true;
            this.colSellingQtyYM3.VisibleIndex = 3;
            this.colSellingQtyYM4.FieldName = "SellingQtyYM4";
            this.colSellingQtyYM4.Visible = true;
            this.colSellingQtyYM4.VisibleIndex = 4;
            this.colSellingQtyYM5.FieldName = "SellingQtyYM5";
            this.colSellingQtyYM5.Visible = true;
            this.colSellingQtyYM5.VisibleIndex = 5;
            this.colSellingQtyYM6.FieldName = "SellingQtyYM6";
            this.colSellingQtyYM6.Visible = true;
            this.colSellingQtyYM6.VisibleIndex = 6;
            this.colSellingQtyTotal.Caption = "Total";
            this.colSellingQtyTotal.FieldName = "SellingQtyTotal";
            this.colSellingQtyTotal.Visible = true;
            this.colSellingQtyTotal.VisibleIndex = 7;
            // 
            // pgpProcessStock
            // 
            this.pgpProcessStock.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpProcessStock.Appearance.Options.UseBackColor = true;
            this.pgpProcessStock.Description = "Processing ...";
            this.pgpProcessStock.Location = new System.Drawing.Point(461, 201);
            this.pgpProcessStock.Name = "pgpProcessStock";
            this.pgpProcessStock.Size = new System.Drawing.Size(188, 48);
            this.pgpProcessStock.Visible = false;
            this.bgwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoad_DoWork);
            this.bgwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoad_RunWorkerCompleted);
            this.bgwAnalize.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwAnalize_DoWork);
            this.bgwAnalize.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwAnalize_RunWorkerCompleted);
            // 
            // ctrlManageWishlist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgpProcessStock);
            this.Controls.Add(this.gcWishList);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlManageWishlist";
            this.Size = new System.Drawing.Size(1125, 602);
            this.Load += new System.EventHandler(this.ctrlManageWishlist_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWishList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWishList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStats)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnAnalize;
        private DevExpress.XtraEditors.SimpleButton btnAddToInventory;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl pnlInventory;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup rgWLFilter;
        private DevExpress.XtraEditors.CheckEdit chkByDate;
        private DevExpress.XtraEditors.DateEdit deFromDate;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private System.Windows.Forms.BindingSource bsWishList;
        private DevExpress.XtraGrid.GridControl gcWishList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWishList;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colInvBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colFromBranchID;
        private DevExpress.XtraGrid.Columns.GridColumn colLRCost;
        private DevExpress.XtraGrid.Columns.GridColumn colSelling;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessed;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.BindingSource bsInventory;
        private DevExpress.XtraEditors.TextEdit txtPartNumber;
        private DevExpress.XtraEditors.LabelControl lblPartNumber;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtSupplier;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.TextEdit txtLRCost;
        private DevExpress.XtraEditors.LabelControl lblLRCost;
        private System.Windows.Forms.BindingSource bsStats;
        private DevExpress.XtraGrid.GridControl gcStats;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStats;
        private DevExpress.XtraGrid.Columns.GridColumn colListName;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM1;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM2;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM3;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM4;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM5;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyYM6;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingQtyTotal;
        private DevExpress.XtraWaitForm.ProgressPanel pgpProcessStock;
        private System.ComponentModel.BackgroundWorker bgwLoad;
        private System.ComponentModel.BackgroundWorker bgwAnalize;
    }
}
