// Stand-in for DevExpress: the grid view's option bags, appearances, event arguments and hit information,
// written from the program's calls.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public partial class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public partial class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public partial class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
    }

    public partial class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
    }

    public partial class GridOptionsHint
    {
        public bool ShowCellHints { get; set; } = true;
    }

    public partial class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowSplitItem { get; set; } = true;
    }

    public partial class GridOptionsPrint
    {
        public bool AllowCancelPrintExport { get; set; } = true;
    }

    public partial class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool MultiSelect { get; set; }
    }

    public partial class GridOptionsView
    {
        public bool AllowHtmlDrawGroups { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    /// <summary>The appearances of a grid view's row states.</summary>
    public partial class GridViewAppearances
    {
        public GridViewAppearances()
        {
            Row = new AppearanceObject();
            FocusedRow = new AppearanceObject();
            SelectedRow = new AppearanceObject();
        }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
    }

    public partial class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight)
        {
            RowHandle = rowHandle;
            RowHeight = rowHeight;
        }
        public int RowHandle { get; private set; }
        public int RowHeight { get; set; }
    }
    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);

    public partial class RowStyleEventArgs : EventArgs
    {
        /// <summary>
        /// RowStyle handlers get only the row handle here, so they cannot restyle the row; in
        /// DevExpress these arguments also carry the row's Appearance for the handler to change.
        /// </summary>
        public RowStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }
        public int RowHandle { get; private set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>What the row indicator cell shows: ImageIndex 0 = focused row arrow, 8 = auto-filter row.</summary>
    public partial class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; set; }
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; }
    }

    public partial class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, int rowHandle, IndicatorObjectInfoArgs info)
        {
            Cache = cache;
            Bounds = bounds;
            RowHandle = rowHandle;
            Info = info;
            Appearance = new AppearanceObject();
        }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get; private set; }
        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// Only five kinds of hit exist in this stub; the DevExpress enum names more, such as
    /// ColumnButton and GroupPanel.
    /// </summary>
    public enum GridHitTest { None, RowCell, RowIndicator, Column, EmptyRow }

    public partial class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }
    }

    public partial class GraphicsInfo
    {
        public Graphics Graphics { get; internal set; }
    }

    public partial class GridViewInfo
    {
        public GridViewInfo(Graphics graphics) { GInfo = new GraphicsInfo { Graphics = graphics }; }
        public GraphicsInfo GInfo { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    internal static class NamespacePlaceholder { }
}
