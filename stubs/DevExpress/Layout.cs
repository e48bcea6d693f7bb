// Stand-in for the DevExpress XtraLayout library (layout control, groups, items, tabbed groups),
// built on Windows Forms panels and a tab control: only the members AdUrlCatalog uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.HitInfo;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public partial struct Padding
    {
        /// <summary>
        /// Imitates the XtraLayout model with Windows Forms controls. Groups keep their items, a
        /// tabbed group mirrors its pages in a TabControl and raises the page events itself, and
        /// LayoutControl builds its controls once, when EndInit runs. DevExpress places items by
        /// their bounds and applies Padding and Spacing. Arrange here looks only at the root's
        /// direct items: Location only sets their order, Size only picks the widest item in a row,
        /// and Padding, Spacing and TextSize are never applied. Items directly in the root that are
        /// not groups get no control.
        /// </summary>
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    /// <summary>The items of a group (or the pages of a tabbed group).</summary>
    public partial class BaseItemCollection : IEnumerable
    {
        internal readonly List<BaseLayoutItem> List = new List<BaseLayoutItem>();
        internal Action<int, BaseLayoutItem> Inserting;

        public int Count => List.Count;
        public BaseLayoutItem this[int index] => List[index];
        public int IndexOf(BaseLayoutItem item) => List.IndexOf(item);
        public bool Contains(BaseLayoutItem item) => List.Contains(item);
        public IEnumerator GetEnumerator() => List.GetEnumerator();

        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Insert(List.Count, i); }

        internal void Insert(int index, BaseLayoutItem item)
        {
            if (Inserting != null) Inserting(index, item);
            else List.Insert(index, item);
        }
    }

    public partial class LayoutGroupEventArgs : EventArgs
    {
        public LayoutGroupEventArgs(LayoutGroup group) { Group = group; }
        public LayoutGroup Group { get; }
    }

    public delegate void LayoutGroupEventHandler(object sender, LayoutGroupEventArgs e);
}

namespace DevExpress.XtraLayout.HitInfo
{
    public partial class BaseLayoutItemHitInfo
    {
        public BaseLayoutItem Item { get; internal set; }
        public bool IsTabbedGroup { get; internal set; }
        public int TabPageIndex { get; internal set; } = -1;
        public Point HitPoint { get; internal set; }
    }
}

namespace DevExpress.XtraLayout
{
    public partial class LayoutTabPageChangingEventArgs : CancelEventArgs
    {
        public LayoutTabPageChangingEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup Page { get; }
        public LayoutGroup PrevPage { get; }
    }

