namespace GalviZa
{
    partial class frmCompareSupplier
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompareSupplier));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelectSupp = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseCustForm = new DevExpress.XtraEditors.SimpleButton();
            this.bsSupplierList = new System.Windows.Forms.BindingSource(this.components);
            this.luSuppliers = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBranchSupplier = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsSupplierList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luSuppliers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranchSupplier.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSelectSupp);
            this.panelControl1.Controls.Add(this.btnCloseCustForm);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 85);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(374, 33);
            this.panelControl1.TabIndex = 2;
            // 
            // btnSelectSupp
            // 
            this.btnSelectSupp.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSelectSupp.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSelectSupp.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectSupp.Image")));
            this.btnSelectSupp.Location = new System.Drawing.Point(266, 2);
            this.btnSelectSupp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectSupp.Name = "btnSelectSupp";
            this.btnSelectSupp.Size = new System.Drawing.Size(106, 29);
            this.btnSelectSupp.TabIndex = 9;
            this.btnSelectSupp.Text = "Select";
            this.btnSelectSupp.Click += new System.EventHandler(this.btnSelectSupp_Click);
            // 
            // btnCloseCustForm
            // 
            this.btnCloseCustForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCloseCustForm.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCloseCustForm.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseCustForm.Image")));
            this.btnCloseCustForm.Location = new System.Drawing.Point(2, 2);
            this.btnCloseCustForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCloseCustForm.Name = "btnCloseCustForm";
            this.btnCloseCustForm.Size = new System.Drawing.Size(105, 29);
            this.btnCloseCustForm.TabIndex = 8;
            this.btnCloseCustForm.Text = "Close";
            this.btnCloseCustForm.Click += new System.EventHandler(this.btnCloseCustForm_Click);
            // 
            // bsSupplierList
            // 
            this.bsSupplierList.DataSource = typeof(MelvinixCore.Classes.SupplierClass.SupplierList);
            // 
            // luSuppliers
            // 
            this.luSuppliers.EditValue = "No Supplier";
            this.luSuppliers.Location = new System.Drawing.Point(117, 48);
            this.luSuppliers.Name = "luSuppliers";
            this.luSuppliers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luSuppliers.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SupplierName", "Supplier")});
            this.luSuppliers.Properties.DataSource = this.bsSupplierList;
            this.luSuppliers.Properties.DisplayMember = "SupplierName";
            this.luSuppliers.Properties.ValueMember = "SupplierNumber";
            this.luSuppliers.Size = new System.Drawing.Size(245, 23);
            this.luSuppliers.TabIndex = 59;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(14, 51);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(97, 16);
            this.labelControl23.TabIndex = 58;
            this.labelControl23.Text = "Select a Supplier";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 13);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 16);
            this.labelControl1.TabIndex = 60;
            this.labelControl1.Text = "Branch Supplier";
            // 
            // txtBranchSupplier
            // 
            this.txtBranchSupplier.Location = new System.Drawing.Point(117, 10);
            this.txtBranchSupplier.Name = "txtBranchSupplier";
            this.txtBranchSupplier.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtBranchSupplier.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtBranchSupplier.Properties.ReadOnly = true;
            this.txtBranchSupplier.Size = new System.Drawing.Size(245, 22);
            this.txtBranchSupplier.TabIndex = 61;
            // 
            // frmCompareSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 118);
            this.ControlBox = false;
            this.Controls.Add(this.txtBranchSupplier);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.luSuppliers);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmCompareSupplier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Compare Supplier";
            this.Load += new System.EventHandler(this.frmCompareSupplier_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsSupplierList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luSuppliers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranchSupplier.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnSelectSupp;
        public DevExpress.XtraEditors.SimpleButton btnCloseCustForm;
        private System.Windows.Forms.BindingSource bsSupplierList;
        private DevExpress.XtraEditors.LookUpEdit luSuppliers;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtBranchSupplier;
    }
}
