/*
 * Checks that the Grab ribbon command reads the open tabs of a Firefox session from a profile
 * under a temporary ApplicationData folder, lists them, and adds only the checked ones to the
 * focused category. The test writes an LZ4-compressed session file, opens a catalog window and
 * creates a category. It then starts a timer before clicking the ribbon item, so the timer can
 * fill in and close the Grab dialog while that click is still running. After OK it waits for the
 * catalog's link check to end and reads the status the new bookmark was given.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AdUrlCatalog.Classes;
using AdUrlCatalog.Datasets;
using AdUrlCatalog.Forms;
using DevExpress.XtraBars;
using K4os.Compression.LZ4;
using Xunit;
using static AdUrlCatalog.Tests.CheckTests;

namespace AdUrlCatalog.Tests
{
    /// <summary>
    /// Grab (ribbon) reads the session a running Firefox keeps in the profile found under the
    /// user's ApplicationData folder, here a temporary one.
    /// </summary>
    public class GrabTests : IDisposable
    {
        /// <summary>
        /// Unique for each test instance, so runs never share a profile folder.
        /// </summary>
        readonly string home = Path.Combine(Path.GetTempPath(), "auc-grab-" + Guid.NewGuid().ToString("N"));
        readonly string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public GrabTests()
        {
            // Mono gives ApplicationData as $XDG_CONFIG_HOME
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
        }

        public void Dispose()
        {
            // Restores the variable before deleting the folder, so later tests see the caller's
            // value again.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
            // Cleanup failures are swallowed so that a leftover file cannot fail a test whose
            // asserts have already passed.
            try { Directory.Delete(home, true); } catch { }
        }

        void WriteFirefoxSession(string json)
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "Mozilla", "Firefox", "Profiles", "x1y2.default-release", "sessionstore-backups");
            Directory.CreateDirectory(dir);
            byte[] src = Encoding.UTF8.GetBytes(json);
            // The buffer is sized for the worst-case LZ4 output; Encode returns how many bytes it
            // actually wrote, and only that many are written below.
            byte[] block = new byte[LZ4Codec.MaximumOutputSize(src.Length)];
            int length = LZ4Codec.Encode(src, 0, src.Length, block, 0, block.Length);
            using (FileStream f = File.Create(Path.Combine(dir, "recovery.jsonlz4")))
            {
                // The layout is an 8-byte magic string, then the uncompressed length as 4 bytes in
                // the machine's byte order, then one raw LZ4 block; the reader needs the length to
                // size its output.
                f.Write(Encoding.ASCII.GetBytes("mozLz40\0"), 0, 8);
                f.Write(BitConverter.GetBytes(src.Length), 0, 4);
                f.Write(block, 0, length);
            }
        }

        [Fact]
        public void GrabListsFirefoxTabsAndOkAddsTheCheckedOnes()
        {
            int port = FreePort();
            string a = "http://127.0.0.1:" + port + "/a", b = "http://127.0.0.1:" + port + "/b", c = "http://127.0.0.1:" + port + "/c";
            // each tab's current entry (index is 1-based): the first tab went back from /c to /a
            WriteFirefoxSession("{\"windows\":[{\"tabs\":[" +
                "{\"entries\":[{\"url\":\"" + a + "\",\"title\":\"Page A\"},{\"url\":\"" + c + "\",\"title\":\"Page C\"}],\"index\":1}," +
                "{\"entries\":[{\"url\":\"about:newtab\"}],\"index\":1}]}," +
                "{\"tabs\":[{\"entries\":[{\"url\":\"" + b + "\",\"title\":\"Page B\"}],\"index\":1}]}]}");

            MainForm main = NewCatalog();
            try
            {
                Database_Bookmarks db = main.CurrentDataBase;
                DS_LEG_BOOKMARKS ds = db.CurrentDataBase;
                var cat = FocusNewCategory(db, "Grabbed");

                string[] listed = null;
                // Ticks run on the UI thread while the ribbon click below is still inside its
                // dialog, so this handler is what drives the dialog; it does nothing until the
                // form is visible.
                Timer drive = new Timer { Interval = 100 };
                drive.Tick += (s, e) =>
                {
                    frm_GrabUrls frm = Application.OpenForms.OfType<frm_GrabUrls>().FirstOrDefault();
                    if (frm == null || !frm.Visible) return;
                    // Stopped first so that a later tick cannot drive the dialog a second time.
                    drive.Stop();
                    ListView list = (ListView)frm.Controls.Find("listUrls", true)[0];
                    // Each row as "title URL"; the expected list leaves out the about:newtab tab
                    // and holds only Page A and Page B.
                    listed = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text).ToArray();
                    // Unchecks Page B, so OK must add Page A alone.
                    list.Items[1].Checked = false;
                    ((Button)frm.Controls.Find("btn_OK", true)[0]).PerformClick();
                };
                drive.Start();
                CatalogUi.Get<BarItem>(main, "rbd_Grab").PerformClick();
                drive.Dispose();

                Assert.Equal(new[] { "Page A " + a, "Page B " + b }, listed);
                // Single fails unless exactly one bookmark landed in the new category.
                var added = ((DS_LEG_BOOKMARKS.BookmarksRow[])ds.Bookmarks.Select("ID_CATEGORY=" + cat.ID)).Single();
                Assert.Equal(a, added.URL);
                Assert.Equal("Page A", added.TITLE);
                // the added page is then verified (nothing listens on the port)
                Assert.True(Pump(() => !db.IsChecking, 30000));
                Assert.Equal((byte)BookmarkStatus.Unavailable, added.STATUS);
            }
            finally
            {
                main.Dispose();
            }
        }
    }
}
