/*
 * Drives the catalog's bookmark verification end to end against a small HTTP server on the
 * loopback interface, started for each test on a free port. The constructor starts the listener
 * and its serving thread, then opens the main window with a new catalog, so bookmarks added later
 * can be reached at once. Dispose stops any running check and waits for it before disposing the
 * window and closing the listener. Each test adds a user category and bookmarks, clicks a ribbon
 * item, pumps the message loop until the catalog's IsChecking flag drops, then reads statuses and
 * titles from the rows.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AdUrlCatalog.Classes;
using AdUrlCatalog.Datasets;
using AdUrlCatalog.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace AdUrlCatalog.Tests
{
    /// <summary>
    /// Verify Bookmarks from the ribbon on a catalog category whose bookmarks point at a server
    /// the test runs on 127.0.0.1.
    /// </summary>
    public class CheckTests : IDisposable
    {
        /// <summary>
        /// Built once for the class. These are the favicon bytes served at /icon.png, which the
        /// first test compares byte for byte with the stored favicon.
        /// </summary>
        internal static readonly byte[] Png = MakePng();
        readonly HttpListener server = new HttpListener();
        /// <summary>
        /// Each test instance picks its own port, and the constructor builds the listener prefix
        /// and every test URL from it.
        /// </summary>
        internal readonly int Port = FreePort();
        internal readonly MainForm Main;

        public CheckTests()
        {
            server.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            server.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            Main = NewCatalog();
        }

        public void Dispose()
        {
            // A check still running when a test ends is stopped and given up to ten seconds to
            // wind down, so the window is not disposed under it. A catalog that never opened, or
            // never started a check, skips this.
            if (Main.CurrentDataBase != null && Main.CurrentDataBase.CheckUrlClass != null)
            {
                Main.CurrentDataBase.CheckUrlClass.StopChecking();
                Pump(() => !Main.CurrentDataBase.IsChecking, 10000);
            }
            Main.Dispose();
            server.Close();
        }

        /// <summary>
        /// Runs on the background thread until the listener is closed. GetContext then throws, and
        /// the catch returns, ending the thread.
        /// </summary>
        void Serve()
        {
            while (server.IsListening)
            {
                HttpListenerContext c;
                try { c = server.GetContext(); } catch { return; }
                // Each request is answered on the thread pool, so a /slow request, which sleeps
                // three seconds, does not hold up the others.
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    // The empty catch drops any error while answering, for example from a client
                    // that has gone away. An exception escaping a thread-pool work item would
                    // otherwise end the test process.
                    try
                    {
                        string path = c.Request.Url.AbsolutePath;
                        byte[] body = null;
                        // Both /page and /slow answer with the same HTML, whose title and icon
                        // link are what verification is expected to pick up. Any other path gets
                        // 404 with no body.
                        if (path == "/page" || path == "/slow")
                        {
                            if (path == "/slow") Thread.Sleep(3000);
                            c.Response.ContentType = "text/html; charset=utf-8";
                            body = Encoding.UTF8.GetBytes("<html><head><title>Local Page</title><link rel=\"icon\" href=\"/icon.png\"></head><body>x</body></html>");
                        }
                        else if (path == "/icon.png")
                        {
                            c.Response.ContentType = "image/png";
                            body = Png;
                        }
                        else
                            c.Response.StatusCode = 404;
                        if (body != null) c.Response.OutputStream.Write(body, 0, body.Length);
                        c.Response.Close();
                    }
                    catch { }
                });
            }
        }

        #region helpers (shared with GrabTests)

        /// <summary>
        /// Binds to port 0 so the system picks an unused loopback port, reads that port back and
        /// releases it. The port is only known to be free at that moment; the refused-port test
        /// relies on nothing listening there afterwards.
        /// </summary>
        internal static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static byte[] MakePng()
        {
            using (Bitmap b = new Bitmap(16, 16))
            using (MemoryStream ms = new MemoryStream())
            {
                b.SetPixel(3, 3, Color.Red);
                b.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Polls until the condition holds or ms milliseconds pass, running DoEvents between polls
        /// so window messages and WinForms timers keep running on the test thread. It returns the
        /// condition's last value so callers can assert on it; Pump(() =&gt; false, n) just keeps
        /// the message loop going for n milliseconds.
        /// </summary>
        internal static bool Pump(Func<bool> until, int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        /// <summary>The main window with a new catalog (ribbon New).</summary>
        internal static MainForm NewCatalog()
        {
            // the main window's Load turns this on for the whole process; the tests put it back
            bool crossThreadChecks = Control.CheckForIllegalCrossThreadCalls;
            MainForm main = new MainForm();
            main.Disposed += (s, e) => Control.CheckForIllegalCrossThreadCalls = crossThreadChecks;
            main.Show();
            // Lets Load and the first layout run before the ribbon is used.
            Pump(() => false, 300);
            CatalogUi.Get<BarItem>(main, "rbf_New").PerformClick();
            // New creates the catalog, and up to five seconds are allowed for CurrentDataBase to
            // appear.
            Pump(() => main.CurrentDataBase != null, 5000);
            return main;
        }

        /// <summary>A user category under URL Bookmarks, focused in the category tree.</summary>
        internal static DS_LEG_BOOKMARKS.CategoriesRow FocusNewCategory(Database_Bookmarks db, string name)
        {
            // Parent 1 is the URL Bookmarks root. The tree follows the dataset, so the code waits
            // up to two seconds for the node to exist before focusing it; the tests then run their
            // ribbon commands with this category focused.
            DS_LEG_BOOKMARKS.CategoriesRow cat = db.CurrentDataBase.Categories.AddCategoriesRow(name, 1, 0, DateTime.Now, "", null, false);
            Pump(() => db.CategoryTree.FindNodeByKeyID(cat.ID) != null, 2000);
            db.CategoryTree.FocusedNode = db.CategoryTree.FindNodeByKeyID(cat.ID);
            Application.DoEvents();
            return cat;
        }

        internal static DS_LEG_BOOKMARKS.BookmarksRow AddBookmark(DS_LEG_BOOKMARKS ds, int category, string url)
        {
            DS_LEG_BOOKMARKS.BookmarksRow row = ds.Bookmarks.NewBookmarksRow();
            row.ID_CATEGORY = category;
            row.TITLE = "old title";
            row.URL = url;
            // Unchecked is what StopButtonEndsARunningCheck expects on a row the check never
            // reached. UP_TITLE set is what lets the first test see the title replaced from the
            // page.
            row.STATUS = (byte)BookmarkStatus.Unchecked;
            row.UP_TITLE = true;
            row.TIMEOUT = 10;
            row.ATTEMPTS = 1;
            ds.Bookmarks.AddBookmarksRow(row);
            return row;
        }

        #endregion

        [Fact]
        public void VerifyMarksReachablePageOnlineWithTitleAndFavicon()
        {
            Database_Bookmarks db = Main.CurrentDataBase;
            DS_LEG_BOOKMARKS ds = db.CurrentDataBase;
            var cat = FocusNewCategory(db, "Local");
            var row = AddBookmark(ds, cat.ID, "http://127.0.0.1:" + Port + "/page");

            CatalogUi.Get<BarItem>(Main, "rbdVerifyUrls").PerformClick();
            // The check runs in the background: IsChecking is already true when the click returns,
            // and the test then waits up to thirty seconds for it to clear.
            Assert.True(db.IsChecking);
            Assert.True(Pump(() => !db.IsChecking, 30000));

            // A reachable page becomes Online, its HTML title replaces the old one, the check time
            // is set and the served PNG is stored as the favicon. The catalog is then marked
            // changed.
            Assert.Equal((byte)BookmarkStatus.Online, row.STATUS);
            Assert.Equal("Local Page", row.TITLE);
            Assert.False(row.IsLAST_CHECKEDNull());
            Assert.False(row.IsID_FAVICONNull());
            Assert.Equal(Png, ds.FavIcons.FindByID(row.ID_FAVICON).FAV_ICON);
            Assert.True(db.DataBaseChanged);
        }

        [Fact]
        public void MissingPageAndRefusedPortAreUnavailableAndShownAsInvalid()
        {
            Database_Bookmarks db = Main.CurrentDataBase;
            DS_LEG_BOOKMARKS ds = db.CurrentDataBase;
            var cat = FocusNewCategory(db, "Broken");
            var missing = AddBookmark(ds, cat.ID, "http://127.0.0.1:" + Port + "/missing");
            // A port taken from FreePort has no listener, so this request is refused. By contrast,
            // /missing reaches the server and gets 404. Both must end Unavailable.
            var refused = AddBookmark(ds, cat.ID, "http://127.0.0.1:" + FreePort() + "/");
            AddBookmark(ds, cat.ID, "http://127.0.0.1:" + Port + "/page");

            CatalogUi.Get<BarItem>(Main, "rbdVerifyUrls").PerformClick();
            Assert.True(Pump(() => !db.IsChecking, 30000));

            Assert.Equal((byte)BookmarkStatus.Unavailable, missing.STATUS);
            Assert.Equal((byte)BookmarkStatus.Unavailable, refused.STATUS);
            // The title is left as it was when the page could not be read, even though UP_TITLE is
            // set.
            Assert.Equal("old title", missing.TITLE);

            // the Invalid Bookmarks root (6) lists exactly these two
            db.CategoryTree.FocusedNode = db.CategoryTree.FindNodeByKeyID(6);
            Application.DoEvents();
            // Collects every row the grid shows for the focused Invalid root. The reachable third
            // bookmark must not be among them.
            var shown = Enumerable.Range(0, db.BookmarksView.RowCount).Select(i => db.BookmarksView.GetDataRow(i)).ToList();
            Assert.Equal(2, shown.Count);
            Assert.Contains(missing, shown);
            Assert.Contains(refused, shown);

            // verifying from the Invalid root queues the same two rows
            CatalogUi.Get<BarItem>(db, "pc_CollectThumbnails").PerformClick();
            // The queue is compared right after the click, before it drains. Ordering both sides
            // by ID makes the comparison independent of queue order.
            Assert.Equal(new[] { missing, refused }.OrderBy(r => r.ID), db.CheckUrlClass.CheckUrlsData.OrderBy(r => r.ID));
            Assert.True(Pump(() => !db.IsChecking, 30000));
        }

        [Fact]
        public void StopButtonEndsARunningCheck()
        {
            Database_Bookmarks db = Main.CurrentDataBase;
            DS_LEG_BOOKMARKS ds = db.CurrentDataBase;
            var cat = FocusNewCategory(db, "Slow");
            // Four distinct /slow URLs, each answered only after three seconds, keep the check
            // busy long enough to stop it.
            var rows = Enumerable.Range(0, 4).Select(i => AddBookmark(ds, cat.ID, "http://127.0.0.1:" + Port + "/slow?" + i)).ToList();

            CatalogUi.Get<BarItem>(Main, "rbdVerifyUrls").PerformClick();
            BarItem stop = CatalogUi.Get<BarItem>(Main, "btnStop");
            Assert.Equal(BarItemVisibility.Always, Main.ProgressBarItem.Visibility);
            Assert.Equal(BarItemVisibility.Always, stop.Visibility);
            // Half a second in, the check is running, but no /slow answer can have arrived yet.
            Pump(() => false, 500);

            // the confirmation is answered Yes through its own button
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
            // WinForms timers tick on the UI thread, also inside a modal message loop. This
            // handler can therefore find and answer the confirmation that the stop click brings
            // up, retrying every 100 ms until the box exists.
            answer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.OfType<DevExpress.XtraEditors.XtraMessageBoxForm>().FirstOrDefault();
                if (box == null) return;
                answer.Stop();
                box.Buttons.First(b => b.DialogResult == DialogResult.Yes).PerformClick();
            };
            answer.Start();
            stop.PerformClick();
            answer.Dispose();

            // After Yes, the check must end within five seconds and the progress bar and Stop must
            // be hidden again. The last row must still be Unchecked, since no /slow answer could
            // reach it that soon.
            Assert.True(Pump(() => !db.IsChecking, 5000));
            Assert.Equal(BarItemVisibility.Never, Main.ProgressBarItem.Visibility);
            Assert.Equal(BarItemVisibility.Never, stop.Visibility);
            Assert.Equal((byte)BookmarkStatus.Unchecked, rows[3].STATUS);
        }
    }
}
