// Stand-in for the DevExpress XtraTreeList control (TreeList), written from the catalog's callers:
// a custom-drawn Windows Forms tree. Bound mode builds nodes from a DataView (KeyFieldName /
// ParentFieldName / RootValue, rows with a missing parent at the root) and rebuilds them when the
// data changes; unbound mode takes AppendNode calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Empty, Row, Cell, Button, StateImage, SelectImage, Column }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum DragNodesMode { None, Single, Multiple, Standard, Advanced }

    public delegate void CompareNodeValuesEventHandler(object sender, CompareNodeValuesEventArgs e);
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

    public partial class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public partial class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
    }

    public partial class BeforeFocusNodeEventArgs : NodeEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
        public bool CanFocus { get; set; } = true;
    }

    public partial class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node, int index) : base(node) { NodeImageIndex = index; }
        public int NodeImageIndex { get; set; }
    }

    public partial class GetSelectImageEventArgs : GetStateImageEventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node, int index, bool focused) : base(node, index) { FocusedNode = focused; }
        public bool FocusedNode { get; }
    }

    public partial class CompareNodeValuesEventArgs : EventArgs
    {
        public TreeListNode Node1 { get; internal set; }
        public TreeListNode Node2 { get; internal set; }
        public object NodeValue1 { get; internal set; }
        public object NodeValue2 { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public SortOrder SortOrder { get; internal set; }
        public int Result { get; set; }
    }

    public partial class CustomDrawNodeCellEventArgs : NodeEventArgs
    {
        public CustomDrawNodeCellEventArgs(Graphics g, Rectangle bounds, TreeListNode node, TreeListColumn column, string text) : base(node)
        { Graphics = g; Bounds = bounds; Column = column; CellText = text; CellValue = node.GetValue(column); }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public TreeListColumn Column { get; }
        public string CellText { get; set; }
        public object CellValue { get; }
        public bool Handled { get; set; }
    }

    public partial class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
        public Point MousePoint { get; internal set; }
    }

    public partial class TreeListOptionsBehavior
    {
        /// <summary>
        /// None of these behavior options is read in this stub: Editable opens no in-place editor,
        /// unlike DevExpress, where an editable tree lets the user edit the focused cell.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool AutoChangeParent { get; set; } = true;
        public bool AutoMoveRowFocus { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool ResizeNodes { get; set; } = true;
    }

    public partial class TreeListOptionsDragAndDrop { public DragNodesMode DragNodesMode { get; set; } }

    public partial class TreeListOptionsMenu
    {
        /// <summary>
        /// The menu options and MenuManager are only stored: this stub opens no column, footer or
        /// node menu, unlike DevExpress, where a right click on a column header opens the column
        /// menu.
        /// </summary>
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableNodeMenu { get; set; } = true;
        public bool ShowExpandCollapseItems { get; set; } = true;
    }

    public partial class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get; set; }
    }

    public partial class TreeListOptionsView
    {
        /// <summary>
        /// The view options are only stored: no column headers, grid lines, row indicator or focus
        /// frame are drawn here, while DevExpress draws headers, lines and the indicator when these
        /// are on.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
    }

    public partial class TreeListAppearanceCollection
    {
        /// <summary>
        /// These appearances are ignored by the stub, which paints a selected row with the system
        /// highlight color when it is the focused node and the control has focus, and with a light
        /// control color otherwise.
        /// </summary>
        public DevExpress.Utils.AppearanceObject FocusedCell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FocusedRow { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject SelectedRow { get; } = new DevExpress.Utils.AppearanceObject();
    }

    /// <summary>The selected nodes, in the order they were selected.</summary>
    public partial class TreeListMultiSelection : IEnumerable<TreeListNode>, IEnumerable
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        readonly TreeList tree;
        internal TreeListMultiSelection(TreeList tree) { this.tree = tree; }
        internal List<TreeListNode> Items => list;
        public int Count => list.Count;
        public TreeListNode this[int index] => index >= 0 && index < list.Count ? list[index] : null;
        public bool Contains(TreeListNode node) => node != null && list.Contains(node);
        public void Add(TreeListNode node)
        {
            if (node == null || list.Contains(node)) return;
            if (!tree.OptionsSelection.MultiSelect) list.Clear();
            list.Add(node); tree.Invalidate();
        }
        public void Remove(TreeListNode node) { if (list.Remove(node)) tree.Invalidate(); }
        public void Clear() { list.Clear(); tree.Invalidate(); }
        public void Set(TreeListNode node) { list.Clear(); if (node != null) list.Add(node); tree.Invalidate(); }
        public IEnumerator<TreeListNode> GetEnumerator() => new List<TreeListNode>(list).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class TreeList : Control, ISupportInitialize
    {
        const int RowHeight = 18, Indent = 18, ImageSize = 16;

        readonly TreeListNodes nodes;
        readonly VScrollBar scroll = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        object dataSource;
        string dataMember = "";
        DataView view, attachedView;
        Dictionary<DataRow, TreeListNode> rowNodes = new Dictionary<DataRow, TreeListNode>();
        Dictionary<string, TreeListNode> keyNodes = new Dictionary<string, TreeListNode>();
        bool dirty, sortDirty, initializing, boundNodes, building;
        int updateCount, lockReload, unboundLoad;
        TreeListNode focused;
        List<TreeListNode> visible = new List<TreeListNode>();
        bool visibleDirty = true;
        Point dragStart;
        TreeListNode dragNode;

        public TreeList()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            Selection = new TreeListMultiSelection(this);
            scroll.Scroll += (s, e) => Invalidate();
            Controls.Add(scroll);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get { EnsureNodes(); return nodes; } }
        public TreeListMultiSelection Selection { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string ImageIndexFieldName { get; set; } = "";
        public object RootValue { get; set; } = 0;
        public object SelectImageList { get; set; }
        public object StateImageList { get; set; }
        public object MenuManager { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();

        public event CompareNodeValuesEventHandler CompareNodeValues;
        public event GetSelectImageEventHandler GetSelectImage;
        public event GetStateImageEventHandler GetStateImage;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; dirty = true; if (!initializing && updateCount == 0) EnsureNodes(); }
        }

        public string DataMember
        {
            get => dataMember;
            set { dataMember = value ?? ""; dirty = true; }
        }

        #region data
        DataView ResolveView()
        {
            object src = dataSource;
            if (src is DataView dv) return dv;
            if (src is DataTable dt) return Own(dt);
            if (src is DataSet ds)
            {
                DataTable t = dataMember.Length > 0 ? ds.Tables[dataMember] : (ds.Tables.Count > 0 ? ds.Tables[0] : null);
                return t == null ? null : Own(t);
            }
            return null;
        }

        DataView Own(DataTable t) => view != null && view.Table == t && view != t.DefaultView ? view : new DataView(t);

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            dirty = true;
            if (updateCount > 0 || lockReload > 0 || initializing) return;
            if (InvokeRequired) BeginInvoke(new MethodInvoker(() => { EnsureNodes(); Invalidate(); }));
            else EnsureNodes();
        }

        internal void EnsureNodes()
        {
            if (building || initializing || lockReload > 0) return;
            if (dirty) Rebuild();
            if (sortDirty && unboundLoad == 0) { sortDirty = false; SortNodes(nodes); visibleDirty = true; }
        }

        void Rebuild()
        {
            building = true;
            try
            {
                dirty = false;
                DataView v = ResolveView();
                if (v != attachedView)
                {
                    if (attachedView != null) attachedView.ListChanged -= OnListChanged;
                    attachedView = v;
                    if (v != null) v.ListChanged += OnListChanged;
                }
                view = v;
                if (v == null)
                {
                    if (boundNodes) { nodes.Items.Clear(); Selection.Items.Clear(); boundNodes = false; }
                    visibleDirty = true;
                    return;
                }
                boundNodes = true;
                var table = v.Table;
                bool hasKey = table.Columns.Contains(KeyFieldName), hasParent = table.Columns.Contains(ParentFieldName);
                var old = rowNodes;
                rowNodes = new Dictionary<DataRow, TreeListNode>();
                keyNodes = new Dictionary<string, TreeListNode>();
                var all = new List<TreeListNode>();
                foreach (DataRowView drv in v)
                {
                    if (!old.TryGetValue(drv.Row, out TreeListNode n)) n = new TreeListNode(this);
                    n.record = drv; n.parent = null; n.Nodes.Items.Clear();
                    rowNodes[drv.Row] = n;
                    all.Add(n);
                    if (hasKey)
                    {
                        string k = Key(drv[KeyFieldName]);
                        if (k != null && !keyNodes.ContainsKey(k)) keyNodes[k] = n;
                    }
                }
                nodes.Items.Clear();
                string root = Key(RootValue);
                foreach (var n in all)
                {
                    TreeListNode p = null;
                    if (hasParent)
                    {
                        string pk = Key(n.record[ParentFieldName]);
                        if (pk != null && pk != root) keyNodes.TryGetValue(pk, out p);
                    }
                    if (p == null || p == n || p.HasAsParent(n)) nodes.AddInternal(n);
                    else p.Nodes.AddInternal(n);
                }
                SortNodes(nodes);
                sortDirty = false;
                visibleDirty = true;
                Selection.Items.RemoveAll(n => !rowNodes.ContainsKey(n.record.Row) || rowNodes[n.record.Row] != n);
                if (focused == null || focused.record == null || !rowNodes.TryGetValue(focused.record.Row, out TreeListNode f) || f != focused)
                {
                    var old2 = focused;
                    focused = nodes.Items.Count > 0 ? nodes.Items[0] : null;
                    if (focused != null && Selection.Items.Count == 0) Selection.Items.Add(focused);
                    if (old2 != focused && focused != null) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old2, focused));
                }
            }
            finally { building = false; Invalidate(); }
        }

        static string Key(object v) => v == null || v == DBNull.Value ? null : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);

        void SortNodes(TreeListNodes list)
        {
            // Only the first column with a SortOrder sorts the nodes in this stub, unlike
            // DevExpress, which can sort by several columns in turn.
            var col = Columns.FirstOrDefault(c => c.SortOrder != SortOrder.None);
            if (col != null && list.Items.Count > 1)
            {
                var sorted = list.Items.OrderBy(n => n, Comparer<TreeListNode>.Create((a, b) => CompareNodes(a, b, col))).ToList();
                list.Items.Clear(); list.Items.AddRange(sorted);
            }
            foreach (var n in list.Items) if (n.Nodes.Items.Count > 0) SortNodes(n.Nodes);
        }

        int CompareNodes(TreeListNode a, TreeListNode b, TreeListColumn col)
        {
            var e = new CompareNodeValuesEventArgs { Node1 = a, Node2 = b, NodeValue1 = a.GetValue(col), NodeValue2 = b.GetValue(col), Column = col, SortOrder = col.SortOrder };
            try { e.Result = Comparer.Default.Compare(e.NodeValue1 == DBNull.Value ? null : e.NodeValue1, e.NodeValue2 == DBNull.Value ? null : e.NodeValue2); }
            catch (ArgumentException) { e.Result = string.Compare(Convert.ToString(e.NodeValue1), Convert.ToString(e.NodeValue2)); }
            CompareNodeValues?.Invoke(this, e);
            return col.SortOrder == SortOrder.Descending ? -e.Result : e.Result;
        }

        internal string FieldOf(object column)
        {
            if (column is TreeListColumn c) return c.FieldName;
            if (column is string s) return s;
            if (column is int i) return Columns[i]?.FieldName;
            return null;
        }

        internal int ColumnIndexOf(object column)
        {
            if (column is TreeListColumn c) return Columns.IndexOf(c);
            if (column is int i) return i;
            if (column is string s) { var col = Columns[s]; return col == null ? -1 : Columns.IndexOf(col); }
            return -1;
        }

        internal int IndexOfNode(TreeListNode node) => AllNodes().ToList().IndexOf(node);

        IEnumerable<TreeListNode> AllNodes()
        {
            EnsureNodes();
            var stack = new Stack<TreeListNode>(Enumerable.Reverse(nodes.Items));
            while (stack.Count > 0)
            {
                var n = stack.Pop();
                yield return n;
                for (int i = n.Nodes.Items.Count - 1; i >= 0; i--) stack.Push(n.Nodes.Items[i]);
            }
        }

        internal void LayoutChanged() { visibleDirty = true; Invalidate(); }

        internal void NodeRemoved(TreeListNode node)
        {
            Selection.Items.RemoveAll(n => n == node || n.HasAsParent(node));
            if (focused != null && (focused == node || focused.HasAsParent(node))) SetFocus(null, false);
            LayoutChanged();
        }
        #endregion

        #region public API
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; dirty = true; }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0) updateCount--; if (updateCount == 0) { EnsureNodes(); LayoutChanged(); } }
        public void LockReloadNodes() { lockReload++; }
        public void UnlockReloadNodes() { if (lockReload > 0) lockReload--; if (lockReload == 0) { EnsureNodes(); LayoutChanged(); } }
        public void BeginUnboundLoad() { unboundLoad++; }
        public void EndUnboundLoad() { if (unboundLoad > 0) unboundLoad--; if (unboundLoad == 0) { EnsureNodes(); LayoutChanged(); } }
        public void ForceInitialize() { initializing = false; EnsureNodes(); }
        public void RefreshDataSource() { dirty = true; EnsureNodes(); }
        public void ExpandAll() { foreach (var n in AllNodes().ToList()) n.Expanded = true; }
        public void CollapseAll() { foreach (var n in AllNodes().ToList()) n.Expanded = false; }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var n = new TreeListNode(this) { values = nodeData as object[] ?? new object[] { nodeData } };
            n.values = (object[])n.values.Clone();
            if (parentNode != null) parentNode.Nodes.AddInternal(n); else nodes.AddInternal(n);
            sortDirty = true;
            LayoutChanged();
            return n;
        }

        /// <summary>
        /// The number is taken as a position in the depth-first order of all nodes, expanded or
        /// not, rather than as a node Id as in DevExpress; a position out of range, such as -1,
        /// gives a null parent and so a root node.
        /// </summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, AllNodes().ElementAtOrDefault(parentNodeId));

        public void ClearNodes()
        {
            nodes.Items.Clear();
            Selection.Items.Clear();
            SetFocus(null, false);
            LayoutChanged();
        }

        public void DeleteNode(TreeListNode node) { if (node != null) (node.ParentNode?.Nodes ?? nodes).Remove(node); }

        public object GetDataRecordByNode(TreeListNode node) => node?.record;

        public TreeListNode FindNodeByKeyID(object keyID)
        {
            EnsureNodes();
            string k = Key(keyID);
            return k != null && keyNodes.TryGetValue(k, out TreeListNode n) && n.record != null ? n : null;
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object cellValue)
        {
            foreach (var n in AllNodes())
            {
                object v = n.GetValue(fieldName);
                if (Equals(v, cellValue) || (v != null && cellValue != null && v.ToString() == cellValue.ToString())) return n;
            }
            return null;
        }

        public TreeListNode FocusedNode
        {
            get { EnsureNodes(); return focused; }
            set { EnsureNodes(); SetFocus(value, true); }
        }

        public void SetFocusedNode(TreeListNode node) => FocusedNode = node;

        bool SetFocus(TreeListNode node, bool ask)
        {
            if (node == focused) return true;
            if (ask)
            {
                var b = new BeforeFocusNodeEventArgs(focused, node);
                BeforeFocusNode?.Invoke(this, b);
                if (!b.CanFocus) return false;
            }
            var old = focused;
            focused = node;
            Selection.Set(node);
            if (node != null) for (var p = node.ParentNode; p != null; p = p.ParentNode) p.Expanded = true;
            LayoutChanged();
            MakeVisible(node);
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
            return true;
        }

        public TreeListNode MoveFirst() { EnsureNodes(); if (nodes.Items.Count > 0) SetFocus(nodes.Items[0], true); return focused; }
        public TreeListNode MoveLast() { var v = VisibleNodes(); if (v.Count > 0) SetFocus(v[v.Count - 1], true); return focused; }
        public void MoveNextVisible() => MoveBy(1);
        public void MovePrevVisible() => MoveBy(-1);

        void MoveBy(int delta)
        {
            var v = VisibleNodes();
            if (v.Count == 0) return;
            int i = focused == null ? -1 : v.IndexOf(focused);
            int j = Math.Max(0, Math.Min(v.Count - 1, i < 0 ? 0 : i + delta));
            SetFocus(v[j], true);
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var hi = new TreeListHitInfo { MousePoint = pt, HitInfoType = HitInfoType.None };
            var v = VisibleNodes();
            int row = pt.Y / RowHeight + TopIndex;
            if (pt.Y < 0 || pt.X < 0 || pt.X >= ClientSize.Width || row < 0 || row >= v.Count) { hi.HitInfoType = HitInfoType.Empty; return hi; }
            var n = v[row];
            hi.Node = n;
            // Hit testing here never reports a column header and always names the first visible
            // column, since only that column's cells are drawn; DevExpress tells header and cell
            // hits apart for each column.
            hi.Column = Columns.FirstOrDefault(c => c.Visible) ?? Columns[0];
            int x = n.Level * Indent;
            if (pt.X < x) hi.HitInfoType = HitInfoType.Row;
            else if (pt.X < x + Indent) hi.HitInfoType = ShowButton(n) ? HitInfoType.Button : HitInfoType.Row;
            else
            {
                x += Indent;
                int state = StateIndex(n);
                if (state >= 0 && pt.X < x + ImageSize) hi.HitInfoType = HitInfoType.StateImage;
                else
                {
                    if (state >= 0) x += ImageSize + 2;
                    hi.HitInfoType = SelectIndex(n) >= 0 && pt.X < x + ImageSize ? HitInfoType.SelectImage : HitInfoType.Cell;
                }
            }
            return hi;
        }
        #endregion

        #region view
        int TopIndex => scroll.Visible ? scroll.Value : 0;

        List<TreeListNode> VisibleNodes()
        {
            EnsureNodes();
            if (!visibleDirty) return visible;
            visible = new List<TreeListNode>();
            void Add(List<TreeListNode> list) { foreach (var n in list) { visible.Add(n); if (n.Expanded) Add(n.Nodes.Items); } }
            Add(nodes.Items);
            visibleDirty = false;
            int page = Math.Max(1, ClientSize.Height / RowHeight);
            scroll.Visible = visible.Count > page;
            scroll.Maximum = Math.Max(0, visible.Count - 1);
            scroll.LargeChange = page;
            if (scroll.Value > Math.Max(0, visible.Count - page)) scroll.Value = Math.Max(0, visible.Count - page);
            return visible;
        }

        void MakeVisible(TreeListNode node)
        {
            if (node == null) return;
            var v = VisibleNodes();
            int i = v.IndexOf(node), page = Math.Max(1, ClientSize.Height / RowHeight);
            if (i < 0 || !scroll.Visible) return;
            if (i < scroll.Value) scroll.Value = i;
            else if (i >= scroll.Value + page) scroll.Value = Math.Min(scroll.Maximum, i - page + 1);
        }

        bool ShowButton(TreeListNode n) => n.HasChildren;

        int StateIndex(TreeListNode n)
        {
            if (StateImageList == null) return -1;
            var e = new GetStateImageEventArgs(n, n.StateImageIndex);
            GetStateImage?.Invoke(this, e);
            return e.NodeImageIndex;
        }

        int SelectIndex(TreeListNode n)
        {
            if (SelectImageList == null) return -1;
            int idx = n == focused ? n.SelectImageIndex : n.ImageIndex;
            if (n.record != null && !string.IsNullOrEmpty(ImageIndexFieldName))
                try { idx = Convert.ToInt32(n.GetValue(ImageIndexFieldName)); } catch (Exception) { }
            var e = new GetSelectImageEventArgs(n, idx, n == focused);
            GetSelectImage?.Invoke(this, e);
            return e.NodeImageIndex;
        }

        internal static Image ImageOf(object list, int index)
        {
            if (index < 0) return null;
            if (list is ImageList il) return index < il.Images.Count ? il.Images[index] : null;
            if (list is DevExpress.Utils.ImageCollection ic) return ic.Images[index];
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var v = VisibleNodes();
            var g = e.Graphics;
            // Only this one column is drawn per row, its cell taking the width left after the
            // indent and images, unlike DevExpress, which draws a cell for each visible column.
            var col = Columns.FirstOrDefault(c => c.Visible) ?? Columns[0];
            int width = ClientSize.Width - (scroll.Visible ? scroll.Width : 0);
            for (int i = TopIndex, y = 0; i < v.Count && y < ClientSize.Height; i++, y += RowHeight)
            {
                var n = v[i];
                bool sel = Selection.Contains(n);
                var rowRect = new Rectangle(0, y, width, RowHeight);
                Color fore = ForeColor;
                if (sel)
                {
                    using (var b = new SolidBrush(n == focused && Focused ? SystemColors.Highlight : SystemColors.ControlLight)) g.FillRectangle(b, rowRect);
                    if (n == focused && Focused) fore = SystemColors.HighlightText;
                }
                int x = n.Level * Indent;
                if (ShowButton(n))
                {
                    var box = new Rectangle(x + 4, y + 4, 9, 9);
                    g.DrawRectangle(SystemPens.ControlDark, box);
                    g.DrawLine(SystemPens.ControlText, box.X + 2, box.Y + 4, box.Right - 2, box.Y + 4);
                    if (!n.Expanded) g.DrawLine(SystemPens.ControlText, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
                }
                x += Indent;
                int state = StateIndex(n);
                if (state >= 0) { var img = ImageOf(StateImageList, state); if (img != null) g.DrawImage(img, x, y + 1, ImageSize, ImageSize); x += ImageSize + 2; }
                int si = SelectIndex(n);
                if (si >= 0) { var img = ImageOf(SelectImageList, si); if (img != null) g.DrawImage(img, x, y + 1, ImageSize, ImageSize); x += ImageSize + 2; }
                if (col == null) continue;
                var cell = new Rectangle(x, y, Math.Max(0, width - x), RowHeight);
                var cd = new CustomDrawNodeCellEventArgs(g, cell, n, col, n.GetDisplayText(col));
                CustomDrawNodeCell?.Invoke(this, cd);
                if (!cd.Handled)
                    TextRenderer.DrawText(g, cd.CellText, Font, cell, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutChanged(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!scroll.Visible) return;
            int page = Math.Max(1, ClientSize.Height / RowHeight);
            scroll.Value = Math.Max(0, Math.Min(Math.Max(0, visible.Count - page), scroll.Value - Math.Sign(e.Delta) * 3));
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            var hi = CalcHitInfo(e.Location);
            dragNode = null;
            if (hi.Node != null && e.Button == MouseButtons.Left)
            {
                if (hi.HitInfoType == HitInfoType.Button) hi.Node.Expanded = !hi.Node.Expanded;
                else if ((ModifierKeys & Keys.Control) != 0 && OptionsSelection.MultiSelect)
                {
                    if (hi.Node.Selected && hi.Node != focused) hi.Node.Selected = false;
                    else { var keep = Selection.Items.ToList(); if (SetFocus(hi.Node, true)) foreach (var n in keep) Selection.Add(n); }
                }
                else if ((ModifierKeys & Keys.Shift) != 0 && OptionsSelection.MultiSelect && focused != null)
                {
                    var v = VisibleNodes();
                    int a = v.IndexOf(focused), b = v.IndexOf(hi.Node);
                    if (SetFocus(hi.Node, true)) for (int i = Math.Min(a, b); i <= Math.Max(a, b); i++) if (i >= 0) Selection.Add(v[i]);
                }
                else if (!(hi.Node.Selected && Selection.Count > 1)) SetFocus(hi.Node, true);
                if (hi.HitInfoType != HitInfoType.Button) { dragNode = hi.Node; dragStart = e.Location; }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragNode == null || e.Button != MouseButtons.Left || OptionsDragAndDrop.DragNodesMode == DragNodesMode.None) return;
            var r = new Rectangle(dragStart.X - SystemInformation.DragSize.Width / 2, dragStart.Y - SystemInformation.DragSize.Height / 2, SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
            if (r.Contains(e.Location)) return;
            var n = dragNode; dragNode = null;
            DoDragDrop(new DataObject(typeof(TreeListNode).FullName, n), DragDropEffects.Move | DragDropEffects.Copy);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (dragNode != null && e.Button == MouseButtons.Left && Selection.Count > 1 && (ModifierKeys & (Keys.Control | Keys.Shift)) == 0)
                if (SetFocus(dragNode, true)) Selection.Set(dragNode);
            dragNode = null;
            base.OnMouseUp(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            var hi = CalcHitInfo(PointToClient(MousePosition));
            if (hi.Node != null && hi.HitInfoType != HitInfoType.Button && hi.Node.HasChildren) hi.Node.Expanded = !hi.Node.Expanded;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Left and Right are taken as input keys, but OnKeyDown does nothing with them, unlike
            // DevExpress, where they collapse and expand the focused node.
            switch (keyData & Keys.KeyCode) { case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: return true; }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            int page = Math.Max(1, ClientSize.Height / RowHeight);
            switch (e.KeyCode)
            {
                case Keys.Up: MoveBy(-1); break;
                case Keys.Down: MoveBy(1); break;
                case Keys.PageUp: MoveBy(-page); break;
                case Keys.PageDown: MoveBy(page); break;
                case Keys.Home: MoveFirst(); break;
                case Keys.End: MoveLast(); break;
                case Keys.Add: if (focused != null) focused.Expanded = true; break;
                case Keys.Subtract: if (focused != null) focused.Expanded = false; break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && attachedView != null) { attachedView.ListChanged -= OnListChanged; attachedView = null; }
            base.Dispose(disposing);
        }
        #endregion
    }
}
