/*
 * Tests host the redundant-stock view, open the promotion editor through its buttons, answer its
 * message boxes and then read promotions back from the bound list or the database. The static
 * constructor gives the partner service its own temp folder, unless MYBONUS_PARTNER_DIR is already
 * set. Listed reads bsPromotion's bound list. Focus moves the grid to the row holding a given
 * promotion's Id. Saved reloads a promotion by description through a new data context, so it sees
 * what was written and not the view's copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MelvinixDataLib;
using MelvinixMyBonus;
using Xunit;
using static GalviZa.Tests.UiDriver;

namespace GalviZa.Tests
{
    /// <summary>
    /// Promotions in the Redundant Stock view (clsPromotions, frmAddEditPromotion, the partner stand-in and
    /// the promotion reports), driven through ctrlRedundantStock under Xvfb; rows RS-* of tests/data/Melvinix.redstock.sql.
    /// </summary>
    public class PromotionsTests
    {
        /// <summary>The partner stand-in keeps its promotions in a folder of the test run's own.</summary>
        static PromotionsTests()
        {
            if (Environment.GetEnvironmentVariable("MYBONUS_PARTNER_DIR") == null)
                Environment.SetEnvironmentVariable("MYBONUS_PARTNER_DIR", Path.Combine(Path.GetTempPath(), "redstock-partner-" + Guid.NewGuid().ToString("N")));
        }

        static List<Promotion> Listed(Control view) => (List<Promotion>)Field<BindingSource>(view, "bsPromotion").DataSource;

        /// <summary>
        /// The row handle set here is the promotion's index in the bound list, found by Id.
        /// </summary>
        static void Focus(Control view, Promotion p) => Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gvPromotions").FocusedRowHandle = Listed(view).FindIndex(x => x.Id == p.Id);

        static Promotion Saved(string description)
        {
            using (var dc = new MelvinixDataContext())
                return dc.Promotions.Single(x => x.Description == description);
        }

        [Fact]
        public void Adding_a_promotion_lists_it_so_that_it_can_be_deactivated_and_Close_saves_nothing()
        {
            // The random suffix keeps this description from matching rows left by earlier runs.
            string name = "RS added " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Sta(() => Host(new ctrlRedundantStock(), view =>
            {
                // fill adds RS-999 and then RS-300. RS-999 is not in the inventory, so it raises
                // the one message box expected below, and only RS-300 is kept.
                Action<Form> fill = f =>
                {
                    Field<TextEdit>(f, "txtDescription").Text = name;
                    Field<RadioGroup>(f, "rgPromType").SelectedIndex = 2;
                    Field<LookUpEdit>(f, "leCalcMethod").EditValue = "FIXP";
                    Field<SpinEdit>(f, "seValue").EditValue = 25m;
                    Field<TextEdit>(f, "txtItemCode").Text = "RS-999";
                    Click(f, "btnAddItem");
                    Field<TextEdit>(f, "txtItemCode").Text = "RS-300";
                    Click(f, "btnAddItem");
                };
                // This pass closes the editor without saving, so the promotion must not be listed.
                var boxes = Answer(() => Click(view, "btnAddNewPromotion"), f => { fill(f); Click(f, "btnClose"); return null; }, Reply(DialogResult.OK));
                Assert.Equal(new[] { "Promotion: Item RS-999 is not in the inventory." }, boxes);
                Assert.DoesNotContain(Listed(view), x => x.Description == name);

                // This pass saves. The promotion is then listed as PROC Active, ending 30 days
                // from today, and its printed items hold only RS-300.
                Answer(() => Click(view, "btnAddNewPromotion"), f => { fill(f); Click(f, "btnSave"); return null; }, Reply(DialogResult.OK));
                var p = Assert.Single(Listed(view), x => x.Description == name);
                Assert.Equal("Stock FIXP 25 PROC Active " + DateTime.Today.AddDays(30).ToShortDateString(),
                    $"{p.PromType} {p.CalcMethod} {p.Value} {p.Status} {p.StatusDescription} {p.ToDate.ToShortDateString()}");
                Assert.Equal(new[] { "RS-300:" + name }, clsPromotions.PrintSelectedProm(p).Select(x => x.ItemCode + ":" + x.Description));

                Focus(view, p);
                // Deactivation asks for confirmation, then reports success. The row read back
                // afterwards has status STAI Inactive.
                Assert.Equal(new[] { "Promotion: Continue to deactivate this promotion?", "Promotion: Promotion successfully Deactivated." },
                    Answer(Field<BarButtonItem>(view, "bbtnDeactivatePromItem").PerformClick, Reply(DialogResult.Yes), Reply(DialogResult.OK)));
            }));
            Assert.Equal("STAI Inactive", Saved(name).Status + " " + Saved(name).StatusDescription);
        }

        [Fact]
        public void Deactivating_a_promotion_the_partner_does_not_hold_leaves_it_running()
        {
            var unknown = new Promotion { Description = "RS unknown " + Guid.NewGuid().ToString("N"), PromType = "Discount", CalcMethod = "PERV", Value = 5, FromDate = DateTime.Today, ToDate = DateTime.Today, Status = "PROC", StatusDescription = "Active" };
            // UpdatePromotion writes this promotion before the view opens, so the view lists it.
            // After Yes, only the confirmation box appears and the saved status stays PROC Active.
            clsPromotions.UpdatePromotion(unknown);

            Sta(() => Host(new ctrlRedundantStock(), view =>
            {
                Focus(view, unknown);
                Assert.Equal(new[] { "Promotion: Continue to deactivate this promotion?" }, Answer(Field<BarButtonItem>(view, "bbtnDeactivatePromItem").PerformClick, Reply(DialogResult.Yes)));
            }));
            Assert.Equal("PROC Active", Saved(unknown.Description).Status + " " + Saved(unknown.Description).StatusDescription);
        }

        /// <summary>
        /// Each row gives the print-option index, the layout index, the expected title, a
        /// description that must be printed and one that must not. Layout 0 gives the Promotion
        /// List title and layout 1 the Price List title.
        /// </summary>
        [Theory]
        [InlineData(0, 0, "Promotion List", "RS old belt sale", "RS scarf discount")]
        [InlineData(1, 1, "Price List", "RS belt bonus", "RS scarf discount")]
        [InlineData(2, 0, "Promotion List", "RS scarf discount", "RS belt bonus")]
        [InlineData(3, 1, "Price List", "RS bag clearance", "RS old belt sale")]
        [InlineData(4, 0, "Promotion List", "RS bag clearance", "RS belt bonus")]
        public void Each_print_option_prints_its_promotions(int option, int layout, string title, string listed, string left)
        {
            Sta(() => Host(new ctrlRedundantStock(), view =>
            {
                Field<RadioGroup>(view, "rgPrintPromOptions").SelectedIndex = option;
                Field<RadioGroup>(view, "rgPrintOption").SelectedIndex = layout;
                // Answer with Preview yields the report text. Its first entry must start with the
                // title and the company line.
                var report = Answer(() => Click(view, "btnPrintPromLists"), Preview);
                Assert.StartsWith(title + "\nCompany: GalviZa Branch One", report[0]);
                Assert.Contains(listed, report[0]);
                Assert.DoesNotContain(left, report[0]);
            }));
        }

        [Fact]
        public void CheckItemIsPromotion_is_true_only_for_items_of_running_promotions()
        {
            // RS-200 counts on its own, and RS-200-X counts when RS-100 is passed as the second
            // argument. RS-400 with null does not count.
            Assert.True(clsPromotions.CheckItemIsPromotion("RS-200", ""));
            Assert.True(clsPromotions.CheckItemIsPromotion("RS-200-X", "RS-100"));
            Assert.False(clsPromotions.CheckItemIsPromotion("RS-400", null));
        }

        [Fact]
        public void The_calculation_method_is_editable_only_while_the_status_is_PROC()
        {
            Sta(() => Host(new ctrlRedundantStock(), view =>
            {
                var method = Field<LookUpEdit>(view, "leCalcMethods");
                var value = Field<SpinEdit>(view, "sePercentage");
                // Each tuple gives a promotion, whether its status is PROC, and the expected spin
                // maximum. Only the bag clearance goes up to 1000000; the others stop at 100.
                foreach (var (name, proc, max) in new[] { ("RS scarf discount", true, 100m), ("RS old belt sale", false, 100m), ("RS bag clearance", true, 1000000m) })
                {
                    Focus(view, Saved(name));
                    // The drop-down-closed handler is raised before each check, so the state
                    // asserted is the one after that handler runs.
                    CloseDropDown(method);
                    Assert.Equal((!proc, !proc, max), (method.Properties.ReadOnly, value.ReadOnly, value.Properties.MaxValue));
                }
            }));
        }

        static void CloseDropDown(LookUpEdit edit)
        {
            // The edit must contain exactly one ComboBox child, or Single throws. OnDropDownClosed
            // is not public, so reflection invokes it with empty event args.
            var box = edit.Controls.OfType<ComboBox>().Single();
            typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
        }
    }
}
