// Stand-in for the DevExpress WinForms controls: reports, their parameters and the print preview.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>
    /// Imitates DevExpress reports only as far as previewing them: an XtraReport here has no bands
    /// or layout, just a title, parameters and a list of columns, and ShowPreviewDialog shows these
    /// in a plain WinForms form with a read-only grid, not the DevExpress print preview, while
    /// BeginInit, EndInit and Dispose do nothing.
    /// </summary>
    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter> { }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A report prints DisplayName as its title, its Parameters and the rows of DataSource (a BindingSource
    /// or a list) in Columns, each a property name of the row objects and its heading.
    /// </summary>
    public class XtraReport : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public object DataSource { get; set; }
        public DevExpress.XtraReports.Parameters.ParameterCollection Parameters { get; } = new DevExpress.XtraReports.Parameters.ParameterCollection();
        public List<(string FieldName, string Caption)> Columns { get; } = new List<(string FieldName, string Caption)>();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) { Report = report; }

        public XtraReport Report { get; }

        /// <summary>Shows a modal preview listing the title, the parameter values and the report's rows.</summary>
        public void ShowPreviewDialog()
        {
            string title = Report.DisplayName ?? Report.Name ?? Report.GetType().Name;
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White
            };
            foreach (var c in Report.Columns) grid.Columns.Add(c.FieldName, c.Caption);
            object src = Report.DataSource is BindingSource bs ? bs.List : Report.DataSource;
            if (src is IEnumerable rows && grid.ColumnCount > 0)
                foreach (var row in rows)
                    grid.Rows.Add(Report.Columns.Select(c => ColumnView.ReadValue(row, c.FieldName)).ToArray());
            var head = new Label
            {
                Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(8), Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold),
                Text = title + string.Concat(Report.Parameters.Select(p => Environment.NewLine + (p.Description ?? p.Name) + ": " + p.Value))
            };
            var close = new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            using (var form = new Form { Text = "Preview - " + title, Size = new Size(900, 600), StartPosition = FormStartPosition.CenterParent, CancelButton = close })
            {
                form.Controls.Add(grid);
                form.Controls.Add(head);
                form.Controls.Add(close);
                form.ShowDialog();
            }
        }

        public void Dispose() { }
    }
}
