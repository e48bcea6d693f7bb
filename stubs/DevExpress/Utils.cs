// Stand-in for the DevExpress UI suite (DevExpress.Utils): enums, appearance objects, super tips,
// tooltip controllers and image collections, written from the callers in AdUrlCatalog.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipAnchor { Default, Object, Cursor }

    public partial class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public partial class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public Trimming Trimming { get; set; }
    }

    public partial class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; } = Control.DefaultFont;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public partial class SerializableAppearanceObject : AppearanceObject { }

    public partial class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    // ---- super tips ----
    public partial class ToolTipItem
    {
        public string Text { get; set; } = "";
        public int LeftIndent { get; set; }
    }

    public partial class ToolTipTitleItem : ToolTipItem { }

    public partial class ToolTipItemCollection : CollectionBase
    {
        public ToolTipItem this[int index] => (ToolTipItem)List[index];
        public int Add(ToolTipItem item) => List.Add(item);
        public ToolTipItem Add(string text)
        {
            var t = new ToolTipItem { Text = text };
            Add(t);
            return t;
        }
        public ToolTipTitleItem AddTitle(string text)
        {
            var t = new ToolTipTitleItem { Text = text };
            Add(t);
            return t;
        }
    }

    public partial class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        /// <summary>The tip's items as plain text, title first (what the tooltip shows).</summary>
        public override string ToString()
        {
            var parts = new List<string>();
            foreach (ToolTipItem t in Items)
                if (!string.IsNullOrEmpty(t.Text)) parts.Add(t.Text);
            return string.Join(Environment.NewLine, parts);
        }
    }

    // ---- tooltip controllers ----
    public partial class ToolTipController : Component
    {
        private ToolTip _tip;
        private Control _shownOn;

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public int AutoPopDelay { get; set; } = 5000;
        /// <summary>
        /// Rounded, ShowBeak and ToolTipType are only stored; nothing in this stub reads them, and
        /// tips always show as a plain WinForms ToolTip. In DevExpress these properties shape the
        /// hint window and pick the kind of tip shown.
        /// </summary>
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public ToolTipType ToolTipType { get; set; }

        private ToolTip Tip => _tip ?? (_tip = new ToolTip());

        /// <summary>Shows a hint with the text and title at a screen point, over the active form.</summary>
        public void ShowHint(string text, string title, Point screenPoint)
        {
            HideHint();
            Form f = Form.ActiveForm;
            if (f == null) return;
            Tip.ToolTipTitle = title ?? "";
            _shownOn = f;
            Tip.Show(text ?? "", f, f.PointToClient(screenPoint), AutoPopDelay);
        }

        public void HideHint()
        {
            if (_tip != null && _shownOn != null && !_shownOn.IsDisposed) _tip.Hide(_shownOn);
            _shownOn = null;
        }

        /// <summary>Sets the hover text of a control and of its inner controls.</summary>
        internal void SetToolTip(Control c, string text)
        {
            if (_tip == null && string.IsNullOrEmpty(text)) return;
            Tip.AutoPopDelay = AutoPopDelay;
            Tip.SetToolTip(c, text);
            foreach (Control child in c.Controls) Tip.SetToolTip(child, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _tip?.Dispose();
            base.Dispose(disposing);
        }

        private static ToolTipController _shared;
        /// <summary>The controller of controls that name none.</summary>
        internal static ToolTipController Shared => _shared ?? (_shared = new ToolTipController());
    }

    public partial class DefaultToolTipController : Component
    {
        public DefaultToolTipController() { }
        public DefaultToolTipController(IContainer container) { container?.Add(this); }

        public ToolTipController DefaultController { get; } = new ToolTipController();

        // HTML text and icons are looks only: the tips show as plain text.
        public void SetAllowHtmlText(Control control, DefaultBoolean value) { }
        public void SetToolTipIconType(Control control, ToolTipIconType value) { }
    }

    // ---- image collections ----
    [Serializable]
    public partial class ImageCollectionStreamer
    {
        /// <summary>From a .resx file reference: the stream holds one image (a blank placeholder).</summary>
        public ImageCollectionStreamer(Stream stream)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            if (ms.Length > 0) { ms.Position = 0; Images.Add(Image.FromStream(ms)); }
        }

        public List<Image> Images { get; } = new List<Image>();
    }

    public partial class ImageCollectionImages
    {
        private readonly List<Image> _images = new List<Image>();
        private readonly ImageCollection _owner;

        internal ImageCollectionImages(ImageCollection owner) { _owner = owner; }

        public int Count => _images.Count;
        public Image this[int index] => index >= 0 && index < _images.Count ? _images[index] : null;

        public void Add(Image image) => _images.Add(image);

        /// <summary>Names a slot; a slot the (placeholder) stream does not hold becomes a blank image.</summary>
        public void SetKeyName(int index, string key)
        {
            while (_images.Count <= index) _images.Add(new Bitmap(Math.Max(1, _owner.ImageSize.Width), Math.Max(1, _owner.ImageSize.Height)));
        }

        public void Clear() => _images.Clear();
    }

    public partial class ImageCollection : Component, ISupportInitialize
    {
        private ImageCollectionStreamer _stream;

        public ImageCollection() { Images = new ImageCollectionImages(this); }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }

        public ImageCollectionImages Images { get; }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public Color TransparentColor { get; set; }

        public ImageCollectionStreamer ImageStream
        {
            get => _stream;
            set
            {
                _stream = value;
                Images.Clear();
                if (value != null) foreach (var i in value.Images) Images.Add(i);
            }
        }

        public void Clear() => Images.Clear();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
