// Stand-in for the DevExpress WinForms controls: grid views, shown through an internal DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        internal bool Initializing;
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public event MouseEventHandler MouseUp;
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        public virtual void BeginInit() { Initializing = true; }
        public virtual void EndInit() { Initializing = false; }
    }

    /// <summary>
    /// Rows are the items of the bound list in list order; a row handle is the index (0..RowCount-1).
    /// </summary>
    public class ColumnView : BaseView
    {
        internal readonly ViewGrid Dgv = new ViewGrid();
        internal List<object> Rows = new List<object>();
        object source;
        int focused = GridControl.InvalidRowHandle;
        readonly SortedSet<int> selected = new SortedSet<int>();
        internal bool sync;

        public ColumnView()
        {
            Dgv.View = this;
            Columns = new GridColumnCollection(this);
            FormatRules = new GridFormatRuleCollection(this);
            // Cells can never be edited, unlike DevExpress, whose grid views are editable unless
            // OptionsBehavior.Editable is turned off.
            Dgv.ReadOnly = true;
            Dgv.AllowUserToAddRows = false;
            Dgv.AllowUserToDeleteRows = false;
            Dgv.AllowUserToResizeRows = false;
            Dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Dgv.MultiSelect = false;
            Dgv.RowHeadersWidth = 24;
            Dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            Dgv.ColumnHeadersHeight = 22;
            Dgv.RowTemplate.Height = 20;
            Dgv.BackgroundColor = SystemColors.Window;
            Dgv.CurrentCellChanged += (s, e) => { if (!sync && Dgv.CurrentCell != null) SetFocus(Dgv.CurrentCell.RowIndex, true); };
            Dgv.SelectionChanged += (s, e) => { if (!sync && !Dgv.InMouseDown) SelectionFromGrid(); };
            Dgv.CellMouseClick += (s, e) => { if (e.RowIndex >= 0) OnRowMouseClick(ToGrid(e.Location, e.ColumnIndex, e.RowIndex, e), e.RowIndex, e.ColumnIndex < 0 ? null : (GridColumn)Dgv.Columns[e.ColumnIndex].Tag); };
            Dgv.CellContentClick += OnCellContentClick;
            Dgv.MouseUp += (s, e) => RaiseMouseUp(new MouseEventArgs(e.Button, e.Clicks, e.X + Dgv.Left, e.Y + Dgv.Top, e.Delta));
        }

        public GridColumnCollection Columns { get; }
        public GridFormatRuleCollection FormatRules { get; }
        public int RowCount => Rows.Count;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>Setting it to a row handle focuses that row; a BindingSource data source moves its Position with it.</summary>
        public int FocusedRowHandle { get => focused; set => SetFocus(value, false); }

        public object GetRowCellValue(int rowHandle, string fieldName) => IsRow(rowHandle) ? ReadValue(Rows[rowHandle], fieldName) : null;

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            var col = Columns.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
            return IsRow(rowHandle) && col != null ? DisplayText(Rows[rowHandle], col) : "";
        }

        /// <summary>The selected rows when OptionsSelection.MultiSelect is on, else the focused row.</summary>
        public int[] GetSelectedRows() => MultiSelect ? selected.ToArray() : IsRow(focused) ? new[] { focused } : new int[0];

        /// <summary>Adds a row to the selection (multi-select views only).</summary>
        public void SelectRow(int rowHandle)
        {
            if (!MultiSelect || !IsRow(rowHandle) || !selected.Add(rowHandle)) return;
            ShowSelection();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        /// <summary>Reads the bound list again and shows it.</summary>
        public void RefreshData() => Reload();

        internal virtual bool MultiSelect => false;
        internal virtual bool AutoWidth => true;
        internal virtual void OnRowMouseClick(MouseEventArgs e, int row, GridColumn column) { }

        public override void EndInit() { base.EndInit(); ColumnChanged(); }

        internal bool IsRow(int handle) => handle >= 0 && handle < Rows.Count;

        internal void SetSource(object src)
        {
            if (source is BindingSource old) { old.ListChanged -= OnListChanged; old.PositionChanged -= OnPositionChanged; }
            source = src;
            if (src is BindingSource bs) { bs.ListChanged += OnListChanged; bs.PositionChanged += OnPositionChanged; }
            Reload();
        }

        /// <summary>A new data source is announced twice; Mono's CurrencyManager holds the old position until the Reset that follows.</summary>
        void OnListChanged(object sender, ListChangedEventArgs e) { if (!sync && e.ListChangedType != ListChangedType.PropertyDescriptorChanged) Reload(); }

        void OnPositionChanged(object sender, EventArgs e)
        {
            var bs = (BindingSource)source;
            if (!sync && IsRow(bs.Position)) SetFocus(bs.Position, false);
        }

        void Reload()
        {
            IEnumerable items = source is BindingSource bs ? bs.List : source is IListSource ls ? ls.GetList() : source as IEnumerable;
            Rows = items == null || items is string ? new List<object>() : items.Cast<object>().ToList();
            selected.RemoveWhere(h => h >= Rows.Count);
            Fill();
            int f = source is BindingSource b && IsRow(b.Position) ? b.Position : IsRow(focused) ? focused : Rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            if (f == focused) { ShowFocus(); ShowSelection(); GridControl?.FocusedRowMoved(this); }
            else SetFocus(f, false);
        }

        void SetFocus(int handle, bool fromGrid)
        {
            if (handle != GridControl.InvalidRowHandle && !IsRow(handle)) return;
            int prev = focused;
            bool selChanged = false;
            focused = handle;
            sync = true;
            try
            {
                if (source is BindingSource bs && IsRow(handle) && handle < bs.Count && bs.Position != handle) bs.Position = handle;
                if (!fromGrid)
                {
                    if (MultiSelect && IsRow(handle) && prev != handle)
                    {
                        selChanged = !(selected.Count == 1 && selected.Contains(handle));
                        selected.Clear();
                        selected.Add(handle);
                    }
                    ShowFocus();
                    ShowSelection();
                }
            }
            finally { sync = false; }
            if (prev != handle)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(handle));
                GridControl?.FocusedRowMoved(this);
            }
            if (selChanged) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        /// <summary>Takes the grid's selection; a plain click (clicked) reports it even when the row was already selected.</summary>
        internal void SelectionFromGrid(bool clicked = false)
        {
            if (!MultiSelect || sync) return;
            var now = new SortedSet<int>(Dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            if (now.SetEquals(selected) && !clicked) return;
            selected.Clear();
            selected.UnionWith(now);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        internal void ShowFocus()
        {
            var first = Dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
            if (first == null || !IsRow(focused) || focused >= Dgv.RowCount) return;
            bool was = sync;
            sync = true;
            try { Dgv.CurrentCell = Dgv[first.Index, focused]; }
            finally { sync = was; }
        }

        internal void ShowSelection()
        {
            if (!MultiSelect) return;
            bool was = sync;
            sync = true;
            foreach (DataGridViewRow r in Dgv.Rows) r.Selected = selected.Contains(r.Index);
            sync = was;
        }

        /// <summary>Rebuilds the shown columns (visible ones by VisibleIndex) and rows.</summary>
        internal void ColumnChanged()
        {
            if (Initializing) return;
            sync = true;
            Dgv.Rows.Clear();
            Dgv.Columns.Clear();
            Dgv.MultiSelect = MultiSelect;
            Dgv.AutoSizeColumnsMode = AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                // Only a column whose ColumnEdit is exactly RepositoryItemButtonEdit gets button
                // cells; every other editor, check boxes and lookups included, shows plain text,
                // unlike DevExpress, which draws each column with its repository item.
                DataGridViewColumn dc = c.ColumnEdit?.GetType() == typeof(RepositoryItemButtonEdit) ? new DataGridViewButtonColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.Name = c.Name;
                dc.HeaderText = c.HeaderText;
                dc.Width = Math.Max(c.Width, 5);
                dc.FillWeight = Math.Max(c.Width, 5);
                // Header clicks never sort, unlike DevExpress, where clicking a header sorts by
                // that column by default; row handles therefore stay equal to list indexes.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dc.Tag = c;
                Dgv.Columns.Add(dc);
            }
            sync = false;
            Fill();
            ShowFocus();
            ShowSelection();
        }

        void Fill()
        {
            bool was = sync;
            sync = true;
            Dgv.Rows.Clear();
            if (Dgv.ColumnCount > 0)
                foreach (var row in Rows)
                {
                    var r = Dgv.Rows[Dgv.Rows.Add(Dgv.Columns.Cast<DataGridViewColumn>().Select(dc => (object)DisplayText(row, (GridColumn)dc.Tag)).ToArray())];
                    ApplyFormatRules(row, r);
                }
            sync = was;
        }

        void ApplyFormatRules(object row, DataGridViewRow r)
        {
            foreach (var rule in FormatRules)
            {
                // Only expression rules that set a back color take effect; other rule kinds and
                // other appearance settings, such as fore color or font, are ignored, unlike
                // DevExpress.
                if (!(rule.Rule is DevExpress.XtraEditors.FormatConditionRuleExpression ex) || !ex.Appearance.Options.UseBackColor || !Matches(row, ex.Expression)) continue;
                if (rule.ApplyToRow) r.DefaultCellStyle.BackColor = ex.Appearance.BackColor;
                var dc = Dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == (rule.ColumnApplyTo ?? rule.Column));
                if (!rule.ApplyToRow && dc != null) r.Cells[dc.Index].Style.BackColor = ex.Appearance.BackColor;
            }
        }

        static readonly Regex RuleText = new Regex(@"^\s*\[(\w+)\]\s*(<=|>=|<>|=|<|>)\s*(.+?)\s*$");

        /// <summary>Evaluates the simple rule form "[Field] op value" (op =, &lt;&gt;, &lt;, &lt;=, &gt;, &gt;=).</summary>
        static bool Matches(object row, string expression)
        {
            // An expression not of the form [Field] op value, such as one joined with And or Or or
            // using functions, never matches here, unlike DevExpress, which evaluates its full
            // criteria language.
            var m = RuleText.Match(expression ?? "");
            object v = m.Success ? ReadValue(row, m.Groups[1].Value) : null;
            if (v == null) return false;
            string rhs = m.Groups[3].Value;
            int c;
            if (v is bool b) { if (!bool.TryParse(rhs, out bool r)) return false; c = b.CompareTo(r); }
            else if (v is IConvertible && !(v is string) && decimal.TryParse(rhs, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d)) c = Convert.ToDecimal(v).CompareTo(d);
            else c = string.Compare(v.ToString(), rhs.Trim('\''), StringComparison.OrdinalIgnoreCase);
            switch (m.Groups[2].Value)
            {
                case "=": return c == 0;
                case "<>": return c != 0;
                case "<": return c < 0;
                case "<=": return c <= 0;
                case ">": return c > 0;
                default: return c >= 0;
            }
        }

        /// <summary>The cell text: DisplayFormat applied to the value, then CustomColumnDisplayText.</summary>
        string DisplayText(object row, GridColumn col)
        {
            // The raw field value is formatted as it is, so a lookup column shows the stored value
            // rather than the DisplayMember text that DevExpress would show.
            object v = ReadValue(row, col.FieldName);
            string text = col.DisplayFormat.GetDisplayText(v);
            var h = CustomColumnDisplayText;
            if (h == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(col, text);
            h(this, e);
            return e.DisplayText;
        }

        /// <summary>Reads a property of a row object by name, ignoring case; null when absent.</summary>
        internal static object ReadValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            return TypeDescriptor.GetProperties(row).Find(field, true)?.GetValue(row);
        }

        MouseEventArgs ToGrid(Point p, int col, int row, MouseEventArgs e)
        {
            var cell = col < 0 ? Dgv.GetRowDisplayRectangle(row, false) : Dgv.GetCellDisplayRectangle(col, row, false);
            return new MouseEventArgs(e.Button, e.Clicks, Dgv.Left + cell.Left + p.X, Dgv.Top + cell.Top + p.Y, e.Delta);
        }

        void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(Dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
            var edit = (RepositoryItemButtonEdit)((GridColumn)Dgv.Columns[e.ColumnIndex].Tag).ColumnEdit;
            edit.RaiseButtonClick();
        }
    }

    /// <summary>The grid that shows a view; Mono's rebinding on handle creation moves its current cell, so the view's focus is kept.</summary>
    sealed class ViewGrid : DataGridView
    {
        internal ColumnView View;

        protected override void OnHandleCreated(EventArgs e) => Keep(() => base.OnHandleCreated(e));
        protected override void OnBindingContextChanged(EventArgs e) => Keep(() => base.OnBindingContextChanged(e));

        /// <summary>A click changes the selection in steps; the view reports it once, after the step.</summary>
        internal bool InMouseDown;
        protected override void OnMouseDown(MouseEventArgs e)
        {
            InMouseDown = true;
            try { base.OnMouseDown(e); }
            finally { InMouseDown = false; }
            View.SelectionFromGrid(ModifierKeys == Keys.None && e.Button == MouseButtons.Left && HitTest(e.X, e.Y).RowIndex >= 0);
        }

        protected override void Dispose(bool disposing)
        {
            View.sync = true;
            base.Dispose(disposing);
        }

        void Keep(Action a)
        {
            bool was = View.sync;
            View.sync = true;
            try { a(); }
            finally { View.sync = was; }
            View.ShowFocus();
            View.ShowSelection();
        }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, string displayText) { Column = column; DisplayText = displayText; }
        public GridColumn Column { get; }
        public string DisplayText { get; set; }
        /// <summary>Always false: the stand-in has no group rows.</summary>
        public bool IsForGroupRow => false;
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}
