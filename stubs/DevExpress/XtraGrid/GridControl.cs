// Stand-in for the DevExpress WinForms controls: the grid control, which shows its main view and one detail level.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows MainView's rows; when LevelTree holds a node, the LevelTemplate view is shown below, listing the
    /// RelationName list of the main view's focused row.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        object dataSource;
        BaseView mainView;
        bool initializing;

        public GridControl()
        {
            LevelTree = new GridLevelTree(this);
            ViewCollection = new ViewRepositoryCollection(this);
        }

        public GridLevelTree LevelTree { get; }
        public ViewRepositoryCollection ViewCollection { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        /// <summary>A BindingSource (its Position follows the focused row), a list or an IListSource.</summary>
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; (mainView as ColumnView)?.SetSource(value); }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                (mainView as ColumnView)?.SetSource(null);
                mainView = value;
                if (value == null) return;
                value.GridControl = this;
                Rebuild();
                (value as ColumnView)?.SetSource(dataSource);
            }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); FocusedRowMoved(mainView as ColumnView); }

        ColumnView DetailView => LevelTree.Nodes.FirstOrDefault(n => n.LevelTemplate is ColumnView && n.LevelTemplate != mainView)?.LevelTemplate as ColumnView;

        internal void Rebuild()
        {
            if (initializing) return;
            Controls.Clear();
            if (mainView is ColumnView main) { main.Dgv.Dock = DockStyle.Fill; Controls.Add(main.Dgv); }
            var detail = DetailView;
            if (detail == null) return;
            detail.GridControl = this;
            detail.Dgv.Dock = DockStyle.Bottom;
            detail.Dgv.Height = Math.Max(100, Height * 2 / 5);
            Controls.Add(detail.Dgv);
        }

        /// <summary>Shows the detail list of the main view's focused row.</summary>
        internal void FocusedRowMoved(ColumnView view)
        {
            if (view == null || view != mainView || initializing) return;
            var node = LevelTree.Nodes.FirstOrDefault(n => n.LevelTemplate == DetailView && !string.IsNullOrEmpty(n.RelationName));
            if (node == null) return;
            object row = view.IsRow(view.FocusedRowHandle) ? view.Rows[view.FocusedRowHandle] : null;
            ((ColumnView)node.LevelTemplate).SetSource(ColumnView.ReadValue(row, node.RelationName));
        }
    }
}
