// Stand-in for the DevExpress UI suite (DevExpress.XtraTab): a tab control whose pages can be hidden
// (PageVisible) and whose header strip can be hidden, built on Windows Forms. Written from the callers
// in AdUrlCatalog.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }
    [Flags] public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader, InTabControlHeader, InAllTabPagesAndTabControlHeader, InActiveTabPageHeaderAndOnMouseHover, InAllTabPageHeadersAndOnMouseHover }

    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public partial class XtraTabPage : Panel
    {
        private bool _pageVisible = true;
        private string _text = "";

        public XtraTabPage() { Dock = DockStyle.Fill; Visible = false; }

        internal XtraTabControl TabControl { get; set; }

        public override string Text
        {
            get => _text;
            set { _text = value ?? ""; TabControl?.RefreshHeaders(); }
        }

        public bool PageVisible
        {
            get => _pageVisible;
            set { if (_pageVisible == value) return; _pageVisible = value; TabControl?.OnPageVisibleChanged(this); }
        }
    }

    public partial class XtraTabPageCollection : CollectionBase
    {
        private readonly XtraTabControl _owner;
        internal XtraTabPageCollection(XtraTabControl owner) { _owner = owner; }

        public XtraTabPage this[int index] => (XtraTabPage)List[index];
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) List.Add(p); }
        public bool Contains(XtraTabPage page) => List.Contains(page);

        protected override void OnInsertComplete(int index, object value) => _owner.OnPageAdded((XtraTabPage)value);
        protected override void OnRemoveComplete(int index, object value) => _owner.OnPageRemoved((XtraTabPage)value);
        protected override void OnClear() { foreach (XtraTabPage p in List) p.TabControl = null; }
        protected override void OnClearComplete() => _owner.OnPagesCleared();
    }

    public partial class XtraTabControl : Control, ISupportInitialize
    {
        private readonly ToolStrip _header;
        private readonly Panel _body;
        private XtraTabPage _selected;
        private DefaultBoolean _showHeader = DefaultBoolean.Default;
        private TabHeaderLocation _location;
        private XtraTabPage _pending;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            _body = new Panel { Dock = DockStyle.Fill };
            _header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System, CanOverflow = true };
            Controls.Add(_body);
            Controls.Add(_header);
            Size = new Size(300, 300);
        }

        public XtraTabPageCollection TabPages { get; }
        /// <summary>
        /// BorderStyle, BorderStylePage, HeaderButtonsShowMode and ShowHeaderFocus are only stored
        /// in this stub and change nothing on screen, unlike DevExpress, where they set the
        /// borders, the header buttons and the focus frame of the page headers.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public TabHeaderLocation HeaderLocation
        {
            get => _location;
            // Left and Right dock the header strip at the top in this stub, unlike DevExpress,
            // which lays the page headers along that side of the control.
            set { _location = value; _header.Dock = value == TabHeaderLocation.Bottom ? DockStyle.Bottom : DockStyle.Top; }
        }

        public DefaultBoolean ShowTabHeader
        {
            get => _showHeader;
            set { _showHeader = value; _header.Visible = value != DefaultBoolean.False; }
        }

        public XtraTabPage SelectedTabPage
        {
            get => _selected;
            set
            {
                // The designer may name the selected page before adding the pages: it is selected once added.
                if (value != null && !TabPages.Contains(value)) { _pending = value; return; }
                if (value == _selected || (value != null && !value.PageVisible)) return;
                var prev = _selected;
                _selected = value;
                foreach (XtraTabPage p in TabPages) p.Visible = p == value;
                RefreshHeaders();
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, value));
            }
        }

        internal void OnPageAdded(XtraTabPage page)
        {
            page.TabControl = this;
            page.Visible = false;
            _body.Controls.Add(page);
            if (page == _pending) { _pending = null; SelectedTabPage = page; }
            else if (_selected == null && page.PageVisible) SelectedTabPage = page;
            RefreshHeaders();
        }

        internal void OnPageRemoved(XtraTabPage page)
        {
            page.TabControl = null;
            _body.Controls.Remove(page);
            if (_selected == page) { _selected = null; SelectFirstVisible(page); }
            RefreshHeaders();
        }

        internal void OnPagesCleared()
        {
            _body.Controls.Clear();
            var prev = _selected;
            _selected = null;
            RefreshHeaders();
            if (prev != null) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, null));
        }

        internal void OnPageVisibleChanged(XtraTabPage page)
        {
            if (!page.PageVisible && _selected == page) SelectFirstVisible(page);
            else if (page.PageVisible && _selected == null) SelectedTabPage = page;
            RefreshHeaders();
        }

        private void SelectFirstVisible(XtraTabPage leaving)
        {
            XtraTabPage next = null;
            foreach (XtraTabPage p in TabPages) if (p != leaving && p.PageVisible) { next = p; break; }
            if (next != null) SelectedTabPage = next;
            else if (_selected != null)
            {
                var prev = _selected;
                _selected = null;
                prev.Visible = false;
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, null));
            }
        }

        internal void RefreshHeaders()
        {
            _header.SuspendLayout();
            _header.Items.Clear();
            foreach (XtraTabPage p in TabPages)
            {
                if (!p.PageVisible) continue;
                var b = new ToolStripButton(p.Text) { Checked = p == _selected, Tag = p };
                b.Click += (s, e) => SelectedTabPage = (XtraTabPage)((ToolStripItem)s).Tag;
                _header.Items.Add(b);
            }
            _header.ResumeLayout();
        }

        public void BeginInit() { }
        public void EndInit() { RefreshHeaders(); }
    }
}
