using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GalviZa.Controls;
using Xunit;
using static GalviZa.Tests.InventoryViewDriver;

namespace GalviZa.Tests
{
    /// <summary>
    /// The main window: its ribbon buttons put one view at a time in pnlMain, a view's Close
    /// removes it and Exit closes the window.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void Each_ribbon_button_shows_its_view_in_pnlMain()
        {
            Sta(() =>
            {
                var main = new frmMainInventoryMan();
                main.Show();
                Application.DoEvents();
                var views = new Dictionary<string, Type>
                {
                    ["bbtnSimpleSuggestedOrders"] = typeof(ctrlSimpleSuggestedOrders),
                    ["bbtnAdvancedBranchInventories"] = typeof(ctrlAdvancedBranchInventories),
                    ["bbtnTopProductsOnly"] = typeof(ctrlTopProductsOnly),
                    ["bbtnManageWishList"] = typeof(ctrlManageWishlist),
                    ["bbtnRedundantStock"] = typeof(ctrlRedundantStock),
                };
                foreach (var view in views)
                {
                    Field<BarButtonItem>(main, view.Key).PerformClick();
                    Application.DoEvents();
                    Assert.Equal(new[] { view.Value }, main.pnlMain.Controls.Cast<Control>().Select(c => c.GetType()));
                    Assert.Equal(DockStyle.Fill, main.pnlMain.Controls[0].Dock);
                }

                Field<SimpleButton>(main.pnlMain.Controls[0], "btnClose").PerformClick();
                Assert.Empty(main.pnlMain.Controls);

                Field<BarButtonItem>(main, "bbtnExit").PerformClick();
                Assert.True(main.IsDisposed);
            });
        }
    }

    /// <summary>
    /// Answers what an action opens: each message box gets the button named answer (else its
    /// first), each other modal form goes to onDialog (a failure there closes the form and is rethrown). Two timers, because a timer does not tick
    /// again while its own handler runs. Returns the message texts.
    /// </summary>
    static class Dialogs
    {
        /// <summary>
        /// Hosts a view on a new UI thread (as Sta and Host do). Mono's WindowsFormsSynchronizationContext
        /// posts every await continuation through one static control made on the first UI thread of the
        /// process, which has ended by now; a control made on this thread takes its place first.
        /// </summary>
        public static void View(Func<Control> make, Action<Control> body)
        {
            Sta(() =>
            {
                var poster = new Control();
                poster.CreateControl();
                typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic)?.SetValue(null, poster);
                Host(make(), body);
            });
        }

        public static List<string> Run(Action act, string answer = "Yes", Action<Form> onDialog = null)
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>();
            var boxes = new Timer { Interval = 100 };
            var dialogs = new Timer { Interval = 100 };
            List<Form> Open(bool box) => Application.OpenForms.Cast<Form>()
                .Where(f => f.Visible && f.Modal && (f.GetType().Name == "MessageBoxForm") == box && seen.Add(f)).ToList();
            boxes.Tick += (s, e) =>
            {
                foreach (Form box in Open(true))
                {
                    texts.Add(box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box) as string);
                    var buttons = box.Controls.OfType<Button>().ToList();
                    (buttons.FirstOrDefault(b => b.Text == answer) ?? buttons[0]).PerformClick();
                }
            };
            Exception failure = null;
            dialogs.Tick += (s, e) => Open(false).ForEach(f =>
            {
                try { onDialog?.Invoke(f); }
                catch (Exception x) { failure = failure ?? x; f.Close(); }
            });
            boxes.Start();
            dialogs.Start();
            try { act(); }
            finally { boxes.Dispose(); dialogs.Dispose(); }
            if (failure != null)
                throw new Exception("Dialog handler failed: " + failure.Message, failure);
            return texts;
        }
    }
}
