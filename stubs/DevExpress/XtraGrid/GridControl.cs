// Stand-in for DevExpress: GridControl, the host of grid views, written from the program's calls.
// It holds a DataGridView that its main view (GridView) fills and paints.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int AutoFilterRowHandle = -2147483646;

        private object dataSource;
        private BaseView mainView;
        private ToolTipController toolTipController;

        public GridControl()
        {
            Grid = new GridDataView();
            Grid.Dock = DockStyle.Fill;
            Grid.DragEnter += (s, e) => OnDragEnter(e);
            Grid.DragOver += (s, e) => OnDragOver(e);
            Grid.DragDrop += (s, e) => OnDragDrop(e);
            Controls.Add(Grid);
            ViewCollection = new List<BaseView>();
            RepositoryItems = new List<RepositoryItem>();
            LookAndFeel = new UserLookAndFeel();
        }

        /// <summary>The DataGridView the main view shows its rows in.</summary>
        internal GridDataView Grid { get; private set; }

        public List<BaseView> ViewCollection { get; private set; }
        public List<RepositoryItem> RepositoryItems { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public object MenuManager { get; set; }

        /// <summary>Shows the controller's tips over the grid (it asks GetActiveObjectInfo as the mouse moves).</summary>
        public ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set { toolTipController = value; if (value != null) value.Attach(this); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    if (value.GridControl != this) value.GridControl = this;
                    else value.OnGridControlChanged();
                }
            }
        }

        /// <summary>A list (List&lt;T&gt;, BindingList&lt;T&gt;), a DataTable, or null.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView != null) mainView.OnDataSourceChanged();
            }
        }

        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set { base.AllowDrop = value; Grid.AllowDrop = value; }
        }

        public override ContextMenuStrip ContextMenuStrip
        {
            get { return base.ContextMenuStrip; }
            set { base.ContextMenuStrip = value; Grid.ContextMenuStrip = value; }
        }

        public BaseView GetViewAt(Point point)
        {
            return ClientRectangle.Contains(point) ? mainView : null;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The DataGridView inside a GridControl: rows are virtual and painted by the view.</summary>
    internal class GridDataView : DataGridView
    {
        public GridDataView()
        {
            VirtualMode = true;
            DoubleBuffered = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            ScrollBars = ScrollBars.Vertical;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            RowHeadersWidth = 24;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            EnableHeadersVisualStyles = false;
        }

        // Mono scrolls sideways to a last column that a rounding pixel overhangs, though there is no horizontal
        // scroll bar to scroll back with: the first column then stayed out of view. The grid starts at its first column.
        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            if ((ScrollBars & ScrollBars.Horizontal) == 0 && HorizontalScrollBar.Value != 0 && IsHandleCreated) BeginInvoke(new Action(ScrollToFirstColumn));
        }

        private void ScrollToFirstColumn()
        {
            if (IsDisposed || HorizontalScrollBar.Value == 0) return;
            HorizontalScrollBar.Value = 0;
            OnResize(EventArgs.Empty);
        }

        // Enter does not move to the next row: the view's KeyDown gets it (Enter/F2 open the editor there).
        protected override bool ProcessDialogKey(Keys keyData)
        {
            return (keyData & Keys.KeyCode) != Keys.Enter && base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            return e.KeyCode == Keys.Enter || base.ProcessDataGridViewKey(e);
        }
    }
}
