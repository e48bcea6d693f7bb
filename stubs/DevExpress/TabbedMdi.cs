// Stand-in for the DevExpress XtraTabbedMdi library: the MDI children of a form shown as tab
// pages (a tab strip over the MDI area), built on Windows Forms. Only the members AdUrlCatalog uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
    public partial class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form child) { MdiChild = child; }
        public Form MdiChild { get; }
    }

    public partial class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; }
    }

    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    /// <summary>Keeps one page per MDI child of MdiParent; selecting a page activates its child.</summary>
    public partial class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form _parent;
        private readonly List<XtraMdiTabPage> _pages = new List<XtraMdiTabPage>();
        private readonly HashSet<Form> _closed = new HashSet<Form>();
        private TabControl _strip;
        private Panel _bar;
        private bool _syncing;

        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }

        /// <summary>
        /// AllowDragDrop, the two border styles, ClosePageButtonShowMode, HeaderButtons and
        /// HeaderButtonsShowMode are only stored in this stub, unlike DevExpress, where they let
        /// tabs be dragged and set the borders and the close and header buttons; here the strip
        /// always has one close button at its right, which closes the active child.
        /// </summary>
        public DefaultBoolean AllowDragDrop { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public TabButtons HeaderButtons { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }

        public IList<XtraMdiTabPage> Pages { get { SyncPages(); return _pages.AsReadOnly(); } }

        public event MdiTabPageEventHandler PageRemoved;

        public Form MdiParent
        {
            get => _parent;
            set
            {
                if (_parent != null) _parent.MdiChildActivate -= OnChildActivate;
                _parent = value;
                if (_parent != null) _parent.MdiChildActivate += OnChildActivate;
            }
        }

        public XtraMdiTabPage SelectedPage
        {
            get
            {
                SyncPages();
                Form a = _parent?.ActiveMdiChild;
                return a == null ? null : _pages.Find(p => p.MdiChild == a);
            }
            set
            {
                if (value == null || value.MdiChild.IsDisposed) return;
                if (_parent != null && _parent.ActiveMdiChild != value.MdiChild) value.MdiChild.Activate();
                SyncStrip();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void OnChildActivate(object sender, EventArgs e)
        {
            SyncPages();
            SyncStrip();
        }

        /// <summary>Adds a page for each MDI child that has none yet (also for children shown while the parent is hidden).</summary>
        private void SyncPages()
        {
            if (_parent == null) return;
            foreach (Form child in _parent.MdiChildren)
            {
                if (_pages.Exists(p => p.MdiChild == child) || _closed.Contains(child) || child.IsDisposed) continue;
                var page = new XtraMdiTabPage(child);
                _pages.Add(page);
                child.TextChanged += (s, a) => SyncStrip();
                child.FormClosed += (s, a) => { _closed.Add(child); RemovePage(page); };
                child.Disposed += (s, a) => _closed.Remove(child);
            }
        }

        private void RemovePage(XtraMdiTabPage page)
        {
            if (!_pages.Remove(page)) return;
            SyncStrip();
            PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page));
        }

        /// <summary>Shows the pages as tabs above the MDI area (hidden when there is no page).</summary>
        private void SyncStrip()
        {
            if (_parent == null || _parent.IsDisposed) return;
            if (_strip == null)
            {
                _bar = new Panel { Dock = DockStyle.Top, Height = 24 };
                _strip = new TabControl { Dock = DockStyle.Fill };
                var close = new Button { Text = "×", Dock = DockStyle.Right, Width = 24, FlatStyle = FlatStyle.Flat };
                close.Click += (s, e) => _parent.ActiveMdiChild?.Close();
                _strip.SelectedIndexChanged += (s, e) =>
                {
                    if (_syncing || _strip.SelectedIndex < 0 || _strip.SelectedIndex >= _pages.Count) return;
                    SelectedPage = _pages[_strip.SelectedIndex];
                };
                _bar.Controls.Add(_strip);
                _bar.Controls.Add(close);
                _parent.Controls.Add(_bar);
                // At the front of the form's controls it docks below the ribbon, above the MDI area.
                _parent.Controls.SetChildIndex(_bar, 0);
            }
            _syncing = true;
            try
            {
                while (_strip.TabPages.Count > _pages.Count) _strip.TabPages.RemoveAt(_strip.TabPages.Count - 1);
                for (int i = 0; i < _pages.Count; i++)
                {
                    if (i >= _strip.TabPages.Count) _strip.TabPages.Add(new TabPage());
                    _strip.TabPages[i].Text = _pages[i].MdiChild.Text;
                }
                XtraMdiTabPage sel = SelectedPage;
                if (sel != null) _strip.SelectedIndex = _pages.IndexOf(sel);
                _bar.Visible = _pages.Count > 0;
            }
            finally { _syncing = false; }
        }
    }
}
