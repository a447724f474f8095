// Stand-in for DevExpress: GridView, the table view of a GridControl, written from the program's calls.
// Rows live in the data source (a list or a DataTable); the view keeps the shown rows (row handle = index in
// that list after CustomRowFilter and the auto-filter row) and paints them into the GridControl's
// DataGridView, which runs in virtual mode. In-place editing hosts the column's repository editor over the cell.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView : ColumnView
    {
        private static readonly Color FocusedBack = Color.FromArgb(198, 224, 255);
        private static readonly Color SelectedBack = Color.FromArgb(225, 238, 255);
        private static readonly Color OddBack = Color.FromArgb(246, 246, 246);
        private static readonly Color FilterBack = Color.FromArgb(250, 250, 232);

        private IList list;
        private IBindingList boundList;
        private PropertyDescriptorCollection props;
        private readonly List<int> rows = new List<int>();
        private readonly Dictionary<object, Dictionary<string, object>> unboundValues = new Dictionary<object, Dictionary<string, object>>();
        private readonly Dictionary<GridColumn, string> autoFilter = new Dictionary<GridColumn, string>();
        private GridDataView grid;
        private int focusedHandle = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private BaseEdit editor;
        private int editHandle;
        /// <summary>The editor's text when it opened or last posted: only a change from it is written to the cell.</summary>
        private string editorText;
        private GridColumn editColumn;
        private int indicatorWidth = -1;
        private int lastTopRow = -1;
        private bool syncing, posting, refreshPosted, heightsPosted, settingValue, topCheckPosted;
        private Graphics measureGraphics;
        private readonly Dictionary<string, float> textHeights = new Dictionary<string, float>();

        public GridView()
        {
            Appearance = new GridViewAppearances();
            AppearancePrint = new GridViewAppearances();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsFilter = new GridOptionsFilter();
            OptionsFind = new GridOptionsFind();
            OptionsHint = new GridOptionsHint();
            OptionsMenu = new GridOptionsMenu();
            OptionsPrint = new GridOptionsPrint();
            OptionsSelection = new GridOptionsSelection();
            OptionsView = new GridOptionsView();
            ActiveFilterEnabled = true;
            Appearance.Row.Changed += (s, e) => { UpdateRowHeights(); InvalidateGrid(); };
            Appearance.FocusedRow.Changed += (s, e) => InvalidateGrid();
            Appearance.SelectedRow.Changed += (s, e) => InvalidateGrid();
        }

        #region options and appearance
        public GridViewAppearances Appearance { get; private set; }
        /// <summary>
        /// In this stub PaintAppearance returns the Appearance object itself. In DevExpress it is a
        /// separate set of appearances that the view combines from its settings and uses for
        /// painting.
        /// </summary>
        public GridViewAppearances PaintAppearance { get { return Appearance; } }
        public GridViewAppearances AppearancePrint { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridOptionsFind OptionsFind { get; private set; }
        public GridOptionsHint OptionsHint { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public bool FindPanelVisible { get; set; }
        public bool ActiveFilterEnabled { get; set; }
        /// <summary>
        /// This stub stores FocusRectStyle but never reads it, so it changes nothing in painting.
        /// In DevExpress it chooses how the focused cell or row is outlined.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public int IndicatorWidth
        {
            get { return indicatorWidth; }
            set { indicatorWidth = value; ApplyOptions(); }
        }
        #endregion

        #region events
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowFilterEventHandler CustomRowFilter;
        public event RowHeightEventHandler CalcRowHeight;
        public event RowStyleEventHandler RowStyle;
        public event EventHandler ShownEditor;
        public event EventHandler TopRowChanged;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseWheel;
        public event KeyEventHandler KeyDown;
        #endregion

        #region data
        /// <summary>Number of shown data rows.</summary>
        public int RowCount { get { return rows.Count; } }
        public int DataRowCount { get { return rows.Count; } }

        public bool IsDataRow(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count; }

        /// <summary>The data object of a row (for a DataTable, its DataRowView).</summary>
        public object GetRow(int rowHandle)
        {
            return IsDataRow(rowHandle) ? list[rows[rowHandle]] : null;
        }

        public object GetFocusedRow() { return GetRow(focusedHandle); }

        public override object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetValue(GetRow(rowHandle), column.FieldName, column);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return GetValue(GetRow(rowHandle), fieldName, Columns[fieldName]);
        }

        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedHandle, fieldName); }

        /// <summary>The text a cell shows (after CustomColumnDisplayText); for the auto-filter row, the filter text typed in it.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (rowHandle == GridControl.AutoFilterRowHandle)
            {
                string filter;
                return column != null && autoFilter.TryGetValue(column, out filter) ? filter : "";
            }
            return IsDataRow(rowHandle) ? GetDisplayText(rows[rowHandle], column) : "";
        }

        /// <summary>Writes a cell into the data source and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsDataRow(rowHandle)) return;
            SetValue(GetRow(rowHandle), column.FieldName, column, value);
            RefreshRowCell(rowHandle, column);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn column = Columns[fieldName];
            if (column != null) { SetRowCellValue(rowHandle, column, value); return; }
            if (!IsDataRow(rowHandle)) return;
            SetValue(GetRow(rowHandle), fieldName, null, value);
            RefreshRowCell(rowHandle, null);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focusedHandle, column, value); }

        /// <summary>Reads the data source again: filters (CustomRowFilter, auto-filter row), row heights, painting.</summary>
        public void RefreshData() { RefreshRows(false); }

        public void RefreshRowCell(int rowHandle, GridColumn column)
        {
            if (grid == null || !grid.IsHandleCreated) return;
            if (grid.InvokeRequired) { grid.BeginInvoke(new Action(() => RefreshRowCell(rowHandle, column))); return; }
            if (!IsDataRow(rowHandle)) return;
            int r = RowOf(rowHandle);
            if (r < grid.RowCount) { grid.Rows[r].Height = CalcHeight(rowHandle); grid.InvalidateRow(r); }
        }

        private object GetValue(object row, string fieldName, GridColumn column)
        {
            if (row == null) return null;
            PropertyDescriptor pd = props == null || string.IsNullOrEmpty(fieldName) ? null : props.Find(fieldName, true);
            if (pd != null) return pd.GetValue(row);
            Dictionary<string, object> values;
            object value;
            return unboundValues.TryGetValue(row, out values) && values.TryGetValue(fieldName ?? "", out value) ? value : null;
        }

        private void SetValue(object row, string fieldName, GridColumn column, object value)
        {
            if (row == null) return;
            PropertyDescriptor pd = props == null || string.IsNullOrEmpty(fieldName) ? null : props.Find(fieldName, true);
            settingValue = true;
            try
            {
                if (pd != null && !pd.IsReadOnly)
                {
                    object converted;
                    if (TryConvert(value, pd.PropertyType, row is DataRowView, out converted))
                    {
                        pd.SetValue(row, converted);
                        IEditableObject editable = row as IEditableObject;
                        if (editable != null) editable.EndEdit();
                    }
                }
                else if (pd == null)
                {
                    Dictionary<string, object> values;
                    if (!unboundValues.TryGetValue(row, out values)) unboundValues[row] = values = new Dictionary<string, object>();
                    values[fieldName ?? ""] = value;
                }
            }
            finally { settingValue = false; }
        }

        private static bool TryConvert(object value, Type type, bool dbNull, out object result)
        {
            result = value;
            if (value == null || value is DBNull)
            {
                result = dbNull ? DBNull.Value : (type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null);
                return true;
            }
            if (type.IsInstanceOfType(value)) return true;
            try
            {
                Type target = Nullable.GetUnderlyingType(type) ?? type;
                if (target == typeof(string)) { result = Convert.ToString(value, CultureInfo.CurrentCulture); return true; }
                if (target.IsEnum) { result = Enum.Parse(target, value.ToString()); return true; }
                result = Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception) { return false; }
        }

        private string GetDisplayText(int listIndex, GridColumn column)
        {
            if (column == null) return "";
            object value = GetValue(list[listIndex], column.FieldName, column);
            string text = value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(listIndex, column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText ?? "";
            }
            return text;
        }

        /// <summary>Takes the GridControl's DataSource: a list, a list source (DataTable) or nothing.</summary>
        internal override void OnDataSourceChanged()
        {
            // An open editor belongs to a row of the old list: it is closed before that list is let go.
            CloseEditor();
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            object source = GridControl == null ? null : GridControl.DataSource;
            list = source is string ? null : ListBindingHelper.GetList(source) as IList;
            props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            boundList = list as IBindingList;
            if (boundList != null) boundList.ListChanged += OnListChanged;
            unboundValues.Clear();
            if (Columns.Count == 0 && props != null)
            {
                int i = 0;
                foreach (PropertyDescriptor pd in props) if (pd.IsBrowsable) Columns.AddField(pd.Name, i++);
            }
            if (grid != null && grid.ColumnCount > 0 && grid.RowCount > 0) grid.ClearSelection();
            SyncLayout(true);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (settingValue) return;
            if (grid == null || !grid.IsHandleCreated) { RefreshRows(false); return; }
            if (refreshPosted) return;
            refreshPosted = true;
            grid.BeginInvoke(new Action(() => { refreshPosted = false; RefreshRows(false); }));
        }

        private bool PassesFilter(int listIndex)
        {
            if (CustomRowFilter != null)
            {
                RowFilterEventArgs e = new RowFilterEventArgs(listIndex);
                CustomRowFilter(this, e);
                if (e.Handled) return e.Visible;
            }
            if (!ActiveFilterEnabled || !OptionsView.ShowAutoFilterRow) return true;
            foreach (KeyValuePair<GridColumn, string> f in autoFilter)
            {
                if (string.IsNullOrEmpty(f.Value)) continue;
                string text = GetDisplayText(listIndex, f.Key);
                bool match;
                switch (f.Key.OptionsFilter.AutoFilterCondition)
                {
                    case AutoFilterCondition.Contains: match = text.IndexOf(f.Value, StringComparison.CurrentCultureIgnoreCase) >= 0; break;
                    case AutoFilterCondition.Equals: match = string.Equals(text, f.Value, StringComparison.CurrentCultureIgnoreCase); break;
                    default: match = text.StartsWith(f.Value, StringComparison.CurrentCultureIgnoreCase); break;
                }
                if (!match) return false;
            }
            return true;
        }
        #endregion

        #region focus and selection
        public override int FocusedRowHandle
        {
            get { return focusedHandle; }
            set { FocusRow(value, true); }
        }

        /// <summary>The focused column (the first shown one until another is chosen).</summary>
        public GridColumn FocusedColumn
        {
            get { return focusedColumn != null && focusedColumn.Visible ? focusedColumn : VisibleColumns().FirstOrDefault(); }
            set
            {
                if (value == focusedColumn) return;
                CloseEditor();
                focusedColumn = value;
                SyncCurrentCell(false);
            }
        }

        /// <summary>
        /// This stub has no setter for TopRowIndex. In DevExpress, assigning TopRowIndex scrolls
        /// the view so that the given row is at the top.
        /// </summary>
        public int TopRowIndex
        {
            get
            {
                if (grid == null || grid.RowCount <= Offset) return 0;
                // The row under the top edge of the scrolling rows (below the headers and the auto-filter row).
                int y = (grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0) + (Offset == 1 ? grid.Rows[0].Height : 0) + 1;
                int r = grid.HitTest(grid.RowHeadersVisible ? grid.RowHeadersWidth + 2 : 2, y).RowIndex;
                return r < Offset ? 0 : r - Offset;
            }
        }

        public void MoveLast() { FocusedRowHandle = rows.Count - 1; }

        public bool Focus() { return grid != null && grid.Focus(); }

        /// <summary>The selected rows in ascending order; without MultiSelect (or with none selected), the focused row.</summary>
        public int[] GetSelectedRows()
        {
            if (grid == null || !OptionsSelection.MultiSelect)
                return IsDataRow(focusedHandle) ? new[] { focusedHandle } : new int[0];
            List<int> result = new List<int>();
            foreach (DataGridViewRow row in grid.SelectedRows)
            {
                int h = HandleOf(row.Index);
                if (IsDataRow(h)) result.Add(h);
            }
            if (result.Count == 0 && IsDataRow(focusedHandle)) result.Add(focusedHandle);
            result.Sort();
            return result.ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public void SelectRow(int rowHandle)
        {
            if (grid != null && IsDataRow(rowHandle) && RowOf(rowHandle) < grid.RowCount) grid.Rows[RowOf(rowHandle)].Selected = true;
        }

        public void UnselectRow(int rowHandle)
        {
            if (grid != null && IsDataRow(rowHandle) && RowOf(rowHandle) < grid.RowCount) grid.Rows[RowOf(rowHandle)].Selected = false;
        }

        /// <summary>Moves the focus (closing the editor first) and raises FocusedRowChanged when the row changes.</summary>
        private void FocusRow(int handle, bool select)
        {
            if (handle != GridControl.AutoFilterRowHandle || Offset == 0)
                handle = rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(rows.Count - 1, handle));
            if (handle == focusedHandle) { SyncCurrentCell(false); return; }
            CloseEditor();
            int prev = focusedHandle;
            focusedHandle = handle;
            SyncCurrentCell(select);
            InvalidateRowOf(prev);
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
            CheckTopRow();
        }

        /// <summary>Puts the DataGridView's current cell on the focused row and column.</summary>
        private void SyncCurrentCell(bool select)
        {
            if (grid == null || grid.ColumnCount == 0) return;
            int r = RowOf(focusedHandle);
            if (r < 0 || r >= grid.RowCount) return;
            GridColumn col = FocusedColumn;
            int c = 0;
            for (int i = 0; i < grid.ColumnCount; i++) if (grid.Columns[i].Tag == col) c = i;
            syncing = true;
            try
            {
                if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != r || grid.CurrentCell.ColumnIndex != c)
                    grid.CurrentCell = grid[c, r];
                if (select)
                {
                    grid.ClearSelection();
                    grid.Rows[r].Selected = true;
                }
            }
            catch (InvalidOperationException)
            {
                // The DataGridView refuses to move its current cell from inside its own cell events
                // (a FocusedRowChanged handler that sets FocusedRowHandle); the view's focus is already set.
            }
            catch (ArgumentOutOfRangeException)
            {
                // Mono's DataGridView fails to scroll to the new current cell when no row fits wholly in
                // the view (tall rich-text rows): the current cell is already moved.
            }
            finally { syncing = false; }
            grid.InvalidateRow(r);
        }

        private void CheckTopRow()
        {
            if (grid == null) return;
            int top = TopRowIndex;
            if (top == lastTopRow) return;
            lastTopRow = top;
            PlaceEditor();
            TopRowChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region editing
        public BaseEdit ActiveEditor { get { return editor; } }
        public bool IsEditing { get { return editor != null; } }

        /// <summary>
        /// Opens the focused cell's editor: the column's repository item makes it (a TextEdit without one),
        /// it gets the cell value and lies over the cell until CloseEditor.
        /// </summary>
        public void ShowEditor()
        {
            GridColumn col = FocusedColumn;
            if (editor != null || grid == null || col == null) return;
            bool filterRow = focusedHandle == GridControl.AutoFilterRowHandle;
            if (filterRow ? !(col.OptionsFilter.AllowAutoFilter && col.OptionsFilter.AllowFilter)
                : !IsDataRow(focusedHandle) || !OptionsBehavior.Editable || !col.OptionsColumn.AllowEdit) return;
            RepositoryItem item = filterRow ? null : col.ColumnEdit;
            // For check-box and hyperlink columns this stub opens no editor, so ActiveEditor stays
            // null. In DevExpress, the column's CheckEdit or HyperLinkEdit becomes the active
            // in-place editor.
            if (item is RepositoryItemCheckEdit || item is RepositoryItemHyperLinkEdit) return;
            BaseEdit ed = item != null ? item.CreateEditor() : new TextEdit();
            if (!filterRow && (OptionsBehavior.ReadOnly || col.OptionsColumn.ReadOnly)) ed.Properties.ReadOnly = true;
            object value = filterRow ? GetRowCellDisplayText(focusedHandle, col) : GetRowCellValue(focusedHandle, col);
            ed.Properties.WithoutEditValueChanging(() => ed.EditValue = value);
            editorText = Convert.ToString(ed.EditValue);
            editor = ed;
            editHandle = focusedHandle;
            editColumn = col;
            ed.Leave += (s, e) => PostEditor();
            ed.KeyDown += OnEditorKeyDown;
            if (filterRow && col.OptionsFilter.ImmediateUpdateAutoFilter) ed.EditValueChanged += (s, e) => PostEditor();
            GridControl.Controls.Add(ed);
            ed.BringToFront();
            PlaceEditor();
            ed.Select();
            if (ed.Controls.Count > 0) ed.Controls[0].Focus();
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Writes the editor's value into the cell (raising CellValueChanged when it differs) and closes it.</summary>
        public void CloseEditor()
        {
            PostEditor();
            HideEditor();
        }

        /// <summary>Writes the editor's value into the cell when it changed in the editor; the editor stays open.</summary>
        public void PostEditor()
        {
            if (editor == null || posting) return;
            posting = true;
            try
            {
                object value = editor.EditValue;
                if (editHandle == GridControl.AutoFilterRowHandle)
                {
                    string text = Convert.ToString(value) ?? "";
                    if (GetRowCellDisplayText(editHandle, editColumn) == text) return;
                    autoFilter[editColumn] = text;
                    RefreshRows(false);
                }
                else if (IsDataRow(editHandle) && Convert.ToString(value) != editorText)
                {
                    editorText = Convert.ToString(value);
                    if (editorText != Convert.ToString(GetRowCellValue(editHandle, editColumn))) SetRowCellValue(editHandle, editColumn, value);
                }
            }
            finally { posting = false; }
        }

        /// <summary>Closes the editor without writing its value.</summary>
        private void HideEditor()
        {
            BaseEdit ed = editor;
            if (ed == null) return;
            editor = null;
            editColumn = null;
            if (ed.ContainsFocus) grid.Focus();
            ed.Parent = null;
            ed.Dispose();
            InvalidateRowOf(editHandle);
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            bool cancel = e.KeyCode == Keys.Escape;
            bool close = e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && editor != null && editor.GetType() == typeof(TextEdit);
            if (!cancel && !close) return;
            e.Handled = true;
            Action action = cancel ? (Action)HideEditor : CloseEditor;
            if (grid.IsHandleCreated) grid.BeginInvoke(action); else action();
        }

        private void PlaceEditor()
        {
            if (editor == null || grid == null) return;
            int c = -1;
            for (int i = 0; i < grid.ColumnCount; i++) if (grid.Columns[i].Tag == editColumn) c = i;
            int r = RowOf(editHandle);
            Rectangle bounds = c < 0 || r < 0 || r >= grid.RowCount ? Rectangle.Empty : grid.GetCellDisplayRectangle(c, r, false);
            editor.Visible = bounds.Width > 0 && bounds.Height > 0;
            if (editor.Visible) editor.Bounds = new Rectangle(bounds.X + grid.Left, bounds.Y + grid.Top, bounds.Width - 1, bounds.Height - 1);
        }
        #endregion

        #region hit test, view info, export
        public GridHitInfo CalcHitInfo(Point point)
        {
            GridHitInfo info = new GridHitInfo();
            if (grid == null) return info;
            DataGridView.HitTestInfo hit = grid.HitTest(point.X - grid.Left, point.Y - grid.Top);
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.HitTest = GridHitTest.RowCell;
                    info.RowHandle = HandleOf(hit.RowIndex);
                    info.Column = grid.Columns[hit.ColumnIndex].Tag as GridColumn;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.HitTest = GridHitTest.RowIndicator;
                    info.RowHandle = HandleOf(hit.RowIndex);
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    info.Column = grid.Columns[hit.ColumnIndex].Tag as GridColumn;
                    break;
                default:
                    info.HitTest = grid.ClientRectangle.Contains(point) ? GridHitTest.EmptyRow : GridHitTest.None;
                    break;
            }
            return info;
        }

        /// <summary>Drawing information; GInfo.Graphics is a graphics to measure text with.</summary>
        public GridViewInfo GetViewInfo()
        {
            return new GridViewInfo(MeasureGraphics);
        }

        private Graphics MeasureGraphics
        {
            get { return measureGraphics ?? (measureGraphics = Graphics.FromImage(new Bitmap(1, 1))); }
        }

        /// <summary>Writes the shown rows and columns (display texts) as CSV, UTF-8.</summary>
        public void ExportToCsv(string filePath)
        {
            List<GridColumn> cols = VisibleColumns();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join(",", cols.Select(c => CsvField(c.Caption))));
            for (int h = 0; h < rows.Count; h++)
                sb.AppendLine(string.Join(",", cols.Select(c => CsvField(GetRowCellDisplayText(h, c)))));
            File.WriteAllText(filePath, sb.ToString(), new UTF8Encoding(true));
        }

        /// <summary>Writes the shown rows and columns (display texts) as an HTML table, UTF-8.</summary>
        public void ExportToHtml(string filePath)
        {
            List<GridColumn> cols = VisibleColumns();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"><title>" + WebUtility.HtmlEncode(Name ?? "") + "</title></head><body>");
            sb.AppendLine("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\">");
            sb.AppendLine("<tr>" + string.Concat(cols.Select(c => "<th>" + WebUtility.HtmlEncode(c.Caption) + "</th>")) + "</tr>");
            for (int h = 0; h < rows.Count; h++)
                sb.AppendLine("<tr>" + string.Concat(cols.Select(c => "<td>" + WebUtility.HtmlEncode(GetRowCellDisplayText(h, c)) + "</td>")) + "</tr>");
            sb.AppendLine("</table></body></html>");
            File.WriteAllText(filePath, sb.ToString(), new UTF8Encoding(true));
        }

        private static string CsvField(string text)
        {
            text = text ?? "";
            return text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }
        #endregion

        #region layout
        private int Offset { get { return OptionsView.ShowAutoFilterRow ? 1 : 0; } }
        private int RowOf(int handle) { return handle == GridControl.AutoFilterRowHandle ? (Offset == 1 ? 0 : -1) : handle < 0 ? -1 : handle + Offset; }
        private int HandleOf(int gridRow) { return Offset == 1 && gridRow == 0 ? GridControl.AutoFilterRowHandle : gridRow - Offset; }

        private List<GridColumn> VisibleColumns()
        {
            List<GridColumn> cols = Columns.Where(c => c.Visible).ToList();
            List<GridColumn> order = Columns.ToList();
            cols.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : order.IndexOf(a).CompareTo(order.IndexOf(b)));
            return cols;
        }

        internal override int GetVisibleWidth(GridColumn column)
        {
            if (!column.Visible) return 0;
            if (grid != null)
                foreach (DataGridViewColumn c in grid.Columns) if (c.Tag == column) return c.Width;
            return column.Width;
        }

        internal override void OnColumnsChanged()
        {
            if (grid != null && !syncing) SyncLayout(false);
        }

        protected override void OnLayoutChanged() { SyncLayout(false); }

        internal override void OnGridControlChanged()
        {
            GridDataView target = GridControl != null && GridControl.MainView == this ? GridControl.Grid : null;
            if (target == grid) return;
            if (grid != null) Hook(grid, false);
            grid = target;
            if (grid != null) { Hook(grid, true); OnDataSourceChanged(); }
        }

        private void Hook(GridDataView g, bool on)
        {
            if (on)
            {
                g.CellPainting += OnCellPainting;
                g.CurrentCellChanged += OnCurrentCellChanged;
                g.CellMouseClick += OnCellMouseClick;
                g.MouseDown += OnGridMouseDown;
                g.MouseWheel += OnGridMouseWheel;
                g.DoubleClick += OnGridDoubleClick;
                g.KeyDown += OnGridKeyDown;
                g.Scroll += OnGridScroll;
                g.ColumnWidthChanged += OnColumnWidthChanged;
                g.SizeChanged += OnGridSizeChanged;
                g.Paint += OnGridPaint;
            }
            else
            {
                g.CellPainting -= OnCellPainting;
                g.CurrentCellChanged -= OnCurrentCellChanged;
                g.CellMouseClick -= OnCellMouseClick;
                g.MouseDown -= OnGridMouseDown;
                g.MouseWheel -= OnGridMouseWheel;
                g.DoubleClick -= OnGridDoubleClick;
                g.KeyDown -= OnGridKeyDown;
                g.Scroll -= OnGridScroll;
                g.ColumnWidthChanged -= OnColumnWidthChanged;
                g.SizeChanged -= OnGridSizeChanged;
                g.Paint -= OnGridPaint;
            }
        }

        /// <summary>Builds the DataGridView's columns from the shown GridColumns, then the rows.</summary>
        private void SyncLayout(bool resetFocus)
        {
            if (IsInitializing) return;
            if (grid == null) { RefreshRows(resetFocus); return; }
            List<GridColumn> cols = VisibleColumns();
            bool same = grid.ColumnCount == cols.Count;
            for (int i = 0; same && i < cols.Count; i++) same = grid.Columns[i].Tag == cols[i];
            syncing = true;
            try
            {
                if (!same)
                {
                    if (editor != null) HideEditor();
                    grid.Columns.Clear();
                    foreach (GridColumn col in cols)
                    {
                        DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                        c.Tag = col;
                        // Column headers never sort in this stub. In DevExpress, a header click
                        // sorts the view by that column unless sorting is turned off for it.
                        c.SortMode = DataGridViewColumnSortMode.NotSortable;
                        grid.Columns.Add(c);
                    }
                }
                foreach (DataGridViewColumn c in grid.Columns)
                {
                    GridColumn col = (GridColumn)c.Tag;
                    c.MinimumWidth = Math.Max(col.MinWidth, 5);
                    c.FillWeight = Math.Max(1, Math.Min(col.Width, 10000));
                    c.HeaderText = col.Caption;
                    c.HeaderCell.Style.Alignment = Alignment(col.AppearanceHeader, DataGridViewContentAlignment.MiddleLeft);
                }
            }
            finally { syncing = false; }
            ApplyOptions();
            RefreshRows(resetFocus);
        }

        private static DataGridViewContentAlignment Alignment(AppearanceObject appearance, DataGridViewContentAlignment otherwise)
        {
            if (!appearance.Options.UseTextOptions) return otherwise;
            switch (appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        private void ApplyOptions()
        {
            if (grid == null) return;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.RowHeadersWidth = Math.Max(4, indicatorWidth > 0 ? indicatorWidth : 24);
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.MultiSelect = OptionsSelection.MultiSelect;
        }

        /// <summary>Filters the rows again and gives the DataGridView their number and heights.</summary>
        private void RefreshRows(bool resetFocus)
        {
            rows.Clear();
            if (list != null)
                for (int i = 0; i < list.Count; i++)
                    if (PassesFilter(i)) rows.Add(i);
            if (grid == null) return;
            if (grid.InvokeRequired) { grid.BeginInvoke(new Action(() => RefreshRows(resetFocus))); return; }
            syncing = true;
            try
            {
                // Mono's DataGridView fails to move the current cell off a row it removes here
                // (ArgumentOutOfRangeException); FocusRow below sets the current cell again.
                if (grid.CurrentCell != null && grid.CurrentCell.RowIndex >= rows.Count + Offset) grid.CurrentCell = null;
                grid.RowCount = grid.ColumnCount == 0 ? 0 : rows.Count + Offset;
                if (Offset == 1 && grid.RowCount > 0) grid.Rows[0].Frozen = true;
                UpdateRowHeightsNow();
            }
            finally { syncing = false; }
            if (editor != null && editHandle != GridControl.AutoFilterRowHandle && !IsDataRow(editHandle)) HideEditor();
            int handle = resetFocus ? 0 : focusedHandle;
            if (handle == GridControl.InvalidRowHandle) handle = 0;
            FocusRow(handle, resetFocus || !OptionsSelection.MultiSelect);
            if (resetFocus) SyncCurrentCell(true);
            PlaceEditor();
            grid.Invalidate();
            CheckTopRow();
        }

        private void UpdateRowHeights()
        {
            if (grid == null || !grid.IsHandleCreated) { UpdateRowHeightsNow(); return; }
            if (heightsPosted) return;
            heightsPosted = true;
            grid.BeginInvoke(new Action(() => { heightsPosted = false; UpdateRowHeightsNow(); PlaceEditor(); }));
        }

        private void UpdateRowHeightsNow()
        {
            if (grid == null) return;
            int def = DefaultRowHeight;
            grid.RowTemplate.Height = def;
            bool custom = CalcRowHeight != null || OptionsView.RowAutoHeight;
            for (int r = 0; r < grid.RowCount; r++)
            {
                int h = HandleOf(r);
                int height = custom && h >= 0 ? CalcHeight(h) : def;
                if (grid.Rows[r].Height != height) grid.Rows[r].Height = height;
            }
        }

        private int DefaultRowHeight { get { return Appearance.Row.Font.Height + 7; } }

        /// <summary>A row's height: its texts' height with RowAutoHeight, then what CalcRowHeight says.</summary>
        private int CalcHeight(int rowHandle)
        {
            int height = DefaultRowHeight;
            if (OptionsView.RowAutoHeight && grid != null)
            {
                Font font = Appearance.Row.Font;
                foreach (DataGridViewColumn c in grid.Columns)
                {
                    GridColumn col = (GridColumn)c.Tag;
                    if (col.ColumnEdit is RepositoryItemCheckEdit || col.ColumnEdit is RepositoryItemHyperLinkEdit || col.ColumnEdit is RepositoryItemPictureEdit) continue;
                    string text = GetRowCellDisplayText(rowHandle, col);
                    if (text.Length == 0) continue;
                    int width = Math.Max(10, c.Width - 6);
                    bool html = IsHtml(col.ColumnEdit, text);
                    string key = width + "|" + (html ? "" : font.Name + font.Size + font.Style) + "|" + text;
                    float h;
                    if (!textHeights.TryGetValue(key, out h))
                    {
                        h = html ? RichCellPainter.Layout(MeasureGraphics, text, new Rectangle(0, 0, width, int.MaxValue / 2), false)
                            : MeasureGraphics.MeasureString(text, font, width).Height;
                        if (textHeights.Count > 50000) textHeights.Clear();
                        textHeights[key] = h;
                    }
                    height = Math.Max(height, (int)Math.Ceiling(h) + 7);
                }
            }
            if (CalcRowHeight != null)
            {
                RowHeightEventArgs e = new RowHeightEventArgs(rowHandle, height);
                CalcRowHeight(this, e);
                height = e.RowHeight;
            }
            return Math.Max(3, Math.Min(height, 65536));
        }

        private void InvalidateGrid()
        {
            if (grid != null && grid.IsHandleCreated && !grid.InvokeRequired) grid.Invalidate();
        }

        private void InvalidateRowOf(int handle)
        {
            if (grid == null || !grid.IsHandleCreated || grid.InvokeRequired) return;
            int r = RowOf(handle);
            if (r >= 0 && r < grid.RowCount) grid.InvalidateRow(r);
        }
        #endregion

        #region DataGridView events
        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || grid.CurrentCell == null) return;
            int handle = HandleOf(grid.CurrentCell.RowIndex);
            GridColumn col = grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
            if (editor != null && (handle != editHandle || col != editColumn)) CloseEditor();
            focusedColumn = col;
            if (handle == focusedHandle) return;
            int prev = focusedHandle;
            focusedHandle = handle;
            InvalidateRowOf(prev);
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
            CheckTopRow();
        }

        /// <summary>A left click toggles a check-box cell, raises a hyperlink cell's Click, or opens the editor.</summary>
        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if ((Control.ModifierKeys & (Keys.Control | Keys.Shift)) != 0) return;
            int handle = HandleOf(e.RowIndex);
            GridColumn col = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (handle != focusedHandle || col != FocusedColumn) return;
            RepositoryItem item = handle == GridControl.AutoFilterRowHandle ? null : col.ColumnEdit;
            if (item is RepositoryItemHyperLinkEdit) item.RaiseClick(this, EventArgs.Empty);
            else if (item is RepositoryItemCheckEdit)
            {
                // The check box's Click comes first; a handler that rebinds the grid (new row objects)
                // has taken the click over, and the cell is then not toggled here.
                object row = GetRow(handle);
                item.RaiseClick(this, EventArgs.Empty);
                if (GetRow(handle) == row && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && col.OptionsColumn.AllowEdit && !col.OptionsColumn.ReadOnly && !item.ReadOnly)
                {
                    object value = GetRowCellValue(handle, col);
                    SetRowCellValue(handle, col, !(value is bool && (bool)value));
                }
            }
            else ShowEditor();
        }

        private void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            if (editor != null && grid.HitTest(e.X, e.Y).Type != DataGridViewHitTestType.Cell) CloseEditor();
            MouseDown?.Invoke(this, new MouseEventArgs(e.Button, e.Clicks, e.X + grid.Left, e.Y + grid.Top, e.Delta));
        }

        private void OnGridMouseWheel(object sender, MouseEventArgs e) { MouseWheel?.Invoke(this, e); }

        private void OnGridDoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(this, e); }

        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
            if (e.Handled) return;
            if ((e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter) && e.Modifiers == Keys.None)
            {
                ShowEditor();
                e.Handled = true;
            }
        }

        private void OnGridScroll(object sender, ScrollEventArgs e)
        {
            PlaceEditor();
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll && !syncing) CheckTopRow();
        }

        private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GridColumn col = e.Column.Tag as GridColumn;
            if (col != null && !syncing && grid.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill) col.SetWidthFromScreen(e.Column.Width);
            if (CalcRowHeight != null || OptionsView.RowAutoHeight) UpdateRowHeights();
            PlaceEditor();
        }

        private void OnGridSizeChanged(object sender, EventArgs e) { PlaceEditor(); }

        /// <summary>Scrolling by keys does not always raise Scroll: after each paint, see whether the top row moved.</summary>
        private void OnGridPaint(object sender, PaintEventArgs e)
        {
            if (topCheckPosted) return;
            topCheckPosted = true;
            grid.BeginInvoke(new Action(() => { topCheckPosted = false; CheckTopRow(); }));
        }
        #endregion

        #region painting
        private static bool IsHtml(RepositoryItem item, string text)
        {
            return item is RepositoryItemRichTextEdit && text.TrimStart().StartsWith("<");
        }

        private AppearanceObject CellAppearance(int handle, GridColumn col, int gridRow)
        {
            AppearanceObject row = Appearance.Row;
            Font font = row.Font;
            Color back = row.Options.UseBackColor ? row.BackColor : SystemColors.Window;
            Color fore = row.Options.UseForeColor ? row.ForeColor : SystemColors.WindowText;
            if (handle == GridControl.AutoFilterRowHandle) back = FilterBack;
            else
            {
                // This stub raises RowStyle but discards the event args, so any appearance a
                // handler sets on them is ignored. DevExpress paints the row with the appearance
                // the handler sets.
                if (RowStyle != null) RowStyle(this, new RowStyleEventArgs(handle));
                if (!row.Options.UseBackColor && OptionsView.EnableAppearanceOddRow && handle % 2 == 1) back = OddBack;
                AppearanceObject state = null;
                if (handle == focusedHandle && OptionsSelection.EnableAppearanceFocusedRow)
                {
                    state = Appearance.FocusedRow;
                    back = FocusedBack;
                }
                else if (grid.Rows[gridRow].Selected)
                {
                    state = Appearance.SelectedRow;
                    back = SelectedBack;
                }
                if (state != null)
                {
                    if (state.Options.UseBackColor) back = state.BackColor;
                    if (state.Options.UseForeColor) fore = state.ForeColor;
                    if (state.Options.UseFont) font = state.Font;
                }
            }
            AppearanceObject cell = col.AppearanceCell;
            if (cell.Options.UseBackColor) back = cell.BackColor;
            if (cell.Options.UseForeColor) fore = cell.ForeColor;
            AppearanceObject a = new AppearanceObject();
            a.Font = font;
            a.BackColor = back;
            a.ForeColor = fore;
            if (cell.Options.UseTextOptions)
            {
                a.Options.UseTextOptions = true;
                a.TextOptions.HAlignment = cell.TextOptions.HAlignment;
            }
            return a;
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= grid.RowCount) return;
            int handle = HandleOf(e.RowIndex);
            if (handle != GridControl.AutoFilterRowHandle && !IsDataRow(handle)) return;
            Graphics g = e.Graphics;
            GraphicsCache cache = new GraphicsCache(g);
            e.Handled = true;
            if (e.ColumnIndex < 0) { PaintIndicator(e, handle, cache); return; }
            GridColumn col = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            Rectangle bounds = e.CellBounds;
            AppearanceObject a = CellAppearance(handle, col, e.RowIndex);
            Color initialBack = a.BackColor;
            System.Drawing.Drawing2D.GraphicsState saved = g.Save();
            try
            {
                g.SetClip(bounds);
                using (SolidBrush b = new SolidBrush(initialBack)) g.FillRectangle(b, bounds);
                object value = handle == GridControl.AutoFilterRowHandle ? null : GetRowCellValue(handle, col);
                RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(cache, bounds, a, handle, col, value, GetRowCellDisplayText(handle, col));
                CustomDrawCell?.Invoke(this, args);
                if (!args.Handled)
                {
                    if (a.BackColor != initialBack)
                        using (SolidBrush b = new SolidBrush(a.BackColor)) g.FillRectangle(b, bounds);
                    PaintCellContent(g, bounds, handle == GridControl.AutoFilterRowHandle ? null : col.ColumnEdit, value, args.DisplayText ?? "", a);
                }
            }
            finally { g.Restore(saved); }
            using (Pen p = new Pen(Color.FromArgb(220, 220, 220)))
            {
                g.DrawLine(p, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
                g.DrawLine(p, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
            }
        }

        private static void PaintCellContent(Graphics g, Rectangle bounds, RepositoryItem item, object value, string text, AppearanceObject a)
        {
            Rectangle r = Rectangle.Inflate(bounds, -3, -2);
            if (item is RepositoryItemCheckEdit)
            {
                Rectangle box = new Rectangle(bounds.X + (bounds.Width - 13) / 2, bounds.Y + (bounds.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(g, box, ButtonState.Flat | (value is bool && (bool)value ? ButtonState.Checked : ButtonState.Normal));
                return;
            }
            if (item is RepositoryItemPictureEdit)
            {
                // The picture, shrunk to fit the cell and centred; no text.
                Image image = value as Image;
                if (image == null) return;
                float scale = Math.Min(1f, Math.Min((float)r.Width / image.Width, (float)r.Height / image.Height));
                g.DrawImage(image, r.X + (r.Width - image.Width * scale) / 2, r.Y + (r.Height - image.Height * scale) / 2, image.Width * scale, image.Height * scale);
                return;
            }
            if (item is RepositoryItemHyperLinkEdit)
            {
                using (Font link = new Font(a.Font, a.Font.Style | FontStyle.Underline))
                using (StringFormat sf = a.GetStringFormat())
                    g.DrawString(text.Length > 0 ? text : item.NullText ?? "", link, Brushes.Blue, r, sf);
                return;
            }
            if (IsHtml(item, text))
            {
                RichCellPainter.Layout(g, text, r, true);
                return;
            }
            using (StringFormat sf = a.GetStringFormat())
            using (SolidBrush brush = new SolidBrush(a.ForeColor))
            {
                sf.Trimming = StringTrimming.EllipsisCharacter;
                if (r.Height < a.Font.Height * 1.8) sf.FormatFlags |= StringFormatFlags.NoWrap;
                g.DrawString(text, a.Font, brush, r, sf);
            }
        }

        /// <summary>The row indicator: CustomDrawRowIndicator may set Info.DisplayText (row numbers); the focused row shows an arrow.</summary>
        private void PaintIndicator(DataGridViewCellPaintingEventArgs e, int handle, GraphicsCache cache)
        {
            IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs
            {
                IsRowIndicator = true,
                ImageIndex = handle == GridControl.AutoFilterRowHandle ? 8 : handle == focusedHandle ? 0 : -1
            };
            RowIndicatorCustomDrawEventArgs args = new RowIndicatorCustomDrawEventArgs(cache, e.CellBounds, handle, info);
            args.Appearance.Font = grid.Font;
            using (SolidBrush b = new SolidBrush(SystemColors.Control)) e.Graphics.FillRectangle(b, e.CellBounds);
            ControlPaint.DrawBorder(e.Graphics, e.CellBounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            CustomDrawRowIndicator?.Invoke(this, args);
            if (args.Handled) return;
            Rectangle r = e.CellBounds;
            if (!string.IsNullOrEmpty(info.DisplayText))
            {
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
                using (SolidBrush brush = new SolidBrush(args.Appearance.ForeColor))
                    e.Graphics.DrawString(info.DisplayText, args.Appearance.Font, brush, r, sf);
            }
            else if (info.ImageIndex == 0)
            {
                int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
                e.Graphics.FillPolygon(Brushes.Black, new[] { new Point(cx - 3, cy - 5), new Point(cx + 3, cy), new Point(cx - 3, cy + 5) });
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && measureGraphics != null) { measureGraphics.Dispose(); measureGraphics = null; }
            base.Dispose(disposing);
        }
    }
}
