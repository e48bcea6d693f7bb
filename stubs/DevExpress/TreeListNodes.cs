// Stand-in for the DevExpress XtraTreeList nodes and columns (TreeListNode, TreeListNodes,
// TreeListColumn), written from the catalog's callers. A node holds either a DataRowView (bound
// mode) or an object[] of column values (unbound mode).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode
    {
        internal TreeList tree;
        internal TreeListNode parent;
        internal DataRowView record;
        internal object[] values;
        internal bool? hasChildren;
        bool expanded;

        internal TreeListNode(TreeList owner) { tree = owner; Nodes = new TreeListNodes(owner, this); }

        public TreeList TreeList => tree;
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode => parent;
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        public int StateImageIndex { get; set; } = -1;
        public int Id => tree.IndexOfNode(this);

        public int Level { get { int l = 0; for (var p = parent; p != null; p = p.parent) l++; return l; } }
        public TreeListNode RootNode { get { var n = this; while (n.parent != null) n = n.parent; return n; } }
        public TreeListNode FirstNode => Nodes.FirstNode;
        public TreeListNode LastNode => Nodes.LastNode;
        TreeListNodes Owner => parent != null ? parent.Nodes : tree.Nodes;
        public TreeListNode NextNode { get { var o = Owner; int i = o.IndexOf(this); return i >= 0 && i + 1 < o.Count ? o[i + 1] : null; } }
        public TreeListNode PrevNode { get { var o = Owner; int i = o.IndexOf(this); return i > 0 ? o[i - 1] : null; } }

        public bool HasChildren
        {
            get => Nodes.Count > 0 || (hasChildren ?? false);
            set { hasChildren = value; tree?.Invalidate(); }
        }

        public bool Expanded
        {
            get => expanded;
            set { if (expanded == value) return; expanded = value; tree?.LayoutChanged(); }
        }

        public bool Selected
        {
            get => tree != null && tree.Selection.Contains(this);
            set { if (tree == null) return; if (value) tree.Selection.Add(this); else tree.Selection.Remove(this); }
        }

        public bool Focused => tree != null && tree.FocusedNode == this;

        public bool HasAsParent(TreeListNode node)
        {
            if (node == null) return false;
            for (var p = parent; p != null; p = p.parent) if (p == node) return true;
            return false;
        }

        public object GetValue(object column)
        {
            if (record != null)
            {
                string field = tree.FieldOf(column);
                if (field == null || !record.DataView.Table.Columns.Contains(field)) return null;
                try { return record[field]; } catch (Exception) { return null; }
            }
            int i = tree.ColumnIndexOf(column);
            return values != null && i >= 0 && i < values.Length ? values[i] : null;
        }

        public void SetValue(object column, object value)
        {
            if (record != null)
            {
                string field = tree.FieldOf(column);
                if (field != null) record.Row[field] = value ?? DBNull.Value;
                return;
            }
            int i = tree.ColumnIndexOf(column);
            if (i < 0) return;
            if (values == null || values.Length <= i) Array.Resize(ref values, Math.Max(i + 1, tree.Columns.Count));
            values[i] = value;
            tree.Invalidate();
        }

        public object this[object column] { get => GetValue(column); set => SetValue(column, value); }

        /// <summary>
        /// This stub builds the text only from the raw value: null or DBNull gives an empty string,
        /// and anything else gives its ToString(). DevExpress XtraTreeList's GetDisplayText returns
        /// the text the cell shows, which follows the column's display format and editor.
        /// </summary>
        public string GetDisplayText(object column)
        {
            object v = GetValue(column);
            return v == null || v == DBNull.Value ? "" : v.ToString();
        }

        public void ExpandAll() { Expanded = true; foreach (TreeListNode n in Nodes) n.ExpandAll(); }
    }

    public partial class TreeListNodes : IEnumerable<TreeListNode>, IEnumerable
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        readonly TreeList tree;
        readonly TreeListNode owner;

        internal TreeListNodes(TreeList tree, TreeListNode owner) { this.tree = tree; this.owner = owner; }

        internal List<TreeListNode> Items => list;
        public TreeListNode ParentNode => owner;
        public TreeList TreeList => tree;
        public int Count { get { if (owner == null) tree?.EnsureNodes(); return list.Count; } }
        public TreeListNode this[int index] { get { if (owner == null) tree?.EnsureNodes(); return index >= 0 && index < list.Count ? list[index] : null; } }
        public TreeListNode FirstNode => Count > 0 ? list[0] : null;
        public TreeListNode LastNode => Count > 0 ? list[list.Count - 1] : null;
        public int IndexOf(TreeListNode node) => list.IndexOf(node);

        internal void AddInternal(TreeListNode node) { node.parent = owner; list.Add(node); }

        public void Clear()
        {
            list.Clear();
            if (owner == null && tree != null) tree.ClearNodes();
            else tree?.LayoutChanged();
        }

        public void Remove(TreeListNode node)
        {
            if (list.Remove(node)) { node.parent = null; tree?.NodeRemoved(node); }
        }

        public IEnumerator<TreeListNode> GetEnumerator() { if (owner == null) tree?.EnsureNodes(); return new List<TreeListNode>(list).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    /// <summary>Stand-in for the suite's node iteration base class.</summary>
    public abstract partial class TreeListOperation
    {
        /// <summary>
        /// Execute is the only member of this stub. The DevExpress TreeListOperation base class
        /// also has virtual hooks, such as NeedsVisitChildren and CanContinueIteration, that steer
        /// how a node iteration walks the tree.
        /// </summary>
        public abstract void Execute(DevExpress.XtraTreeList.Nodes.TreeListNode node);
    }
}

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.Repository
{
    /// <summary>Stand-in namespace member (the catalog only imports the namespace).</summary>
    internal static partial class RepositoryNamespace { }
}

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListColumn
    {
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public int MinWidth { get; set; }
        public int Width { get; set; } = 75;
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public SortOrder SortOrder { get; set; } = SortOrder.None;
        public DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
        public DevExpress.XtraTreeList.Data.UnboundColumnType UnboundType { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public DevExpress.Utils.AppearanceObject AppearanceCell { get; } = new DevExpress.Utils.AppearanceObject();
        public TreeList TreeList { get; internal set; }
        public int AbsoluteIndex => TreeList == null ? -1 : TreeList.Columns.IndexOf(this);
    }

    public partial class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public partial class TreeListColumnCollection : IEnumerable<TreeListColumn>, IEnumerable
    {
        readonly List<TreeListColumn> list = new List<TreeListColumn>();
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }

        public int Count => list.Count;
        public TreeListColumn this[int index] => index >= 0 && index < list.Count ? list[index] : null;
        public TreeListColumn this[string fieldName] => list.Find(c => c.FieldName == fieldName);
        public TreeListColumn ColumnByFieldName(string fieldName) => this[fieldName];
        public int IndexOf(TreeListColumn column) => list.IndexOf(column);
        public void Add(TreeListColumn column) { column.TreeList = tree; list.Add(column); tree.Invalidate(); }
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Clear() => list.Clear();
        public IEnumerator<TreeListColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
