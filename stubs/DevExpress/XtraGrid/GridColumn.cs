// Stand-in for the DevExpress WinForms controls: grid columns.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        string caption, fieldName;
        bool visible;
        int visibleIndex = -1, width = 75;
        internal ColumnView View;

        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public string FieldName { get => fieldName ?? ""; set { fieldName = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        /// <summary>
        /// Setting it does not rebuild the shown columns, so a button editor assigned after the
        /// column is added shows only at the next rebuild, unlike DevExpress, which redraws the
        /// column at once.
        /// </summary>
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public ColumnFilterMode FilterMode { get; set; }

        /// <summary>Setting it true puts the column after the visible ones; false sets VisibleIndex to -1.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visibleIndex = value ? (View == null ? 0 : View.Columns.Count(c => c.Visible)) : -1;
                visible = value;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; Changed(); }
        }

        /// <summary>Header text: the Caption, else the FieldName split into words.</summary>
        internal string HeaderText => !string.IsNullOrEmpty(caption) ? caption : Regex.Replace(FieldName, "(?<=[a-z])(?=[A-Z])", " ");

        void Changed() => View?.ColumnChanged();
    }

    /// <summary>
    /// Stored only: the grid never reads these, unlike DevExpress, which honors them for editing,
    /// focus and sizing.
    /// </summary>
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.ColumnChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.ColumnChanged(); }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
}
