// Stand-in for the DevExpress WinForms controls: the grid view, its options, click events and hit info.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Maps the base view's DataGridView onto GridView events and hit info, unlike DevExpress,
    /// which lays out and paints its own rows: OnRowMouseClick raises RowCellClick, when a column
    /// was hit, before RowClick, and CalcHitInfo gives only Column, Row or EmptyRow, worked out
    /// from the header height and one uniform row template height, so it never reports a single
    /// cell as DevExpress hit info does.
    /// </summary>
    public class GridView : ColumnView
    {
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;

        internal override bool MultiSelect => OptionsSelection.MultiSelect;
        internal override bool AutoWidth => OptionsView.ColumnAutoWidth;

        internal override void OnRowMouseClick(MouseEventArgs e, int row, GridColumn column)
        {
            if (column != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, row, column));
            RowClick?.Invoke(this, new RowClickEventArgs(e, row));
        }

        /// <summary>
        /// Hit info for a point in GridControl client coordinates. Below the 22-pixel column header strip each
        /// data row is 20 pixels high (row handle = (y - 22) / 20 for the first rows shown).
        /// </summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            int x = pt.X - Dgv.Left, y = pt.Y - Dgv.Top;
            if (x < 0 || y < 0 || x >= Dgv.Width || y >= Dgv.Height) return info;
            y -= Dgv.ColumnHeadersVisible ? Dgv.ColumnHeadersHeight : 0;
            if (y < 0) { info.HitTest = GridHitTest.Column; return info; }
            int row = y / Dgv.RowTemplate.Height + Math.Max(0, Dgv.FirstDisplayedScrollingRowIndex);
            if (!IsRow(row)) { info.HitTest = GridHitTest.EmptyRow; return info; }
            info.HitTest = GridHitTest.Row;
            info.RowHandle = row;
            return info;
        }
    }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, int rowHandle) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs me, int rowHandle, GridColumn column) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, Row, EmptyRow }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    // Only makes the namespace exist: the source imports it and uses nothing from it.
    internal static class LayoutPlaceholder { }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    // Only makes the namespace exist: the source imports it and uses nothing from it.
    internal static class TilePlaceholder { }
}
