// Stand-in for the DevExpress XtraBars docking library (dock manager, dock panels), built on
// docked Windows Forms panels: only the members AdUrlCatalog uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public partial class EndSizingEventArgs : EventArgs
    {
        public EndSizingEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }

    public delegate void EndSizingEventHandler(object sender, EndSizingEventArgs e);

    public partial class DockPanelCollection : List<DockPanel> { }

    /// <summary>Knows the form's dock panels; saves and restores their visibility, side and size.</summary>
    public partial class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }

        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public DockPanelCollection HiddenPanels { get; } = new DockPanelCollection();
        public List<string> TopZIndexControls { get; } = new List<string>();

        public event EndSizingEventHandler EndSizing;

        internal void RaiseEndSizing(DockPanel p) => EndSizing?.Invoke(this, new EndSizingEventArgs(p));

        private IEnumerable<DockPanel> AllPanels()
        {
            foreach (DockPanel p in RootPanels) yield return p;
            foreach (DockPanel p in HiddenPanels) if (!RootPanels.Contains(p)) yield return p;
        }

        public void BeginInit() { }
        public void EndInit()
        {
            foreach (DockPanel p in AllPanels()) p.Manager = this;
        }

        /// <summary>Writes each panel's id, side, visibility and size; the stream stays open.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // The layout is written as a plain binary list here, while the library writes the
            // layout as XML. A layout saved by either one therefore cannot be restored by the
            // other.
            var w = new BinaryWriter(stream, Encoding.UTF8, true);
            var panels = new List<DockPanel>(AllPanels());
            w.Write(panels.Count);
            foreach (DockPanel p in panels)
            {
                w.Write(p.ID.ToString());
                w.Write((int)p.Dock);
                w.Write((int)p.Visibility);
                w.Write(p.Width);
                w.Write(p.Height);
            }
            w.Flush();
        }

        /// <summary>Reads what SaveLayoutToStream wrote, from the stream's position, and applies it by panel id.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            var r = new BinaryReader(stream, Encoding.UTF8, true);
            var panels = new List<DockPanel>(AllPanels());
            int n = r.ReadInt32();
            for (int i = 0; i < n; i++)
            {
                Guid id = new Guid(r.ReadString());
                var dock = (DockingStyle)r.ReadInt32();
                var vis = (DockVisibility)r.ReadInt32();
                int width = r.ReadInt32(), height = r.ReadInt32();
                DockPanel p = panels.Find(x => x.ID == id);
                if (p == null) continue;
                p.Dock = dock;
                p.Size = new Size(width, height);
                p.Visibility = vis;
            }
        }
    }

    /// <summary>A panel docked to a side of its form; the edge towards the form's middle can be dragged to size it.</summary>
    public partial class DockPanel : Panel
    {
        private DockingStyle _dock = DockingStyle.Float;
        private DockVisibility _visibility = DockVisibility.Visible;
        private readonly Label _caption;
        private int _dragFrom = -1;
        private const int Edge = 4;

        public DockPanel()
        {
            _caption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
            Controls.Add(_caption);
        }

        internal DockManager Manager;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Guid ID { get; set; } = Guid.NewGuid();
        public bool FloatVertical { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public DockPanel SavedParent { get; set; }

        public override string Text { get => base.Text; set { base.Text = value; _caption.Text = value; } }

        public new DockingStyle Dock
        {
            get => _dock;
            set
            {
                _dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = DockStyle.Top; Padding = new Padding(0, 0, 0, Edge); break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; Padding = new Padding(0, Edge, 0, 0); break;
                    case DockingStyle.Left: base.Dock = DockStyle.Left; Padding = new Padding(0, 0, Edge, 0); break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; Padding = new Padding(Edge, 0, 0, 0); break;
                    case DockingStyle.Fill: base.Dock = DockStyle.Fill; Padding = Padding.Empty; break;
                    // Float leaves the panel undocked inside its form in this stub, whereas the
                    // library moves a floating panel into a window of its own.
                    default: base.Dock = DockStyle.None; Padding = Padding.Empty; break;
                }
            }
        }

        public DockVisibility Visibility
        {
            get => _visibility;
            set
            {
                _visibility = value;
                // AutoHide keeps the panel fully shown in this stub, whereas the library collapses
                // an auto-hidden panel to a tab on the form's edge.
                Visible = value != DockVisibility.Hidden;
            }
        }

        public new void Show() => Visibility = DockVisibility.Visible;
        public void Close() => Visibility = DockVisibility.Hidden;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer) { e.Control.Dock = DockStyle.Fill; e.Control.BringToFront(); }
        }

        private bool OnEdge(Point p)
        {
            switch (_dock)
            {
                case DockingStyle.Right: return p.X < Edge;
                case DockingStyle.Left: return p.X >= Width - Edge;
                case DockingStyle.Bottom: return p.Y < Edge;
                case DockingStyle.Top: return p.Y >= Height - Edge;
                default: return false;
            }
        }

        private bool Horizontal => _dock == DockingStyle.Left || _dock == DockingStyle.Right;

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragFrom >= 0) return;
            Cursor = OnEdge(e.Location) ? (Horizontal ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && OnEdge(e.Location))
            {
                _dragFrom = Horizontal ? e.X : e.Y;
                Capture = true;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_dragFrom < 0) return;
            int delta = (Horizontal ? e.X : e.Y) - _dragFrom;
            _dragFrom = -1;
            Capture = false;
            if (_dock == DockingStyle.Right) Width = Math.Max(Edge * 4, Width - delta);
            else if (_dock == DockingStyle.Left) Width = Math.Max(Edge * 4, Width + delta);
            else if (_dock == DockingStyle.Bottom) Height = Math.Max(Edge * 4, Height - delta);
            else if (_dock == DockingStyle.Top) Height = Math.Max(Edge * 4, Height + delta);
            Manager?.RaiseEndSizing(this);
        }
    }

    /// <summary>The client area of a dock panel.</summary>
    public partial class ControlContainer : Panel { }
}
