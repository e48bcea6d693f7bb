// Stand-in for the DevExpress UI suite (DevExpress.XtraPrinting): a printable link over a grid (any
// DataGridView, or a component implementing IPrintableRows) that lays its rows out in pages under a
// page header and shows them in a print preview. Written from the callers in AdUrlCatalog.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Imitates DevExpress printing. CreateDocument copies column captions and display texts from
    /// the component, splits the rows into pages that fit below the header on the paper, and stores
    /// them on the printing system. PrintPage draws one page per call, both when printing and in
    /// RenderPages, whose bitmaps fill the preview.
    /// </summary>
    public enum BrickAlignment { None, Near, Center, Far }

    /// <summary>What a component gives a PrintableComponentLink: column captions and rows of display texts.</summary>
    public interface IPrintableRows
    {
        string[] GetPrintColumns();
        IEnumerable<string[]> GetPrintRows();
    }

    public partial class PageHeaderArea
    {
        /// <summary>
        /// The lineAlignment argument is dropped here; DevExpress keeps it as the area's line
        /// alignment.
        /// </summary>
        public PageHeaderArea(string[] content, Font font, BrickAlignment lineAlignment)
        {
            Content = content ?? new string[0];
            Font = font;
        }
        /// <summary>Left, centre and right texts.</summary>
        public string[] Content { get; }
        public Font Font { get; }
    }

    public partial class PageHeaderFooter
    {
        /// <summary>
        /// The footer argument is dropped, so no page footer exists in this stub; DevExpress keeps
        /// it as the Footer area.
        /// </summary>
        public PageHeaderFooter(PageHeaderArea header, object footer) { Header = header; }
        public PageHeaderArea Header { get; }
    }

    public partial class LinkCollection : CollectionBase
    {
        private readonly PrintingSystemBase _owner;
        internal LinkCollection(PrintingSystemBase owner) { _owner = owner; }
        public void AddRange(object[] links) { foreach (var l in links) List.Add(l); }
        protected override void OnInsertComplete(int index, object value)
        {
            if (value is PrintableComponentLink l && l.PrintingSystemBase == null) l.PrintingSystemBase = _owner;
        }
    }

    /// <summary>A laid-out document: its page header, column captions and the rows of each page.</summary>
    public partial class PrintedDocument
    {
        public string[] Header { get; internal set; } = new string[0];
        public string[] Columns { get; internal set; } = new string[0];
        public List<string[]> Rows { get; } = new List<string[]>();
        public List<List<string[]>> Pages { get; } = new List<List<string[]>>();
        public int PageCount => Pages.Count;
    }

    public partial class PrintingSystemBase : Component, ISupportInitialize
    {
        public PrintingSystemBase() { Links = new LinkCollection(this); }
        public PrintingSystemBase(IContainer container) : this() { container?.Add(this); }
        public LinkCollection Links { get; }
        /// <summary>The document the last CreateDocument of a link laid out.</summary>
        public PrintedDocument Document { get; internal set; } = new PrintedDocument();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class PrintingSystem : PrintingSystemBase
    {
        public PrintingSystem() { }
        public PrintingSystem(IContainer container) : base(container) { }
    }

    public partial class PrintableComponentLink : Component
    {
        private const int CellPad = 4;
        private int _pageIndex;

        public PrintableComponentLink(IContainer container) { container?.Add(this); }

        public IComponent Component { get; set; }
        public PrintingSystemBase PrintingSystemBase { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string PaperName { get; set; } = "";
        public object PageHeaderFooter { get; set; }

        /// <summary>The preview window while it is open (so a caller can close it).</summary>
        public Form PreviewForm { get; private set; }

        private PageHeaderArea HeaderArea => (PageHeaderFooter as PageHeaderFooter)?.Header;

        /// <summary>Reads the component's rows and lays them out in pages of the paper size.</summary>
        public void CreateDocument()
        {
            if (PrintingSystemBase == null) PrintingSystemBase = new PrintingSystem();
            var doc = new PrintedDocument();
            var h = HeaderArea;
            doc.Header = h == null ? new string[0] : h.Content;
            ReadRows(doc);

            using (var pd = NewPrintDocument())
            using (var g = Graphics.FromHwnd(IntPtr.Zero))
            {
                var bounds = PageBounds(pd.DefaultPageSettings);
                int rowH = (int)Math.Ceiling(Control.DefaultFont.GetHeight(g)) + CellPad;
                int headerH = HeaderHeight(g) + rowH; // page header, then column captions
                int perPage = Math.Max(1, (bounds.Height - headerH) / rowH);
                for (int i = 0; i < doc.Rows.Count || doc.Pages.Count == 0; i += perPage)
                    doc.Pages.Add(doc.Rows.GetRange(i, Math.Min(perPage, Math.Max(0, doc.Rows.Count - i))));
            }
            PrintingSystemBase.Document = doc;
        }

        private void ReadRows(PrintedDocument doc)
        {
            if (Component is IPrintableRows pr)
            {
                doc.Columns = pr.GetPrintColumns() ?? new string[0];
                foreach (var r in pr.GetPrintRows()) doc.Rows.Add(r);
                return;
            }
            // DevExpress prints only components implementing its IPrintable interface. This stub
            // also reads a plain DataGridView, taking its visible non-image columns in display
            // order and the formatted values of visible rows other than the new row.
            if (Component is DataGridView grid)
            {
                var cols = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn c in grid.Columns) if (c.Visible && !(c is DataGridViewImageColumn)) cols.Add(c);
                cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
                doc.Columns = cols.ConvertAll(c => c.HeaderText).ToArray();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (!row.Visible || row.IsNewRow) continue;
                    var cells = new string[cols.Count];
                    for (int i = 0; i < cols.Count; i++)
                        cells[i] = Convert.ToString(row.Cells[cols[i].Index].FormattedValue);
                    doc.Rows.Add(cells);
                }
            }
        }

        private PrintDocument NewPrintDocument()
        {
            var pd = new PrintDocument { DocumentName = PaperName };
            try
            {
                pd.DefaultPageSettings.Margins = Margins;
                foreach (PaperSize ps in pd.PrinterSettings.PaperSizes)
                    if (ps.Kind == PaperKind) { pd.DefaultPageSettings.PaperSize = ps; break; }
            }
            catch (InvalidPrinterException) { }
            pd.PrintPage += PrintPage;
            pd.BeginPrint += (s, e) => _pageIndex = 0;
            return pd;
        }

        private Rectangle PageBounds(PageSettings ps)
        {
            Size paper = PaperKind == PaperKind.A4 ? new Size(827, 1169) : new Size(850, 1100);
            try { if (ps.PaperSize != null && ps.PaperSize.Width > 0) paper = new Size(ps.PaperSize.Width, ps.PaperSize.Height); }
            catch (InvalidPrinterException) { }
            return new Rectangle(Margins.Left, Margins.Top, paper.Width - Margins.Left - Margins.Right, paper.Height - Margins.Top - Margins.Bottom);
        }

        private int HeaderHeight(Graphics g)
        {
            var h = HeaderArea;
            if (h == null || Array.TrueForAll(h.Content, string.IsNullOrEmpty)) return 0;
            return (int)Math.Ceiling((h.Font ?? Control.DefaultFont).GetHeight(g)) + 2 * CellPad;
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            var doc = PrintingSystemBase.Document;
            var g = e.Graphics;
            var b = e.MarginBounds;
            int y = b.Top;
            var h = HeaderArea;
            int hh = HeaderHeight(g);
            if (hh > 0)
            {
                // Three header cells: left, centre, right.
                var font = h.Font ?? Control.DefaultFont;
                var flags = new[] { TextFormatFlags.Left, TextFormatFlags.HorizontalCenter, TextFormatFlags.Right };
                for (int i = 0; i < h.Content.Length && i < 3; i++)
                    TextRenderer.DrawText(g, h.Content[i] ?? "", font, new Rectangle(b.Left, y, b.Width, hh), Color.Black, flags[i] | TextFormatFlags.VerticalCenter);
                y += hh;
            }
            var rowFont = Control.DefaultFont;
            int rowH = (int)Math.Ceiling(rowFont.GetHeight(g)) + CellPad;
            int n = Math.Max(1, doc.Columns.Length);
            int colW = b.Width / n;
            using (var bold = new Font(rowFont, FontStyle.Bold))
                DrawRow(g, doc.Columns, bold, b.Left, y, colW, rowH, true);
            y += rowH;
            if (_pageIndex < doc.Pages.Count)
                foreach (var row in doc.Pages[_pageIndex]) { DrawRow(g, row, rowFont, b.Left, y, colW, rowH, false); y += rowH; }
            _pageIndex++;
            e.HasMorePages = _pageIndex < doc.Pages.Count;
        }

        private static void DrawRow(Graphics g, string[] cells, Font font, int x, int y, int colW, int rowH, bool header)
        {
            for (int i = 0; i < cells.Length; i++)
            {
                var r = new Rectangle(x + i * colW, y, colW, rowH);
                if (header) g.FillRectangle(Brushes.Gainsboro, r);
                g.DrawRectangle(Pens.Gray, r);
                TextRenderer.DrawText(g, cells[i] ?? "", font, Rectangle.Inflate(r, -2, 0), Color.Black,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            }
        }

        /// <summary>Draws each page of the created document into a bitmap (1 pixel per 1/100 inch).</summary>
        internal List<Bitmap> RenderPages()
        {
            if (PrintingSystemBase == null || PrintingSystemBase.Document.PageCount == 0) CreateDocument();
            var pages = new List<Bitmap>();
            Rectangle margin;
            using (var pd = NewPrintDocument()) margin = PageBounds(pd.DefaultPageSettings);
            var page = new Rectangle(0, 0, margin.Right + Margins.Right, margin.Bottom + Margins.Bottom);
            _pageIndex = 0;
            bool more = true;
            while (more)
            {
                var bmp = new Bitmap(page.Width, page.Height);
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    var e = new PrintPageEventArgs(g, margin, page, null);
                    PrintPage(this, e);
                    more = e.HasMorePages;
                }
                pages.Add(bmp);
            }
            return pages;
        }

        /// <summary>Shows the created document in a modal print preview (pages, Print, Close).</summary>
        public void ShowRibbonPreview(UserLookAndFeel lookAndFeel)
        {
            // The lookAndFeel argument is ignored. DevExpress opens its ribbon print preview form
            // here; this stub instead shows a plain modal form of page bitmaps with Print,
            // previous and next page, and Close.
            var pages = RenderPages();
            int current = 0;
            using (var form = new Form { Text = PaperName, WindowState = FormWindowState.Maximized, ShowIcon = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, Size = new Size(900, 700) })
            {
                var view = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.AppWorkspace };
                var picture = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(10, 10) };
                view.Controls.Add(picture);
                var bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                var label = new ToolStripLabel();
                var prev = new ToolStripButton("\u25C4");
                var next = new ToolStripButton("\u25BA");
                Action show = () =>
                {
                    picture.Image = pages[current];
                    label.Text = (current + 1) + " / " + pages.Count;
                    prev.Enabled = current > 0;
                    next.Enabled = current < pages.Count - 1;
                };
                prev.Click += (s, e) => { current--; show(); };
                next.Click += (s, e) => { current++; show(); };
                var print = new ToolStripButton("Print");
                print.Click += (s, e) =>
                {
                    try { using (var dlg = new PrintDialog { UseEXDialog = true }) using (var pd = NewPrintDocument()) { dlg.Document = pd; if (dlg.ShowDialog(form) == DialogResult.OK) pd.Print(); } }
                    catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, form.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                };
                var close = new ToolStripButton("Close");
                close.Click += (s, e) => form.Close();
                bar.Items.AddRange(new ToolStripItem[] { print, new ToolStripSeparator(), prev, label, next, new ToolStripSeparator(), close });
                form.Controls.Add(view);
                form.Controls.Add(bar);
                show();
                PreviewForm = form;
                try { form.ShowDialog(); }
                finally
                {
                    PreviewForm = null;
                    foreach (var b in pages) b.Dispose();
                }
            }
        }
    }
}
