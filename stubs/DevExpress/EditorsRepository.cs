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

        /// <summary>The standalone editor these settings belong to (null for items in grids and trees).</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        public string Name { get; set; } = "";
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        public bool ReadOnly { get => _readOnly; set { _readOnly = value; OnPropertiesChanged(); } }

        public event EventHandler EditValueChanged;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Leave;
        public event KeyEventHandler KeyDown;

        public void BeginUpdate() { _updates++; }
        public void EndUpdate() { if (_updates > 0 && --_updates == 0) OnPropertiesChanged(); }
        void ISupportInitialize.BeginInit() => BeginUpdate();
        void ISupportInitialize.EndInit() => EndUpdate();

        /// <summary>Tells the owning editor that a setting changed, so it shows it.</summary>
        protected internal void OnPropertiesChanged()
        {
            if (_updates == 0) OwnerEdit?.OnPropertiesChanged();
        }

        // Raisers, for the editors of the stand-in.
        internal void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        internal void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);

        /// <summary>The text shown for a value, after the CustomDisplayText handlers.</summary>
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
            => value == null || value == DBNull.Value ? NullText ?? "" : value.ToString();

        /// <summary>Makes a standalone editor for these settings (for in-place editing).</summary>
        public virtual BaseEdit CreateEditor() => new TextEdit();

        /// <summary>Copies the settings and handlers of another item (an in-place editor's copy).</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            // Only these three settings are copied in this stub, unlike DevExpress, whose Assign
            // also copies the item's other settings, such as Appearance.
            NullText = item.NullText; _readOnly = item.ReadOnly; AutoHeight = item.AutoHeight;
            EditValueChanged += item.EditValueChanged;
            CustomDisplayText += item.CustomDisplayText;
            Leave += item.Leave;
            KeyDown += item.KeyDown;
        }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private char _passwordChar;
        private CharacterCasing _casing;

        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => _maxLength; set { _maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get => _passwordChar; set { _passwordChar = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get => _casing; set { _casing = value; OnPropertiesChanged(); } }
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
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);

        /// <summary>
        /// Items that do not override this, here the spin, popup container, memo-ex and lookup
        /// items, also get a ButtonEdit in this stub, unlike DevExpress, where each item type
        /// creates its own editor, such as SpinEdit or LookUpEdit.
        /// </summary>
        public override BaseEdit CreateEditor() => new ButtonEdit();

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (!(item is RepositoryItemButtonEdit b)) return;
            // Each copied button keeps only its Kind here, unlike DevExpress, which copies the
            // buttons' other settings, such as Caption, too.
            foreach (EditorButton eb in b.Buttons) Buttons.Add(new EditorButton(eb.Kind));
            _style = b.TextEditStyle;
            ButtonClick += b.ButtonClick;
        }
    }

    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool ImmediatePopup { get; set; }
        public Size PopupFormSize { get; set; }

        public event ClosedEventHandler Closed;
        internal void RaiseClosed(object sender, ClosedEventArgs e) => Closed?.Invoke(sender, e);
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

        public event SpinEventHandler Spin;
        internal void RaiseSpin(object sender, SpinEventArgs e) => Spin?.Invoke(sender, e);

        public override BaseEdit CreateEditor() => new ComboBoxEdit();
    }

    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        protected override ComboBoxItemCollection CreateItems() => new ImageComboBoxItemCollection();
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;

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
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars _scroll = ScrollBars.Vertical;
        /// <summary>
        /// With no CreateEditor of its own, the memo item makes a plain TextEdit in this stub,
        /// unlike DevExpress, which makes a MemoEdit.
        /// </summary>
        public ScrollBars ScrollBars { get => _scroll; set { _scroll = value; OnPropertiesChanged(); } }
    }

    public partial class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public bool ShowIcon { get; set; } = true;
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "";
        private CheckStyles _style;
        private int _group = -1;

        /// <summary>
        /// With no CreateEditor of its own, the check item makes a plain TextEdit in this stub,
        /// unlike DevExpress, which makes a CheckEdit.
        /// </summary>
        public string Caption { get => _caption; set { _caption = value ?? ""; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get => _style; set { _style = value; OnPropertiesChanged(); } }
        /// <summary>Check editors with one index (0 and up) in one parent form a radio group.</summary>
        public int RadioGroupIndex { get => _group; set { _group = value; OnPropertiesChanged(); } }
    }

    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode _size;
        private ContentAlignment _align = ContentAlignment.MiddleCenter;

        public PictureStoreMode PictureStoreMode { get; set; }
        public PictureSizeMode SizeMode { get => _size; set { _size = value; OnPropertiesChanged(); } }
        public ContentAlignment PictureAlignment { get => _align; set { _align = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
    }

    public partial class RepositoryItemProgressBar : RepositoryItem
    {
        private int _max = 100;
        private bool _showTitle;

        /// <summary>
        /// The stub has no Minimum and always counts from 0, unlike DevExpress, whose progress bar
        /// item also has a Minimum setting.
        /// </summary>
        public int Maximum { get => _max; set { _max = value; OnPropertiesChanged(); } }
        public int Step { get; set; } = 10;
        public bool ShowTitle { get => _showTitle; set { _showTitle = value; OnPropertiesChanged(); } }

        /// <summary>The percent of the value within 0..Maximum.</summary>
        internal int GetPercent(object value)
        {
            if (_max <= 0) return 0;
            return (int)Math.Round(100.0 * Math.Max(0, Math.Min(_max, ToInt(value))) / _max);
        }

        internal static int ToInt(object value)
        {
            try { return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value); }
            catch (Exception) { return 0; }
        }

        protected override string FormatValue(object value) => GetPercent(value) + "%";

        public override BaseEdit CreateEditor() => new ProgressBarControl();
    }

    public partial class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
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
    }
}
