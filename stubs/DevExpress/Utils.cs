// Stand-in for the DevExpress UI suite (DevExpress.Utils): enums, appearance objects, super tips,
// tooltip controllers and image collections, written from the callers in AdUrlCatalog.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum WordWrap { Default, NoWrap, Wrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }

    public partial class KeyShortcut
    {
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; set; }
        public static KeyShortcut Empty => new KeyShortcut(Keys.None);
        public bool IsExist => Key != Keys.None;
        public override string ToString() => Key == Keys.None ? "" : new KeysConverter().ConvertToString(Key);
    }

    public partial class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public Trimming Trimming { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public partial class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; } = Control.DefaultFont;
        public Image Image { get; set; }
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
    public abstract partial class BaseToolTipItem { }

    public partial class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; } = "";
        public int LeftIndent { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class ToolTipTitleItem : ToolTipItem { }
    public partial class ToolTipSeparatorItem : BaseToolTipItem { }

    public partial class ToolTipItemCollection : CollectionBase
    {
        public BaseToolTipItem this[int index] => (BaseToolTipItem)List[index];
        public int Add(BaseToolTipItem item) => List.Add(item);
        public ToolTipTitleItem AddTitle(string text)
        {
            var t = new ToolTipTitleItem { Text = text };
            Add(t);
            return t;
        }
        public ToolTipItem Add(string text)
        {
            var t = new ToolTipItem { Text = text };
            Add(t);
            return t;
        }
    }

    public partial class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public bool AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }

        /// <summary>The tip's items as plain text, title first (used when the tip is shown).</summary>
        public override string ToString()
        {
            var parts = new List<string>();
            foreach (BaseToolTipItem i in Items)
                if (i is ToolTipItem t && !string.IsNullOrEmpty(t.Text)) parts.Add(t.Text);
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
        public int InitialDelay { get; set; } = 500;
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public bool AllowHtmlText { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        private ToolTip Tip => _tip ?? (_tip = new ToolTip());

        /// <summary>Shows a hint with the title and text at a screen point, over the form under it.</summary>
        public void ShowHint(string text, string title, Point screenPoint)
        {
            HideHint();
            Form f = Form.ActiveForm;
            if (f == null) return;
            Tip.ToolTipTitle = title ?? "";
            _shownOn = f;
            Tip.Show(text ?? "", f, f.PointToClient(screenPoint), AutoPopDelay);
        }
        public void ShowHint(string text, Point screenPoint) => ShowHint(text, "", screenPoint);
        public void ShowHint(string text) => ShowHint(text, "", Cursor.Position);

        public void HideHint()
        {
            if (_tip != null && _shownOn != null && !_shownOn.IsDisposed) _tip.Hide(_shownOn);
            _shownOn = null;
        }

        /// <summary>Sets the plain Windows Forms tooltip for a control (title and text of its super tip).</summary>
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

        private static ToolTipController _default;
        public static ToolTipController DefaultController => _default ?? (_default = new ToolTipController());
    }

    public partial class DefaultToolTipController : Component
    {
        private readonly Dictionary<Control, DefaultBoolean> _html = new Dictionary<Control, DefaultBoolean>();
        private readonly Dictionary<Control, ToolTipIconType> _icons = new Dictionary<Control, ToolTipIconType>();

        public DefaultToolTipController() { }
        public DefaultToolTipController(IContainer container) { container?.Add(this); }

        public ToolTipController DefaultController { get; } = new ToolTipController();

        public void SetAllowHtmlText(Control control, DefaultBoolean value) { _html[control] = value; }
        public DefaultBoolean GetAllowHtmlText(Control control) => _html.TryGetValue(control, out var v) ? v : DefaultBoolean.Default;
        public void SetToolTipIconType(Control control, ToolTipIconType value) { _icons[control] = value; }
        public ToolTipIconType GetToolTipIconType(Control control) => _icons.TryGetValue(control, out var v) ? v : ToolTipIconType.None;
        public void SetSuperTip(Control control, SuperToolTip tip) { DefaultController.SetToolTip(control, tip?.ToString() ?? ""); }
        public void SetToolTip(Control control, string text) { DefaultController.SetToolTip(control, text); }
        public void SetTitle(Control control, string title) { }
    }

    // ---- image collections ----
    [Serializable]
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public partial class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { }
        public ImageCollectionStreamer(IEnumerable<Image> images) { Images.AddRange(images); }
        /// <summary>From a .resx file reference: the stream holds one image (a blank placeholder).</summary>
        public ImageCollectionStreamer(Stream stream)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            if (ms.Length > 0) { ms.Position = 0; Images.Add(Image.FromStream(ms)); }
        }
        public List<Image> Images { get; } = new List<Image>();
    }

    /// <summary>Lets a .resx give an image collection as text (empty) or as the bytes of one image.</summary>
    public partial class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            => sourceType == typeof(string) || sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string) return new ImageCollectionStreamer();
            if (value is byte[] bytes)
            {
                var s = new ImageCollectionStreamer();
                if (bytes.Length > 0) s.Images.Add(Image.FromStream(new MemoryStream(bytes)));
                return s;
            }
            return base.ConvertFrom(context, culture, value);
        }
    }

    public partial class ImageCollectionImages : IEnumerable
    {
        private readonly List<Image> _images = new List<Image>();
        private readonly List<string> _keys = new List<string>();
        private readonly ImageCollection _owner;

        internal ImageCollectionImages(ImageCollection owner) { _owner = owner; }

        public int Count => _images.Count;
        public Image this[int index] => index >= 0 && index < _images.Count ? _images[index] : null;
        public Image this[string key] { get { int i = _keys.IndexOf(key); return i < 0 ? null : _images[i]; } }

        public void Add(Image image) { Add(image, ""); }
        public void Add(Image image, string key) { _images.Add(image); _keys.Add(key ?? ""); }
        public void AddRange(IEnumerable<Image> images) { foreach (var i in images) Add(i); }
        public void SetKeyName(int index, string key)
        {
            // The designer names slots that a placeholder stream may not hold: keep the slot as a blank image.
            while (_images.Count <= index) Add(new Bitmap(Math.Max(1, _owner.ImageSize.Width), Math.Max(1, _owner.ImageSize.Height)));
            _keys[index] = key ?? "";
        }
        public void Clear() { _images.Clear(); _keys.Clear(); }
        public IEnumerator GetEnumerator() => _images.GetEnumerator();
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
            get => new ImageCollectionStreamer(ToList());
            set
            {
                _stream = value;
                Images.Clear();
                if (value != null) Images.AddRange(value.Images);
            }
        }

        private List<Image> ToList()
        {
            var l = new List<Image>();
            foreach (Image i in Images) l.Add(i);
            return l;
        }

        public void BeginInit() { }
        public void EndInit() { }
        public void Clear() => Images.Clear();
        public void AddImage(Image image) => Images.Add(image);

        /// <summary>An ImageList with the collection's images, for Windows Forms controls.</summary>
        public ImageList ToImageList()
        {
            var il = new ImageList { ImageSize = ImageSize, ColorDepth = ColorDepth.Depth32Bit };
            foreach (Image i in Images) il.Images.Add(i);
            return il;
        }
    }
}
