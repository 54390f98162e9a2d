namespace GalviZa
{
    partial class frmMasterCustList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMasterCustList));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.LoyaltyCardNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtLoyaltyCardNumber = new DevExpress.XtraEditors.TextEdit();
            this.bsMelvinixCustomer = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit17 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtEMailAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtCellNumber = new DevExpress.XtraEditors.TextEdit();
            this.cmbTitles = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtInitials = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtFirstname = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddCode = new DevExpress.XtraEditors.TextEdit();
            this.txtAdd4 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdd3 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdd2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdd1 = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvMelvinixCustomer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBranchCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInitial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddressCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustEMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustCell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWholesale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsInternational = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEMNotify = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSMSNotify = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoyalty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwGetCustList = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoyaltyCardNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMelvinixCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCellNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTitles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInitials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMelvinixCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSelect);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 368);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(735, 26);
            this.panelControl1.TabIndex = 7;
            // 
            // btnSelect
            // 
            this.btnSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnSelect.Image")));
            this.btnSelect.Location = new System.Drawing.Point(656, 2);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(77, 22);
            this.btnSelect.TabIndex = 235;
            this.btnSelect.Text = "Select";
            this.btnSelect.Visible = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 22);
            this.btnClose.TabIndex = 30;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.LoyaltyCardNumber);
            this.panelControl2.Controls.Add(this.txtLoyaltyCardNumber);
            this.panelControl2.Controls.Add(this.labelControl15);
            this.panelControl2.Controls.Add(this.textEdit17);
            this.panelControl2.Controls.Add(this.labelControl14);
            this.panelControl2.Controls.Add(this.txtEMailAddress);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.txtCellNumber);
            this.panelControl2.Controls.Add(this.cmbTitles);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.txtInitials);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.txtFirstname);
            this.panelControl2.Controls.Add(this.txtName);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.groupControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 193);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(735, 175);
            this.panelControl2.TabIndex = 8;
            // 
            // LoyaltyCardNumber
            // 
            this.LoyaltyCardNumber.Location = new System.Drawing.Point(302, 139);
            this.LoyaltyCardNumber.Name = "LoyaltyCardNumber";
            this.LoyaltyCardNumber.Size = new System.Drawing.Size(72, 13);
            this.LoyaltyCardNumber.TabIndex = 50;
            this.LoyaltyCardNumber.Text = "Loyalty Card #";
            // 
            // txtLoyaltyCardNumber
            // 
            this.txtLoyaltyCardNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMelvinixCustomer, "Loyalty", true));
            this.txtLoyaltyCardNumber.Location = new System.Drawing.Point(379, 136);
            this.txtLoyaltyCardNumber.Name = "txtLoyaltyCardNumber";
            this.txtLoyaltyCardNumber.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtLoyaltyCardNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtLoyaltyCardNumber.Properties.ReadOnly = true;
            this.txtLoyaltyCardNumber.Size = new System.Drawing.Size(128, 20);
            this.txtLoyaltyCardNumber.TabIndex = 49;
            // 
            // bsMelvinixCustomer
            // 
            this.bsMelvinixCustomer.DataSource = typeof(InvRestClasses.MelvinixCustomer);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(305, 112);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(31, 13);
            this.labelControl15.TabIndex = 48;
            this.labelControl15.Text = "ID No:";
            // 
            // textEdit17
            // 
            this.textEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMelvinixCustomer, "CustID", true));
            this.textEdit17.Location = new System.Drawing.Point(379, 110);
            this.textEdit17.Name = "textEdit17";
            this.textEdit17.Properties.Appearance.BackColor = System.Drawing.Color.GhostWhite;
            this.textEdit17.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit17.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit17.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit17.Properties.MaxLength = 30;
            this.textEdit17.Properties.ReadOnly = true;
            this.textEdit17.Size = new System.Drawing.Size(128, 20);
            this.textEdit17.TabIndex = 47;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(304, 86);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(70, 13);
            this.labelControl14.TabIndex = 46;
            this.labelControl14.Text = "Email Address:";
            // 
            // txtEMailAddress
            // 
            this.txtEMailAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMelvinixCustomer, "CustEMail", true));
            this.txtEMailAddress.EditValue = "Name";
            this.txtEMailAddress.Location = new System.Drawing.Point(379, 84);
            this.txtEMailAddress.Name = "txtEMailAddress";
            this.txtEMailAddress.Properties.Appearance.BackColor = System.Drawing.Color.GhostWhite;
            this.txtEMailAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtEMailAddress.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtEMailAddress.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtEMailAddress.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEMailAddress.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEMailAddress.Properties.Mask.BeepOnError = true;
            this.txtEMailAddress.Properties.Mask.EditMask = "([0-9a-zA-Z]([\\+\\-_\\.][0-9a-zA-Z]+)*)++@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
            this.txtEMailAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEMailAddress.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtEMailAddress.Properties.MaxLength = 100;
            this.txtEMailAddress.Properties.ReadOnly = true;
            this.txtEMailAddress.Properties.ValidateOnEnterKey = true;
            this.txtEMailAddress.Size = new System.Drawing.Size(335, 20);
            this.txtEMailAddress.TabIndex = 45;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(305, 60);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(61, 13);
            this.labelControl13.TabIndex = 44;
            this.labelControl13.Text = "Cell Number:";
            // 
            // txtCellNumber
            // 
            this.txtCellNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMelvinixCustomer, "CustCell", true));
            this.txtCellNumber.EditValue = 0;
            this.txtCellNumber.Location = new System.Drawing.Point(379, 58);
            this.txtCellNumber.Name = "txtCellNumber";
            this.txtCellNumber.Properties.Appearance.BackColor = System.Drawing.Color.GhostWhite;
            this.txtCellNumber.Properties.Appearance.Options.UseBackColor = true;
            this.txtCellNumber.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtCellNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCellNumber.Properties.Mask.EditMask = "\\d{10}";
            this.txtCellNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCellNumber.Properties.MaxLength = 10;
            this.txtCellNumber.Properties.ReadOnly = true;
            this.txtCellNumber.Properties.ValidateOnEnterKey = true;
            this.txtCellNumber.Size = new System.Drawing.Size(165, 20);
            this.txtCellNumber.TabIndex = 43;
            // 
            // cmbTitles
            // 
            this.cmbTitles.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMelvinixCustomer, "Title", true));
            this.cmbTitles.Location = new System.Drawing.Point(664, 29);
            this.cmbTitles.Name = "cmbTitles";
            this.cmbTitles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTitles.Size = new System.Drawing.Size(50, 20);
            this.cmbTitles.TabIndex = 23;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(638, 32);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(20, 13);
            this.labelControl5.TabIndex = 22;
            this.labelControl5.Text = "Title";
            // 
            // txtInitials
            // 
            this.txtInitials.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMelvinixCustomer, "Initial", true));
            this.txtInitials.Location = new System.Drawing.Point(585, 29);
            this.txtInitials.Name = "txtInitials";
            this.txtInitials.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtInitials.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtInitials.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInitials.Properties.MaxLength = 5;
            this.txtInitials.Properties.ReadOnly = true;
            this.txtInitials.Size = new System.Drawing.Size(47, 20);
            this.txtInitials.TabIndex = 21;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(553, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(31, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Text = "Initials";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(322, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(51, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "First Name";
            // 
            // txtFirstname
            // 
            this.txtFirstname.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMelvinixCustomer, "CustName", true));
            this.txtFirstname.Location = new System.Drawing.Point(379, 29);
            this.txtFirstname.Name = "txtFirstname";
            this.txtFirstname.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtFirstname.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtFirstname.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFirstname.Properties.MaxLength = 80;
            this.txtFirstname.Properties.ReadOnly = true;
            this.txtFirstname.Size = new System.Drawing.Size(165, 20);
            this.txtFirstname.TabIndex = 18;
            // 
            // txtName
            // 
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMelvinixCustomer, "CustSurname", true));
            this.txtName.Location = new System.Drawing.Point(379, 6);
            this.txtName.Name = "txtName";
            this.txtName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtName.Properties.MaxLength = 100;
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(335, 20);
            this.txtName.TabIndex = 17;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(282, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(91, 13);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "Company/Surname";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.txtAddCode);
            this.groupControl2.Controls.Add(this.txtAdd4);
            this.groupControl2.Controls.Add(this.txtAdd3);
            this.groupControl2.Controls.Add(this.txtAdd2);
            this.groupControl2.Controls.Add(this.txtAdd1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Location = new System.Drawing.Point(2, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(270, 171);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Physical Address";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(106, 137);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(57, 13);
            this.labelControl8.TabIndex = 29;
            this.labelControl8.Text = "Postal Code";
            // 
            // txtAddCode
            // 
            this.txtAddCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMelvinixCustomer, "AddressCode", true));
            this.txtAddCode.Location = new System.Drawing.Point(7, 133);
            this.txtAddCode.Name = "txtAddCode";
            this.txtAddCode.Properties.Appearance.BackColor = System.Drawing.Color.GhostWhite;
            this.txtAddCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtAddCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAddCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddCode.Properties.MaxLength = 20;
            this.txtAddCode.Properties.ReadOnly = true;
            this.txtAddCode.Size = new System.Drawing.Size(93, 20);
            this.txtAddCode.TabIndex = 28;
            // 
            // txtAdd4
            // 
            this.txtAdd4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMelvinixCustomer, "Address4", true));
            this.txtAdd4.Location = new System.Drawing.Point(7, 108);
            this.txtAdd4.Name = "txtAdd4";
            this.txtAdd4.Properties.Appearance.BackColor = System.Drawing.Color.GhostWhite;
            this.txtAdd4.Properties.Appearance.Options.UseBackColor = true;
            this.txtAdd4.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtAdd4.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAdd4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdd4.Properties.MaxLength = 200;
            this.txtAdd4.Properties.ReadOnly = true;
            this.txtAdd4.Size = new System.Drawing.Size(251, 20);
            this.txtAdd4.TabIndex = 27;
            // 
            // txtAdd3
            // 
            this.txtAdd3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMelvinixCustomer, "Address3", true));
            this.txtAdd3.Location = new System.Drawing.Point(7, 82);
            this.txtAdd3.Name = "txtAdd3";
            this.txtAdd3.Properties.Appearance.BackColor = System.Drawing.Color.GhostWhite;
            this.txtAdd3.Properties.Appearance.Options.UseBackColor = true;
            this.txtAdd3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtAdd3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAdd3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdd3.Properties.MaxLength = 200;
            this.txtAdd3.Properties.ReadOnly = true;
            this.txtAdd3.Size = new System.Drawing.Size(251, 20);
            this.txtAdd3.TabIndex = 26;
            // 
            // txtAdd2
            // 
            this.txtAdd2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMelvinixCustomer, "Address2", true));
            this.txtAdd2.Location = new System.Drawing.Point(7, 56);
            this.txtAdd2.Name = "txtAdd2";
            this.txtAdd2.Properties.Appearance.BackColor = System.Drawing.Color.GhostWhite;
            this.txtAdd2.Properties.Appearance.Options.UseBackColor = true;
            this.txtAdd2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtAdd2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAdd2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdd2.Properties.MaxLength = 200;
            this.txtAdd2.Properties.ReadOnly = true;
            this.txtAdd2.Size = new System.Drawing.Size(251, 20);
            this.txtAdd2.TabIndex = 25;
            // 
            // txtAdd1
            // 
            this.txtAdd1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMelvinixCustomer, "Address1", true));
            this.txtAdd1.Location = new System.Drawing.Point(7, 32);
            this.txtAdd1.Name = "txtAdd1";
            this.txtAdd1.Properties.Appearance.BackColor = System.Drawing.Color.GhostWhite;
            this.txtAdd1.Properties.Appearance.Options.UseBackColor = true;
            this.txtAdd1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtAdd1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAdd1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdd1.Properties.MaxLength = 200;
            this.txtAdd1.Properties.ReadOnly = true;
            this.txtAdd1.Size = new System.Drawing.Size(251, 20);
            this.txtAdd1.TabIndex = 24;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsMelvinixCustomer;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gvMelvinixCustomer;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(735, 193);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMelvinixCustomer});
            // 
            // gvMelvinixCustomer
            // 
            this.gvMelvinixCustomer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBranchCode,
            this.colCustName,
            this.colCustSurname,
            this.colInitial,
            this.colTitle,
            this.colAddress1,
            this.colAddress2,
            this.colAddress3,
            this.colAddress4,
            this.colAddressCode,
            this.colCustEMail,
            this.colCustCell,
            this.colCustID,
            this.colVatable,
            this.colIsWholesale,
            this.colIsInternational,
            this.colEMNotify,
            this.colSMSNotify,
            this.colLoyalty});
            this.gvMelvinixCustomer.GridControl = this.gridControl1;
            this.gvMelvinixCustomer.Name = "gvMelvinixCustomer";
            this.gvMelvinixCustomer.OptionsView.ShowGroupPanel = false;
            // 
            // colBranchCode
            // 
            this.colBranchCode.FieldName = "BranchCode";
            this.colBranchCode.Name = "colBranchCode";
            this.colBranchCode.Visible = true;
            this.colBranchCode.VisibleIndex = 0;
            // 
            // colCustName
            // 
            this.colCustName.FieldName = "CustName";
            this.colCustName.Name = "colCustName";
            this.colCustName.Visible = true;
            this.colCustName.VisibleIndex = 1;
            // 
            // colCustSurname
            // 
            this.colCustSurname.FieldName = "CustSurname";
            this.colCustSurname.Name = "colCustSurname";
            this.colCustSurname.Visible = true;
            this.colCustSurname.VisibleIndex = 2;
            // 
            // colInitial
            // 
            this.colInitial.FieldName = "Initial";
            this.colInitial.Name = "colInitial";
            this.colInitial.Visible = true;
            this.colInitial.VisibleIndex = 3;
            // 
            // colTitle
            // 
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 4;
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";
            // 
            // colAddress2
            // 
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";
            // 
            // colAddress3
            // 
            this.colAddress3.FieldName = "Address3";
            this.colAddress3.Name = "colAddress3";
            // 
            // colAddress4
            // 
            this.colAddress4.FieldName = "Address4";
            this.colAddress4.Name = "colAddress4";
            // 
            // colAddressCode
            // 
            this.colAddressCode.FieldName = "AddressCode";
            this.colAddressCode.Name = "colAddressCode";
            // 
            // colCustEMail
            // 
            this.colCustEMail.FieldName = "CustEMail";
            this.colCustEMail.Name = "colCustEMail";
            this.colCustEMail.Visible = true;
            this.colCustEMail.VisibleIndex = 5;
            // 
            // colCustCell
            // 
            this.colCustCell.FieldName = "CustCell";
            this.colCustCell.Name = "colCustCell";
            this.colCustCell.Visible = true;
            this.colCustCell.VisibleIndex = 6;
            // 
            // colCustID
            // 
            this.colCustID.FieldName = "CustID";
            this.colCustID.Name = "colCustID";
            this.colCustID.Visible = true;
            this.colCustID.VisibleIndex = 7;
            // 
            // colVatable
            // 
            this.colVatable.FieldName = "Vatable";
            this.colVatable.Name = "colVatable";
            // 
            // colIsWholesale
            // 
            this.colIsWholesale.FieldName = "IsWholesale";
            this.colIsWholesale.Name = "colIsWholesale";
            // 
            // colIsInternational
            // 
            this.colIsInternational.FieldName = "IsInternational";
            this.colIsInternational.Name = "colIsInternational";
            // 
            // colEMNotify
            // 
            this.colEMNotify.FieldName = "EMNotify";
            this.colEMNotify.Name = "colEMNotify";
            // 
            // colSMSNotify
            // 
            this.colSMSNotify.FieldName = "SMSNotify";
            this.colSMSNotify.Name = "colSMSNotify";
            // 
            // colLoyalty
            // 
            this.colLoyalty.FieldName = "Loyalty";
            this.colLoyalty.Name = "colLoyalty";
            // 
            // frmMasterCustList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 394);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMasterCustList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Master Customer List";
            this.Load += new System.EventHandler(this.frmMasterCustList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoyaltyCardNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMelvinixCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCellNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTitles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInitials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMelvinixCustomer)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnSelect;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMelvinixCustomer;
        private System.Windows.Forms.BindingSource bsMelvinixCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCustName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustSurname;
        private DevExpress.XtraGrid.Columns.GridColumn colInitial;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress3;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress4;
        private DevExpress.XtraGrid.Columns.GridColumn colAddressCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCustEMail;
        private DevExpress.XtraGrid.Columns.GridColumn colCustCell;
        private DevExpress.XtraGrid.Columns.GridColumn colCustID;
        private DevExpress.XtraGrid.Columns.GridColumn colVatable;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWholesale;
        private DevExpress.XtraGrid.Columns.GridColumn colIsInternational;
        private DevExpress.XtraGrid.Columns.GridColumn colEMNotify;
        private DevExpress.XtraGrid.Columns.GridColumn colSMSNotify;
        private DevExpress.XtraGrid.Columns.GridColumn colLoyalty;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtAddCode;
        private DevExpress.XtraEditors.TextEdit txtAdd4;
        private DevExpress.XtraEditors.TextEdit txtAdd3;
        private DevExpress.XtraEditors.TextEdit txtAdd2;
        private DevExpress.XtraEditors.TextEdit txtAdd1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTitles;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtInitials;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtFirstname;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtEMailAddress;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtCellNumber;
        private DevExpress.XtraEditors.LabelControl LoyaltyCardNumber;
        private DevExpress.XtraEditors.TextEdit txtLoyaltyCardNumber;
        private System.ComponentModel.BackgroundWorker bgwGetCustList;
    }
}
