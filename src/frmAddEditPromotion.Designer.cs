namespace GalviZa
{
    partial class frmAddEditPromotion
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
            this.components = new System.ComponentModel.Container();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.rgPromType = new DevExpress.XtraEditors.RadioGroup();
            this.lblCalcMethod = new DevExpress.XtraEditors.LabelControl();
            this.leCalcMethod = new DevExpress.XtraEditors.LookUpEdit();
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.seValue = new DevExpress.XtraEditors.SpinEdit();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.deFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.deTo = new DevExpress.XtraEditors.DateEdit();
            this.lblItemCode = new DevExpress.XtraEditors.LabelControl();
            this.txtItemCode = new DevExpress.XtraEditors.TextEdit();
            this.btnAddItem = new DevExpress.XtraEditors.SimpleButton();
            this.gcItems = new DevExpress.XtraGrid.GridControl();
            this.bsCalcMethods = new System.Windows.Forms.BindingSource(this.components);
            this.bsItems = new System.Windows.Forms.BindingSource(this.components);
            this.gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPromType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leCalcMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCalcMethods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(10, 13);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(70, 16);
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(110, 10);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 100;
            this.txtDescription.Size = new System.Drawing.Size(320, 22);
            this.txtDescription.TabIndex = 0;
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(10, 45);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(30, 16);
            this.lblType.Text = "Type";
            // 
            // rgPromType
            // 
            this.rgPromType.EditValue = "Discount";
            this.rgPromType.Location = new System.Drawing.Point(110, 40);
            this.rgPromType.Name = "rgPromType";
            this.rgPromType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Bonus", "Bonus"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Discount", "Discount"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Stock", "Stock")});
            this.rgPromType.Size = new System.Drawing.Size(320, 26);
            this.rgPromType.TabIndex = 1;
            // 
            // lblCalcMethod
            // 
            this.lblCalcMethod.Location = new System.Drawing.Point(10, 75);
            this.lblCalcMethod.Name = "lblCalcMethod";
            this.lblCalcMethod.Size = new System.Drawing.Size(70, 16);
            this.lblCalcMethod.Text = "Calculation";
            // 
            // leCalcMethod
            // 
            this.leCalcMethod.Location = new System.Drawing.Point(110, 72);
            this.leCalcMethod.Name = "leCalcMethod";
            this.leCalcMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leCalcMethod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Method")});
            this.leCalcMethod.Properties.DataSource = this.bsCalcMethods;
            this.leCalcMethod.Properties.DisplayMember = "Description";
            this.leCalcMethod.Properties.ValueMember = "Value";
            this.leCalcMethod.Size = new System.Drawing.Size(200, 22);
            this.leCalcMethod.TabIndex = 2;
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(10, 105);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(40, 16);
            this.lblValue.Text = "Value";
            // 
            // seValue
            // 
            this.seValue.Location = new System.Drawing.Point(110, 102);
            this.seValue.Name = "seValue";
            this.seValue.Properties.IsFloatValue = true;
            this.seValue.Size = new System.Drawing.Size(120, 22);
            this.seValue.TabIndex = 3;
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(10, 135);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(40, 16);
            this.lblFrom.Text = "From";
            // 
            // deFrom
            // 
            this.deFrom.Location = new System.Drawing.Point(110, 132);
            this.deFrom.Name = "deFrom";
            this.deFrom.Size = new System.Drawing.Size(120, 22);
            this.deFrom.TabIndex = 4;
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(245, 135);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 16);
            this.lblTo.Text = "To";
            // 
            // deTo
            // 
            this.deTo.Location = new System.Drawing.Point(270, 132);
            this.deTo.Name = "deTo";
            this.deTo.Size = new System.Drawing.Size(120, 22);
            this.deTo.TabIndex = 5;
            // 
            // lblItemCode
            // 
            this.lblItemCode.Location = new System.Drawing.Point(10, 167);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new System.Drawing.Size(60, 16);
            this.lblItemCode.Text = "Item code";
            // 
            // txtItemCode
            // 
            this.txtItemCode.Location = new System.Drawing.Point(110, 164);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new System.Drawing.Size(200, 22);
            this.txtItemCode.TabIndex = 6;
            // 
            // btnAddItem
            // 
            this.btnAddItem.Location = new System.Drawing.Point(320, 162);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(110, 26);
            this.btnAddItem.TabIndex = 7;
            this.btnAddItem.Text = "Add Item";
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // gcItems
            // 
            this.gcItems.DataSource = this.bsItems;
            this.gcItems.Location = new System.Drawing.Point(10, 196);
            this.gcItems.MainView = this.gvItems;
            this.gcItems.Name = "gcItems";
            this.gcItems.Size = new System.Drawing.Size(420, 170);
            this.gcItems.TabIndex = 8;
            this.gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItems});
            // 
            // gvItems
            // 
            this.gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemCode});
            this.gvItems.GridControl = this.gcItems;
            this.gvItems.Name = "gvItems";
            this.gvItems.OptionsBehavior.Editable = false;
            this.gvItems.OptionsView.ShowGroupPanel = false;
            this.colItemCode.Caption = "Item";
            this.colItemCode.FieldName = "ItemCode";
            this.colItemCode.Name = "colItemCode";
            this.colItemCode.Visible = true;
            this.colItemCode.VisibleIndex = 0;
            // 
            // bsCalcMethods
            // 
            this.bsCalcMethods.DataSource = typeof(MelvinixMyBonus.clsPromotions.ListValue);
            // 
            // bsItems
            // 
            this.bsItems.DataSource = typeof(MelvinixDataLib.PromotionItem);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 377);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(440, 33);
            this.pnlButtons.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Location = new System.Drawing.Point(332, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 29);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(106, 29);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            // 
            // frmAddEditPromotion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 410);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.rgPromType);
            this.Controls.Add(this.lblCalcMethod);
            this.Controls.Add(this.leCalcMethod);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.seValue);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.deFrom);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.deTo);
            this.Controls.Add(this.lblItemCode);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.btnAddItem);
            this.Controls.Add(this.gcItems);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmAddEditPromotion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Promotion";
            this.Load += new System.EventHandler(this.frmAddEditPromotion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPromType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leCalcMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCalcMethods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.RadioGroup rgPromType;
        private DevExpress.XtraEditors.LabelControl lblCalcMethod;
        private DevExpress.XtraEditors.LookUpEdit leCalcMethod;
        private DevExpress.XtraEditors.LabelControl lblValue;
        private DevExpress.XtraEditors.SpinEdit seValue;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit deFrom;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit deTo;
        private DevExpress.XtraEditors.LabelControl lblItemCode;
        private DevExpress.XtraEditors.TextEdit txtItemCode;
        private DevExpress.XtraEditors.SimpleButton btnAddItem;
        private DevExpress.XtraGrid.GridControl gcItems;
        private System.Windows.Forms.BindingSource bsCalcMethods;
        private System.Windows.Forms.BindingSource bsItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCode;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
