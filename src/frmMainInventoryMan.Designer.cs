namespace GalviZa {
    partial class frmMainInventoryMan {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainInventoryMan));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbtnSimpleSuggestedOrders = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAdvancedSuggestedOrders = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAdvancedBranchInventories = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnManageWishList = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnTopProductsOnly = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Exit = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.bbtnRedundantStock = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.DrawGroupsBorder = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.bbtnSimpleSuggestedOrders,
            this.bbtnAdvancedSuggestedOrders,
            this.bbtnAdvancedBranchInventories,
            this.bbtnExit,
            this.bbtnManageWishList,
            this.bbtnTopProductsOnly,
            this.bbtnRedundantStock});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2,
            this.Exit});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1684, 140);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bbtnSimpleSuggestedOrders
            // 
            this.bbtnSimpleSuggestedOrders.Caption = "Simple Suggested Orders";
            this.bbtnSimpleSuggestedOrders.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnSimpleSuggestedOrders.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnSimpleSuggestedOrders.Glyph")));
            this.bbtnSimpleSuggestedOrders.Id = 1;
            this.bbtnSimpleSuggestedOrders.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnSimpleSuggestedOrders.LargeGlyph")));
            this.bbtnSimpleSuggestedOrders.Name = "bbtnSimpleSuggestedOrders";
            this.bbtnSimpleSuggestedOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSimpleSuggestedOrders_ItemClick);
            // 
            // bbtnAdvancedSuggestedOrders
            // 
            this.bbtnAdvancedSuggestedOrders.Caption = "Advanced Suggested Orders";
            this.bbtnAdvancedSuggestedOrders.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnAdvancedSuggestedOrders.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnAdvancedSuggestedOrders.Glyph")));
            this.bbtnAdvancedSuggestedOrders.Id = 2;
            this.bbtnAdvancedSuggestedOrders.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnAdvancedSuggestedOrders.LargeGlyph")));
            this.bbtnAdvancedSuggestedOrders.Name = "bbtnAdvancedSuggestedOrders";
            // 
            // bbtnAdvancedBranchInventories
            // 
            this.bbtnAdvancedBranchInventories.Caption = "Advanced Branch Inventories";
            this.bbtnAdvancedBranchInventories.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnAdvancedBranchInventories.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnAdvancedBranchInventories.Glyph")));
            this.bbtnAdvancedBranchInventories.Id = 3;
            this.bbtnAdvancedBranchInventories.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnAdvancedBranchInventories.LargeGlyph")));
            this.bbtnAdvancedBranchInventories.Name = "bbtnAdvancedBranchInventories";
            this.bbtnAdvancedBranchInventories.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAdvancedBranchInventories_ItemClick);
            // 
            // bbtnExit
            // 
            this.bbtnExit.Caption = "Exit";
            this.bbtnExit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnExit.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnExit.Glyph")));
            this.bbtnExit.Id = 4;
            this.bbtnExit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnExit.LargeGlyph")));
            this.bbtnExit.Name = "bbtnExit";
            this.bbtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnExit_ItemClick);
            // 
            // bbtnManageWishList
            // 
            this.bbtnManageWishList.Caption = "Manage Wishlist";
            this.bbtnManageWishList.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnManageWishList.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnManageWishList.Glyph")));
            this.bbtnManageWishList.Id = 5;
            this.bbtnManageWishList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnManageWishList.LargeGlyph")));
            this.bbtnManageWishList.LargeWidth = 80;
            this.bbtnManageWishList.Name = "bbtnManageWishList";
            this.bbtnManageWishList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnManageWishList_ItemClick);
            // 
            // bbtnTopProductsOnly
            // 
            this.bbtnTopProductsOnly.Caption = "Top Products";
            this.bbtnTopProductsOnly.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnTopProductsOnly.Id = 6;
            this.bbtnTopProductsOnly.ImageUri.Uri = "SortAsc";
            this.bbtnTopProductsOnly.Name = "bbtnTopProductsOnly";
            this.bbtnTopProductsOnly.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnTopProductsOnly_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Suggested Orders";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnSimpleSuggestedOrders);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnAdvancedSuggestedOrders);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Branch Inventories";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.bbtnAdvancedBranchInventories);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbtnTopProductsOnly);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbtnManageWishList);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbtnRedundantStock);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // Exit
            // 
            this.Exit.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.Exit.Name = "Exit";
            this.Exit.Text = "Exit";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.bbtnExit);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 667);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1684, 32);
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 140);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1684, 527);
            this.pnlMain.TabIndex = 3;
            // 
            // bbtnRedundantStock
            // 
            this.bbtnRedundantStock.Caption = "Redundant Stock";
            this.bbtnRedundantStock.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnRedundantStock.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnRedundantStock.Glyph")));
            this.bbtnRedundantStock.Id = 7;
            this.bbtnRedundantStock.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnRedundantStock.LargeGlyph")));
            this.bbtnRedundantStock.LargeWidth = 80;
            this.bbtnRedundantStock.Name = "bbtnRedundantStock";
            this.bbtnRedundantStock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnRedundantStock_ItemClick);
            // 
            // frmMainInventoryMan
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1684, 699);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frmMainInventoryMan";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Main Inventory Management";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMainInventoryMan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem bbtnSimpleSuggestedOrders;
        private DevExpress.XtraBars.BarButtonItem bbtnAdvancedSuggestedOrders;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        public DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraBars.BarButtonItem bbtnAdvancedBranchInventories;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem bbtnExit;
        private DevExpress.XtraBars.Ribbon.RibbonPage Exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem bbtnManageWishList;
        private DevExpress.XtraBars.BarButtonItem bbtnTopProductsOnly;
        private DevExpress.XtraBars.BarButtonItem bbtnRedundantStock;
        private Controls.ctrlSimpleSuggestedOrders simpleSuggestedOrder = new Controls.ctrlSimpleSuggestedOrders();
        private Controls.ctrlAdvancedBranchInventories advancedBranchInv = new Controls.ctrlAdvancedBranchInventories();
        private Controls.ctrlManageWishlist manageWishList = new Controls.ctrlManageWishlist();
        private Controls.ctrlTopProductsOnly topProducts = new Controls.ctrlTopProductsOnly();
        private ctrlRedundantStock redundantStock = new ctrlRedundantStock();
    }
}
