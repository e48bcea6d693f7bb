// Stand-in for the DevExpress XtraNavBar library (navigation bar with control-container groups),
// built on Windows Forms panels: only the members AdUrlCatalog uses.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Imitates the navigation bar with Windows Forms panels. Only the active group is shown: a
    /// bold caption label on top, with that group's container filling the rest. Changing the active
    /// group, a group caption or ending init refreshes this view.
    /// </summary>
    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    public partial class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; } = true;
    }

    public partial class NavBarGroup : Component
    {
        private string _caption = "";
        internal NavBarControl Owner;

        public string Name { get; set; }
        public string Caption { get => _caption; set { _caption = value ?? ""; Owner?.UpdateView(); } }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public bool Expanded { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public bool NavigationPaneVisible { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public partial class NavBarGroupCollection : Collection<NavBarGroup>
    {
        internal NavBarControl Owner;
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, NavBarGroup item) { base.InsertItem(index, item); item.Owner = Owner; }
    }

    /// <summary>The client area of a control-container group.</summary>
    public partial class NavBarGroupControlContainer : Panel { }

    /// <summary>Shows the active group: its caption over its control container.</summary>
    public partial class NavBarControl : Panel, ISupportInitialize
    {
        private readonly Label _header;
        private NavBarGroup _active;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection { Owner = this };
            _header = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Font, FontStyle.Bold) };
            Controls.Add(_header);
        }

        public NavBarGroupCollection Groups { get; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        /// <summary>
        /// Only stored here; in DevExpress it selects how the control is painted, but no view kind
        /// changes this stub's layout.
        /// </summary>
        public NavBarViewKind PaintStyleKind { get; set; }
        public string ContentButtonHint { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }

        public NavBarGroup ActiveGroup
        {
            get => _active;
            set { _active = value; UpdateView(); }
        }

        internal void UpdateView()
        {
            _header.Text = _active?.Caption ?? "";
            foreach (Control c in Controls)
                if (c is NavBarGroupControlContainer cc)
                {
                    bool shown = _active != null && _active.ControlContainer == cc;
                    cc.Dock = DockStyle.Fill;
                    cc.Visible = shown;
                    if (shown) cc.BringToFront();
                }
        }

        public void BeginInit() { }
        public void EndInit() => UpdateView();
    }
}
