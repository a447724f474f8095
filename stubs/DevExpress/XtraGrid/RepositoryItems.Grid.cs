// Stand-in for DevExpress: RepositoryItemHyperLinkEdit, a grid column's link cells, and what the grid needs of
// every repository item, written from the program's calls. The grid draws a link cell's value (or NullText)
// as a link and raises the item's Click when it is clicked.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemHyperLinkEdit : RepositoryItem
    {
    }

    public partial class RepositoryItem
    {
        /// <summary>Runs <paramref name="action"/> with no EditValueChanging handler attached: the grid loads a cell's
        /// value into its in-place editor this way, as loading the value is no edit.</summary>
        internal void WithoutEditValueChanging(Action action)
        {
            ChangingEventHandler handlers = EditValueChanging;
            EditValueChanging = null;
            try { action(); }
            finally { EditValueChanging = handlers; }
        }
    }
}
