using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace GalviZa.Tests
{
    /// <summary>
    /// Drives WinForms views from the tests: an STA thread, a host form, fields, button clicks, a message
    /// pump, and answering the modal windows an action opens.
    /// </summary>
    static class UiDriver
    {
        /// <summary>
        /// Runs body on a new STA thread. Mono's WindowsFormsSynchronizationContext posts every await
        /// continuation and background worker report through one static control made on the first UI thread
        /// of the process, which has ended by now; a control made on this thread takes its place first.
        /// </summary>
        public static void Sta(Action body)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var poster = new Control();
                    poster.CreateControl();
                    typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic)?.SetValue(null, poster);
                    body();
                }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                throw new Exception("UI thread failed: " + failure.Message, failure);
        }

        public static void Host(Control view, Action<Control> body)
        {
            using (var form = new Form { Width = 1200, Height = 700 })
            {
                view.Dock = DockStyle.Fill;
                form.Controls.Add(view);
                form.Show();
                Application.DoEvents();
                body(view);
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Click(object owner, string button)
        {
            Field<SimpleButton>(owner, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>A plain left click on a row of the grid control's main view, as a user gives it.</summary>
        public static void ClickRow(object owner, string grid, int row)
        {
            var rows = Field<Control>(owner, grid).Controls.OfType<DataGridView>().First();
            var cell = rows.GetRowDisplayRectangle(row, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(DataGridView).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rows, new object[] { e });
            Application.DoEvents();
        }

        public static bool PumpUntil(Func<bool> done, int timeoutMs = 30000)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Runs act; the i-th modal window it opens goes to answers[i], any further one to Reply(Yes). An answer
        /// closes its window and returns what to record (a message box's caption and text, a preview's content);
        /// one that fails closes it and the failure is rethrown. Returns the records, innermost first.
        /// </summary>
        public static List<string> Answer(Action act, params Func<Form, string>[] answers)
        {
            var seen = new List<Form>();
            var records = new List<string>();
            Exception failure = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
                    {
                        seen.Add(f);
                        var answer = seen.Count <= answers.Length ? answers[seen.Count - 1] : Reply(DialogResult.Yes);
                        // Answered outside the tick: Mono does not tick a timer again while its handler runs.
                        f.BeginInvoke(new Action(() =>
                        {
                            try { records.Add(answer(f)); }
                            catch (Exception x) { failure = failure ?? x; f.Close(); }
                        }));
                    }
                };
                timer.Start();
                act();
                bool closed = PumpUntil(() => failure != null || seen.Count >= answers.Length && seen.All(f => !f.Visible));
                if (failure != null)
                    throw new Exception("Dialog answer failed: " + failure.Message, failure);
                Assert.True(closed);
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
    }
}
