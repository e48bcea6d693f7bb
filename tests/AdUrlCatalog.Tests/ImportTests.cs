/*
 * Runs each browser and file import the way the application starts it, then compares the catalog's
 * categories and bookmarks with expected paths. Each test gets a fresh temporary folder whose
 * config and data subfolders are set as XDG_CONFIG_HOME and XDG_DATA_HOME, so every importer looks
 * for its browser's files there. Drive starts an import, waits on a timer for its dialog and runs
 * the test's steps on it, answering any message box with its first button. ChooseFile does the
 * same for a file dialog. Contents flattens the catalog into sorted path strings, so one assert
 * checks a whole import.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AdUrlCatalog.Classes.DataSetCompressor;
using AdUrlCatalog.Datasets;
using AdUrlCatalog.Forms;
using AdUrlCatalog.Import;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace AdUrlCatalog.Tests
{
    /// <summary>
    /// Each import runs from the catalog window as the ribbon starts it; the dialog it opens is driven
    /// through its own controls from a timer, and message boxes are answered with their first button.
    /// </summary>
    public class ImportTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder.
        /// </summary>
        internal readonly string dir = Path.Combine(Path.GetTempPath(), "auc-import-" + Guid.NewGuid().ToString("N"));
        // The user's profile folders (ApplicationData, LocalApplicationData) where the browsers' files are looked for.
        internal readonly string config, data;
        readonly string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME"), oldData = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        internal readonly Database_Bookmarks db;

        public ImportTests()
        {
            // Both folders must exist before the environment points at them, because the importers
            // look for profile files inside them.
            config = Path.Combine(dir, "config");
            data = Path.Combine(dir, "data");
            Directory.CreateDirectory(config);
            Directory.CreateDirectory(data);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            // The catalog the imports write into; every test reads its result through
            // Contents(db.CurrentDataBase).
            db = new Database_Bookmarks(true);
        }

        public void Dispose()
        {
            // The catalog is disposed before its folder is deleted.
            db.Dispose();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldData);
            // Cleanup failures are swallowed so that a leftover file cannot fail a passed test.
            try { Directory.Delete(dir, true); } catch { }
        }

        /// <summary>Starts a job and, once its dialog T is shown, runs the steps on it.</summary>
        internal static void Drive<T>(Action start, Action<T> steps) where T : Form
        {
            // Set on the first tick that finds a visible T, so the steps run once even if the
            // dialog stays open across later ticks.
            bool driven = false;
            // An exception thrown inside a Tick handler would escape into the dialog's message
            // loop, so it is kept here and rethrown once start returns.
            Exception failure = null;
            // The using disposes the timer only after start returns, so it keeps ticking for as
            // long as the job's dialogs are open.
            using (var timer = new Timer { Interval = 20 })
            {
                timer.Tick += (s, e) =>
                {
                    // Copied to an array first because a clicked button can close a form and
                    // change OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f is XtraMessageBoxForm box)
                            box.Buttons[0].PerformClick();
                        else if (f is T dialog && !driven && dialog.Visible)
                        {
                            driven = true;
                            // On failure the dialog is given Cancel so that it closes and start
                            // returns instead of waiting forever.
                            try { steps(dialog); }
                            catch (Exception ex) { failure = ex; dialog.DialogResult = DialogResult.Cancel; }
                        }
                };
                timer.Start();
                start();
            }
            // Wraps the step's exception so the report names the dialog type that was being
            // driven.
            if (failure != null)
                throw new Exception("Driving " + typeof(T).Name + " failed", failure);
            // Fails when start returned without its dialog ever being visible to a tick.
            Assert.True(driven, typeof(T).Name + " was not shown");
        }

        internal static C Find<C>(Control form, string name) where C : Control
        {
            // The search covers nested controls; Single throws when the name matches no control or
            // more than one.
            return (C)form.Controls.Find(name, true).Single();
        }

        /// <summary>Chooses a file as a user does: the path box's button opens the file dialog, where the path is typed and accepted.</summary>
        internal static void ChooseFile(ButtonEdit box, string file)
        {
            bool chosen = false;
            using (var timer = new Timer { Interval = 20 })
            {
                timer.Tick += (s, e) =>
                {
                    // The file dialog shows up as a form whose type is nested in CommonDialog;
                    // chosen stops a second tick from typing into it again.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.GetType().DeclaringType == typeof(CommonDialog) && f.Visible && !chosen)
                        {
                            chosen = true;
                            // The exact ComboBox type with an editable DropDown style is the
                            // file-name box; subclasses and drop-down lists are skipped.
                            f.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                            f.AcceptButton.PerformClick();
                        }
                };
                timer.Start();
                // The button opens the file dialog, so this call returns only after the timer has
                // accepted it.
                box.PerformClick(box.Properties.Buttons[0]);
            }
            Assert.True(chosen, "the file dialog was not shown");
            // Confirms the chosen path was written back into the box and not just typed into the
            // dialog.
            Assert.Equal(file, box.Text);
        }

        internal static void Click(Control form, string button)
        {
            // Throws through Find when the dialog has no SimpleButton of that name.
            Find<SimpleButton>(form, button).PerformClick();
        }

        /// <summary>Next reads the source into the tree, Finish imports the checked rows.</summary>
        static void NextFinish(Form dialog)
        {
            // Next has to come first: Finish imports only what Next read into the tree.
            Click(dialog, "xbtnNext");
            Click(dialog, "xbtn_Finish");
        }

        /// <summary>"Parent/Child/" for each category added to the catalog, "Parent/Title URL" for each bookmark.</summary>
        internal static string[] Contents(DS_LEG_BOOKMARKS ds)
        {
            string PathOf(int id)
            {
                // Walks up through parents until one with ID_PARENT 0, e.g. a Dev folder under
                // Bookmarks bar under category 1 gives "URL Bookmarks/Bookmarks bar/Dev".
                var c = ds.Categories.FindByID(id);
                return c.ID_PARENT == 0 ? c.CATEGORY : PathOf(c.ID_PARENT) + "/" + c.CATEGORY;
            }
            // Categories with IDs up to 6 are left out as entries of their own but still appear as
            // path prefixes, so only categories added by an import are listed.
            return ds.Categories.Where(c => c.ID > 6).Select(c => PathOf(c.ID) + "/")
                .Concat(ds.Bookmarks.Select(b => PathOf(b.ID_CATEGORY) + "/" + b.TITLE + " " + b.URL))
                .OrderBy(s => s, StringComparer.Ordinal).ToArray();
        }

        string WriteFavorites()
        {
            string fav = Path.Combine(dir, "Favorites");
            Directory.CreateDirectory(Path.Combine(fav, "News"));
            // One shortcut in a subfolder and one at the root, so the import must keep the folder
            // as a child category.
            File.WriteAllText(Path.Combine(fav, "News", "Daily.url"), "[InternetShortcut]\r\nURL=http://news.example/\r\n");
            // This shortcut has a [DEFAULT] section and extra keys besides URL; the expected
            // result still takes its URL from the file.
            File.WriteAllText(Path.Combine(fav, "Home.url"), "[DEFAULT]\r\nBASEURL=http://home.example/\r\n[InternetShortcut]\r\nURL=http://home.example/\r\nIDList=\r\n");
            return fav;
        }

        [Fact]
        public void InternetExplorerFavoritesFolder()
        {
            string fav = WriteFavorites();

            // No file dialog here: typing the folder path into the box is enough for Next to read
            // it.
            Drive<ctrl_Import>(db.ImportFromIE, d =>
            {
                Find<ButtonEdit>(d, "SelectedDirPath").Text = fav;
                NextFinish(d);
            });

            Assert.Equal(new[] {
                "URL Bookmarks/IE Bookmarks/",
                "URL Bookmarks/IE Bookmarks/Home http://home.example/",
                "URL Bookmarks/IE Bookmarks/News/",
                "URL Bookmarks/IE Bookmarks/News/Daily http://news.example/" }, Contents(db.CurrentDataBase));
        }

        [Theory]
        [InlineData("Opera")]
        [InlineData("Chrome")]
        [InlineData("Edge")]
        public void ChromiumBookmarksFileInTheProfile(string browser)
        {
            // Opera's file is looked for under the config folder, Chrome's and Edge's under the
            // data folder in their vendor and User Data\Default folders.
            string file = browser == "Opera" ? Path.Combine(config, "Opera Software", "Opera Stable", "Bookmarks")
                : Path.Combine(data, browser == "Chrome" ? "Google" : "Microsoft", browser, "User Data", "Default", "Bookmarks");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, @"{ ""checksum"": ""0"", ""version"": 1, ""roots"": {
                ""bookmark_bar"": { ""name"": ""Bookmarks bar"", ""type"": ""folder"", ""children"": [
                    { ""name"": ""Dev"", ""type"": ""folder"", ""children"": [ { ""name"": ""Docs"", ""type"": ""url"", ""url"": ""http://docs.example/"" } ] },
                    { ""name"": ""Mail"", ""type"": ""url"", ""url"": ""http://mail.example/"" } ] },
                ""other"": { ""name"": ""Other bookmarks"", ""type"": ""folder"", ""children"": [] } } }");
            // No path is typed for these browsers; the importer has to find the Bookmarks file in
            // the profile itself.
            Action start = browser == "Opera" ? db.ImportFromOpera : browser == "Chrome" ? (Action)db.ImportFromChrome : db.ImportFromEdge;

            Drive<ctrl_Import>(start, NextFinish);

            // Each root becomes a folder under URL Bookmarks, the empty "Other bookmarks"
            // included, and nested folders keep their depth.
            Assert.Equal(new[] {
                "URL Bookmarks/Bookmarks bar/",
                "URL Bookmarks/Bookmarks bar/Dev/",
                "URL Bookmarks/Bookmarks bar/Dev/Docs http://docs.example/",
                "URL Bookmarks/Bookmarks bar/Mail http://mail.example/",
                "URL Bookmarks/Other bookmarks/" }, Contents(db.CurrentDataBase));
        }

        [Fact]
        public void FirefoxPlacesDatabaseInTheProfile()
        {
            string profile = Path.Combine(config, "Mozilla", "Firefox", "Profiles", "t.default");
            Directory.CreateDirectory(profile);
            // Pooling is off so the connection really closes the file when disposed, before the
            // importer opens it.
            using (var con = new SQLiteConnection("Data Source=" + Path.Combine(profile, "places.sqlite") + ";Pooling=False"))
            {
                con.Open();
                // In moz_bookmarks, type 2 rows are folders and type 1 rows are bookmarks whose fk
                // points to a moz_places row; row 1 is the root holding the menu, toolbar, tags
                // and unsorted folders, and rows 9 and 10 tag a place.
                new SQLiteCommand(@"CREATE TABLE moz_places (id INTEGER PRIMARY KEY, url TEXT, title TEXT, rev_host TEXT, visit_count INTEGER DEFAULT 0, hidden INTEGER DEFAULT 0 NOT NULL, typed INTEGER DEFAULT 0 NOT NULL, frecency INTEGER DEFAULT -1 NOT NULL);
                    CREATE TABLE moz_bookmarks (id INTEGER PRIMARY KEY, type INTEGER, fk INTEGER DEFAULT NULL, parent INTEGER, position INTEGER, title TEXT, dateAdded INTEGER, lastModified INTEGER);
                    INSERT INTO moz_places (id, url) VALUES (1, 'http://kernel.example/'), (2, 'http://wiki.example/');
                    INSERT INTO moz_bookmarks (id, type, fk, parent, title) VALUES (1, 2, NULL, 0, ''), (2, 2, NULL, 1, 'Bookmarks Menu'), (3, 2, NULL, 1, 'Bookmarks Toolbar'),
                        (4, 2, NULL, 1, 'Tags'), (5, 2, NULL, 1, 'Unsorted Bookmarks'), (6, 2, NULL, 2, 'Linux'), (7, 1, 1, 6, 'Kernel'), (8, 1, 2, 3, 'Wiki'),
                        (9, 2, NULL, 4, 'sometag'), (10, 1, 1, 9, NULL);", con).ExecuteNonQuery();
            }

            // false picks the Firefox places route of this importer; the Netscape test passes
            // true.
            Drive<ctrl_Import>(() => db.ImportFirefoxNetscape(false), NextFinish);

            // The menu's contents go into "Firefox Bookmarks", toolbar and unsorted keep their
            // names, and the tag folder and its entry are not imported.
            Assert.Equal(new[] {
                "URL Bookmarks/Bookmarks Toolbar/",
                "URL Bookmarks/Bookmarks Toolbar/Wiki http://wiki.example/",
                "URL Bookmarks/Firefox Bookmarks/",
                "URL Bookmarks/Firefox Bookmarks/Linux/",
                "URL Bookmarks/Firefox Bookmarks/Linux/Kernel http://kernel.example/",
                "URL Bookmarks/Unsorted Bookmarks/" }, Contents(db.CurrentDataBase));
        }

        [Fact]
        public void NetscapeBookmarkFileInTheProfile()
        {
            string profile = Path.Combine(config, "Netscape", "Navigator", "Profiles", "p");
            Directory.CreateDirectory(profile);
            // A Netscape bookmark file: each H3 starts a folder whose DL holds its entries, and
            // ADD_DATE is in Unix seconds.
            File.WriteAllText(Path.Combine(profile, "bookmarks.html"), string.Join("\n",
                "<!DOCTYPE NETSCAPE-Bookmark-file-1>", "<TITLE>Bookmarks</TITLE>", "<H1>Bookmarks</H1>", "<DL><p>",
                "    <DT><H3 ADD_DATE=\"1\">Work</H3>", "    <DL><p>",
                "        <DT><A HREF=\"http://work.example/\" ADD_DATE=\"1600000000\">Work site</A>", "    </DL><p>",
                "    <DT><A HREF=\"http://top.example/\">Top</A>", "</DL><p>", ""));

            Drive<ctrl_Import>(() => db.ImportFirefoxNetscape(true), NextFinish);

            Assert.Equal(new[] {
                "URL Bookmarks/Netscape Bookmarks/",
                "URL Bookmarks/Netscape Bookmarks/Top http://top.example/",
                "URL Bookmarks/Netscape Bookmarks/Work/",
                "URL Bookmarks/Netscape Bookmarks/Work/Work site http://work.example/" }, Contents(db.CurrentDataBase));
            // ADD_DATE 1600000000 seconds after 1970-01-01 UTC falls on 13 September 2020, so the
            // date is compared in UTC.
            Assert.Equal(new DateTime(2020, 9, 13), db.CurrentDataBase.Bookmarks.Single(b => b.TITLE == "Work site").ADD_DATE.ToUniversalTime().Date);
        }

        [Fact]
        public void TextFileUrls()
        {
            string file = Path.Combine(dir, "links.txt");
            // The image link and the second copy of the first URL are left out; "and" after a
            // newline ends the first URL.
            File.WriteAllText(file, "see http://a.example/page and\nhttps://b.example/x?y=1 not http://c.example/logo.png again http://a.example/page");

            // This test picks the file through the real file dialog; the other text imports type
            // the path into the box.
            Drive<ctrl_Import>(db.ImportFromTXT, d =>
            {
                ChooseFile(Find<ButtonEdit>(d, "SelectedFilePath"), file);
                NextFinish(d);
            });

            // Text URLs have no title, so each bookmark is titled with its URL.
            Assert.Equal(new[] {
                "URL Bookmarks/TXT Bookmarks/",
                "URL Bookmarks/TXT Bookmarks/http://a.example/page http://a.example/page",
                "URL Bookmarks/TXT Bookmarks/https://b.example/x?y=1 https://b.example/x?y=1" }, Contents(db.CurrentDataBase));
        }

        /// <summary>Writes the catalog to a file and imports it with the AUC import, all checked.</summary>
        void ImportCatalog(DS_LEG_BOOKMARKS other)
        {
            string file = Path.Combine(dir, "other.aucx");
            // The AUC import reads a catalog saved in the compressed file format, so the other
            // catalog is written that way first.
            DataSetUtil.CompressDataSetToFile(file, other);

            // The AUC import opens its own dialog type with a different path box, so it is driven
            // as ctrl_ImportAuc.
            Drive<ctrl_ImportAuc>(db.ImportFromAUC, d =>
            {
                Find<ButtonEdit>(d, "btn_dir").Text = file;
                NextFinish(d);
            });
        }

        [Fact]
        public void AnotherCatalogThroughTheConverter()
        {
            DS_LEG_BOOKMARKS other = DataSetUtil.CreateLegBookmarks();
            // Added under category 1 of the other catalog, with Tech below it, to check that depth
            // is kept.
            var news = other.Categories.AddCategoriesRow("News", 1, 0, DateTime.Now, null, null, false);
            var tech = other.Categories.AddCategoriesRow("Tech", news.ID, 0, DateTime.Now, null, null, false);
            foreach (var (cat, title, url) in new[] { (tech.ID, "Gadgets", "http://gadgets.example/"), (1, "Start", "http://start.example/") })
            {
                var b = other.Bookmarks.NewBookmarksRow();
                b.ID_CATEGORY = cat;
                b.TITLE = title;
                b.URL = url;
                b.USER_NAME = "me";
                b.ADD_DATE = new DateTime(2021, 3, 4, 5, 6, 7);
                other.Bookmarks.AddBookmarksRow(b);
            }
            // Category 1's children are lifted straight under AUC Bookmarks, while bookmarks kept
            // directly in category 1 go into a folder named URL Bookmarks.
            ImportCatalog(other);

            Assert.Equal(new[] {
                "URL Bookmarks/AUC Bookmarks/",
                "URL Bookmarks/AUC Bookmarks/News/",
                "URL Bookmarks/AUC Bookmarks/News/Tech/",
                "URL Bookmarks/AUC Bookmarks/News/Tech/Gadgets http://gadgets.example/",
                "URL Bookmarks/AUC Bookmarks/URL Bookmarks/",
                "URL Bookmarks/AUC Bookmarks/URL Bookmarks/Start http://start.example/" }, Contents(db.CurrentDataBase));
            // The add date and user name must come over unchanged, not be reset at import.
            var gadgets = db.CurrentDataBase.Bookmarks.Single(b => b.TITLE == "Gadgets");
            Assert.Equal(new DateTime(2021, 3, 4, 5, 6, 7), gadgets.ADD_DATE);
            Assert.Equal("me", gadgets.USER_NAME);
        }

        [Fact]
        public void CatalogFoldersKeepTheirParentsAndADuplicateLeavesItsSiblingsChecked()
        {
            // Already in the target catalog, so the same URL in the imported catalog counts as a
            // duplicate.
            var known = db.CurrentDataBase.Bookmarks.NewBookmarksRow();
            known.ID_CATEGORY = 1;
            known.TITLE = "Known";
            known.URL = "http://known.example/";
            db.CurrentDataBase.Bookmarks.AddBookmarksRow(known);
            DS_LEG_BOOKMARKS other = DataSetUtil.CreateLegBookmarks();
            // Two folders named Docs under different parents; each must stay under its own parent
            // after the import.
            var workDocs = other.Categories.AddCategoriesRow("Docs", other.Categories.AddCategoriesRow("Work", 1, 0, DateTime.Now, null, null, false).ID, 0, DateTime.Now, null, null, false);
            var homeDocs = other.Categories.AddCategoriesRow("Docs", other.Categories.AddCategoriesRow("Home", 1, 0, DateTime.Now, null, null, false).ID, 0, DateTime.Now, null, null, false);
            // a bookmark titled like a folder, two "Docs" under different parents, a duplicate first in its folder
            foreach (var (cat, title, url) in new[] { (1, "Home", "http://home.example/"), (workDocs.ID, "Spec", "http://spec.example/"),
                (homeDocs.ID, "Known", "http://known.example/"), (homeDocs.ID, "Recipes", "http://recipes.example/") })
            {
                var b = other.Bookmarks.NewBookmarksRow();
                b.ID_CATEGORY = cat;
                b.TITLE = title;
                b.URL = url;
                other.Bookmarks.AddBookmarksRow(b);
            }
            // Known is the first bookmark in Home/Docs, so the check that leaves it out must not
            // uncheck Recipes after it.
            ImportCatalog(other);

            // Known appears only once, at its original place, and the Home bookmark goes into URL
            // Bookmarks, not into the Home folder.
            Assert.Equal(new[] {
                "URL Bookmarks/AUC Bookmarks/",
                "URL Bookmarks/AUC Bookmarks/Home/",
                "URL Bookmarks/AUC Bookmarks/Home/Docs/",
                "URL Bookmarks/AUC Bookmarks/Home/Docs/Recipes http://recipes.example/",
                "URL Bookmarks/AUC Bookmarks/URL Bookmarks/",
                "URL Bookmarks/AUC Bookmarks/URL Bookmarks/Home http://home.example/",
                "URL Bookmarks/AUC Bookmarks/Work/",
                "URL Bookmarks/AUC Bookmarks/Work/Docs/",
                "URL Bookmarks/AUC Bookmarks/Work/Docs/Spec http://spec.example/",
                "URL Bookmarks/Known http://known.example/" }, Contents(db.CurrentDataBase));
        }

        [Fact]
        public void DuplicatesAreLeftOutWhenCheckDuplicatesIsOn()
        {
            // Already in the catalog, so the first URL in the text file is a duplicate.
            var known = db.CurrentDataBase.Bookmarks.NewBookmarksRow();
            known.ID_CATEGORY = 1;
            known.TITLE = "Known";
            known.URL = "http://a.example/page";
            db.CurrentDataBase.Bookmarks.AddBookmarksRow(known);
            string file = Path.Combine(dir, "links.txt");
            File.WriteAllText(file, "http://a.example/page http://new.example/");

            Drive<ctrl_Import>(db.ImportFromTXT, d =>
            {
                // Duplicate checking is on without the test touching it.
                Assert.True(Find<CheckEdit>(d, "check_duplicates").Checked);
                Find<ButtonEdit>(d, "SelectedFilePath").Text = file;
                Click(d, "xbtnNext");
                // After Next only the new URL counts as selected, since the duplicate is left
                // unchecked.
                Assert.Equal("1", Find<LabelControl>(d, "lbl_sel_bookmarks").Text);
                Click(d, "xbtn_Finish");
            });

            Assert.Equal(new[] {
                "URL Bookmarks/Known http://a.example/page",
                "URL Bookmarks/TXT Bookmarks/",
                "URL Bookmarks/TXT Bookmarks/http://new.example/ http://new.example/" }, Contents(db.CurrentDataBase));
        }

        [Fact]
        public void ChosenTargetCategoryWithoutTheImportFolder()
        {
            // A category of the target catalog chosen below as the place to import into.
            var work = db.CurrentDataBase.Categories.AddCategoriesRow("Work", 1, 0, DateTime.Now, null, null, false);
            string file = Path.Combine(dir, "links.txt");
            File.WriteAllText(file, "http://new.example/");

            Drive<ctrl_Import>(db.ImportFromTXT, d =>
            {
                // The category is picked in the tree inside the edit's popup, which has to be
                // shown before its TreeList can be used.
                var edit = Find<PopupContainerEdit>(d, "txt_category");
                edit.ShowPopup();
                TreeList categories = edit.Properties.PopupControl.Controls.OfType<TreeList>().Single();
                // Focusing the node is enough to set the edit's text, as the next assert checks.
                categories.FocusedNode = categories.FindNodeByKeyID(work.ID);
                Assert.Equal("Work", edit.Text);
                var inFolder = Find<CheckEdit>(d, "checkImportExclFolder");
                // Enabled once a target category is chosen; unchecking it below puts the bookmarks
                // straight into that category.
                Assert.True(inFolder.Enabled);
                inFolder.Checked = false;
                Find<ButtonEdit>(d, "SelectedFilePath").Text = file;
                NextFinish(d);
            });

            // No TXT Bookmarks folder is created; the bookmark sits directly in Work.
            Assert.Equal(new[] {
                "URL Bookmarks/Work/",
                "URL Bookmarks/Work/http://new.example/ http://new.example/" }, Contents(db.CurrentDataBase));
        }

        [Fact]
        public void UncheckedFolderInTheImportTreeIsLeftOut()
        {
            string fav = WriteFavorites();

            Drive<ctrl_Import>(db.ImportFromIE, d =>
            {
                Find<ButtonEdit>(d, "SelectedDirPath").Text = fav;
                Click(d, "xbtnNext");
                // The tree is filled by Next, so News can only be found after it.
                TreeList tree = d.ImportTree;
                TreeListNode news = tree.FindNodeByFieldValue("NAME", "News");
                tree.FocusedNode = news;
                // a click on the node's check image (the tree's state image)
                Point at = Enumerable.Range(0, tree.ClientSize.Height).SelectMany(y => Enumerable.Range(0, tree.ClientSize.Width).Select(x => new Point(x, y)))
                    .First(p => { var hit = tree.CalcHitInfo(p); return hit.Node == news && hit.HitInfoType == HitInfoType.StateImage; });
                // OnMouseDown is protected, so it is called through reflection with a left click
                // at that point, which toggles the node's check.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
                // Unchecking News leaves only Home selected, so the count drops to 1.
                Assert.Equal("1", Find<LabelControl>(d, "lbl_sel_bookmarks").Text);
                Click(d, "xbtn_Finish");
            });

            // Neither the News folder nor Daily is imported.
            Assert.Equal(new[] {
                "URL Bookmarks/IE Bookmarks/",
                "URL Bookmarks/IE Bookmarks/Home http://home.example/" }, Contents(db.CurrentDataBase));
        }
    }
}
