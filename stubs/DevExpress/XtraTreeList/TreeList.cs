// Stand-in for DevExpress: TreeList, a tree of nodes, written from the program's calls (its handlers read
// the focused node, the hit node and the node level). Built on the WinForms TreeView; columns are kept
// but not shown.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode : TreeNode
    {
        public TreeListNode() { }

        public TreeListNode(string text) : base(text) { }

        public bool Expanded
        {
            get { return IsExpanded; }
            set { if (value) Expand(); else Collapse(); }
        }

        public TreeListNode ParentNode { get { return Parent as TreeListNode; } }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
    }

    public partial class TreeListColumnCollection : List<TreeListColumn>
    {
    }
}

namespace DevExpress.XtraTreeList
{
    public partial class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public partial class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState prevState, CheckState state) : base(node)
        {
            PrevState = prevState;
            State = state;
        }

        public CheckState PrevState { get; private set; }
        public CheckState State { get; set; }
        public bool CanCheck { get; set; } = true;
    }

    public partial class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public partial class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
    }

    public partial class TreeList : TreeView, ISupportInitialize
    {
        private readonly TreeListColumnCollection columns = new TreeListColumnCollection();
        private TreeListNode focusedNode;

        public TreeListColumnCollection Columns { get { return columns; } }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode as TreeListNode; }
            set { SelectedNode = value; }
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterCheckNode;

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            return new TreeListHitInfo { Node = GetNodeAt(point) as TreeListNode };
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            TreeListNode old = focusedNode;
            focusedNode = e.Node as TreeListNode;
            if (old != focusedNode) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, focusedNode));
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            // The previous and new states come from TreeView's two-state Checked, so this stub
            // only ever reports Checked or Unchecked, never the Indeterminate state DevExpress can
            // report.
            CheckState prev = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked;
            CheckNodeEventArgs args = new CheckNodeEventArgs(e.Node as TreeListNode, prev, e.Node.Checked ? CheckState.Unchecked : CheckState.Checked);
            BeforeCheckNode?.Invoke(this, args);
            // Only CanCheck is read back from the handlers here; a State a handler sets is ignored
            // in this stub, whereas DevExpress applies it as the node's new check state.
            if (!args.CanCheck) e.Cancel = true;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            AfterCheckNode?.Invoke(this, new NodeEventArgs(e.Node as TreeListNode));
        }
    }
}
