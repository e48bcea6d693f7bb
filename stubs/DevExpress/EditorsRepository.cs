// Stand-in for the DevExpress UI suite (DevExpress.XtraEditors.Repository): the editors' settings
// objects ("Properties"), shared by standalone editors and by grid, tree and bar edit items.
// Written from the callers in AdUrlCatalog.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        private int _updates;

        /// <summary>The standalone editor these settings belong to (null for items in grids, trees and bars).</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        public string Name { get; set; } = "";
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public object Tag { get; set; }

        public bool ReadOnly { get => _readOnly; set { _readOnly = value; OnPropertiesChanged(); } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Leave;
        public event EventHandler Enter;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Click;

        public void BeginUpdate() { _updates++; }
        public void EndUpdate() { if (_updates > 0 && --_updates == 0) OnPropertiesChanged(); }
        public bool IsUpdating => _updates > 0;
        void ISupportInitialize.BeginInit() => BeginUpdate();
        void ISupportInitialize.EndInit() => EndUpdate();

        /// <summary>Tells the owning editor that a setting changed, so it shows it.</summary>
        protected internal void OnPropertiesChanged()
        {
            if (_updates == 0) OwnerEdit?.OnPropertiesChanged();
        }

        // Raisers, for the editors of this and the other parts of the stand-in.
        public virtual void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        public virtual void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        public virtual void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);
        public virtual void RaiseEnter(object sender, EventArgs e) => Enter?.Invoke(sender, e);
        public virtual void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        public virtual void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        public virtual void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);

        /// <summary>The text shown for a value: the display format, then CustomDisplayText handlers.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            string text = FormatValue(editValue);
            if (CustomDisplayText != null)
            {
                var e = new CustomDisplayTextEventArgs(editValue, text);
                CustomDisplayText(OwnerEdit ?? (object)this, e);
                text = e.DisplayText;
            }
            return text;
        }

        protected virtual string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return NullText ?? "";
            if (!string.IsNullOrEmpty(DisplayFormat.FormatString) && value is IFormattable f)
            {
                string fs = DisplayFormat.FormatString;
                return fs.Contains("{") ? string.Format(fs, value) : f.ToString(fs, null);
            }
            return value.ToString();
        }

        /// <summary>Makes a standalone editor for these settings (for in-place editing by grids and trees).</summary>
        public virtual BaseEdit CreateEditor() => new TextEdit();

        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            NullText = item.NullText; _readOnly = item.ReadOnly; AutoHeight = item.AutoHeight;
            EditValueChanged += item.EditValueChanged;
            CustomDisplayText += item.CustomDisplayText;
        }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private char _passwordChar;
        private CharacterCasing _casing;

        public MaskProperties Mask { get; } = new MaskProperties();
        public bool AllowNullInput { get; set; } = true;
        public HorzAlignment TextAlignment { get; set; }

        public int MaxLength { get => _maxLength; set { _maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get => _passwordChar; set { _passwordChar = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get => _casing; set { _casing = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get; set; }

        public override BaseEdit CreateEditor() => new TextEdit();
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _style;

        public RepositoryItemButtonEdit()
        {
            Buttons.Changed += (s, e) => OnPropertiesChanged();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => _style; set { _style = value; OnPropertiesChanged(); } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        public virtual void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        public virtual void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);

        public override BaseEdit CreateEditor() => new ButtonEdit();
    }

    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool ImmediatePopup { get; set; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool ShowPopupCloseButton { get; set; } = true;
        public PopupSizeable PopupSizeable { get; set; }

        public event ClosedEventHandler Closed;
        public event CloseUpEventHandler CloseUp;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;

        public virtual void RaiseClosed(object sender, ClosedEventArgs e) => Closed?.Invoke(sender, e);
        public virtual void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);
        public virtual void RaiseQueryPopUp(object sender, CancelEventArgs e) => QueryPopUp?.Invoke(sender, e);
        public virtual void RaisePopup(object sender, EventArgs e) => Popup?.Invoke(sender, e);
    }

    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = CreateItems();
            Items.Changed += (s, e) => OnPropertiesChanged();
        }

        protected virtual ComboBoxItemCollection CreateItems() => new ComboBoxItemCollection();

        public ComboBoxItemCollection Items { get; }
        public bool AutoComplete { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public bool CaseSensitiveSearch { get; set; }
        public bool UseCtrlScroll { get; set; }

        public event SpinEventHandler Spin;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public virtual void RaiseSpin(object sender, SpinEventArgs e) => Spin?.Invoke(sender, e);
        public virtual void RaiseSelectedIndexChanged(object sender, EventArgs e) => SelectedIndexChanged?.Invoke(sender, e);
        public virtual void RaiseSelectedValueChanged(object sender, EventArgs e) => SelectedValueChanged?.Invoke(sender, e);

        public override BaseEdit CreateEditor() => new ComboBoxEdit();
    }

    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        protected override ComboBoxItemCollection CreateItems() => new ImageComboBoxItemCollection();
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        protected override string FormatValue(object value)
        {
            var item = Items.GetItem(value);
            return item != null ? item.Description : base.FormatValue(value);
        }

        public override BaseEdit CreateEditor() => new ImageComboBoxEdit();
    }

    public partial class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        private PopupContainerControl _popup;

        public PopupContainerControl PopupControl
        {
            get => _popup;
            set { _popup = value; if (value != null && OwnerEdit is PopupContainerEdit pe) value.OwnerEdit = pe; }
        }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool ShowPopupShadow { get; set; } = true;

        public override BaseEdit CreateEditor() => new PopupContainerEdit();
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars _scroll = ScrollBars.Vertical;
        public ScrollBars ScrollBars { get => _scroll; set { _scroll = value; OnPropertiesChanged(); } }
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }

        public override BaseEdit CreateEditor() => new MemoEdit();
    }

    public partial class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public bool ShowIcon { get; set; } = true;
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "";
        private CheckStyles _style;
        private int _group = -1;

        public string Caption { get => _caption; set { _caption = value ?? ""; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get => _style; set { _style = value; OnPropertiesChanged(); } }
        public int RadioGroupIndex { get => _group; set { _group = value; OnPropertiesChanged(); } }
        public bool AllowGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public HorzAlignment GlyphAlignment { get; set; }

        public event EventHandler CheckedChanged;
        public virtual void RaiseCheckedChanged(object sender, EventArgs e) => CheckedChanged?.Invoke(sender, e);

        public override BaseEdit CreateEditor() => new CheckEdit();
    }

    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal Increment { get; set; } = 1;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; } = true;

        /// <summary>The value kept within MinValue..MaxValue when a range is set.</summary>
        internal decimal Clamp(decimal v)
        {
            if (MinValue == 0 && MaxValue == 0) return v;
            return Math.Max(MinValue, Math.Min(MaxValue, v));
        }

        public override BaseEdit CreateEditor() => new SpinEdit();
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode _size;
        private ContentAlignment _align = ContentAlignment.MiddleCenter;

        public PictureStoreMode PictureStoreMode { get; set; }
        public PictureSizeMode SizeMode { get => _size; set { _size = value; OnPropertiesChanged(); } }
        public ContentAlignment PictureAlignment { get => _align; set { _align = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public bool ShowZoomSubMenu { get; set; }
        public object ZoomAccelerationFactor { get; set; }

        public override BaseEdit CreateEditor() => new PictureEdit();
    }

    public partial class RepositoryItemBaseProgressBar : RepositoryItem
    {
        private bool _showTitle;
        public bool ShowTitle { get => _showTitle; set { _showTitle = value; OnPropertiesChanged(); } }
        public bool PercentView { get; set; } = true;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
    }

    public partial class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
    {
        private int _max = 100, _min;

        public int Maximum { get => _max; set { _max = value; OnPropertiesChanged(); } }
        public int Minimum { get => _min; set { _min = value; OnPropertiesChanged(); } }
        public int Step { get; set; } = 10;
        public ProgressKind ProgressKind { get; set; }

        /// <summary>The percent of value within Minimum..Maximum.</summary>
        public int GetPercent(object value)
        {
            int v = ToInt(value);
            if (_max <= _min) return 0;
            return (int)Math.Round(100.0 * (Math.Max(_min, Math.Min(_max, v)) - _min) / (_max - _min));
        }

        internal static int ToInt(object value)
        {
            try { return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value); }
            catch (Exception) { return 0; }
        }

        protected override string FormatValue(object value) => PercentView ? GetPercent(value) + "%" : ToInt(value).ToString();

        public override BaseEdit CreateEditor() => new ProgressBarControl();
    }

    public partial class RepositoryItemMarqueeProgressBar : RepositoryItemBaseProgressBar
    {
        public int MarqueeAnimationSpeed { get; set; } = 100;
        public bool Stopped { get; set; }
        protected override string FormatValue(object value) => value?.ToString() ?? "";
        public override BaseEdit CreateEditor() => new MarqueeProgressBarControl();
    }

    public partial class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";

        /// <summary>The DisplayMember value of the DataSource row whose ValueMember equals the value.</summary>
        protected override string FormatValue(object value)
        {
            if (value != null && value != DBNull.Value && DataSource != null && ValueMember.Length > 0)
            {
                var list = DataSource is IListSource ls ? ls.GetList() : DataSource as System.Collections.IList;
                if (list != null)
                    foreach (object row in list)
                    {
                        var props = TypeDescriptor.GetProperties(row);
                        var vp = props[ValueMember];
                        var dp = props[DisplayMember.Length > 0 ? DisplayMember : ValueMember];
                        object v = vp?.GetValue(row);
                        if (v != null && dp != null && (Equals(v, value) || v.ToString() == value.ToString()))
                            return Convert.ToString(dp.GetValue(row));
                    }
            }
            return base.FormatValue(value);
        }
    }

    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
    }

    public partial class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public bool SingleClick { get; set; }
        public event EventHandler OpenLink;
        public virtual void RaiseOpenLink(object sender, EventArgs e) => OpenLink?.Invoke(sender, e);
    }

    public partial class RepositoryItemCollection : System.Collections.CollectionBase
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public int Add(RepositoryItem item) => List.Add(item);
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
        public bool Contains(RepositoryItem item) => List.Contains(item);
        public void Remove(RepositoryItem item) => List.Remove(item);
    }

    public partial class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}