    public partial class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup Page { get; }
        public LayoutGroup PrevPage { get; }
    }

    public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    public partial class LayoutItemImageOptions
    {
        public int ImageToTextDistance { get; set; }
    }

    public partial class BaseLayoutItemOptionsToolTip
    {
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipIconType IconToolTipIconType { get; set; }
    }

    public partial class OptionsItemText
    {
        public int TextToControlDistance { get; set; }
    }

    public partial class OptionsFocus
    {
        public bool AllowFocusGroups { get; set; } = true;
        public bool AllowFocusTabbedGroups { get; set; } = true;
    }

    public abstract partial class BaseLayoutItem : Component, ISupportInitialize
    {
        private string _text = "";

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();
        public BaseLayoutItemOptionsToolTip OptionsToolTip { get; } = new BaseLayoutItemOptionsToolTip();

        /// <summary>The group that holds the item (for a tab page, its tabbed group).</summary>
        public LayoutGroup Parent { get; internal set; }

        public virtual string Text { get => _text; set { _text = value ?? ""; OnTextChanged(); } }

        internal virtual void OnTextChanged() { }

        internal LayoutControl Owner
        {
            get
            {
                for (BaseLayoutItem i = this; i != null; i = i.Parent)
                    if (i is LayoutGroup g && g.OwnerControl != null) return g.OwnerControl;
                return null;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>An item that shows one control.</summary>
    public partial class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;
        internal Label TextLabel;

        internal override void OnTextChanged() { if (TextLabel != null) TextLabel.Text = Text; }

        public ContentAlignment ControlAlignment { get; set; }

        public Control Control
        {
            get => _control;
            set
            {
                _control = value;
                // An item of a tab page fills the page with its control.
                if (value != null && Parent?.PageView != null)
                {
                    value.Dock = DockStyle.Fill;
                    Parent.PageView.Controls.Add(value);
                }
            }
        }
    }

    public partial class SimpleSeparator : BaseLayoutItem { }

    /// <summary>A group of items; as a page of a tabbed group it is shown as one tab.</summary>
    public partial class LayoutGroup : BaseLayoutItem
    {
        private int _locks;
        internal LayoutControl OwnerControl;
        internal TabPage PageView;

        public LayoutGroup()
        {
            Items.Inserting = (index, item) => { Items.List.Insert(index, item); item.Parent = this; };
        }

        public BaseItemCollection Items { get; } = new BaseItemCollection();
        public BaseLayoutItem this[int index] => Items[index];
        public int Count => Items.Count;
        public bool ShowTabPageCloseButton { get; set; }
        public Image CaptionImage { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public bool ExpandButtonVisible { get; set; }
        public bool AllowCustomizeChildren { get; set; } = true;
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        public bool IsUpdateLocked => _locks > 0 || (Owner != null && Owner.IsUpdateLocked);
        public void BeginUpdate() => _locks++;
        public void EndUpdate() { if (_locks > 0) _locks--; }

        internal override void OnTextChanged() { if (PageView != null) PageView.Text = Text; }

        public LayoutControlItem AddItem()
        {
            var i = new LayoutControlItem();
            Items.Insert(Items.Count, i);
            return i;
        }

        internal virtual void RemoveChild(BaseLayoutItem item) => Items.List.Remove(item);

        /// <summary>Disposing a group takes it out of its parent (a tab page closes).</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Parent?.RemoveChild(this);
                PageView?.Dispose();
                PageView = null;
            }
            base.Dispose(disposing);
        }
    }

    public partial class LayoutControlGroup : LayoutGroup { }

    public partial class TabbedGroupsCollection : BaseItemCollection
    {
        public new LayoutGroup this[int index] => (LayoutGroup)List[index];
    }

    /// <summary>
    /// Pages shown as a tab control. Selecting raises SelectedPageChanging (which may cancel) and
    /// SelectedPageChanged; an inserted page becomes the selected one; closing the selected page
    /// selects the page that takes its place.
    /// </summary>
    public partial class TabbedGroup : LayoutGroup
    {
        private LayoutGroup _selected;
        private bool _syncing;
        internal TabControl View;

        public TabbedGroup()
        {
            TabPages.Inserting = (index, page) => InsertTabPage(index, (LayoutGroup)page);
        }

        public TabbedGroupsCollection TabPages { get; } = new TabbedGroupsCollection();

        public event LayoutTabPageChangingEventHandler SelectedPageChanging;
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;

        public LayoutGroup SelectedTabPage
        {
            get => _selected;
            set => Select(value, true);
        }

        public int SelectedTabPageIndex
        {
            get => _selected == null ? -1 : TabPages.IndexOf(_selected);
            set { if (value >= 0 && value < TabPages.Count) Select(TabPages[value], true); }
        }

        public LayoutGroup InsertTabPage(int index, LayoutGroup page)
        {
            index = Math.Max(0, Math.Min(index, TabPages.Count));
            TabPages.List.Insert(index, page);
            page.Parent = this;
            EnsureView();
            page.PageView = new TabPage(page.Text);
            foreach (BaseLayoutItem i in page.Items)
                if (i is LayoutControlItem ci && ci.Control != null) ci.Control = ci.Control;
            _syncing = true;
            try { View.TabPages.Insert(index, page.PageView); }
            finally { _syncing = false; }
            Select(page, false);
            return page;
        }

        internal override void RemoveChild(BaseLayoutItem item)
        {
            var page = item as LayoutGroup;
            int index = TabPages.IndexOf(page);
            if (index < 0) { base.RemoveChild(item); return; }
            TabPages.List.RemoveAt(index);
            _syncing = true;
            try { if (page.PageView != null) View?.TabPages.Remove(page.PageView); }
            finally { _syncing = false; }
            if (page == _selected)
            {
                _selected = null;
                if (TabPages.Count > 0) Select(TabPages[Math.Min(index, TabPages.Count - 1)], false);
            }
        }

        private void Select(LayoutGroup page, bool cancellable)
        {
            if (page == null || page == _selected || !TabPages.Contains(page)) { SyncView(); return; }
            LayoutGroup prev = _selected;
            var ce = new LayoutTabPageChangingEventArgs(prev, page);
            SelectedPageChanging?.Invoke(this, ce);
            if (ce.Cancel && cancellable) { SyncView(); return; }
            _selected = page;
            SyncView();
            SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(prev, page));
        }

        private void SyncView()
        {
            if (View == null || _selected?.PageView == null || View.SelectedTab == _selected.PageView) return;
            _syncing = true;
            try { View.SelectedTab = _selected.PageView; }
            finally { _syncing = false; }
        }

        internal TabControl EnsureView()
        {
            if (View != null) return View;
            View = new TabControl { Dock = DockStyle.Fill };
            View.Selecting += (s, e) =>
            {
                if (_syncing || e.TabPageIndex < 0) return;
                // A click goes through the page events, after the tab control has finished its own.
                e.Cancel = true;
                LayoutGroup page = TabPages[e.TabPageIndex];
                View.BeginInvoke(new MethodInvoker(() => Select(page, true)));
            };
            View.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Middle) return;
                for (int i = 0; i < View.TabCount; i++)
                    if (View.GetTabRect(i).Contains(e.Location)) Owner?.RaiseCloseButtonClick(TabPages[i]);
            };
            View.MouseMove += (s, e) => Owner?.ForwardMouseMove(View, e);
            return View;
        }
    }

    public partial class TabbedControlGroup : TabbedGroup
    {
        public new LayoutControlGroup SelectedTabPage
        {
            get => base.SelectedTabPage as LayoutControlGroup;
            set => base.SelectedTabPage = value;
        }
    }

    /// <summary>
    /// Lays out its root group: plain groups as rows of their items' controls (the widest item
    /// stretches), tabbed groups as a tab control filling the rest, with a close button for the
    /// selected page.
    /// </summary>
    public partial class LayoutControl : Panel, ISupportInitialize
    {
        private LayoutControlGroup _root;
        private int _locks;

        public LayoutControl() { }

        public bool AllowCustomization { get; set; } = true;
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public ToolTipController ToolTipController { get; set; }
        public bool IsUpdateLocked => _locks > 0;

        public event LayoutGroupEventHandler TabPageCloseButtonClick;

        public LayoutControlGroup Root
        {
            get => _root;
            set { _root = value; if (value != null) value.OwnerControl = this; }
        }

        /// <summary>
        /// This only counts nesting here, and EndUpdate lays nothing out again. DevExpress instead
        /// applies the layout changes made during the update when the count returns to zero.
        /// </summary>
        public void BeginUpdate() => _locks++;
        public void EndUpdate() { if (_locks > 0) _locks--; }

        public void BeginInit() { }
        /// <summary>
        /// EndInit is the only call that builds controls here. Items added to the root later are
        /// not shown, except pages inserted into a tabbed group whose TabControl already exists.
        /// </summary>
        public void EndInit() => Arrange();

        internal void RaiseCloseButtonClick(LayoutGroup page)
        {
            if (page.ShowTabPageCloseButton) TabPageCloseButtonClick?.Invoke(this, new LayoutGroupEventArgs(page));
        }

        internal void ForwardMouseMove(Control from, MouseEventArgs e)
        {
            Point p = PointToClient(from.PointToScreen(e.Location));
            OnMouseMove(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
        }

        /// <summary>Finds the tab header of a tabbed group under a point of this control.</summary>
        public BaseLayoutItemHitInfo CalcHitInfo(Point point)
        {
            var hi = new BaseLayoutItemHitInfo { HitPoint = point };
            foreach (TabbedGroup g in TabbedGroups(_root))
            {
                if (g.View == null || !g.View.Visible) continue;
                Point p = g.View.PointToClient(PointToScreen(point));
                for (int i = 0; i < g.View.TabCount; i++)
                    if (g.View.GetTabRect(i).Contains(p))
                    {
                        hi.Item = g; hi.IsTabbedGroup = true; hi.TabPageIndex = i;
                        return hi;
                    }
            }
            return hi;
        }

        private static IEnumerable<TabbedGroup> TabbedGroups(LayoutGroup g)
        {
            if (g == null) yield break;
            foreach (BaseLayoutItem i in g.Items)
            {
                if (i is TabbedGroup t) yield return t;
                if (i is LayoutGroup lg) foreach (var x in TabbedGroups(lg)) yield return x;
            }
        }

        private void Arrange()
        {
            if (_root == null) return;
            var items = new List<BaseLayoutItem>();
            foreach (BaseLayoutItem i in _root.Items) items.Add(i);
            items.Sort((a, b) => a.Location.Y.CompareTo(b.Location.Y));
            SuspendLayout();
            // Docking takes the last added control first: rows are added bottom-up after the fill.
            foreach (BaseLayoutItem i in items)
                if (i is TabbedGroup t) Controls.Add(TabHost(t));
            for (int k = items.Count - 1; k >= 0; k--)
                if (items[k] is LayoutGroup g && !(g is TabbedGroup)) Controls.Add(Row(g));
            ResumeLayout(true);
        }

        private Control TabHost(TabbedGroup t)
        {
            var host = new Panel { Dock = DockStyle.Fill };
            // A single close button for whichever page is selected sits at the top right of the
            // tab area. DevExpress draws one in the header of each page whose
            // ShowTabPageCloseButton is set. Here the button shows even for pages without that
            // flag, but RaiseCloseButtonClick then raises nothing. A middle click on a header also
            // reaches TabPageCloseButtonClick in this stub.
            var close = new Button { Text = "x", Width = 24, Height = 22, FlatStyle = FlatStyle.Flat, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            close.Click += (s, e) => { if (t.SelectedTabPage != null) RaiseCloseButtonClick(t.SelectedTabPage); };
            host.Controls.Add(t.EnsureView());
            host.Controls.Add(close);
            close.Location = new Point(host.Width - close.Width, 0);
            close.BringToFront();
            return host;
        }

        private Control Row(LayoutGroup g)
        {
            var items = new List<LayoutControlItem>();
            foreach (BaseLayoutItem i in g.Items) if (i is LayoutControlItem ci && ci.Control != null) items.Add(ci);
            items.Sort((a, b) => a.Location.X.CompareTo(b.Location.X));
            var row = new TableLayoutPanel { Dock = DockStyle.Top, Height = 30, RowCount = 1, ColumnCount = 0, Padding = new System.Windows.Forms.Padding(2) };
            LayoutControlItem widest = null;
            foreach (var i in items) if (widest == null || i.Size.Width > widest.Size.Width) widest = i;
            foreach (var i in items)
            {
                if (i.TextVisible && i.Text.Length > 0)
                {
                    row.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                    i.TextLabel = new Label { Text = i.Text, AutoSize = true, Anchor = AnchorStyles.Left };
                    row.Controls.Add(i.TextLabel, row.ColumnStyles.Count - 1, 0);
                }
                bool stretch = i == widest;
                row.ColumnStyles.Add(stretch ? new ColumnStyle(SizeType.Percent, 100) : new ColumnStyle(SizeType.AutoSize));
                i.Control.Anchor = stretch ? AnchorStyles.Left | AnchorStyles.Right : AnchorStyles.Left;
                row.Controls.Add(i.Control, row.ColumnStyles.Count - 1, 0);
            }
            row.ColumnCount = row.ColumnStyles.Count;
            return row;
        }
    }
}
