// Stand-in for the DevExpress XtraGrid control and its grid view (GridControl, BaseView, GridView),
// written from the catalog's callers. GridControl is a virtual-mode DataGridView showing a
// DataView through the GridView's columns; row handles are positions in that DataView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : DataGridView, DevExpress.XtraPrinting.IPrintableRows
    {
        public const int InvalidRowHandle = int.MinValue;

        object dataSource;
        string dataMember;
        DataView attached;
        BaseView mainView;
        int updateCount;
        bool colsDirty = true, resetRows, syncing, syncPosted, suppressFocus;
        int lastHandle = InvalidRowHandle;
        DataRow lastRow;
        HashSet<int> keepSelection;
        int pressRow = -1;
        bool clickEdit;

        public GridControl()
        {
            VirtualMode = true;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            ViewCollection = new List<BaseView>();
            RepositoryItems = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        }

        public List<BaseView> ViewCollection { get; }
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; }
        public BaseView DefaultView => mainView;
        internal GridView View => mainView as GridView;

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) { value.gridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); if (value is GridView gv) MultiSelect = gv.OptionsSelection.MultiSelect; } colsDirty = true; RequestSync(); }
        }

        public new object DataSource
        {
            get => dataSource;
            set { dataSource = value; Bind(); }
        }

        public new string DataMember
        {
            get => dataMember;
            set { dataMember = value; Bind(); }
        }

        /// <summary>The DataView the grid shows (null when unbound).</summary>
        public DataView DataView { get; private set; }

        void Bind()
        {
            DataView v = null;
            if (dataSource is DataView dv) v = dv;
            else if (dataSource is DataTable dt) v = dt.DefaultView;
            else if (dataSource is DataSet ds)
            {
                DataTable t = !string.IsNullOrEmpty(dataMember) ? ds.Tables[dataMember] : (ds.Tables.Count > 0 ? ds.Tables[0] : null);
                v = t?.DefaultView;
            }
            if (v == attached) return;
            if (attached != null) attached.ListChanged -= OnListChanged;
            attached = v;
            DataView = v;
            if (v != null) v.ListChanged += OnListChanged;
            resetRows = true;
            RequestSync();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { if (IsHandleCreated) Invalidate(); return; }
            if (e.ListChangedType != ListChangedType.ItemAdded || e.NewIndex < RowCount) resetRows = true;
            RequestSync();
        }

        internal void RequestSync()
        {
            if (updateCount > 0) return;
            if (!IsHandleCreated) { Sync(); return; }
            if (InvokeRequired) { if (!syncPosted) { syncPosted = true; BeginInvoke(new MethodInvoker(() => { syncPosted = false; Sync(); })); } return; }
            Sync();
        }

        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0) updateCount--; if (updateCount == 0) Sync(); }

        /// <summary>Brings the Windows Forms columns and rows in line with the view and the data.</summary>
        internal void Sync()
        {
            if (syncing || View == null) return;
            syncing = true;
            try
            {
                if (colsDirty) BuildColumns();
                int want = DataView?.Count ?? 0;
                if (resetRows || RowCount != want)
                {
                    // Rows keep their selection and focus only while the view's order holds; after a
                    // reset the focused data row is looked up again, or the first row is focused.
                    bool reset = resetRows || want < RowCount;
                    DataRow focusRow = lastRow;
                    var selRows = reset ? null : new HashSet<int>(SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
                    suppressFocus = true;
                    try
                    {
                        if (IsCurrentCellInEditMode) CancelEdit();
                        if (reset) Rows.Clear();
                        if (ColumnCount > 0) RowCount = want;
                        if (RowTemplate.Height != RowHeightWanted) { RowTemplate.Height = RowHeightWanted; int c = RowCount; Rows.Clear(); RowCount = c; reset = true; }
                        if (reset)
                        {
                            ClearSelection();
                            int f = -1;
                            for (int i = 0; focusRow != null && i < want; i++) if (DataView[i].Row == focusRow) { f = i; break; }
                            if (f < 0 && want > 0) f = 0;
                            if (f >= 0) { SetCurrent(f); ClearSelection(); Rows[f].Selected = true; }
                        }
                        else foreach (int i in selRows) if (i < RowCount) Rows[i].Selected = true;
                    }
                    finally { suppressFocus = false; }
                    resetRows = false;
                    CheckFocusChanged(true);
                }
                Invalidate();
            }
            finally { syncing = false; }
        }

        int RowHeightWanted => View != null && View.OptionsView.ShowPreview ? 2 * (Font.Height + 7) : Font.Height + 7;

        void BuildColumns()
        {
            colsDirty = false;
            suppressFocus = true;
            try
            {
                Rows.Clear();
                Columns.Clear();
                foreach (var gc in View.VisibleColumns)
                {
                    var col = new DataGridViewTextBoxColumn();
                    col.HeaderText = gc.OptionsColumn.ShowCaption ? gc.GetCaption() : "";
                    col.Name = string.IsNullOrEmpty(gc.Name) ? gc.FieldName : gc.Name;
                    col.Width = Math.Max(gc.Width, 5);
                    col.MinimumWidth = Math.Max(2, Math.Min(gc.MinWidth, gc.Width));
                    col.FillWeight = Math.Max(1, Math.Min(gc.Width, 1000));
                    col.Tag = gc;
                    // Each column is made unsortable here, so clicking a header never reorders
                    // rows in this stub, while DevExpress grid columns sort by a header click by
                    // default.
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    Columns.Add(col);
                }
                ApplyAutoWidth();
                resetRows = true;
            }
            finally { suppressFocus = false; }
        }

        internal void ApplyAutoWidth()
        {
            if (View == null) return;
            foreach (DataGridViewColumn c in Columns)
                c.AutoSizeMode = View.OptionsView.ColumnAutoWidth && !((GridColumn)c.Tag).OptionsColumn.FixedWidth ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
        }

        internal void ColumnsChanged() { colsDirty = true; RequestSync(); }
        internal void RequestSyncRows() { resetRows = true; RequestSync(); }

        internal void SetCurrent(int row)
        {
            int col = CurrentCell?.ColumnIndex ?? -1;
            if (col < 0) col = Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible)?.Index ?? -1;
            if (col < 0 || row < 0 || row >= RowCount) return;
            CurrentCell = this[col, row];
        }

        internal DataRow RowOf(int handle) => DataView != null && handle >= 0 && handle < DataView.Count ? DataView[handle].Row : null;

        void CheckFocusChanged(bool objectCheck)
        {
            if (suppressFocus || View == null) return;
            int h = CurrentCell?.RowIndex ?? InvalidRowHandle;
            DataRow r = RowOf(h);
            int prev = lastHandle;
            bool handleChanged = h != lastHandle, rowChanged = r != lastRow;
            lastHandle = h; lastRow = r;
            if (handleChanged) View.RaiseFocusedRowChanged(prev, h);
            if (handleChanged || rowChanged || objectCheck) View.RaiseFocusedRowObjectChanged(h, h >= 0 ? (object)DataView[h] : null);
        }

        protected override void OnCurrentCellChanged(EventArgs e) { base.OnCurrentCellChanged(e); CheckFocusChanged(false); }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Sync(); }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValueNeeded(e);
            e.Value = View?.GetRowCellValue(e.RowIndex, Columns[e.ColumnIndex].Tag as GridColumn);
        }

        protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValuePushed(e);
            View?.SetRowCellValue(e.RowIndex, Columns[e.ColumnIndex].Tag as GridColumn, e.Value);
        }

        /// <summary>The lookup's (value, display text) pairs from its DataSource.</summary>
        static List<KeyValuePair<object, string>> LookupItems(RepositoryItemLookUpEditBase look)
        {
            var items = new List<KeyValuePair<object, string>>();
            var list = look.DataSource is IListSource ls ? ls.GetList() : look.DataSource as System.Collections.IList;
            if (list == null || string.IsNullOrEmpty(look.ValueMember)) return items;
            foreach (object row in list)
            {
                object v = TypeDescriptor.GetProperties(row)[look.ValueMember]?.GetValue(row);
                if (v != null) items.Add(new KeyValuePair<object, string>(v, look.GetDisplayText(v)));
            }
            return items;
        }

        ComboBox lookupEditor;

        /// <summary>A lookup column is edited with a drop-down list of the lookup's texts over the cell.</summary>
        void ShowLookupEditor(int col, int row, GridColumn gc, RepositoryItemLookUpEditBase look)
        {
            var items = LookupItems(look);
            if (lookupEditor == null)
            {
                lookupEditor = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
                lookupEditor.SelectionChangeCommitted += (s, e) => CommitLookup();
                lookupEditor.Leave += (s, e) => lookupEditor.Visible = false;
                lookupEditor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) { lookupEditor.Visible = false; Focus(); } };
                Controls.Add(lookupEditor);
            }
            lookupEditor.Tag = new object[] { row, gc, items };
            lookupEditor.Items.Clear();
            lookupEditor.Items.AddRange(items.Select(i => (object)i.Value).ToArray());
            object current = View.GetRowCellValue(row, gc);
            lookupEditor.SelectedIndex = items.FindIndex(i => Equals(i.Key, current) || (current != null && i.Key.ToString() == current.ToString()));
            lookupEditor.Bounds = GetCellDisplayRectangle(col, row, false);
            lookupEditor.Visible = true;
            lookupEditor.Focus();
            lookupEditor.DroppedDown = true;
        }

        void CommitLookup()
        {
            var t = (object[])lookupEditor.Tag;
            var items = (List<KeyValuePair<object, string>>)t[2];
            int i = lookupEditor.SelectedIndex;
            lookupEditor.Visible = false;
            if (i >= 0 && i < items.Count) View?.SetRowCellValue((int)t[0], (GridColumn)t[1], items[i].Key);
            Focus();
            InvalidateRow((int)t[0]);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (View == null || e.RowIndex < 0) return;
            var gc = Columns[e.ColumnIndex].Tag as GridColumn;
            object raw = View.GetRowCellValue(e.RowIndex, gc);
            if (raw is Image) return;
            e.Value = View.GetDisplayText(e.RowIndex, gc, raw);
            if (View.OptionsView.ShowPreview) e.CellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            e.FormattingApplied = true;
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            var gc = Columns[e.ColumnIndex].Tag as GridColumn;
            if (View == null || gc == null || !View.CanEdit(gc)) { e.Cancel = true; return; }
            if (gc.ColumnEdit is RepositoryItemLookUpEditBase look)
            {
                e.Cancel = true;
                int col = e.ColumnIndex, row = e.RowIndex;
                BeginInvoke(new MethodInvoker(() => ShowLookupEditor(col, row, gc, look)));
            }
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            base.OnDataError(false, e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0 || View == null) return;
            var gc = Columns[e.ColumnIndex].Tag as GridColumn;
            var parts = DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.SelectionBackground;
            if (e.Value is Image img)
            {
                e.Paint(e.ClipBounds, parts);
                int s = Math.Min(16, Math.Min(e.CellBounds.Width, e.CellBounds.Height) - 2);
                e.Graphics.DrawImage(img, e.CellBounds.X + (e.CellBounds.Width - s) / 2, e.CellBounds.Y + 1, s, s);
                e.Handled = true;
                return;
            }
            if (!View.HasCustomDraw) return;
            e.Paint(e.ClipBounds, parts);
            var cd = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, e.RowIndex, gc, View.GetRowCellValue(e.RowIndex, gc), Convert.ToString(e.FormattedValue));
            View.RaiseCustomDrawCell(cd);
            if (!cd.Handled) e.Paint(e.ClipBounds, DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (View == null || !View.OptionsView.ShowPreview) return;
            string text = View.GetPreviewText(e.RowIndex);
            if (string.IsNullOrEmpty(text)) return;
            var b = e.RowBounds;
            var r = new Rectangle(b.X + 4, b.Y + b.Height / 2, b.Width - 8, b.Height / 2);
            bool sel = (e.State & DataGridViewElementStates.Selected) != 0;
            TextRenderer.DrawText(e.Graphics, text, Font, r, sel ? SystemColors.HighlightText : SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (!colsDirty && e.Column.Tag is GridColumn gc && e.Column.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill && gc.Width != e.Column.Width)
            { gc.View = null; gc.Width = e.Column.Width; gc.View = View; View?.RaiseLayout(); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var hit = HitTest(e.X, e.Y);
            clickEdit = e.Button == MouseButtons.Left && e.Clicks == 1 && hit.Type == DataGridViewHitTestType.Cell && CurrentCell != null
                && CurrentCell.RowIndex == hit.RowIndex && CurrentCell.ColumnIndex == hit.ColumnIndex && (ModifierKeys & (Keys.Control | Keys.Shift)) == 0;
            keepSelection = null;
            pressRow = -1;
            if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.Cell && (ModifierKeys & (Keys.Control | Keys.Shift)) == 0
                && Rows[hit.RowIndex].Selected && SelectedRows.Count > 1)
            {
                keepSelection = new HashSet<int>(SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
                pressRow = hit.RowIndex;
            }
            base.OnMouseDown(e);
            RestoreKeptSelection();
            // A right-click on a header shows only a checked list of the columns the user may show
            // or hide, while the DevExpress column header menu also offers sorting, grouping and
            // other commands.
            if (e.Button == MouseButtons.Right && hit.Type == DataGridViewHitTestType.ColumnHeader && View != null) ShowColumnMenu(e.Location);
            View?.RaiseMouseDown(e);
        }

        // What PrintableComponentLink prints: the view's visible text columns and their display texts.
        List<GridColumn> PrintColumns => View?.VisibleColumns.Where(c => !(c.ColumnEdit is RepositoryItemPictureEdit)).ToList() ?? new List<GridColumn>();
        public string[] GetPrintColumns() => PrintColumns.Select(c => c.OptionsColumn.ShowCaption ? c.GetCaption() : "").ToArray();
        public IEnumerable<string[]> GetPrintRows()
        {
            var cols = PrintColumns;
            for (int r = 0; r < (View?.RowCount ?? 0); r++) yield return cols.Select(c => View.GetRowCellDisplayText(r, c)).ToArray();
        }

        /// <summary>The header menu shows or hides the columns the user may customize.</summary>
        void ShowColumnMenu(Point pt)
        {
            var menu = new ContextMenuStrip();
            foreach (var gc in View.Columns.Where(c => c.OptionsColumn.ShowInCustomizationForm))
            {
                var c = gc;
                var item = new ToolStripMenuItem(c.GetCaption()) { Checked = c.Visible };
                item.Click += (s, e) => { c.Visible = !c.Visible; View.RaiseLayout(); };
                menu.Items.Add(item);
            }
            menu.Closed += (s, e) => BeginInvoke(new MethodInvoker(menu.Dispose));
            menu.Show(this, pt);
        }

        /// <summary>While a press on a row of a multi-row selection may become a drag, the rows stay selected.</summary>
        internal HashSet<int> KeptSelection => keepSelection;

        void RestoreKeptSelection()
        {
            if (keepSelection == null) return;
            foreach (int i in keepSelection) if (i < RowCount && !Rows[i].Selected) Rows[i].Selected = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            RestoreKeptSelection();
            if (MouseButtons == MouseButtons.None) keepSelection = null;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var hit = HitTest(e.X, e.Y);
            // A click on the focused cell of an editable column opens its editor.
            if (clickEdit && hit.Type == DataGridViewHitTestType.Cell && CurrentCell != null && CurrentCell.RowIndex == hit.RowIndex
                && CurrentCell.ColumnIndex == hit.ColumnIndex && Columns[hit.ColumnIndex].Tag is GridColumn gc && View != null && View.CanEdit(gc))
                BeginEdit(true);
            clickEdit = false;
            if (keepSelection != null && pressRow >= 0 && pressRow < RowCount)
            {
                ClearSelection();
                Rows[pressRow].Selected = true;
            }
            keepSelection = null;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && attached != null) { attached.ListChanged -= OnListChanged; attached = null; }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class BaseView : Component, ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, while in DevExpress they bracket the
        /// view's initialization so that layout and data updates wait until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        internal GridControl gridControl;
        public GridControl GridControl { get => gridControl; set { gridControl = value; if (value != null && value.MainView == null) value.MainView = this; } }
        public string Name { get; set; } = "";
        public event MouseEventHandler MouseDown;
        public event EventHandler Layout;
        public void Focus() => gridControl?.Focus();
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseLayout() => Layout?.Invoke(this, EventArgs.Empty);
    }

    public abstract partial class ColumnView : BaseView
    {
        protected ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }

        /// <summary>The visible columns in display order.</summary>
        public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        internal void ColumnsChanged() => gridControl?.ColumnsChanged();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridOptionsBehavior { public bool AutoExpandAllGroups { get; set; } public bool Editable { get; set; } = true; }
    public partial class OptionsColumnLayout { public bool StoreAllOptions { get; set; } public bool StoreAppearance { get; set; } }
    public partial class GridOptionsLayout { public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout(); }

    public partial class GridOptionsSelection
    {
        internal GridView view;
        bool multi;
        /// <summary>
        /// EnableAppearanceFocusedCell is only stored in this stub and changes nothing that is
        /// drawn; in DevExpress it controls whether the focused cell gets its own appearance.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get => multi; set { multi = value; if (view?.GridControl != null) view.GridControl.MultiSelect = value; } }
    }

    public partial class GridOptionsView
    {
        internal GridView view;
        bool preview, autoWidth = true;
        /// <summary>
        /// These view options are only stored in this stub and never read, while in DevExpress they
        /// change what the view shows, such as even and odd row appearance, the group panel, the
        /// footer and the grid lines.
        /// </summary>
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ShowHorizontalLines { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowPreview { get => preview; set { if (preview == value) return; preview = value; view?.GridControl?.RequestSyncRows(); } }
        public bool ColumnAutoWidth { get => autoWidth; set { autoWidth = value; view?.GridControl?.ApplyAutoWidth(); } }
    }

    public partial class GridView : ColumnView
    {
        public GridView()
        {
            OptionsSelection.view = this;
            OptionsView.view = this;
        }

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        /// <summary>
        /// FocusRectStyle, FixedLineWidth, CustomizationFormBounds and ChildGridLevelName are only
        /// stored here and have no effect, unlike in DevExpress, where they affect drawing, fixed
        /// columns, the customization form and detail levels.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int FixedLineWidth { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public string ChildGridLevelName { get; set; }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CalcPreviewTextEventHandler CalcPreviewText;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        GridControl Grid { get { gridControl?.Sync(); return gridControl; } }
        DataView Data => gridControl?.DataView;

        public int RowCount => Data?.Count ?? 0;
        /// <summary>
        /// Only handles from 0 to RowCount minus 1 are valid in this stub, whereas DevExpress also
        /// gives valid negative handles, for example to group rows and the new item row.
        /// </summary>
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        /// <summary>
        /// A row handle here is the position in the DataView, so it is returned unchanged; in
        /// DevExpress handles follow the view's sorting and grouping and can differ from the data
        /// source index.
        /// </summary>
        public int GetRowHandle(int dataSourceIndex) => IsValidRowHandle(dataSourceIndex) ? dataSourceIndex : GridControl.InvalidRowHandle;
        /// <summary>
        /// Here this returns the handle itself, which is the row's position in the DataView. In
        /// DevExpress it maps a handle back to the row's index in the data source, which can differ
        /// once the view is sorted.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rowHandle : -1;
        public DataRow GetDataRow(int rowHandle) => IsValidRowHandle(rowHandle) ? Data[rowHandle].Row : null;
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? Data[rowHandle] : null;
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public int FocusedRowHandle
        {
            get { var g = Grid; return g?.CurrentCell == null ? GridControl.InvalidRowHandle : g.CurrentCell.RowIndex; }
            set { var g = Grid; if (g != null && IsValidRowHandle(value)) g.SetCurrent(value); }
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        public int[] GetSelectedRows()
        {
            var g = Grid;
            if (g == null) return new int[0];
            if (g.KeptSelection != null) return g.KeptSelection.Where(IsValidRowHandle).OrderBy(i => i).ToArray();
            return g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(IsValidRowHandle).OrderBy(i => i).ToArray();
        }

        public void SelectRow(int rowHandle) { var g = Grid; if (g != null && IsValidRowHandle(rowHandle)) g.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { var g = Grid; if (g != null && IsValidRowHandle(rowHandle)) g.Rows[rowHandle].Selected = false; }
        public void SelectAll() => Grid?.SelectAll();
        public void ClearSelection() => Grid?.ClearSelection();
        public void BeginUpdate() => gridControl?.BeginUpdate();
        public void EndUpdate() => gridControl?.EndUpdate();
        public void BeginDataUpdate() => gridControl?.BeginUpdate();
        public void EndDataUpdate() => gridControl?.EndUpdate();
        public void RefreshData() => gridControl?.RequestSyncRows();

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo { HitPoint = pt };
            var g = Grid;
            if (g == null) return hi;
            var h = g.HitTest(pt.X, pt.Y);
            if (h.Type == DataGridViewHitTestType.Cell && IsValidRowHandle(h.RowIndex))
            {
                hi.InRow = hi.InRowCell = true;
                hi.RowHandle = h.RowIndex;
                hi.Column = g.Columns[h.ColumnIndex].Tag as GridColumn;
            }
            else if (h.Type == DataGridViewHitTestType.ColumnHeader)
            {
                hi.InColumn = hi.InColumnPanel = true;
                if (h.ColumnIndex >= 0) hi.Column = g.Columns[h.ColumnIndex].Tag as GridColumn;
            }
            else if (h.Type == DataGridViewHitTestType.RowHeader && IsValidRowHandle(h.RowIndex)) { hi.InRow = true; hi.RowHandle = h.RowIndex; }
            return hi;
        }

        /// <summary>The cell's value: the data column, or for an unbound column what CustomUnboundColumnData gives.</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return null;
            DataRowView drv = Data[rowHandle];
            if (drv.DataView.Table.Columns.Contains(column.FieldName))
                return drv.Row.RowState == DataRowState.Deleted || drv.Row.RowState == DataRowState.Detached ? null : drv[column.FieldName];
            var e = new CustomColumnDataEventArgs(column, rowHandle, drv, null, true);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            DataRowView drv = Data[rowHandle];
            var table = drv.DataView.Table;
            if (!table.Columns.Contains(column.FieldName))
            {
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, drv, value, false));
                return;
            }
            var dc = table.Columns[column.FieldName];
            try
            {
                object v = value == null || (value is string s && s.Length == 0) ? DBNull.Value : Convert.ChangeType(value, dc.DataType);
                drv.Row[dc] = v;
            }
            catch (Exception) { }
        }

        /// <summary>The text the cell shows, after CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => GetDisplayText(rowHandle, column, GetRowCellValue(rowHandle, column));

        internal string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            string text = value == null || value == DBNull.Value || value is Image ? ""
                : column?.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(value)
                : value is DateTime d ? d.ToString("d") : value.ToString();
            if (CustomColumnDisplayText == null || column == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(column, value, text, rowHandle);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        internal string GetPreviewText(int rowHandle)
        {
            var e = new CalcPreviewTextEventArgs(rowHandle, GetRow(rowHandle), "");
            CalcPreviewText?.Invoke(this, e);
            return e.PreviewText;
        }

        internal bool CanEdit(GridColumn c) => OptionsBehavior.Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;
        internal bool HasCustomDraw => CustomDrawCell != null;
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);
        internal void RaiseFocusedRowChanged(int prev, int handle) => FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        internal void RaiseFocusedRowObjectChanged(int handle, object row) => FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(handle, row));

        /// <summary>Writes each column's field name, visibility, position and width, one line each.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // The layout is written as tab-separated text with one line per column, giving its
            // field name, visibility, position and width. DevExpress writes an XML layout here, so
            // streams from one cannot be read by the other.
            var w = new StreamWriter(stream);
            foreach (var c in Columns) w.WriteLine(string.Join("\t", c.FieldName, c.Visible ? "1" : "0", c.VisibleIndex.ToString(), c.Width.ToString()));
            w.Flush();
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            // Only the text format written by SaveLayoutToStream is read. Lines that do not have
            // four fields, or that name an unknown field, are skipped, and only the position,
            // visibility and width of each column are restored.
            var r = new StreamReader(stream);
            string line;
            var old = gridControl;
            // The grid is detached while columns change, so that each change does not start a grid
            // rebuild. ColumnsChanged then rebuilds the grid once after the last line is read.
            gridControl = null;
            try
            {
                while ((line = r.ReadLine()) != null)
                {
                    var f = line.Split('\t');
                    var c = f.Length == 4 ? Columns.ColumnByFieldName(f[0]) : null;
                    if (c == null) continue;
                    c.VisibleIndex = f[1] == "1" ? int.Parse(f[2]) : -1;
                    c.Width = int.Parse(f[3]);
                }
            }
            finally { gridControl = old; }
            ColumnsChanged();
            RaiseLayout();
        }
    }
}
