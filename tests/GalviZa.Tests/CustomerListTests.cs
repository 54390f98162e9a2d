using Xunit;
using static GalviZa.InvRestClasses;
using static GalviZa.Tests.UiDriver;

namespace GalviZa.Tests
{
    /// <summary>
    /// The customer-lookup dialog frmMasterCustList against the inventory service stand-in (its demo customers).
    /// </summary>
    public class CustomerListTests
    {
        [Fact]
        public void Customer_dialog_hands_the_caller_the_selected_customer()
        {
            MelvinixCustomer chosen = null;
            System.Collections.Generic.List<string> messages = null;
            // The dialog opens on its own; Sta only gives it a UI thread whose awaits come back.
            Sta(() => messages = Answer(() =>
            {
                var form = new frmMasterCustList { CellNumber = "0821234567" };
                form.Show();
                Assert.True(PumpUntil(() => form.btnSelect.Visible));
                // Rows come sorted by branch: B1 Anna Venter, then B2 Johan Venter.
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvMelvinixCustomer").FocusedRowHandle = 1;
                form.btnSelect.PerformClick();
                chosen = form.SelectCustomer;
                Assert.True(form.IsDisposed);
            }));
            Assert.Empty(messages);
            Assert.Equal("B2 Johan Venter 0821234567", chosen.BranchCode + " " + chosen.CustName + " " + chosen.CustSurname + " " + chosen.CustCell);
        }
    }
}
