// Stand-in for DevExpress: grid columns (GridColumn, its collection and option bags), written from the program's calls.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Only four conditions exist in this stub; the DevExpress enum names more, such as BeginsWith
    /// and EndsWith.
    /// </summary>
    public enum AutoFilterCondition { Default, Like, Equals, Contains }

    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public partial class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    /// <summary>A column of a grid view: the data field it shows, its caption, place and in-place editor.</summary>
    public partial class GridColumn : Component
    {
        private string fieldName = "";
        private string caption;
        private int visibleIndex = -1;
        private int width = 75;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            AppearanceHeader = new AppearanceObject();
            AppearanceCell = new AppearanceObject();
        }

        internal ColumnView View { get; set; }

        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public UnboundColumnType UnboundType { get; set; }
        public int MinWidth { get; set; }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; Changed(); }
        }

        public string Caption
        {
            get { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
            set { caption = value; Changed(); }
        }

        /// <summary>Position among the shown columns; -1 = hidden.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; Changed(); }
        }

        /// <summary>Showing a hidden column puts it after the shown ones.</summary>
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                int last = -1;
                if (value && View != null)
                    foreach (GridColumn c in View.Columns) if (c.visibleIndex > last) last = c.visibleIndex;
                VisibleIndex = value ? last + 1 : -1;
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        /// <summary>The width the column has on screen now (0 while hidden).</summary>
        public int VisibleWidth
        {
            get { return View == null ? (Visible ? width : 0) : View.GetVisibleWidth(this); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        internal void SetWidthFromScreen(int value) { width = value; }

        private void Changed()
        {
            if (View != null) View.OnColumnsChanged();
        }

        public override string ToString() { return Caption; }
    }

    /// <summary>The columns of a view in the order they were added (not display order).</summary>
    public partial class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> list = new List<GridColumn>();
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public int Count { get { return list.Count; } }
        public GridColumn this[int index] { get { return list[index]; } }

        /// <summary>The column with this field name, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in list) if (c.FieldName == fieldName) return c;
                return null;
            }
        }

        public GridColumn Add(GridColumn column)
        {
            column.View = view;
            list.Add(column);
            view.OnColumnsChanged();
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) { c.View = view; list.Add(c); }
            view.OnColumnsChanged();
        }

        /// <summary>Makes one visible column per field when the view has none yet.</summary>
        internal GridColumn AddField(string fieldName, int index)
        {
            GridColumn c = new GridColumn();
            c.FieldName = fieldName;
            c.VisibleIndex = index;
            c.View = view;
            list.Add(c);
            return c;
        }

        public IEnumerator<GridColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
