// Stand-in for the DevExpress XtraBars library (bar items, bar manager, popup menus), built on
// Windows Forms tool strips: only the members AdUrlCatalog uses.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8 }
    public enum BarMdiMenuMergeStyle { Always, WhenChildActivated, OnlyWhenChildMaximized, Never }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public partial class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public partial class BarItemImageOptions
    {
        internal BarItem Owner;
        private int _imageIndex = -1;
        public int ImageIndex { get => _imageIndex; set { _imageIndex = value; Owner?.UpdateViews(); } }
        public int LargeImageIndex { get; set; } = -1;
    }

    public partial class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    /// <summary>A command shown by links in ribbons, status bars and menus; each shown link is a tool strip item.</summary>
    public partial class BarItem : Component
    {
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();
        internal BarItems OwnerItems;
        private string _caption = "", _hint = "";
        private bool _enabled = true;
        private BarItemVisibility _visibility = BarItemVisibility.Always;
        private SuperToolTip _superTip;

        public BarItem() { ImageOptions = new BarItemImageOptions { Owner = this }; }

        public string Name { get; set; } = "";
        public int Id { get; set; }
        public string Description { get; set; }
        public object Tag { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }

        public string Caption { get => _caption; set { _caption = value ?? ""; UpdateViews(); } }
        public string Hint { get => _hint; set { _hint = value ?? ""; UpdateViews(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; UpdateViews(); } }
        public SuperToolTip SuperTip { get => _superTip; set { _superTip = value; UpdateViews(); } }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() => OnClick(null);

        internal virtual void OnClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>
        /// Only an ImageCollection gives items their images in this stub. An ImageList set as the
        /// manager's or ribbon's Images leaves the items without one, unlike the library, which
        /// accepts either kind. LargeImageIndex is never read here.
        /// </summary>
        internal ImageCollection Images => (OwnerItems?.Owner as BarManager)?.Images as ImageCollection
            ?? (OwnerItems?.Owner as Ribbon.RibbonControl)?.Images as ImageCollection;

        internal string ToolTipText
        {
            get
            {
                string tip = _superTip?.ToString();
                return string.IsNullOrEmpty(tip) ? _hint : tip;
            }
        }

        /// <summary>Creates the tool strip item that shows one link of this item.</summary>
        internal virtual ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripItem v = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            v.Click += (s, e) => OnClick(link);
            return v;
        }

        internal ToolStripItem AddView(BarItemLink link, bool inMenu)
        {
            ToolStripItem v = CreateView(link, inMenu);
            v.Tag = link;
            // The super tip may have been changed in place: its text is read again when the pointer comes.
            v.MouseEnter += (s, e) => v.ToolTipText = ToolTipText;
            if (!Views.Contains(v)) Views.Add(v);
            UpdateView(v);
            return v;
        }

        internal void UpdateViews()
        {
            foreach (ToolStripItem v in Views.ToArray())
                if (v.IsDisposed) Views.Remove(v); else UpdateView(v);
        }

        internal virtual void UpdateView(ToolStripItem v)
        {
            var link = v.Tag as BarItemLink;
            // With no caption, the title of the super tip names the item (its images are placeholders).
            v.Text = _caption.Length > 0 || _superTip == null ? _caption : ToolTipText.Split('\n')[0].Trim();
            v.ToolTipText = ToolTipText;
            v.Enabled = _enabled;
            // Only Never hides an item in this stub. The library also hides OnlyInCustomizing
            // items while the program runs, but this stub shows them.
            v.Visible = _visibility != BarItemVisibility.Never && (link == null || link.Visible);
            v.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (ImageOptions.ImageIndex >= 0 && Images != null) v.Image = Images.Images[ImageOptions.ImageIndex];
            if (v is ToolStripMenuItem mi && ItemShortcut != null && ItemShortcut.Key != Keys.None)
                mi.ShortcutKeyDisplayString = new KeysConverter().ConvertToString(ItemShortcut.Key);
        }

        /// <summary>Runs the item when its shortcut is pressed; true when it did.</summary>
        internal bool ProcessShortcut(Keys key)
        {
            if (ItemShortcut == null || ItemShortcut.Key != key || !_enabled || _visibility == BarItemVisibility.Never) return false;
            OnClick(null);
            return true;
        }
    }

    public partial class BarButtonItem : BarItem { }

    public partial class BarStaticItem : BarItem
    {
        /// <summary>
        /// The label is given no click handler, so clicking it raises no ItemClick here, unlike the
        /// library's static item, whose ItemClick fires when it is clicked.
        /// </summary>
        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu) => new ToolStripLabel();
    }

    public partial class BarCheckItem : BarItem
    {
        private bool _checked;

        public int GroupIndex { get; set; }
        public bool BindableChecked { get => _checked; set => Checked = value; }

        /// <summary>Setting it raises CheckedChanged; checking an item of a group unchecks the others of its group.</summary>
        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value) return;
                _checked = value;
                UpdateViews();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
                if (value && GroupIndex != 0 && OwnerItems != null)
                    foreach (BarItem i in new List<BarItem>(OwnerItems))
                        if (i != this && i is BarCheckItem c && c.GroupIndex == GroupIndex) c.Checked = false;
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        internal override void OnClick(BarItemLink link)
        {
            // A click toggles the check; an item of a group stays checked when clicked again.
            Checked = GroupIndex != 0 || !_checked;
            base.OnClick(link);
        }

        internal override void UpdateView(ToolStripItem v)
        {
            base.UpdateView(v);
            if (v is ToolStripMenuItem mi) mi.Checked = _checked;
            else if (v is ToolStripButton b) b.Checked = _checked;
        }
    }

    /// <summary>An item that holds links to other items (shown as a drop-down).</summary>
    public partial class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
            // Links added later (e.g. at load) show in the drop-downs already made.
            ItemLinks.Changed += (s, e) =>
            {
                foreach (ToolStripItem v in Views.ToArray())
                    if (v is ToolStripDropDownItem d && !d.IsDisposed) BarUI.Fill(d.DropDownItems, ItemLinks, true);
            };
        }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        /// <summary>Raised before the item's drop-down shows.</summary>
        public event EventHandler Popup;

        internal void RaisePopup() => Popup?.Invoke(this, EventArgs.Empty);

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem v = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            BarUI.Fill(v.DropDownItems, ItemLinks, true);
            v.DropDownOpening += (s, e) =>
            {
                RaisePopup();
                BarUI.Fill(v.DropDownItems, ItemLinks, true);
            };
            return v;
        }
    }

    public partial class BarSubItem : BarLinkContainerItem { }

    /// <summary>An item that shows an editor made from its repository item; it keeps the edit value.</summary>
    public partial class BarEditItem : BarItem
    {
        private object _editValue;
        private RepositoryItem _edit;
        private Control _editor;
        private FixedSizePanel _box;
        private Label _label;
        private ToolStripControlHost _host;

        public RepositoryItem Edit { get => _edit; set { _edit = value; _editor = null; _box = null; _host = null; } }
        public int EditWidth { get; set; } = 100;

        /// <summary>The item's value, kept equal to its editor's value both ways.</summary>
        public object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                if (_editor != null) BarUI.SetEditorValue(_editor, value);
            }
        }

        /// <summary>The editor the item shows (made from Edit on first use).</summary>
        internal Control Editor
        {
            get
            {
                if (_editor == null && _edit != null)
                {
                    _editor = BarUI.CreateEditor(_edit);
                    _editor.Width = EditWidth;
                    BarUI.SetEditorValue(_editor, _editValue);
                    BarUI.HookEditorValue(_editor, v => EditValue = v);
                }
                return _editor;
            }
        }

        internal override void OnClick(BarItemLink link)
        {
            if (Editor is XtraEditors.TextEdit te) te.Focus(); else Editor?.Focus();
            base.OnClick(link);
        }

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            if (Editor == null) return base.CreateView(link, inMenu);
            if (_box == null)
            {
                // The caption stands left of the editor.
                _box = new FixedSizePanel { Height = Editor.Height };
                _label = new Label { Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft };
                Editor.Dock = DockStyle.Fill;
                _box.Controls.Add(Editor);
                _box.Controls.Add(_label);
            }
            // A fresh host each time takes the one box over; the old host must not dispose it.
            if (_host != null) GC.SuppressFinalize(_host);
            return _host = new ToolStripControlHost(_box) { AutoSize = false };
        }

        internal override void UpdateView(ToolStripItem v)
        {
            var link = v.Tag as BarItemLink;
            v.ToolTipText = ToolTipText;
            v.Enabled = Enabled;
            v.Visible = Visibility != BarItemVisibility.Never && (link == null || link.Visible);
            v.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (!(v is ToolStripControlHost)) v.Text = Caption;
            else if (_label != null)
            {
                _label.Text = Caption;
                _label.Visible = Caption.Length > 0;
                _box.Width = EditWidth + (_label.Visible ? _label.PreferredWidth : 0);
                v.Width = _box.Width;
            }
        }
    }

    /// <summary>One place where an item is shown.</summary>
    public partial class BarItemLink
    {
        private bool _visible = true;

        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                foreach (ToolStripItem v in Item.Views.ToArray())
                    if (v.Tag == this) Item.UpdateView(v);
            }
        }
    }

    public partial class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal event EventHandler Changed;

        public BarItemLink Add(BarItem item) => Add(item, false);

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var l = new BarItemLink(item, beginGroup);
            Add(l);
            return l;
        }

        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>The designer's description of a link.</summary>
    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }
        /// <summary>
        /// The userDefine argument is ignored here. In the library it marks which of the link's own
        /// settings (caption, glyph, paint style, width) override the item's.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, bool visible, BarItem item, bool beginGroup)
        {
            Visible = visible; Item = item; BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; }
    }

    /// <summary>Link descriptions; adding them adds the links.</summary>
    public partial class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection _links;
        internal LinksInfo(BarItemLinkCollection links) { _links = links; }

        public void AddRange(LinkPersistInfo[] items) { foreach (var i in items) Add(i); }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            _links.Add(item.Item, item.BeginGroup).Visible = item.Visible;
        }
    }

    /// <summary>The items a manager or ribbon owns; check items of a group look for each other here.</summary>
    public partial class BarItems : Collection<BarItem>
    {
        internal BarItems(object owner) { Owner = owner; }
        internal object Owner { get; }

        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            if (item != null) item.OwnerItems = this;
        }

        internal bool ProcessShortcut(Keys key)
        {
            foreach (BarItem i in this)
                if (i != null && i.ProcessShortcut(key)) return true;
            return false;
        }
    }

    public partial class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    /// <summary>Holds the items of a form and runs their shortcuts while the form has the focus.</summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        private Control _form;

        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarItems Items { get; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public object Images { get; set; }
        public object DockManager { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// AllowMoveBarOnToolbar, DockManager, MaxItemId and MdiMenuMergeStyle are only stored in
        /// this stub. In the library, MdiMenuMergeStyle decides when an MDI child's bar menus merge
        /// into the parent's.
        /// </summary>
        public bool AllowMoveBarOnToolbar { get; set; }
        public BarMdiMenuMergeStyle MdiMenuMergeStyle { get; set; }

        public Control Form
        {
            get => _form;
            set { _form = value; BarUI.RegisterShortcuts(value, Items.ProcessShortcut); }
        }

        /// <summary>
        /// Both do nothing in this stub. The library's manager holds back applying the settings the
        /// designer code makes between BeginInit and EndInit until EndInit is called.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A context menu of links, shown as a ContextMenuStrip.</summary>
    public partial class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip _menu;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }

        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public string MenuCaption { get; set; } = "";
        public bool ShowCaption { get; set; }

        public event CancelEventHandler BeforePopup;

        /// <summary>Raises BeforePopup; false when a handler cancelled the popup.</summary>
        protected bool RaiseBeforePopup()
        {
            var ce = new CancelEventArgs();
            BeforePopup?.Invoke(this, ce);
            return !ce.Cancel;
        }

        /// <summary>Raises BeforePopup, then shows the menu at a screen point.</summary>
        public virtual void ShowPopup(Point point)
        {
            if (!RaiseBeforePopup()) return;
            if (_menu == null) _menu = new ContextMenuStrip();
            BarUI.Fill(_menu.Items, ItemLinks, true);
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption))
            {
                _menu.Items.Insert(0, new ToolStripSeparator());
                _menu.Items.Insert(0, new ToolStripLabel(MenuCaption) { Font = new Font(_menu.Font, FontStyle.Bold) });
            }
            _menu.Show(point);
        }

        public virtual void HidePopup() => _menu?.Close();

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _menu?.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A panel shown inside a popup (the application menu's right pane).</summary>
    public partial class PopupControlContainer : Panel, ISupportInitialize
    {
        public PopupControlContainer() { Visible = false; }
        public PopupControlContainer(IContainer container) : this() { container?.Add(this); }

        public new XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Builds tool strip items from links, and routes shortcut keys to the managers of the focused form.</summary>
    internal static class BarUI
    {
        internal static void Fill(ToolStripItemCollection target, BarItemLinkCollection links, bool inMenu)
        {
            var olds = new List<ToolStripItem>();
            foreach (ToolStripItem old in target) olds.Add(old);
            target.Clear();
            foreach (ToolStripItem old in olds)
            {
                if (old.Tag is BarItemLink ol) ol.Item.Views.Remove(old);
                // Items are disposed here, not by the finalizer; an edit item's host keeps its editor.
                if (old is ToolStripControlHost) GC.SuppressFinalize(old); else old.Dispose();
            }
            foreach (BarItemLink l in links)
            {
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(l.Item.AddView(l, inMenu));
            }
        }

        // ---- shortcuts ----
        private static readonly Dictionary<Control, List<Func<Keys, bool>>> _handlers = new Dictionary<Control, List<Func<Keys, bool>>>();
        private static ShortcutFilter _filter;

        internal static void RegisterShortcuts(Control form, Func<Keys, bool> handler)
        {
            if (form == null) return;
            if (!_handlers.TryGetValue(form, out var list))
            {
                _handlers[form] = list = new List<Func<Keys, bool>>();
                form.Disposed += (s, e) => _handlers.Remove(form);
            }
            if (!list.Contains(handler)) list.Add(handler);
            if (_filter == null) Application.AddMessageFilter(_filter = new ShortcutFilter());
        }

        /// <summary>Offers the key to the managers of the focused control's form, then of its MDI parent.</summary>
        internal static bool ProcessKey(Control focused, Keys key)
        {
            for (Control c = focused; c != null; c = c is Form f && f.MdiParent != null ? f.MdiParent : c.Parent)
            {
                // The text keys of an editable text box stay with the text box.
                if (c == focused && c is TextBoxBase tb && !tb.ReadOnly && IsTextKey(key)) return false;
                if (_handlers.TryGetValue(c, out var list))
                    foreach (var h in list.ToArray())
                        if (h(key)) return true;
            }
            return false;
        }

        private static bool IsTextKey(Keys key) =>
            key == Keys.Delete || key == (Keys.Control | Keys.C) || key == (Keys.Control | Keys.X)
            || key == (Keys.Control | Keys.V) || key == (Keys.Control | Keys.A);

        private sealed class ShortcutFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x100 && m.Msg != 0x104) return false;
                Control c = Control.FromChildHandle(m.HWnd);
                if (c == null) return false;
                Keys key = (Keys)(int)(long)m.WParam & Keys.KeyCode;
                if (key == Keys.ControlKey || key == Keys.ShiftKey || key == Keys.Menu) return false;
                return ProcessKey(c, key | Control.ModifierKeys);
            }
        }

        // ---- editors of bar edit items ----
        [ThreadStatic] private static RepositoryItem _shared;

        internal static RepositoryItem TakeShared()
        {
            RepositoryItem s = _shared;
            _shared = null;
            return s;
        }

        /// <summary>
        /// The editor for a bar edit item. Combo boxes and progress bars use the repository item itself
        /// as their settings, so its events reach the program with the editor as sender and changes
        /// to it (items, maximum) show at once; other kinds get a copy of the settings.
        /// </summary>
        internal static Control CreateEditor(RepositoryItem item)
        {
            _shared = item;
            try
            {
                if (item is RepositoryItemComboBox) return new InPlaceComboBoxEdit();
                if (item is RepositoryItemProgressBar) return new InPlaceProgressBarControl();
                _shared = null;
                XtraEditors.BaseEdit e = item.CreateEditor();
                e.Properties.Assign(item);
                return e;
            }
            finally { _shared = null; }
        }

        internal static void SetEditorValue(Control editor, object value) => ((XtraEditors.BaseEdit)editor).EditValue = value;

        internal static void HookEditorValue(Control editor, Action<object> changed)
        {
            var e = (XtraEditors.BaseEdit)editor;
            e.EditValueChanged += (s, a) => changed(e.EditValue);
        }
    }

    /// <summary>A panel whose preferred size is its size (tool strips size hosted controls by it).</summary>
    internal sealed class FixedSizePanel : Panel
    {
        public override Size GetPreferredSize(Size proposedSize) => Size;
    }

    internal sealed class InPlaceComboBoxEdit : XtraEditors.ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => BarUI.TakeShared() ?? base.CreateRepositoryItem();
    }

    internal sealed class InPlaceProgressBarControl : XtraEditors.ProgressBarControl
    {
        protected override RepositoryItem CreateRepositoryItem() => BarUI.TakeShared() ?? base.CreateRepositoryItem();
    }
}
