// Stand-in for the DevExpress UI suite (DevExpress.XtraEditors.Controls): editor buttons, items,
// event arguments and the localizer, written from the callers in AdUrlCatalog.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, DropDown, SpinUp, SpinDown, SpinLeft, SpinRight }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CheckStyles { Standard, Radio, Style1, Style2, UserDefined, SVGCheckBox1, SVGCheckBox2, SVGRadio1, SVGRadio2, SVGToggle1 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum PictureStoreMode { Default, Image, ByteArray }

    public enum StringId
    {
        None,
        XtraMessageBoxOkButtonText, XtraMessageBoxCancelButtonText, XtraMessageBoxYesButtonText,
        XtraMessageBoxNoButtonText, XtraMessageBoxAbortButtonText, XtraMessageBoxRetryButtonText,
        XtraMessageBoxIgnoreButtonText,
        TextEditMenuUndo, TextEditMenuCut, TextEditMenuCopy, TextEditMenuPaste, TextEditMenuDelete,
        TextEditMenuSelectAll,
    }

    /// <summary>The editors' texts; Active is the localizer every editor and message box reads.</summary>
    public partial class Localizer
    {
        private static Localizer _active;

        public static Localizer Active
        {
            get => _active ?? (_active = new Localizer());
            set => _active = value ?? new Localizer();
        }

        public virtual string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.XtraMessageBoxOkButtonText: return "OK";
                case StringId.XtraMessageBoxCancelButtonText: return "Cancel";
                case StringId.XtraMessageBoxYesButtonText: return "&Yes";
                case StringId.XtraMessageBoxNoButtonText: return "&No";
                case StringId.XtraMessageBoxAbortButtonText: return "&Abort";
                case StringId.XtraMessageBoxRetryButtonText: return "&Retry";
                case StringId.XtraMessageBoxIgnoreButtonText: return "&Ignore";
                case StringId.TextEditMenuUndo: return "&Undo";
                case StringId.TextEditMenuCut: return "Cu&t";
                case StringId.TextEditMenuCopy: return "&Copy";
                case StringId.TextEditMenuPaste: return "&Paste";
                case StringId.TextEditMenuDelete: return "&Delete";
                case StringId.TextEditMenuSelectAll: return "Select &All";
                default: return "";
            }
        }
    }

    public partial class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public bool EnableTransparency { get; set; } = true;
    }

    public partial class EditorButton
    {
        private bool _enabled = true, _visible = true;
        private string _caption = "";

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance,
            AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled,
            string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            Kind = kind; _caption = caption ?? ""; Width = width; _enabled = enabled; _visible = visible;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions();
            Shortcut = shortcut;
            SuperTip = superTip;
        }

        public ButtonPredefines Kind { get; }
        public int Width { get; } = -1;
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
        /// <summary>The key that presses the button while its editor has the focus.</summary>
        public KeyShortcut Shortcut { get; }
        public SuperToolTip SuperTip { get; }
        internal EditorButtonCollection Collection { get; set; }

        public string Caption { get => _caption; set { _caption = value ?? ""; Collection?.RaiseChanged(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; Collection?.RaiseChanged(); } }
        public bool Visible { get => _visible; set { _visible = value; Collection?.RaiseChanged(); } }

        /// <summary>Text shown on the button: the caption, else a sign for the kind.</summary>
        internal string DisplayText
        {
            get
            {
                if (_caption.Length > 0) return _caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "\u25BC";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "\u25B2";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "\u25C4";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "\u25BA";
                    case ButtonPredefines.Ellipsis: return "...";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "\u00D7";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Redo: return "\u21BB";
                    case ButtonPredefines.Undo: return "\u21BA";
                    case ButtonPredefines.Search: return "?";
                    default: return "";
                }
            }
        }
    }

    public partial class EditorButtonCollection : CollectionBase
    {
        internal event EventHandler Changed;
        internal void RaiseChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton button) => List.Add(button);
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) List.Add(b); }

        protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Collection = this; RaiseChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((EditorButton)value).Collection = null; RaiseChanged(); }
        protected override void OnClearComplete() => RaiseChanged();
    }

    public partial class ComboBoxItemCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public object this[int index] => List[index];
        public int Add(object item) => List.Add(item);
        public bool Contains(object item) => List.Contains(item);
        public int IndexOf(object item) => List.IndexOf(item);

        protected override void OnInsertComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnRemoveComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnSetComplete(int index, object oldValue, object newValue) => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnClearComplete() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }

        public string Description { get; set; } = "";
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description ?? "";
    }

    public partial class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] => (ImageComboBoxItem)List[index];
        public int Add(ImageComboBoxItem item) => List.Add(item);
        public void AddRange(ImageComboBoxItem[] items) { foreach (var i in items) List.Add(i); }

        /// <summary>The item whose Value equals the value (number values compared by number).</summary>
        internal ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem i in List)
                if (Equals(i.Value, value) || (i.Value != null && value != null && IsNumber(i.Value) && IsNumber(value)
                    && Convert.ToDecimal(i.Value) == Convert.ToDecimal(value)))
                    return i;
            return null;
        }

        private static bool IsNumber(object o) => o is byte || o is sbyte || o is short || o is ushort || o is int || o is uint || o is long || o is ulong || o is decimal || o is float || o is double;
    }

    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder, DefaultBoolean allowSort)
        {
            FieldName = fieldName; Caption = caption; Width = width; Visible = visible;
        }

        public string FieldName { get; }
        public string Caption { get; }
        public int Width { get; }
        public bool Visible { get; }
    }

    public partial class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] => (LookUpColumnInfo)List[index];
        public int Add(LookUpColumnInfo column) => List.Add(column);
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) List.Add(c); }
    }

    // ---- event arguments and handlers ----
    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public partial class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public partial class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public partial class SpinEventArgs : HandledEventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; }
    }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);
}
