// Stand-in for the DevExpress UI suite (DevExpress.XtraEditors): forms, containers, labels, buttons
// and editors built on Windows Forms, written from the callers in AdUrlCatalog.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LineLocation { Default, Left, Top, Right, Bottom, Center }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    // ---- forms ----
    public partial class FormIconOptions
    {
        private readonly Form _form;
        internal FormIconOptions(Form form) { _form = form; }
        public Icon Icon { get => _form.Icon; set { if (value != null) _form.Icon = value; } }
        public bool ShowIcon { get => _form.ShowIcon; set => _form.ShowIcon = value; }
    }

    public partial class XtraForm : Form
    {
        public XtraForm()
        {
            LookAndFeel = new UserLookAndFeel(this);
            IconOptions = new FormIconOptions(this);
        }

        public UserLookAndFeel LookAndFeel { get; }
        public FormIconOptions IconOptions { get; }
    }

    /// <summary>A modal message box with the icon, text and buttons asked for; button texts come from Localizer.Active.</summary>
    public static partial class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => Show(null, text, caption, buttons, icon, defaultButton);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            using (var box = new XtraMessageBoxForm(text, caption, buttons, icon, defaultButton))
                return owner != null ? box.ShowDialog(owner) : box.ShowDialog();
        }
    }

    /// <summary>The message box form; its buttons carry the results (public so a caller can find and press them).</summary>
    public partial class XtraMessageBoxForm : XtraForm
    {
        public XtraMessageBoxForm(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            Text = caption ?? "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 2, Dock = DockStyle.Fill };
            Image iconImage = IconFor(icon);
            if (iconImage != null)
                layout.Controls.Add(new PictureBox { Image = iconImage, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(0, 0, 12, 12) }, 0, 0);
            MessageLabel = new Label { Text = text ?? "", AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(0, 0, 0, 12) };
            layout.Controls.Add(MessageLabel, 1, 0);

            var bar = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.LeftToRight, Anchor = AnchorStyles.Right, WrapContents = false };
            var results = ResultsFor(buttons);
            Buttons = new SimpleButton[results.Length];
            for (int i = 0; i < results.Length; i++)
            {
                var b = new SimpleButton { Text = TextFor(results[i]), DialogResult = results[i], MinimumSize = new Size(80, 25), AutoSize = true };
                Buttons[i] = b;
                bar.Controls.Add(b);
            }
            layout.Controls.Add(bar, 0, 1);
            layout.SetColumnSpan(bar, 2);
            Controls.Add(layout);

            int def = defaultButton == MessageBoxDefaultButton.Button3 ? 2 : defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0;
            if (def >= Buttons.Length) def = 0;
            AcceptButton = Buttons[def];
            ActiveControl = Buttons[def];
            // Closing by the title bar or Esc answers Cancel when there is such a button, else the only button's result.
            foreach (var b in Buttons) if (b.DialogResult == DialogResult.Cancel) CancelButton = b;
            if (CancelButton == null && Buttons.Length == 1) CancelButton = Buttons[0];
        }

        public Label MessageLabel { get; }
        public SimpleButton[] Buttons { get; }

        private static DialogResult[] ResultsFor(MessageBoxButtons b)
        {
            switch (b)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        private static string TextFor(DialogResult r)
        {
            StringId id;
            switch (r)
            {
                case DialogResult.Cancel: id = StringId.XtraMessageBoxCancelButtonText; break;
                case DialogResult.Yes: id = StringId.XtraMessageBoxYesButtonText; break;
                case DialogResult.No: id = StringId.XtraMessageBoxNoButtonText; break;
                case DialogResult.Abort: id = StringId.XtraMessageBoxAbortButtonText; break;
                case DialogResult.Retry: id = StringId.XtraMessageBoxRetryButtonText; break;
                case DialogResult.Ignore: id = StringId.XtraMessageBoxIgnoreButtonText; break;
                default: id = StringId.XtraMessageBoxOkButtonText; break;
            }
            return Localizer.Active.GetLocalizedString(id);
        }

        private static Image IconFor(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error.ToBitmap();
                case MessageBoxIcon.Question: return SystemIcons.Question.ToBitmap();
                case MessageBoxIcon.Warning: return SystemIcons.Warning.ToBitmap();
                case MessageBoxIcon.Information: return SystemIcons.Information.ToBitmap();
                default: return null;
            }
        }
    }

    // ---- base control ----
    public partial class BaseControl : Control
    {
        private SuperToolTip _superTip;
        private ToolTipController _controller;

        /// <summary>
        /// Only stored; no style is taken from it here, whereas DevExpress applies the controller's
        /// appearance to the control.
        /// </summary>
        public object StyleController { get; set; }
        /// <summary>
        /// Only stored; DevExpress shows this icon in the control's tip.
        /// </summary>
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipController ToolTipController
        {
            get => _controller;
            set { (_controller ?? ToolTipController.Shared).SetToolTip(this, null); _controller = value; UpdateTip(); }
        }
        public SuperToolTip SuperTip { get => _superTip; set { _superTip = value; UpdateTip(); } }

        /// <summary>Gives this control and its inner controls the tip's current text (items may be edited after assignment).</summary>
        private void UpdateTip()
        {
            if (_superTip != null || _controller != null) (_controller ?? ToolTipController.Shared).SetToolTip(this, _superTip?.ToString() ?? "");
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.MouseEnter += (s, a) => UpdateTip();
        }

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); UpdateTip(); }
    }

    // ---- plain containers ----
    public partial class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _border;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => _border;
            // Every value other than NoBorder gives the same single line, whereas DevExpress draws
            // each BorderStyles value in its own way.
            set { _border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Appearance.Options.UseBackColor && Appearance.BackColor != Color.Empty && BackColor != Appearance.BackColor) BackColor = Appearance.BackColor;
            base.OnPaintBackground(e);
        }
    }

    public partial class GroupControl : GroupBox, ISupportInitialize
    {
        public new AutoSizeMode AutoSizeMode { get => GetAutoSizeMode(); set => SetAutoSizeMode(value); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class SplitGroupPanel : PanelControl
    {
        private readonly SplitContainerControl _owner;
        private readonly bool _first;
        internal SplitGroupPanel(SplitContainerControl owner, bool first) { _owner = owner; _first = first; Dock = DockStyle.Fill; }

        public int MinSize
        {
            get => _first ? _owner.Inner.Panel1MinSize : _owner.Inner.Panel2MinSize;
            set
            {
                // A minimum the current size cannot hold is left out rather than failing the form.
                try { if (_first) _owner.Inner.Panel1MinSize = value; else _owner.Inner.Panel2MinSize = value; }
                catch (InvalidOperationException) { } catch (ArgumentOutOfRangeException) { }
            }
        }
    }

    public partial class SplitContainerControl : ContainerControl, ISupportInitialize
    {
        private SplitPanelVisibility _visibility;
        private int _position = -1;

        public SplitContainerControl()
        {
            Inner = new SplitContainer { Dock = DockStyle.Fill };
            Panel1 = new SplitGroupPanel(this, true);
            Panel2 = new SplitGroupPanel(this, false);
            Inner.Panel1.Controls.Add(Panel1);
            Inner.Panel2.Controls.Add(Panel2);
            Controls.Add(Inner);
            Inner.SplitterMoved += (s, e) => _position = Inner.SplitterDistance;
        }

        internal SplitContainer Inner { get; }
        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        /// <summary>
        /// Only stored; no border is drawn around the split container, unlike DevExpress.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// Only stored; nothing scrolls here, whereas DevExpress scrolls the focused control into
        /// view.
        /// </summary>
        public bool AlwaysScrollActiveControlIntoView { get; set; }

        public SplitPanelVisibility PanelVisibility
        {
            get => _visibility;
            set
            {
                _visibility = value;
                Inner.Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                Inner.Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }

        public int SplitterPosition
        {
            get => _position >= 0 && !IsHandleCreated ? _position : Inner.SplitterDistance;
            set { _position = value; ApplyPosition(); }
        }

        private void ApplyPosition()
        {
            int size = Inner.Orientation == Orientation.Vertical ? Inner.Width : Inner.Height;
            if (_position > 0 && _position < size - Inner.SplitterWidth)
                try { Inner.SplitterDistance = _position; } catch (InvalidOperationException) { } catch (ArgumentException) { }
        }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); ApplyPosition(); }
        public void BeginInit() { }
        public void EndInit() { ApplyPosition(); }
    }

    // ---- label ----
    public partial class LabelControl : BaseControl
    {
        private LabelAutoSizeMode _autoSize;
        private bool _lineVisible;

        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
            TabStop = false;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LineLocation LineLocation { get; set; }
        public bool LineVisible { get => _lineVisible; set { _lineVisible = value; Invalidate(); } }
        public LabelAutoSizeMode AutoSizeMode { get => _autoSize; set { _autoSize = value; FitText(); } }

        private Font TextFont => Appearance.Options.UseFont && Appearance.Font != null ? Appearance.Font : Font;
        private Color TextColor => Appearance.Options.UseForeColor && Appearance.ForeColor != Color.Empty ? Appearance.ForeColor : ForeColor;

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitText(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitText(); }

        private void FitText()
        {
            if (_autoSize == LabelAutoSizeMode.None) return;
            if (_autoSize == LabelAutoSizeMode.Vertical)
                Height = TextRenderer.MeasureText(Text ?? "", TextFont, new Size(Math.Max(1, Width), 0), TextFormatFlags.WordBreak).Height;
            else
                Size = TextRenderer.MeasureText(Text ?? "", TextFont) + new Size(Padding.Horizontal + TextFont.Height / 2, Padding.Vertical);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            var flags = TextFormatFlags.Left | TextFormatFlags.Top | (_autoSize == LabelAutoSizeMode.Horizontal || _autoSize == LabelAutoSizeMode.Default ? ((Text ?? "").IndexOf('\n') < 0 ? TextFormatFlags.SingleLine : TextFormatFlags.Default) : TextFormatFlags.WordBreak);
            TextRenderer.DrawText(e.Graphics, Text ?? "", TextFont, r, Enabled ? TextColor : SystemColors.GrayText, flags);
            if (_lineVisible)
            {
                int y = LineLocation == LineLocation.Bottom ? Height - 1 : LineLocation == LineLocation.Top ? 0 : Height / 2;
                int x = LineLocation == LineLocation.Bottom || LineLocation == LineLocation.Top ? 0 : TextRenderer.MeasureText(Text ?? "", TextFont).Width + 4;
                e.Graphics.DrawLine(SystemPens.ControlDark, x, y, Width, y);
            }
        }
    }

    // ---- button ----
    public partial class SimpleButtonImageOptions
    {
        private readonly SimpleButton _owner;
        private ImageLocation _location;
        internal SimpleButtonImageOptions(SimpleButton owner) { _owner = owner; }

        public Image Image { get => _owner.Image; set => _owner.Image = value; }
        public ImageLocation Location
        {
            get => _location;
            set
            {
                _location = value;
                if (value == ImageLocation.MiddleCenter) { _owner.ImageAlign = ContentAlignment.MiddleCenter; _owner.TextImageRelation = TextImageRelation.Overlay; }
                else if (value == ImageLocation.MiddleLeft) { _owner.ImageAlign = ContentAlignment.MiddleLeft; _owner.TextImageRelation = TextImageRelation.ImageBeforeText; }
                else if (value == ImageLocation.MiddleRight) { _owner.ImageAlign = ContentAlignment.MiddleRight; _owner.TextImageRelation = TextImageRelation.TextBeforeImage; }
            }
        }
    }

    public partial class SimpleButton : Button
    {
        private SuperToolTip _superTip;

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            UseVisualStyleBackColor = true;
        }

        public SimpleButtonImageOptions ImageOptions { get; }
        public object StyleController { get; set; }
        /// <summary>False keeps the button out of the tab order (it stays clickable, also by PerformClick).</summary>
        public bool AllowFocus { get => TabStop; set => TabStop = value; }
        public SuperToolTip SuperTip { get => _superTip; set { _superTip = value; UpdateTip(); } }

        private void UpdateTip() => ToolTipController.Shared.SetToolTip(this, _superTip?.ToString() ?? "");
        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); if (_superTip != null) UpdateTip(); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public partial class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    // The catalog names this namespace in a using directive only.
    internal static partial class NamespaceMarker { }
}
