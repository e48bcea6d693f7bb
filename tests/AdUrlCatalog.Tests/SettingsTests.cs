/*
 * Checks settings persistence and the static helpers of clsDataUtils. Each test starts from a
 * fresh MySettings.Current. The constructor snapshots the settings file in the startup folder, and
 * Dispose restores that file, or deletes it when there was none, along with the previous settings
 * object, so no test leaks state into another or into the runner's folder. Round trips go through
 * SaveConfiguration and LoadConfiguration on that one file. The remaining tests cover the
 * recent-files list, language selection, the startup Run value, category and duplicate-URL lookups
 * in a dataset, and URL and file-name cleaning.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AdUrlCatalog.Classes;
using AdUrlCatalog.Classes.DataSetCompressor;
using AdUrlCatalog.Datasets;
using AdUrlCatalog.Forms;
using AdUrlCatalog.Languages;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.Win32;
using Xunit;

namespace AdUrlCatalog.Tests
{
    public class SettingsTests : IDisposable
    {
        // The settings file clsDataUtils keeps in the startup folder (here the test runner's).
        readonly string file = Path.Combine(Application.StartupPath, "AdUrlCatalog.settings");
        readonly byte[] savedFile;
        /// <summary>
        /// Captured by the field initializer before the constructor replaces Current, so Dispose
        /// can hand back the object the runner had.
        /// </summary>
        readonly MySettings.Settings savedSettings = MySettings.Current;

        public SettingsTests()
        {
            if (File.Exists(file))
                savedFile = File.ReadAllBytes(file);
            MySettings.Current = new MySettings.Settings();
        }

        public void Dispose()
        {
            MySettings.Current = savedSettings;
            if (savedFile != null)
                File.WriteAllBytes(file, savedFile);
            else
                File.Delete(file);
        }

        [Fact]
        public void SettingsSavedAtExitAreReadAtTheNextStart()
        {
            MySettings.Settings s = MySettings.Current;
            s.LastOpenedFiles = new ArrayList { "/data/a.aucx", "/data/b.aucx" };
            s.Language = "Romanian";
            s.PreviousFormState = FormWindowState.Normal;
            s.LastStateMinimized = true;
            // Re-inserting one.aucx moves it to the front rather than repeating it, so the order
            // saved is one, three, two, with three entries.
            s.RecentFilesList = new MRUArrayList(new PanelControl(), null, null);
            foreach (string f in new[] { "one.aucx", "two.aucx", "three.aucx", "one.aucx" })
                s.RecentFilesList.InsertElement(f);

            clsDataUtils.SaveConfiguration();
            // Replacing Current before loading proves that the values come from the file and not
            // from the old object; NotSame below checks this.
            MySettings.Current = new MySettings.Settings();
            clsDataUtils.LoadConfiguration();

            MySettings.Settings back = MySettings.Current;
            Assert.NotSame(s, back);
            Assert.Equal(new[] { "/data/a.aucx", "/data/b.aucx" }, back.LastOpenedFiles.Cast<string>());
            Assert.Equal("Romanian", back.Language);
            // The language is stored as its name, and loading is expected to rebuild the matching
            // language object from it.
            Assert.IsType<Romanian>(back.BaseLanguage);
            Assert.Equal(FormWindowState.Normal, back.PreviousFormState);
            Assert.True(back.LastStateMinimized);
            // as MainForm builds the list at start: newest first, the same order as before
            PanelControl panel = new PanelControl();
            back.RecentFilesList = new MRUArrayList(panel, null, null);
            // Rebuilding into a new panel is expected to give one label per entry, three here, in
            // the order they were saved.
            back.InitRecentFilesList();
            Assert.Equal(new[] { "one.aucx", "three.aucx", "two.aucx" }, back.RecentFilesList.Cast<string>());
            Assert.Equal(3, panel.Controls.Count);
        }

        [Fact]
        public void LanguageChosenInSettingsChangesCaptionsAndIsKeptAfterRestart()
        {
            Localizer before = Localizer.Active;
            string licencePath = SecureManager.RegistryPath;
            // A separate per-user key keeps the trial licence away from other keys; finally
            // deletes it and restores the path.
            SecureManager.RegistryPath = @"Software\Advanced URL Catalog Settings Tests";
            MainForm main = new MainForm();
            try
            {
                main._license = TryTrial();
                Assert.False(main._license.UserCanceled);
                main.Show();
                Application.DoEvents();
                // Clicking the German check item is expected to swap captions at once, so rbf_New
                // reads Neu and the active localizer is German.
                CatalogUi.Get<BarItem>(main, "CheckGerman").PerformClick();
                Assert.Equal("Neu", CatalogUi.Get<BarItem>(main, "rbf_New").Caption);
                Assert.IsType<GermanLocalizer>(Localizer.Active);
                clsDataUtils.SaveConfiguration();
                // Disposing the first window, resetting the settings and reloading them from the
                // file just saved acts as a restart.
                main.Dispose();

                // restart: the Settings menu opened with German read back keeps German
                MySettings.Current = new MySettings.Settings();
                clsDataUtils.LoadConfiguration();
                main = new MainForm();
                main.Show();
                Application.DoEvents();
                // The popup handler is private, so it is called through reflection with the
                // settings button as sender, as opening the menu would do. It should tick the item
                // for the loaded language only.
                typeof(MainForm).GetMethod("btnSettings_Popup", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(main, new object[] { CatalogUi.Get<BarItem>(main, "btnSettings"), EventArgs.Empty });
                Assert.True(CatalogUi.Get<BarCheckItem>(main, "CheckGerman").Checked);
                Assert.False(CatalogUi.Get<BarCheckItem>(main, "CheckEnglish").Checked);
                Assert.Equal("German", MySettings.Current.Language);
                Assert.Equal("Neu", CatalogUi.Get<BarItem>(main, "rbf_New").Caption);
            }
            finally
            {
                main.Dispose();
                // Localizer.Active is static, so it is put back even when an assert fails,
                // together with the licence key and path.
                Localizer.Active = before;
                Registry.CurrentUser.DeleteSubKeyTree(SecureManager.RegistryPath, false);
                SecureManager.RegistryPath = licencePath;
            }
        }

        [Fact]
        public void MissingOrCorruptSettingsFileGivesTheDefaults()
        {
            File.Delete(file);
            MySettings.Current.Language = "German";
            // With no file, loading is expected to reset to defaults, English and first-time,
            // overwriting the German set just before.
            clsDataUtils.LoadConfiguration();
            Assert.Equal("English", MySettings.Current.Language);
            Assert.True(MySettings.Current.IsFirstTime);

            // Bytes that do not form a settings file test the corrupt case: loading must again
            // fall back to the defaults, leaving LastOpenedFiles null.
            File.WriteAllBytes(file, new byte[] { 0, 1, 0, 0, 0, 255, 255, 7, 42 });
            MySettings.Current.Language = "German";
            clsDataUtils.LoadConfiguration();
            Assert.Equal("English", MySettings.Current.Language);
            Assert.Null(MySettings.Current.LastOpenedFiles);
        }

        [Fact]
        public void RecentFilesKeepAShortListWithoutRepeatsAndReportTheClickedPath()
        {
            PanelControl panel = new PanelControl();
            MRUArrayList list = new MRUArrayList(panel, null, null);
            object clicked = null;
            list.LabelClicked += (sender, e) => clicked = sender;
            // Twelve inserts overflow the list. Re-adding c5 moves it to the front, and removing
            // c12 leaves 9, so the list keeps ten entries and drops the oldest: c12 down to c3,
            // then c5 first, then c12 removed gives c5, c11, c10 and so on.
            for (int i = 1; i <= 12; i++)
                list.InsertElement("/data/c" + i + ".aucx");
            list.InsertElement("/data/c5.aucx");
            list.RemoveElement("/data/c12.aucx");

            Assert.Equal(new[] { "/data/c5.aucx", "/data/c11.aucx", "/data/c10.aucx" }, list.Cast<string>().Take(3));
            Assert.Equal(9, list.Count);
            Assert.Equal(9, panel.Controls.Count);
            // The top label is the newest entry. Control.OnClick is protected, so it is invoked by
            // reflection to raise Click without a mouse, and LabelClicked is expected to pass the
            // path as sender.
            Label top = panel.Controls.Cast<Label>().OrderBy(l => l.Top).First();
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(top, new object[] { EventArgs.Empty });
            Assert.Equal("/data/c5.aucx", clicked);
        }

        [Fact]
        public void ApplyLanguageSetsTheLanguageAndItsLocalizer()
        {
            // An unknown name and a wrongly cased one both fall back to English, so the name match
            // is case-sensitive. Hungarian and Italian captions are read from their own classes,
            // so only the type mapping is checked for them.
            var cases = new (string name, Type language, Type localizer, string newCaption)[]
            {
                ("German", typeof(German), typeof(GermanLocalizer), "Neu"),
                ("Romanian", typeof(Romanian), typeof(RomanianLocalizer), "&Nou"),
                ("Hungarian", typeof(Hungarian), typeof(HungarianLocalizer), new Hungarian().MainForm_rbf_New),
                ("Italian", typeof(Italian), typeof(ItalianLocalizer), new Italian().MainForm_rbf_New),
                ("English", typeof(English), typeof(EnglishLocalizer), "&New"),
                ("Klingon", typeof(English), typeof(EnglishLocalizer), "&New"),
                ("german", typeof(English), typeof(EnglishLocalizer), "&New"),
            };
            foreach (var c in cases)
            {
                MySettings.Current.Language = c.name;
                MySettings.Current.ApplyLanguage();
                Assert.IsType(c.language, MySettings.Current.BaseLanguage);
                Assert.IsType(c.localizer, MySettings.Current.AucLocalizer);
                Assert.Equal(c.newCaption, MySettings.Current.BaseLanguage.MainForm_rbf_New);
            }
        }

        [Fact]
        public void StartWithWindowsWritesAndRemovesTheRunValue()
        {
            const string runKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
            // The existing value is kept for finally. When there was none, the false call has
            // already removed the test's value, and nothing is written back.
            object before = Registry.LocalMachine.OpenSubKey(runKey)?.GetValue("Advanced URL Catalog");
            try
            {
                clsDataUtils.ChangeStartWithWindows(true);
                string value = Registry.LocalMachine.OpenSubKey(runKey).GetValue("Advanced URL Catalog") as string;
                // The stored command is expected to end with the minimized argument, and the
                // setting flag is expected to follow each switch.
                Assert.EndsWith(" minimized", value);
                Assert.True(MySettings.Current.StartWithWindows);

                clsDataUtils.ChangeStartWithWindows(false);
                Assert.Null(Registry.LocalMachine.OpenSubKey(runKey).GetValue("Advanced URL Catalog"));
                Assert.False(MySettings.Current.StartWithWindows);
            }
            finally
            {
                if (before != null)
                    Registry.LocalMachine.CreateSubKey(runKey).SetValue("Advanced URL Catalog", before);
            }
        }

        [Fact]
        public void CategoryLookupSkipsDeletedRowsAndOtherParents()
        {
            DS_LEG_BOOKMARKS ds = DataSetUtil.CreateLegBookmarks();
            int news = ds.Categories.AddCategoriesRow("News", 1, 0, DateTime.Now, null, null, false).ID;
            int hotNews = ds.Categories.AddCategoriesRow("News", 3, 0, DateTime.Now, null, null, false).ID;
            DS_LEG_BOOKMARKS.CategoriesRow old = ds.Categories.AddCategoriesRow("Old", 1, 0, DateTime.Now, null, null, false);
            // AcceptChanges first makes Delete mark the row as Deleted instead of dropping a newly
            // added row outright, so the lookup has to skip a row that is still in the table.
            ds.AcceptChanges();
            old.Delete();

            // The same name under parents 1 and 3 gives two IDs. Parent 2 has no News, and the
            // deleted Old row gives the not-found value -1. The root URL Bookmarks row has ID 1
            // under parent 0.
            Assert.Equal(news, clsDataUtils.GetCategoryID(ds, "News", 1));
            Assert.Equal(hotNews, clsDataUtils.GetCategoryID(ds, "News", 3));
            Assert.Equal(-1, clsDataUtils.GetCategoryID(ds, "News", 2));
            Assert.Equal(-1, clsDataUtils.GetCategoryID(ds, "Old", 1));
            Assert.Equal(1, clsDataUtils.GetCategoryID(ds, "URL Bookmarks", 0));
        }

        [Fact]
        public void DuplicateUrlChecksSkipDeletedRowsAndOtherCategories()
        {
            DS_LEG_BOOKMARKS ds = DataSetUtil.CreateLegBookmarks();
            int news = ds.Categories.AddCategoriesRow("News", 1, 0, DateTime.Now, null, null, false).ID;
            AddBookmark(ds, news, "http://www.example.org/");
            DS_LEG_BOOKMARKS.BookmarksRow gone = AddBookmark(ds, 1, "http://gone.example.org/");
            // Accepted before deletion, for the same reason as in the category test: the row stays
            // in the table marked Deleted.
            ds.AcceptChanges();
            gone.Delete();

            Assert.True(clsDataUtils.CheckIfDuplicateUrl(ds, "HTTP://example.org"));
            Assert.False(clsDataUtils.CheckIfDuplicateUrl(ds, "http://gone.example.org/"));
            Assert.False(clsDataUtils.CheckIfDuplicateUrl(ds, "http://example.org/other"));
            Assert.True(clsDataUtils.CheckIfDuplicateUrlInCategory(ds, news, "https://example.org/"));
            Assert.False(clsDataUtils.CheckIfDuplicateUrlInCategory(ds, 1, "http://www.example.org/"));
            Assert.False(clsDataUtils.CheckIfDuplicateUrlInCategory(ds, 1, "http://gone.example.org/"));
        }

        [Fact]
        public void CleanUrlGivesOneKeyPerPage()
        {
            // One key per page: case, surrounding spaces, scheme, www and the trailing slash fold
            // together, but the path stays significant.
            Assert.Equal(clsDataUtils.CleanUrl("example.org"), clsDataUtils.CleanUrl(" HTTP://WWW.Example.org/ "));
            Assert.NotEqual(clsDataUtils.CleanUrl("http://example.org/a"), clsDataUtils.CleanUrl("http://example.org/b"));
        }

        [Fact]
        public void IsValidUrlRefusesBadAddresses()
        {
            Assert.True(clsDataUtils.IsValidURL("http://example.org/page?x=1"));
            Assert.True(clsDataUtils.IsValidURL("ftp://files.example.org"));
            Assert.False(clsDataUtils.IsValidURL("not a url"));
            // A scheme missing its colon, plain words and a local path are rejected; http and ftp
            // addresses with a host are accepted.
            Assert.False(clsDataUtils.IsValidURL("http//example.org"));
            Assert.False(clsDataUtils.IsValidURL("/home/user/page.html"));
        }

        [Fact]
        public void SpecialCharsMakeValidFileAndFolderNames()
        {
            // Folder names also must not end with a dot or space. File names map each of * " | \
            // to one underscore and keep the rest, giving Q_A ___ site.url.
            string folder = clsDataUtils.ChangeFileFolderNameSpecialChars("News: A/B <C>?. ", true);
            string name = clsDataUtils.ChangeFileFolderNameSpecialChars("Q*A \"|\\ site.url", false);
            char[] windowsInvalid = "\\/:*?\"<>|".ToCharArray();
            Assert.Equal(-1, folder.IndexOfAny(windowsInvalid));
            Assert.False(folder.EndsWith(".") || folder.EndsWith(" "));
            Assert.Equal(-1, name.IndexOfAny(windowsInvalid));
            Assert.Equal("Q_A ___ site.url", name);
        }

        /// <summary>The start-up licence check, answered with Try in the trial dialog.</summary>
        static LicenseKey TryTrial()
        {
            // The timer ticks on the UI thread during the modal trial dialog and clicks Try once
            // that button is enabled. The using block disposes it after Validate returns.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    ctrl_Rec rec = Application.OpenForms.OfType<ctrl_Rec>().FirstOrDefault(f => f.Visible);
                    SimpleButton btn = rec == null ? null : (SimpleButton)rec.Controls.Find("btnTry", true)[0];
                    if (btn != null && btn.Enabled)
                        btn.PerformClick();
                };
                timer.Start();
                return SecureManager.Validate(null, true);
            }
        }

        /// <summary>
        /// Only the category, title and URL are set, with the title reusing the URL text.
        /// </summary>
        static DS_LEG_BOOKMARKS.BookmarksRow AddBookmark(DS_LEG_BOOKMARKS ds, int category, string url)
        {
            DS_LEG_BOOKMARKS.BookmarksRow bm = ds.Bookmarks.NewBookmarksRow();
            bm.ID_CATEGORY = category;
            bm.TITLE = url;
            bm.URL = url;
            ds.Bookmarks.AddBookmarksRow(bm);
            return bm;
        }
    }
}
