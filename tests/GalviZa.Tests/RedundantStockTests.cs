using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static GalviZa.Tests.InventoryViewDriver;
using static GalviZa.Tests.RedStockDriver;

namespace GalviZa.Tests
{
    /// <summary>
    /// Redundant Stock view (ctrlRedundantStock) driven through its buttons under Xvfb against the SQL and
    /// inventory service stand-ins; rows RS-* of tests/data/*.redstock.sql.
    /// </summary>
    public class RedundantStockTests
    {
    }

    /// <summary>
    /// Answers the modal windows (message boxes, report previews, dialogs) that an action opens.
    /// </summary>
    static class RedStockDriver
    {
        /// <summary>The partner stand-in keeps its promotions in a folder of the test run's own.</summary>
        public static void UseOwnPartnerStore()
        {
            if (Environment.GetEnvironmentVariable("MYBONUS_PARTNER_DIR") == null)
                Environment.SetEnvironmentVariable("MYBONUS_PARTNER_DIR", Path.Combine(Path.GetTempPath(), "redstock-partner-" + Guid.NewGuid().ToString("N")));
        }

        /// <summary>
        /// Runs act; the i-th modal window it opens goes to answers[i], which closes it and returns what to
        /// record (a message box's caption and text, a preview's content). Returns the records, innermost first.
        /// </summary>
        public static List<string> Answer(Action act, params Func<Form, string>[] answers)
        {
            var seen = new List<Form>();
            var records = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
                    {
                        seen.Add(f);
                        records.Add(seen.Count <= answers.Length ? answers[seen.Count - 1](f) : "unexpected " + f.Text);
                    }
                };
                timer.Start();
                act();
                Assert.True(PumpUntil(() => seen.Count >= answers.Length && seen.All(f => !f.Visible)));
            }
            return records.Where(x => x != null).ToList();
        }

        public static Func<Form, string> Reply(DialogResult result) => f =>
        {
            string text = f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f);
            f.DialogResult = result;
            return text;
        };

        /// <summary>The preview's title and parameters, then one line per row with the cells joined by '|'.</summary>
        public static string Preview(Form f)
        {
            var rows = f.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>();
            string text = f.Controls.OfType<Label>().Single().Text + "\n" + string.Join("\n", rows.Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
            f.Close();
            return text;
        }

        public static void CloseDropDown(DevExpress.XtraEditors.LookUpEdit edit)
        {
            var box = edit.Controls.OfType<ComboBox>().Single();
            typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
        }
    }
}
