/*
 * Shows a list of customers fetched from a REST call for the current branch, sending along the
 * cell and ID numbers the caller sets before the form loads. Load builds the request, awaits the
 * list, sorts it and binds it to one binding source that drives both the grid and the detail
 * fields. Select copies the current row into SelectCustomer for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static GalviZa.InvRestClasses;

namespace GalviZa
{
    public partial class frmMasterCustList : DevExpress.XtraEditors.XtraForm
    {
        public frmMasterCustList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set these before showing the form; Load copies them into the request, and they stay
        /// empty if the caller sets nothing.
        /// </summary>
        public string CellNumber = string.Empty;
        public string IDNumber  = string.Empty;

        List<MelvinixCustomer> custList= new List<MelvinixCustomer>();
        GetCustomerDetailRequest request = new GetCustomerDetailRequest();
        GetCustomerDetailResponse Resp = new GetCustomerDetailResponse();
        public MelvinixCustomer SelectCustomer = new MelvinixCustomer();

        private async void frmMasterCustList_Load(object sender, EventArgs e)
        {
            request = new GetCustomerDetailRequest();
            request.BranchID = clsBranchInventory.GetBranchID();
            request.ByUser = "NA";
            request.CellNumber = CellNumber;
            request.IDNumber = IDNumber;

            Resp = await GetCustList();
            if (Resp == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error", "CustList", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (Resp.CallStatusFlag == CallStatusFlag.Failure)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Resp.Message, "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Enumerable.OrderBy is stable, so the second sort groups by branch code while keeping
            // surname order inside each branch.
            custList=Resp.melvinixCustomers.OrderBy(x=>x.CustSurname).OrderBy(x=>x.BranchCode).ToList();
            bsMelvinixCustomer.DataSource = custList;
            // Select stays hidden when no customers come back.
            btnSelect.Visible = custList.Count > 0;
                                                                      
        }

        private async System.Threading.Tasks.Task<GetCustomerDetailResponse> GetCustList()
        {
            return await RepRestService.GetCustomerList(request);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Current is the focused grid row, because the grid and detail fields share this
            // binding source.
            SelectCustomer = (MelvinixCustomer)bsMelvinixCustomer.Current;
            this.Dispose();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }
    }
}
