/*
 * Runs each export of the catalog window against a small fixed catalog and checks what lands on
 * disk: an Internet Explorer favorites folder, an Opera hotlist, a Firefox places database, a
 * Netscape bookmark file, HTML and text. Two more exports must fail with a shown error. The
 * window, the temporary folder and the config folder come from an ImportTests instance held in
 * env. The dialog helpers Drive, Find, Click and ChooseFile come from ImportTests through the
 * static import. Each test hands Drive an export command plus a callback that fills in the
 * ctrl_Export dialog and clicks Next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdUrlCatalog.Datasets;
using AdUrlCatalog.Export;
using AdUrlCatalog.Forms;
using AdUrlCatalog.Import;
using DevExpress.XtraEditors;
using Xunit;
using static AdUrlCatalog.Tests.ImportTests;

namespace AdUrlCatalog.Tests
{
    /// <summary>
    /// Each export runs from the catalog window on a catalog holding URL Bookmarks/Work (Site A, with
    /// a favicon) and Work/Sub (Site B); the dialog is driven like the import dialogs.
    /// </summary>
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// Creating ImportTests builds the catalog window and folders, and Dispose passes cleanup
        /// on to it.
        /// </summary>
        readonly ImportTests env = new ImportTests();
        Database_Bookmarks db => env.db;

        public ExportTests()
        {
            DS_LEG_BOOKMARKS ds = db.CurrentDataBase;
            // Work sits under the URL Bookmarks root (ID 1) and Sub under Work. This gives the
            // two-level tree every export below is checked against.
            var work = ds.Categories.AddCategoriesRow("Work", 1, 0, DateTime.Now, null, null, false);
            var sub = ds.Categories.AddCategoriesRow("Sub", work.ID, 0, DateTime.Now, null, null, false);
            // The favicon row holds only a path, with no image bytes. Only Site A points at it, so
            // only Site A's exported shortcut carries an icon.
            var icon = ds.FavIcons.NewFavIconsRow();
            icon.FAV_PATH = "http://a.example/favicon.ico";
            ds.FavIcons.AddFavIconsRow(icon);
            foreach (var (cat, title, url) in new[] { (work.ID, "Site A", "http://a.example/"), (sub.ID, "Site B", "http://b.example/") })
            {
                var b = ds.Bookmarks.NewBookmarksRow();
                b.ID_CATEGORY = cat;
                b.TITLE = title;
                b.URL = url;
                // Both bookmarks share one add date, so the Opera test can compute the expected
                // CREATED value for each.
                b.ADD_DATE = new DateTime(2020, 1, 2);
                if (title == "Site A")
                    b.ID_FAVICON = icon.ID;
                ds.Bookmarks.AddBookmarksRow(b);
            }
        }

        public void Dispose() { env.Dispose(); }

        string File_(string name) { return Path.Combine(env.dir, name); }

        /// <summary>
        /// Shared by the exports that write one chosen file; replace also ticks checkReplaceFile
        /// before Next.
        /// </summary>
        static void ToFile(Action start, string file, bool replace = false)
        {
            Drive<ctrl_Export>(start, d =>
            {
                ChooseFile(Find<ButtonEdit>(d, "SelectedFilePath"), file);
                if (replace)
                    Find<CheckEdit>(d, "checkReplaceFile").Checked = true;
                Click(d, "xbtnNext");
            });
        }

        /// <summary>
        /// Lines are trimmed, so any indentation an export writes does not affect the comparisons.
        /// </summary>
        static string[] Lines(string file) { return File.ReadAllLines(file).Select(l => l.Trim()).ToArray(); }

        [Fact]
        public void InternetExplorerFavoritesFolder()
        {
            string fav = File_("Favorites");
            Directory.CreateDirectory(fav);

            Drive<ctrl_Export>(db.ExportToIE, d =>
            {
                // This export writes into a chosen folder, with one subfolder per category and one
                // .url shortcut per bookmark.
                Find<ButtonEdit>(d, "SelectedDirPath").Text = fav;
                Click(d, "xbtnNext");
            });

            // Site A's shortcut lists its URL twice and, from its favicon row, IconFile and
            // IconIndex. Site B has no favicon, so only its URL line is checked.
            Assert.Equal(new[] { "[DEFAULT]", "BASEURL=http://a.example/", "[InternetShortcut]", "URL=http://a.example/", "IDList=",
                "IconFile=http://a.example/favicon.ico", "IconIndex=1" }, File.ReadAllLines(Path.Combine(fav, "Work", "Site A.url")));
            Assert.Contains("URL=http://b.example/", File.ReadAllLines(Path.Combine(fav, "Work", "Sub", "Site B.url")));
        }

        [Fact]
        public void OperaHotlist()
        {
            string file = File_("opera6.adr");

            ToFile(db.ExportToOpera, file, replace: true);

            // Blank lines are dropped. In the expected order, Sub with Site B comes before Site A,
            // and each '-' line closes a folder: the first closes Sub, the second Work.
            string[] lines = Lines(file).Where(l => l != "").ToArray();
            Assert.Equal(new[] { "Opera Hotlist version 2.0", "Options: encoding = utf8, version=3",
                "#FOLDER", "NAME=Work",
                "#FOLDER", "NAME=Sub", "#URL", "NAME=Site B", "URL=http://b.example/", "CREATED=" + JS.Grabbing.Classes.ClsUtils.DateTimeToUnix(new DateTime(2020, 1, 2)), "-",
                "#URL", "NAME=Site A", "URL=http://a.example/", "CREATED=" + JS.Grabbing.Classes.ClsUtils.DateTimeToUnix(new DateTime(2020, 1, 2)), "-" }, lines);
        }

        [Fact]
        public void FirefoxPlacesDatabaseInTheProfile()
        {
            // The export looks for the profile under env.config, so a profile folder and a minimal
            // places.sqlite are made there first.
            string profile = Path.Combine(env.config, "Mozilla", "Firefox", "Profiles", "t.default");
            Directory.CreateDirectory(profile);
            // Pooling=False makes each connection really close on dispose, so the file is not left
            // open between this setup, the export and the read-back.
            string places = "Data Source=" + Path.Combine(profile, "places.sqlite") + ";Pooling=False";
            using (var con = new SQLiteConnection(places))
            {
                con.Open();
                // A cut-down schema of the two tables, where IDs 1 to 3 are the root, Bookmarks
                // Menu and Bookmarks Toolbar folders.
                new SQLiteCommand(@"CREATE TABLE moz_places (id INTEGER PRIMARY KEY, url TEXT, title TEXT, rev_host TEXT, visit_count INTEGER DEFAULT 0, hidden INTEGER DEFAULT 0 NOT NULL, typed INTEGER DEFAULT 0 NOT NULL, frecency INTEGER DEFAULT -1 NOT NULL);
                    CREATE TABLE moz_bookmarks (id INTEGER PRIMARY KEY, type INTEGER, fk INTEGER DEFAULT NULL, parent INTEGER, position INTEGER, title TEXT, dateAdded INTEGER, lastModified INTEGER);
                    INSERT INTO moz_bookmarks (id, type, parent, title) VALUES (1, 2, 0, ''), (2, 2, 1, 'Bookmarks Menu'), (3, 2, 1, 'Bookmarks Toolbar');", con).ExecuteNonQuery();
            }

            // false picks the Firefox target here and true the Netscape file in the next test;
            // either dialog needs only Next.
            Drive<ctrl_Export>(() => db.ExportToFirefoxNetscape(false), d => Click(d, "xbtnNext"));

            var rows = new DataTable();
            // Each new row (ID above 3) becomes its title, ' in ', its parent's title and its URL
            // when it has a place, sorted as text. Folders have no place, so ifnull leaves the URL
            // part empty for them.
            using (var con = new SQLiteConnection(places))
                new SQLiteDataAdapter(@"SELECT b.title || ' in ' || p.title || ifnull(' ' || pl.url, '') FROM moz_bookmarks b JOIN moz_bookmarks p ON b.parent = p.id
                    LEFT JOIN moz_places pl ON b.fk = pl.id WHERE b.id > 3 ORDER BY 1", con).Fill(rows);
            // So Work lands under Bookmarks Menu, Sub under Work, and each site under its own
            // folder.
            Assert.Equal(new[] { "Site A in Work http://a.example/", "Site B in Sub http://b.example/", "Sub in Work", "Work in Bookmarks Menu" },
                rows.Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray());
        }

        [Fact]
        public void NetscapeBookmarkFileInTheProfileKeepsItsBookmarks()
        {
            string profile = Path.Combine(env.config, "Netscape", "Navigator", "Profiles", "p");
            Directory.CreateDirectory(profile);
            string file = Path.Combine(profile, "bookmarks.html");
            // The profile already holds a bookmark file with one folder and one bookmark. The
            // export must keep both while adding the catalog's tree.
            File.WriteAllText(file, string.Join("\n", "<!DOCTYPE NETSCAPE-Bookmark-file-1>", "<DL><p>", "<DT><H3>Old folder</H3>", "<DL><p>",
                "<DT><A HREF=\"http://old.example/\">Old</A>", "</DL><p>", "</DL><p>", ""));

            Drive<ctrl_Export>(() => db.ExportToFirefoxNetscape(true), d => Click(d, "xbtnNext"));

            string[] lines = Lines(file);
            foreach (string line in new[] { "<DT><H3>Old folder</H3>", "<DT><A HREF=\"http://old.example/\">Old</A>", "<DT><H3>Work</H3>",
                "<DT><H3>Sub</H3>", "<DT><A HREF=\"http://a.example/\">Site A</A>", "<DT><A HREF=\"http://b.example/\">Site B</A>" })
                Assert.Contains(line, lines);
        }

        [Fact]
        public void HtmlFileImportedBackGivesTheSameCategoriesAndBookmarks()
        {
            string file = File_("export.html");

            ToFile(db.ExportToHTML, file);

            // A second catalog, built with true, is the import target, and the using block
            // disposes it.
            using (var other = new Database_Bookmarks(true))
            {
                Drive<ctrl_Import>(other.ImportFromHTML, d =>
                {
                    ChooseFile(Find<ButtonEdit>(d, "SelectedFilePath"), file);
                    Click(d, "xbtnNext");
                    Click(d, "xbtn_Finish");
                });
                // Import puts everything under a new HTML Bookmarks folder. The expected list is
                // therefore the source's contents moved under that folder, plus the folder itself,
                // sorted ordinally before comparing.
                Assert.Equal(new[] { "URL Bookmarks/HTML Bookmarks/" }.Concat(Contents(db.CurrentDataBase).Select(s => s.Replace("URL Bookmarks/", "URL Bookmarks/HTML Bookmarks/")))
                    .OrderBy(s => s, StringComparer.Ordinal), Contents(other.CurrentDataBase));
            }
        }

        /// <summary>Next fails: its error is shown, and the dialog stays open with Next enabled until cancelled.</summary>
        static void NextFailsWith(ctrl_Export d, string error)
        {
            var msgs = new List<string>();
            // Answer is set up before the click so the error box is answered OK and its text
            // collected in msgs. AllAnswered runs after the click, and exactly one message is
            // expected.
            CatalogUi.Answer(DialogResult.OK, msgs);
            Click(d, "xbtnNext");
            CatalogUi.AllAnswered();
            Assert.Contains(error, Assert.Single(msgs));
            // The dialog must stay visible, with no OK result and Next still enabled. Cancel then
            // closes it.
            Assert.True(d.Visible && d.DialogResult != DialogResult.OK && Find<SimpleButton>(d, "xbtnNext").Enabled);
            Click(d, "xbtnCancel");
        }

        [Fact]
        public void HtmlFileThatCannotBeWrittenReportsItsError()
        {
            // notes is made a plain file, so a path that treats it as a folder cannot be written,
            // and the error must name the notes path.
            File.WriteAllText(File_("notes"), "");
            string file = Path.Combine(File_("notes"), "export.html");

            Drive<ctrl_Export>(db.ExportToHTML, d =>
            {
                ChooseFile(Find<ButtonEdit>(d, "SelectedFilePath"), file);
                NextFailsWith(d, File_("notes"));
            });
        }

        [Fact]
        public void DeliciousExportWhoseSiteNeverLoadsEndsWithItsError()
        {
            // Environment variables are process-wide, so this one is cleared again in finally
            // whether the test passes or not.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", env.dir);
            try
            {
                Drive<ctrl_Export>(db.ExportToDelicious, d =>
                {
                    Find<TextEdit>(d, "txtUsername").Text = "user";
                    Find<TextEdit>(d, "txtPassword").Text = "secret";
                    // The expected text is the Delicious error string from the current language
                    // settings.
                    NextFailsWith(d, Classes.MySettings.Current.BaseLanguage.importExportForm_DlgDeliciousError);
                });
            }
            finally { Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", null); }
        }

        [Fact]
        public void TextFile()
        {
            string file = File_("export.txt");

            ToFile(db.ExportToTxt, file);

            // The header line comes first, then the root and folder names, then Title and URL
            // pairs, with Site B in Sub again written before Site A.
            Assert.Equal(new[] { "Advanced URL Catalog Exported Bookmarks", "URL Bookmarks", "Work", "Sub", "Title=Site B", "URL=http://b.example/", "Title=Site A", "URL=http://a.example/" },
                Lines(file).Where(l => l != "").ToArray());
        }
    }
}
