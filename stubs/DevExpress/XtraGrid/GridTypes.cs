// Stand-in for the DevExpress WinForms controls: grid helper types (levels, format rules, summaries, selection events).
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Data
{
    public class SelectionChangedEventArgs : System.EventArgs { }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { DisplayText }

    /// <summary>A detail level: rows of the master row's list property RelationName, shown in LevelTemplate.</summary>
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        readonly GridControl grid;
        internal GridLevelNodeCollection(GridControl grid) { this.grid = grid; }
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
        protected override void InsertItem(int index, GridLevelNode item) { base.InsertItem(index, item); grid.Rebuild(); }
    }

    public class GridLevelTree
    {
        internal GridLevelTree(GridControl grid) { Nodes = new GridLevelNodeCollection(grid); }
        public GridLevelNodeCollection Nodes { get; }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        protected override void InsertItem(int index, BaseView item) { base.InsertItem(index, item); item.GridControl = grid; }
    }

    /// <summary>A format rule; an expression rule's back colour is applied to the row or to a cell.</summary>
    public class GridFormatRule
    {
        public string Name { get; set; }
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public DevExpress.XtraEditors.FormatConditionRuleBase Rule { get; set; }
    }

    public class GridFormatRuleCollection : Collection<GridFormatRule>
    {
        readonly ColumnView view;
        internal GridFormatRuleCollection(ColumnView view) { this.view = view; }
        protected override void InsertItem(int index, GridFormatRule item) { base.InsertItem(index, item); view.ColumnChanged(); }
    }

    // No footer is drawn: the items are only held.
    public class GridSummaryItem { }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat) { }
    }
}
