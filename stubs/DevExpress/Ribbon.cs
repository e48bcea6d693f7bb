// Stand-in for the DevExpress XtraBars ribbon (ribbon form, ribbon control, pages, groups, status
// bar, application menu), built on Windows Forms tool strips: only the members AdUrlCatalog uses.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Imitates the ribbon with Windows Forms. EndInit or ForceInitialize builds one tab per page,
    /// with each group as a captioned tool strip. A header strip holds the application button,
    /// quick access links and right-aligned page header links. A link collection change refills its
    /// strip, and the application button opens the application menu as a drop-down.
    /// </summary>
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice, OfficeUniversal, Office2019 }
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonPageCategoryAlignment { Default, Left, Right }

    /// <summary>A form whose ribbon shows the application caption as the window title.</summary>
    public partial class RibbonForm : XtraEditors.XtraForm
    {
        private RibbonControl _ribbon;

        public RibbonControl Ribbon
        {
            get => _ribbon;
            set { _ribbon = value; _ribbon?.UpdateFormText(); }
        }

        public RibbonStatusBar StatusBar { get; set; }
    }

    public partial class RibbonPageCategoriesOptions
    {
        public RibbonPageCategoryAlignment Alignment { get; set; }
    }

    public partial class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public partial class RibbonBarItems : BarItems
    {
        internal RibbonBarItems(RibbonControl owner) : base(owner) { }

        public BarCheckItem CreateCheckItem(string caption, bool check)
        {
            var i = new BarCheckItem { Caption = caption };
            Add(i);
            i.Checked = check;
            return i;
        }
    }

    public partial class RibbonPageCollection : Collection<RibbonPage>
    {
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
    }

    public partial class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    /// <summary>One tab of the ribbon.</summary>
    public partial class RibbonPage : Component
    {
        private string _text = "";
        internal TabPage View;

        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        public string Text { get => _text; set { _text = value ?? ""; if (View != null) View.Text = _text; } }
    }

    /// <summary>A captioned group of links on a ribbon page.</summary>
    public partial class RibbonPageGroup : Component
    {
        private string _text = "";
        internal GroupBox View;
        internal ToolStrip Strip;

        public RibbonPageGroup()
        {
            ItemLinks.Changed += (s, e) => { if (Strip != null) Fill(); };
        }

        /// <summary>Shows the links as small items in columns of three, as on a ribbon.</summary>
        internal void Fill()
        {
            // Every link is shown as a small item in columns of three, whatever its ribbon style,
            // whereas DevExpress can also show large items.
            BarUI.Fill(Strip.Items, ItemLinks, false);
            int width = 0, column = 0, n = 0;
            foreach (ToolStripItem i in new List<ToolStripItem>(Strip.Items.Cast<ToolStripItem>()))
            {
                if (i is ToolStripSeparator) { Strip.Items.Remove(i); i.Dispose(); continue; }
                i.Margin = Padding.Empty;
                if (!i.Available) continue;
                column = Math.Max(column, i.GetPreferredSize(Size.Empty).Width + 6);
                if (++n % 3 == 0) { width += column; column = 0; }
            }
            View.Width = Math.Max(60, width + column + 12);
        }

        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public string Text { get => _text; set { _text = value ?? ""; if (View != null) View.Text = _text; } }
    }

    /// <summary>
    /// The ribbon: a header strip (application button, quick access items, page header items) over a
    /// tab control with one tab per page; each group is a captioned tool strip of clickable items.
    /// </summary>
    public partial class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip _header;
        private readonly TabControl _tabs;
        private readonly ToolStripButton _appButton;
        private string _appCaption = "";
        private bool _minimized, _built;
        private int _expandedHeight = 144;

        public RibbonControl()
        {
            Items = new RibbonBarItems(this);
            Dock = DockStyle.Top;
            _tabs = new TabControl { Dock = DockStyle.Fill };
            _header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            _appButton = new ToolStripButton("File");
            _appButton.Click += (s, e) => ShowApplicationMenu();
            Controls.Add(_tabs);
            Controls.Add(_header);
            QuickToolbarItemLinks.Changed += (s, e) => BuildHeader();
            PageHeaderItemLinks.Changed += (s, e) => BuildHeader();
            Size = new Size(600, _expandedHeight);
        }

        public RibbonBarItems Items { get; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem { Visibility = BarItemVisibility.Never };
        public BarEditItem SearchEditItem { get; } = new BarEditItem { Visibility = BarItemVisibility.Never };
        public RibbonPageCategoriesOptions OptionsPageCategories { get; } = new RibbonPageCategoriesOptions();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        /// <summary>
        /// Images and LargeImages are only stored here; this stub never reads them for item glyphs.
        /// </summary>
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// Only stored; unlike DevExpress, where it changes the ribbon's look and layout, every
        /// style gives the same tabs of tool strips here.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean TransparentEditorsMode { get; set; }

        /// <summary>The application's title; the ribbon form shows it in its title bar.</summary>
        public string ApplicationCaption
        {
            get => _appCaption;
            set { _appCaption = value ?? ""; UpdateFormText(); }
        }

        /// <summary>A minimized ribbon shows only its page tabs.</summary>
        public bool Minimized
        {
            get => _minimized;
            set
            {
                if (_minimized == value) return;
                if (!value) Height = _expandedHeight;
                _minimized = value;
                if (value) Height = _header.Height + _tabs.ItemSize.Height + 6;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (!_minimized) _expandedHeight = Height;
        }

        internal void UpdateFormText()
        {
            Form f = FindForm();
            if (f is RibbonForm rf && rf.Ribbon == this && _appCaption.Length > 0)
                f.Text = _appCaption;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            UpdateFormText();
            BarUI.RegisterShortcuts(FindForm(), Items.ProcessShortcut);
        }

        /// <summary>
        /// Pages and groups are read only when Build runs, on EndInit or on ForceInitialize before
        /// any build. Unlike DevExpress, a page or group added later gets no tab until EndInit runs
        /// again.
        /// </summary>
        public void ForceInitialize() { if (!_built) Build(); }

        public void BeginInit() { }
        public void EndInit() => Build();

        private void Build()
        {
            _built = true;
            BuildHeader();
            _tabs.TabPages.Clear();
            foreach (RibbonPage p in Pages)
            {
                var tp = new TabPage(p.Text);
                p.View = tp;
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
                foreach (RibbonPageGroup g in p.Groups)
                {
                    var box = new GroupBox { Text = g.Text, Height = 92, Padding = new Padding(3) };
                    var strip = new ToolStrip
                    {
                        GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, Padding = Padding.Empty,
                        RenderMode = ToolStripRenderMode.System, LayoutStyle = ToolStripLayoutStyle.Flow
                    };
                    ((FlowLayoutSettings)strip.LayoutSettings).FlowDirection = FlowDirection.TopDown;
                    g.View = box;
                    g.Strip = strip;
                    g.Fill();
                    box.Controls.Add(strip);
                    flow.Controls.Add(box);
                }
                tp.Controls.Add(flow);
                _tabs.TabPages.Add(tp);
            }
        }

        private void BuildHeader()
        {
            if (!_built) return;
            _header.Items.Remove(_appButton);
            var links = new BarItemLinkCollection();
            foreach (BarItemLink l in QuickToolbarItemLinks) links.Add(l);
            foreach (BarItemLink l in PageHeaderItemLinks) links.Add(l);
            BarUI.Fill(_header.Items, links, false);
            foreach (ToolStripItem v in _header.Items)
                if (PageHeaderItemLinks.Contains(v.Tag as BarItemLink)) v.Alignment = ToolStripItemAlignment.Right;
            _appButton.Text = string.IsNullOrEmpty(ApplicationButtonText) ? "File" : ApplicationButtonText;
            _header.Items.Insert(0, _appButton);
        }

        /// <summary>Shows the application menu under the application button.</summary>
        private void ShowApplicationMenu()
        {
            (ApplicationButtonDropDownControl as PopupMenu)?.ShowPopup(
                _header.PointToScreen(new Point(_appButton.Bounds.Left, _appButton.Bounds.Bottom)));
        }
    }

    /// <summary>The ribbon's status bar: a tool strip of its links.</summary>
    public partial class RibbonStatusBar : Control
    {
        private readonly ToolStrip _strip;

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            _strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
            Controls.Add(_strip);
            ItemLinks.Changed += (s, e) => BarUI.Fill(_strip.Items, ItemLinks, false);
            Height = 27;
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }

    /// <summary>
    /// The menu of the application button: the item links on the left, the right pane control on
    /// the right (the recent files panel).
    /// </summary>
    public partial class ApplicationMenu : PopupMenu
    {
        private ToolStripDropDown _drop;

        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }

        public PopupControlContainer RightPaneControlContainer { get; set; }
        public bool ShowRightPane { get; set; }

        /// <summary>
        /// The stub builds a plain tool strip drop-down of at least 200 by 200 pixels instead of
        /// the DevExpress menu. While the menu is open, the right pane control is moved into it; on
        /// close, the pane is hidden and put back into its former parent.
        /// </summary>
        public override void ShowPopup(Point point)
        {
            if (!RaiseBeforePopup()) return;
            if (_drop == null)
            {
                _drop = new ToolStripDropDown { AutoClose = true, AutoSize = false, Padding = Padding.Empty };
                _panel = new Panel { Size = new Size(200, 200) };
                _left = new ToolStrip
                {
                    Dock = DockStyle.Left, LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow, AutoSize = false,
                    Width = 190, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System
                };
                _panel.Controls.Add(_left);
                _host = new ToolStripControlHost(_panel) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, ControlAlign = ContentAlignment.TopLeft };
                _drop.Items.Add(_host);
                _drop.Closed += (s, e) =>
                {
                    // The right pane goes back to the form, hidden, so the program can keep filling it.
                    if (_pane != null && _paneHome != null && !_paneHome.IsDisposed)
                    {
                        _pane.Visible = false;
                        _paneHome.Controls.Add(_pane);
                    }
                };
            }
            BarUI.Fill(_left.Items, ItemLinks, false);
            int height = 8;
            foreach (ToolStripItem i in _left.Items)
            {
                i.TextImageRelation = TextImageRelation.ImageBeforeText;
                i.ImageAlign = ContentAlignment.MiddleLeft;
                i.TextAlign = ContentAlignment.MiddleLeft;
                i.Click += (s, e) => HidePopup();
                if (i.Available) height += i.GetPreferredSize(Size.Empty).Height + i.Margin.Vertical;
            }
            _panel.Size = new Size(_left.Width + 10, Math.Max(200, height));
            _pane = ShowRightPane ? RightPaneControlContainer : null;
            if (_pane != null)
            {
                _paneHome = _pane.Parent;
                _pane.Dock = DockStyle.Fill;
                _pane.Visible = true;
                _panel.Controls.Add(_pane);
                _pane.BringToFront();
                _panel.Size = new Size(_left.Width + Math.Max(300, _pane.Width), Math.Max(_panel.Height, _pane.Height));
            }
            _host.Size = _panel.Size;
            _drop.Size = new Size(_panel.Width + _drop.Padding.Horizontal + 2, _panel.Height + _drop.Padding.Vertical + 2);
            _drop.Show(point);
        }

        private Panel _panel;
        private ToolStrip _left;
        private ToolStripControlHost _host;
        private Control _pane, _paneHome;

        public override void HidePopup() => _drop?.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing && _drop != null)
            {
                HidePopup();
                _drop.Dispose();
                _panel.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    // The program names this namespace in a using directive but uses none of its types.
    public partial class GalleryItem { }
}
