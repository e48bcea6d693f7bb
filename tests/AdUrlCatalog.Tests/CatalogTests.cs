using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AdUrlCatalog.Classes;
using AdUrlCatalog.Classes.DataSetCompressor;
using AdUrlCatalog.Controls;
using AdUrlCatalog.Datasets;
using AdUrlCatalog.Forms;
using AdUrlCatalog.Languages;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace AdUrlCatalog.Tests
{
    /// <summary>
    /// Drives the catalog window (Database_Bookmarks) the way the ribbon and its popup menus do,
    /// answering its modal dialogs through their own controls.
    /// </summary>
    internal static class CatalogUi
    {
        /// <summary>
        /// Steps are tried strictly in queue order, and each tick looks only at the head step.
        /// Dialogs must therefore open in the order their answers were queued, or the head step
        /// waits and the later ones never run.
        /// </summary>
        static readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        /// <summary>
        /// A form can take one step only. A dialog that stays open after a refused OK is never
        /// handed to a later step for the same type.
        /// </summary>
        static readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// This is a WinForms timer, so its ticks run on the UI thread only while messages are
        /// pumped, such as in a modal dialog's loop or in Pump. It is started once and shared by
        /// all tests.
        /// </summary>
        static Timer timer;
        static MainForm main;

        /// <summary>The next visible form of type T that opens is handed to act.</summary>
        public static void On<T>(Action<T> act) where T : Form => On(f => f is T, f => act((T)f));

        /// <summary>
        /// Queue the step before the call that shows the dialog. ShowDialog does not return until
        /// the dialog is closed, so a step queued after the call would come too late.
        /// </summary>
        public static void On(Func<Form, bool> match, Action<Form> act)
        {
            steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, act));
            if (timer == null)
            {
                timer = new Timer { Interval = 40 };
                timer.Tick += Tick;
                timer.Start();
            }
        }

        /// <summary>Answers the next message box with r; its text goes to text when given.</summary>
        public static void Answer(DialogResult r, List<string> text = null)
            => On<XtraMessageBoxForm>(b => { text?.Add(b.MessageLabel.Text); b.Buttons.First(x => x.DialogResult == r).PerformClick(); });

        static void Tick(object sender, EventArgs e)
        {
            if (steps.Count == 0) return;
            var step = steps.Peek();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (step.Key(f) && f.Visible && !seen.Contains(f))
                {
                    steps.Dequeue();
                    seen.Add(f);
                    // Run outside the tick: a dialog opened by the action gets its own ticks.
                    f.BeginInvoke(new Action(() => step.Value(f)));
                    return;
                }
        }

        /// <summary>Fails when a dialog that was expected never opened.</summary>
        public static void AllAnswered()
        {
            // The queue is cleared before the assert, so a failed test leaves no steps behind for
            // the next one.
            int left = steps.Count;
            steps.Clear();
            Assert.Equal(0, left);
        }

        /// <summary>
        /// Runs the message loop for about ms milliseconds of wall-clock time, so timer ticks and
        /// BeginInvoke callbacks get to run.
        /// </summary>
        public static void Pump(int ms = 100)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(5); }
        }

        public static T Get<T>(object o, string name)
        {
            // Walks the base types because GetField on a derived type does not return private
            // fields declared in a base class.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Clicks a bar item of the window's popup menus.</summary>
        public static void Click(Database_Bookmarks db, string item) => Get<BarItem>(db, item).PerformClick();

        public static void Ok(Form f, string button = "btn_OK") => Get<SimpleButton>(f, button).PerformClick();

        /// <summary>Shows the window inside a host form, as the main window's tabbed area does.</summary>
        public static Database_Bookmarks Show(Database_Bookmarks db)
        {
            if (main == null) main = new MainForm();
            if (MySettings.Current.RecentFilesList == null)
                MySettings.Current.RecentFilesList = new MRUArrayList(new PanelControl(), null, null);
            db._mainForm = main;
            // As after the main window's Load: controls may only be touched from their own thread.
            Control.CheckForIllegalCrossThreadCalls = true;
            var host = new Form { Size = new Size(1000, 700), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
            // A form must stop being top-level before it can be added to another control's
            // Controls; adding a top-level form throws.
            db.TopLevel = false;
            db.Dock = DockStyle.Fill;
            host.Controls.Add(db);
            host.Show();
            db.Show();
            // Lets Load and the first layout run before the test touches the window.
            Pump();
            return db;
        }

        public static void Set(object o, string name, object value)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) { f.SetValue(o, value); return; }
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void Close(Database_Bookmarks db)
        {
            // Cleared because Close is called with no message-box answer queued for a save
            // question.
            Set(db, "_Ischanged", false);
            Form host = db.Parent as Form;
            db.Close();
            db.Dispose();
            // The host goes last because the window was its child.
            host?.Dispose();
            Pump(20);
        }

        public static TreeListNode Node(Database_Bookmarks db, int id) => db.CategoryTree.FindNodeByKeyID(id);

        public static void Focus(Database_Bookmarks db, int id)
        {
            db.CategoryTree.FocusedNode = Node(db, id);
            Pump(20);
        }

        /// <summary>Selects the grid rows of the given bookmarks (the grid shows the focused category).</summary>
        public static void Select(Database_Bookmarks db, params DS_LEG_BOOKMARKS.BookmarksRow[] rows)
        {
            // Precondition: at least one of the rows is shown in the grid, or handles[0] throws.
            var view = db.BookmarksView;
            var handles = Enumerable.Range(0, view.RowCount).Where(h => rows.Contains(view.GetDataRow(h))).ToList();
            // The row is focused first, and the selection is cleared only after that. This leaves
            // exactly the given rows selected, whatever the focus change did to the selection.
            view.FocusedRowHandle = handles[0];
            view.ClearSelection();
            foreach (int h in handles) view.SelectRow(h);
        }

        public static List<DS_LEG_BOOKMARKS.BookmarksRow> Shown(Database_Bookmarks db)
        {
            var l = new List<DS_LEG_BOOKMARKS.BookmarksRow>();
            for (int h = 0; h < db.BookmarksView.RowCount; h++)
                l.Add((DS_LEG_BOOKMARKS.BookmarksRow)db.BookmarksView.GetDataRow(h));
            return l;
        }
    }

    public class CatalogTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "auc-cat-" + Guid.NewGuid().ToString("N"));
        readonly List<Database_Bookmarks> windows = new List<Database_Bookmarks>();
        DS_LEG_BOOKMARKS.CategoriesRow work, news;
        DS_LEG_BOOKMARKS.BookmarksRow a, b, c;

        public CatalogTests() { Directory.CreateDirectory(dir); }

        public void Dispose()
        {
            foreach (var w in windows)
            {
                // Cleared together with the change flag in Close, so disposal does not stop on a
                // question that no step answers.
                w.m_isNew = false;
                CatalogUi.Close(w);
            }
            // A failed delete is ignored so that cleanup still reaches the assert below.
            try { Directory.Delete(dir, true); } catch { }
            // Reset because this flag is static and Show turns it on for every test.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Runs last, so a dialog that never opened fails the test only after all windows are
            // closed.
            CatalogUi.AllAnswered();
        }

        static DS_LEG_BOOKMARKS.BookmarksRow[] Live(Database_Bookmarks db)
            => db.CurrentDataBase.Bookmarks.Where(r => r.RowState != System.Data.DataRowState.Deleted).ToArray();

        static ILanguageBase Text => MySettings.Current.BaseLanguage;

        DS_LEG_BOOKMARKS.BookmarksRow Add(DS_LEG_BOOKMARKS ds, int cat, string title, string url)
        {
            var r = ds.Bookmarks.NewBookmarksRow();
            r.ID_CATEGORY = cat;
            r.TITLE = title;
            r.URL = url;
            ds.Bookmarks.AddBookmarksRow(r);
            return r;
        }

        /// <summary>A catalog file with two categories and three bookmarks, opened in a window.</summary>
        Database_Bookmarks OpenSample(string name = "sample.aucx")
        {
            DS_LEG_BOOKMARKS ds = DataSetUtil.CreateLegBookmarks();
            // The new data set already holds the six root categories 1 to 6, which is why a
            // reopened catalog has 8 categories. These two therefore get IDs 7 and 8, the IDs the
            // bookmarks below use.
            ds.Categories.AddCategoriesRow("Work", 1, 0, DateTime.Now, "", null, false);
            ds.Categories.AddCategoriesRow("News", 1, 0, DateTime.Now, "", null, false);
            Add(ds, 7, "Alpha", "http://127.0.0.1:9/alpha");
            Add(ds, 7, "Beta needle", "http://127.0.0.1:9/beta");
            Add(ds, 8, "Gamma", "http://127.0.0.1:9/gamma");
            string file = Path.Combine(dir, name);
            DataSetUtil.CompressDataSetToFile(file, ds);
            return Open(file);
        }

        Database_Bookmarks Open(string file)
        {
            var db = new Database_Bookmarks(file);
            windows.Add(db);
            Assert.True(db.OpenDatabase());
            CatalogUi.Show(db);
            var ds = db.CurrentDataBase;
            // These fields are reset on every Open, so after a reopen they point at the new
            // window's rows.
            work = ds.Categories.FindByID(7);
            news = ds.Categories.FindByID(8);
            // Rows keep insertion order: a is Alpha, b is Beta needle, c is Gamma.
            a = (DS_LEG_BOOKMARKS.BookmarksRow)ds.Bookmarks.Rows[0];
            b = (DS_LEG_BOOKMARKS.BookmarksRow)ds.Bookmarks.Rows[1];
            c = (DS_LEG_BOOKMARKS.BookmarksRow)ds.Bookmarks.Rows[2];
            return db;
        }

        /// <summary>Answers the save dialog with a full path.</summary>
        static void SaveAs(string file) => CatalogUi.On(f => f.GetType().FullName.Contains("CommonDialog"), f =>
        {
            // The path goes into the editable combo box of the file dialog, and the dialog's
            // accept button then confirms it.
            f.Controls.OfType<ComboBox>().First(x => x.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            ((Button)f.AcceptButton).PerformClick();
        });

        [Fact]
        public void NewCatalogStartsWithTheSixRootsAndIsSavedUnderTheChosenName()
        {
            var db = new Database_Bookmarks(true);
            windows.Add(db);
            CatalogUi.Show(db);
            string temp = db.DataBaseFilename;
            // A new catalog holds only the six roots.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, db.CurrentDataBase.Categories.Select(r => r.ID).ToArray());
            Assert.Equal(6, db.CategoryTree.Nodes.Count);

            db.CurrentDataBase.Categories.AddCategoriesRow("Mine", 1, 0, DateTime.Now, "", null, false);
            db.DataBaseChanged = true;
            // Yes to saving on close, then Cancel in the file dialog: the window stays open on its temp file.
            CatalogUi.Answer(DialogResult.Yes);
            CatalogUi.On(f => f.GetType().FullName.Contains("CommonDialog"), f => ((Button)f.CancelButton).PerformClick());
            db.Close();
            // The temp file must still exist, because the save was cancelled.
            Assert.True(!db.IsDisposed && db.Visible && File.Exists(temp));
            string file = Path.Combine(dir, "new.aucx");
            SaveAs(file);
            db.SaveDatabase();

            Assert.Equal(file, db.DataBaseFilename);
            // Once saved under a chosen name, the temp file is removed.
            Assert.False(File.Exists(temp));
            var back = (DS_LEG_BOOKMARKS)DataSetUtil.DeCompressDataSetToFile(file, new DS_LEG_BOOKMARKS());
            Assert.Equal("Mine", back.Categories.FindByID(7).CATEGORY);
        }

        [Fact]
        public void OpenSaveAndReopenKeepTheDataAndLeaveAWeekdayBackup()
        {
            var db = OpenSample("links.aucx");
            // The backup is written next to the program, under Backup, as name-weekday. For
            // example, links.aucx opened on a Monday gives Backup/links-Monday.aucx. It is deleted
            // so a later run cannot pass on an old file.
            string backup = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Backup", "links-" + DateTime.Today.DayOfWeek + ".aucx");
            Assert.True(File.Exists(backup));
            File.Delete(backup);
            Assert.False(db.IsDataBaseReadOnly);

            a.TITLE = "Alpha changed";
            db.DataBaseChanged = true;
            db.SaveDatabase();
            Assert.False(db.DataBaseChanged);

            string other = Path.Combine(dir, "copy.aucx");
            SaveAs(other);
            db.SaveAsDatabase();
            Assert.Equal(other, db.DataBaseFilename);
            CatalogUi.Close(db);
            windows.Clear();

            foreach (string f in new[] { Path.Combine(dir, "links.aucx"), other })
            {
                var again = Open(f);
                // This checks the reopened window's row, since Open reassigned a.
                Assert.Equal("Alpha changed", a.TITLE);
                Assert.Equal(3, again.CurrentDataBase.Bookmarks.Rows.Count);
                // 8 = the six roots + Work + News.
                Assert.Equal(8, again.CurrentDataBase.Categories.Rows.Count);
            }

            // A cut-off file, or one another program holds, does not open: the corrupt-catalog message shows.
            string bad = Path.Combine(dir, "bad.aucx"), held = Path.Combine(dir, "held.aucx");
            // Only the first 200 bytes are kept, so the compressed data is cut off.
            File.WriteAllBytes(bad, File.ReadAllBytes(other).Take(200).ToArray());
            File.Copy(other, held);
            var msgs = new List<string>();
            CatalogUi.Answer(DialogResult.OK, msgs);
            // One answer is queued for each failed open below, in the same order.
            CatalogUi.Answer(DialogResult.OK, msgs);
            using (var w = new Database_Bookmarks(bad)) Assert.False(w.OpenDatabase());
            // FileShare.None keeps the file locked while the second window tries to open it.
            using (new FileStream(held, FileMode.Open, FileAccess.Read, FileShare.None))
            using (var w = new Database_Bookmarks(held)) Assert.False(w.OpenDatabase());
            Assert.Equal(new[] { Text.MainForm_Dlg_DbCorrupt, Text.MainForm_Dlg_DbCorrupt }, msgs);
        }

        [Fact]
        public void ASaveThatCannotBeWrittenShowsTheErrorAndTheCatalogStaysChanged()
        {
            string folder = Path.Combine(dir, "removed");
            Directory.CreateDirectory(folder);
            var db = OpenSample(Path.Combine("removed", "lost.aucx"));
            // The folder is removed after opening, so the save has nowhere to write.
            Directory.Delete(folder, true);
            a.TITLE = "Alpha changed";
            db.DataBaseChanged = true;
            var msgs = new List<string>();
            CatalogUi.Answer(DialogResult.OK, msgs);

            Assert.ThrowsAny<Exception>(() => db.SaveDatabase());
            // Checked here, before Dispose, so the error message is known to have shown during
            // SaveDatabase.
            CatalogUi.AllAnswered();
            Assert.StartsWith(Text.MainForm_Dlg_SaveDbError, msgs.Single());
            Assert.True(db.DataBaseChanged);
        }

        [Fact]
        public void ACatalogHeldByAnotherWindowOpensReadOnlyAndIsNotWritten()
        {
            var first = OpenSample();
            string file = first.DataBaseFilename;
            // The second window must leave this write time unchanged.
            DateTime written = File.GetLastWriteTimeUtc(file);

            var second = Open(file);
            Assert.True(second.IsDataBaseReadOnly);
            second.CurrentDataBase.Categories.FindByID(7).CATEGORY = "Changed";
            second.DataBaseChanged = true;
            second.SaveDatabase();
            Assert.Equal(written, File.GetLastWriteTimeUtc(file));
            // A read-only catalog closes without asking about its unsaved change.
            Assert.True(second.ReadyToClose());
        }

        [Fact]
        public void AddCategoryRefusesADuplicateNameUnderTheSameParent()
        {
            var db = OpenSample();
            var msgs = new List<string>();
            CatalogUi.Focus(db, 1);
            CatalogUi.On<frm_new_category>(f => { CatalogUi.Get<TextEdit>(f, "txt_name").Text = "Tools"; CatalogUi.Ok(f); });
            CatalogUi.Click(db, "pc_Add_Category");
            var tools = db.CurrentDataBase.Categories.Single(r => r.CATEGORY == "Tools");
            Assert.Equal(1, tools.ID_PARENT);
            Assert.Equal(tools.ID, (int)db.CategoryTree.FocusedNode.GetValue("ID"));
            Assert.True(db.DataBaseChanged);

            CatalogUi.Focus(db, 1);
            // The message box opens only when OK is clicked inside this action, so its answer is
            // queued from here. The refused OK leaves the dialog open, and Cancel then closes it.
            CatalogUi.On<frm_new_category>(f =>
            {
                CatalogUi.Get<TextEdit>(f, "txt_name").Text = "Work";
                CatalogUi.Answer(DialogResult.OK, msgs);
                CatalogUi.Ok(f);
                CatalogUi.Ok(f, "btn_cancel");
            });
            db.CreateNewCategory();
            Assert.Equal(new[] { Text.frm_prop_category_CatAlreadyExists }, msgs);
            Assert.Single(db.CurrentDataBase.Categories.Where(r => r.CATEGORY == "Work"));
        }

        [Fact]
        public void RenameShowsTheRenameTitleAndRenamesTheCategory()
        {
            var db = OpenSample();
            CatalogUi.Focus(db, 7);
            string title = null;
            CatalogUi.On<frm_prop_category>(f => { title = f.Text; CatalogUi.Get<TextEdit>(f, "txt_name").Text = "Jobs"; CatalogUi.Ok(f); });
            db.RenameCategory();
            Assert.Equal(Text.frm_prop_category_Rename, title);
            Assert.Equal("Jobs", work.CATEGORY);
            Assert.True(db.DataBaseChanged);
        }

        [Fact]
        public void PropertiesSetTheDescriptionAndThePassword()
        {
            var db = OpenSample();
            CatalogUi.Focus(db, 1);
            CatalogUi.On<frm_prop_category>(f =>
            {
                CatalogUi.Get<MemoEdit>(f, "txt_description").Text = "all of them";
                CatalogUi.Get<CheckEdit>(f, "checkPass").Checked = true;
                CatalogUi.Get<TextEdit>(f, "txtPass").Text = "pw";
                CatalogUi.Get<TextEdit>(f, "txtconfirm").Text = "pw";
                CatalogUi.Ok(f);
            });
            CatalogUi.Click(db, "pc_Properties");
            Assert.True(db.DataBaseChanged);
            var root = db.CurrentDataBase.Categories.FindByID(1);
            Assert.Equal("all of them", root.DESCRIPTION);
            Assert.True(root.HAS_PASSWORD);
            Assert.Equal("pw", root.PASSWORD);
            Assert.Equal(0, root.ID_PARENT);
        }

        [Fact]
        public void AProtectedCategoryAsksForItsPasswordAndRefusesAWrongOne()
        {
            var db = OpenSample();
            // Category 2 is focused first, so a refused password leaves the focus on 2.
            CatalogUi.Focus(db, 2);
            var root = db.CurrentDataBase.Categories.FindByID(1);
            // Category 7 lies under root 1, so focusing it asks for root 1's password.
            root.HAS_PASSWORD = true;
            root.PASSWORD = "pw";
            var msgs = new List<string>();

            CatalogUi.On<ctlprotectFolder>(f => { CatalogUi.Get<TextEdit>(f, "txtPass").Text = "bad"; CatalogUi.Answer(DialogResult.OK, msgs); CatalogUi.Ok(f); });
            CatalogUi.Focus(db, 7);
            Assert.Equal(new[] { Text.MainForm_DlgPasssInval }, msgs);
            Assert.Equal(2, (int)db.CategoryTree.FocusedNode.GetValue("ID"));

            CatalogUi.On<ctlprotectFolder>(f => { CatalogUi.Get<TextEdit>(f, "txtPass").Text = "pw"; CatalogUi.Ok(f); });
            CatalogUi.Focus(db, 7);
            Assert.Equal(7, (int)db.CategoryTree.FocusedNode.GetValue("ID"));
            Assert.Equal(new[] { a, b }, CatalogUi.Shown(db));

            // A second protected category still asks for its own password.
            news.HAS_PASSWORD = true;
            news.PASSWORD = "pw2";
            // Root 1's password does not open News, and the focus stays on 7.
            CatalogUi.On<ctlprotectFolder>(f => { CatalogUi.Get<TextEdit>(f, "txtPass").Text = "pw"; CatalogUi.Answer(DialogResult.OK, msgs); CatalogUi.Ok(f); });
            CatalogUi.Focus(db, 8);
            Assert.Equal(7, (int)db.CategoryTree.FocusedNode.GetValue("ID"));
            Assert.Equal(2, msgs.Count);
        }

        [Fact]
        public void DeleteMovesACategoryToTrashThenRemovesItWithItsBookmarks()
        {
            var db = OpenSample();
            CatalogUi.Focus(db, 7);
            CatalogUi.Answer(DialogResult.Yes);
            // The delete is aimed at the tree by focusing it, as the bookmark test focuses the
            // grid for the same DeleteData.
            db.CategoryTree.Focus();
            CatalogUi.Click(db, "pgen_Delete");
            // The first delete moves the category into Trash (2), and its bookmarks move with it.
            Assert.Equal(2, work.ID_PARENT);
            // The bookmarks keep their category, so they go to Trash together with it.
            Assert.Equal(7, a.ID_CATEGORY);

            CatalogUi.Focus(db, 7);
            CatalogUi.Answer(DialogResult.Yes);
            db.CategoryTree.Focus();
            db.DeleteData();
            Assert.Null(db.CurrentDataBase.Categories.FindByID(7));
            Assert.Equal(new[] { c }, Live(db));
        }

        [Fact]
        public void EmptyTrashRemovesEverythingInIt()
        {
            var db = OpenSample();
            // News and Alpha are put into Trash directly, without the dialogs.
            news.ID_PARENT = 2;
            a.ID_CATEGORY = 2;
            CatalogUi.Focus(db, 2);
            CatalogUi.Answer(DialogResult.Yes);
            CatalogUi.Click(db, "pcr_empty");
            Assert.Null(db.CurrentDataBase.Categories.FindByID(8));
            Assert.NotNull(db.CurrentDataBase.Categories.FindByID(2));
            Assert.Equal(new[] { b }, Live(db));
            Assert.True(db.DataBaseChanged);
        }

        [Fact]
        public void MoveToPutsTheCategoryUnderThePickedOne()
        {
            var db = OpenSample();
            CatalogUi.Focus(db, 8);
            CatalogUi.On<frm_PickCategory>(f =>
            {
                var tree = CatalogUi.Get<DevExpress.XtraTreeList.TreeList>(f, "CategoryTree");
                tree.FocusedNode = tree.FindNodeByKeyID(7);
                CatalogUi.Ok(f, "btnOK");
            });
            CatalogUi.Click(db, "pc_MoveTo");
            Assert.Equal(7, news.ID_PARENT);
            Assert.True(db.DataBaseChanged);

            // Copy To duplicates the category with its bookmarks and subcategories; the original stays.
            CatalogUi.Focus(db, 7);
            // The pick is queued before the click that opens the picker.
            Pick(1);
            CatalogUi.Click(db, "pc_CopyTo");
            Assert.Equal(1, work.ID_PARENT);
            Assert.Equal(7, news.ID_PARENT);
            var copy = db.CurrentDataBase.Categories.Single(r => r.CATEGORY == "Work" && r != work);
            var newsCopy = db.CurrentDataBase.Categories.Single(r => r.CATEGORY == "News" && r != news);
            Assert.Equal(1, copy.ID_PARENT);
            Assert.Equal(copy.ID, newsCopy.ID_PARENT);
            Assert.Equal(new[] { "Alpha", "Beta needle" }, Live(db).Where(r => r.ID_CATEGORY == copy.ID).Select(r => r.TITLE).OrderBy(t => t).ToArray());
            Assert.Equal(new[] { "Gamma" }, Live(db).Where(r => r.ID_CATEGORY == newsCopy.ID).Select(r => r.TITLE).ToArray());
            Assert.Equal(new[] { 7, 7, 8 }, new[] { a, b, c }.Select(r => r.ID_CATEGORY));
        }

        /// <summary>A point of the category tree that hits the node of the given category.</summary>
        static Point At(Database_Bookmarks db, int id)
        {
            var tree = db.CategoryTree;
            TreeListNode node = tree.FindNodeByKeyID(id);
            // Every parent is expanded so the node has a row on screen that a point can hit.
            for (TreeListNode up = node.ParentNode; up != null; up = up.ParentNode) up.Expanded = true;
            // Scans down the tree at x = 20 and throws if no point hits the node.
            return Enumerable.Range(0, tree.Height).Select(y => new Point(20, y)).First(pt => tree.CalcHitInfo(pt).Node == node);
        }

        static void RightClick(Database_Bookmarks db, int id)
        {
            Point p = At(db, id);
            // OnMouseClick is protected, so it is reached through reflection. The right click sets
            // which items of the popup menus are enabled.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(db.CategoryTree, new object[] { new MouseEventArgs(MouseButtons.Right, 1, p.X, p.Y, 0) });
            // The menus are hidden so that no popup stays open into the next right click.
            CatalogUi.Get<PopupMenu>(db, "PopCategoryTree").HidePopup();
            CatalogUi.Get<PopupMenu>(db, "PopCategoryRecycle").HidePopup();
        }

        static bool On(Database_Bookmarks db, string item) => CatalogUi.Get<BarItem>(db, item).Enabled;

        [Fact]
        public void TheCategoryMenuOffersOnlyWhatTheClickedNodeAllows()
        {
            var db = OpenSample();
            RightClick(db, 1);
            Assert.True(On(db, "pc_Add_Category"));
            // A root category cannot be renamed, moved, copied or deleted.
            Assert.False(On(db, "pc_Rename") || On(db, "pc_MoveTo") || On(db, "pc_CopyTo") || On(db, "pgen_Delete"));
            RightClick(db, 3);
            Assert.False(On(db, "pc_Add_Category"));
            Assert.True(On(db, "pc_Properties"));
            RightClick(db, 7);
            Assert.True(On(db, "pc_Add_Category") && On(db, "pc_Rename") && On(db, "pc_MoveTo") && On(db, "pgen_Delete"));

            RightClick(db, 2);
            // Empty Trash is off while Trash holds nothing.
            Assert.False(On(db, "pcr_empty"));
            c.ID_CATEGORY = 2;
            RightClick(db, 2);
            Assert.True(On(db, "pcr_empty"));
        }

        static DragEventArgs Drop(Database_Bookmarks db, Type format, object data, int target)
        {
            var tree = db.CategoryTree;
            Point s = tree.PointToScreen(At(db, target));
            // The data is keyed by the type's full name. DragOver runs before DragDrop, as in a
            // real drag.
            var e = new DragEventArgs(new DataObject(format.FullName, data), 0, s.X, s.Y, DragDropEffects.Move, DragDropEffects.None);
            MethodInfo over = typeof(Control).GetMethod("OnDragOver", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo drop = typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic);
            over.Invoke(tree, new object[] { e });
            drop.Invoke(tree, new object[] { e });
            return e;
        }

        [Fact]
        public void DraggingACategoryOrBookmarksOntoACategoryMovesThem()
        {
            var db = OpenSample();
            CatalogUi.Focus(db, 8);
            Drop(db, typeof(TreeListNode), CatalogUi.Node(db, 8), 7);
            Assert.Equal(7, news.ID_PARENT);

            CatalogUi.Focus(db, 7);
            Drop(db, typeof(List<DS_LEG_BOOKMARKS.BookmarksRow>), new List<DS_LEG_BOOKMARKS.BookmarksRow> { a, b }, 8);
            Assert.Equal(8, a.ID_CATEGORY);
            Assert.Equal(8, b.ID_CATEGORY);
            Assert.True(db.DataBaseChanged);
        }

        [Fact]
        public void AddBookmarkRefusesAnEmptyUrlAndADuplicateOne()
        {
            var db = OpenSample();
            CatalogUi.Focus(db, 7);
            var msgs = new List<string>();
            CatalogUi.On<frm_add_mod_bookmarks>(f =>
            {
                // Clicking OK first, with an empty URL, is refused with a message; the fields are
                // filled only after that.
                CatalogUi.Answer(DialogResult.OK, msgs);
                CatalogUi.Ok(f);
                CatalogUi.Get<TextEdit>(f, "txt_title").Text = "Delta";
                CatalogUi.Get<TextEdit>(f, "txt_url").Text = "http://127.0.0.1:9/delta";
                CatalogUi.Get<CheckEdit>(f, "checkWebSite").Checked = true;
                CatalogUi.Ok(f);
            });
            CatalogUi.Click(db, "pb_AddUrl");
            var d = db.CurrentDataBase.Bookmarks.Single(r => r.TITLE == "Delta");
            Assert.Equal(7, d.ID_CATEGORY);
            Assert.False(d.VERIFY);
            Assert.True(db.DataBaseChanged);

            CatalogUi.On<frm_add_mod_bookmarks>(f =>
            {
                CatalogUi.Get<TextEdit>(f, "txt_url").Text = "http://127.0.0.1:9/delta";
                CatalogUi.Answer(DialogResult.OK, msgs);
                CatalogUi.Ok(f);
                CatalogUi.Ok(f, "btnCancel");
            });
            db.NewBookmark();
            // The first message is for the empty URL, the second for the duplicate.
            Assert.Equal(new[] { Text.frm_add_mod_bookmarks_BookEnterUrl, Text.frm_add_mod_bookmarks_BookAlreadyExistsUrl }, msgs);
            // 4 = the three sample rows + Delta; the refused duplicate adds none.
            Assert.Equal(4, db.CurrentDataBase.Bookmarks.Rows.Count);
        }

        [Fact]
        public void ModifyChangesOneBookmarkOrTheCheckSettingsOfSeveral()
        {
            var db = OpenSample();
            CatalogUi.Focus(db, 7);
            CatalogUi.Select(db, a);
            CatalogUi.On<frm_add_mod_bookmarks>(f =>
            {
                Assert.Equal("Alpha", CatalogUi.Get<TextEdit>(f, "txt_title").Text);
                CatalogUi.Get<TextEdit>(f, "txt_title").Text = "Alpha 2";
                // The folder is picked in the category tree of the folder editor's popup.
                var folder = CatalogUi.Get<PopupContainerEdit>(f, "txt_category");
                folder.ShowPopup();
                var tree = CatalogUi.Get<DevExpress.XtraTreeList.TreeList>(CatalogUi.Get<TreePopupContainer>(f, "TreeContainer"), "CategoryTree");
                tree.FocusedNode = tree.FindNodeByKeyID(8);
                // Focusing a node in the popup's tree closes the popup and shows the category
                // name.
                Assert.False(folder.IsPopupOpen);
                Assert.Equal("News", folder.Text);
                CatalogUi.Ok(f);
            });
            CatalogUi.Click(db, "pb_Modify");
            Assert.Equal("Alpha 2", a.TITLE);
            Assert.Equal(8, a.ID_CATEGORY);
            Assert.Equal(8, (int)db.CategoryTree.FocusedNode.GetValue("ID"));

            // A timeout that does not fit its byte (empty, over 255) is refused with a message.
            var msgs = new List<string>();
            CatalogUi.Select(db, a, c);
            CatalogUi.On<frm_add_mod_bookmarks>(f =>
            {
                CatalogUi.Get<SpinEdit>(f, "txt_attempts").Value = 7;
                CatalogUi.Get<TextEdit>(f, "txt_timeout").Text = "256";
                CatalogUi.Answer(DialogResult.OK, msgs);
                CatalogUi.Ok(f);
                CatalogUi.Get<TextEdit>(f, "txt_timeout").Text = "40";
                CatalogUi.Ok(f);
            });
            db.ModBookmark();
            Assert.Equal(7, a.ATTEMPTS);
            Assert.Equal(7, c.ATTEMPTS);
            Assert.Equal(40, c.TIMEOUT);
            Assert.Equal("Gamma", c.TITLE);

            // A bookmark with no category (shown by a search) opens and keeps no category.
            a.SetID_CATEGORYNull();
            db.SearchBookmarks("Alpha");
            CatalogUi.Select(db, a);
            CatalogUi.On<frm_add_mod_bookmarks>(f =>
            {
                CatalogUi.Get<TextEdit>(f, "txt_title").Text = "Alpha 3";
                foreach (string bad in new[] { "", "300" })
                {
                    CatalogUi.Get<TextEdit>(f, "txt_timeout").Text = bad;
                    CatalogUi.Answer(DialogResult.OK, msgs);
                    CatalogUi.Ok(f);
                }
                CatalogUi.Get<TextEdit>(f, "txt_timeout").Text = "30";
                CatalogUi.Ok(f);
            });
            db.ModBookmark();
            // Three refusals are expected: 256 in the first edit, then "" and 300 in this one.
            Assert.Equal(Enumerable.Repeat(Text.frm_add_mod_bookmarks_labelTimeOut + ": 0 - 255", 3), msgs);
            Assert.Equal("Alpha 3", a.TITLE);
            Assert.Equal(30, a.TIMEOUT);
            Assert.True(a.IsID_CATEGORYNull());
        }

        [Fact]
        public void DeleteMovesBookmarksToTrashAndDeletesThemThere()
        {
            var db = OpenSample();
            CatalogUi.Focus(db, 7);
            CatalogUi.Select(db, a);
            CatalogUi.Answer(DialogResult.Yes);
            db.GridBookmarks.Focus();
            db.DeleteData();
            Assert.Equal(2, a.ID_CATEGORY);

            CatalogUi.Focus(db, 2);
            CatalogUi.Select(db, a);
            CatalogUi.Answer(DialogResult.Yes);
            db.GridBookmarks.Focus();
            db.DeleteData();
            Assert.Equal(new[] { b, c }, Live(db));
        }

        void Pick(int id) => CatalogUi.On<frm_PickCategory>(f =>
        {
            var tree = CatalogUi.Get<DevExpress.XtraTreeList.TreeList>(f, "CategoryTree");
            tree.FocusedNode = tree.FindNodeByKeyID(id);
            CatalogUi.Ok(f, "btnOK");
        });

        [Fact]
        public void CopyToAndMoveToPutBookmarksIntoThePickedCategory()
        {
            var db = OpenSample();
            CatalogUi.Focus(db, 7);
            CatalogUi.Select(db, a);
            Pick(8);
            // An information box follows the pick and is answered with OK.
            CatalogUi.Answer(DialogResult.OK);
            CatalogUi.Click(db, "pb_CopyTo");
            Assert.Equal(7, a.ID_CATEGORY);
            Assert.Single(db.CurrentDataBase.Bookmarks.Where(r => r.TITLE == "Alpha" && r.ID_CATEGORY == 8));

            CatalogUi.Select(db, b);
            Pick(8);
            CatalogUi.Answer(DialogResult.OK);
            CatalogUi.Click(db, "pb_MoveTo");
            Assert.Equal(8, b.ID_CATEGORY);
            // 4 = 3 + the one copy; moving adds no row.
            Assert.Equal(4, db.CurrentDataBase.Bookmarks.Rows.Count);
        }

        [Fact]
        public void CutCopyAndPasteMoveOrDuplicateBookmarks()
        {
            var db = OpenSample();
            CatalogUi.Focus(db, 7);
            CatalogUi.Select(db, a);
            CatalogUi.Click(db, "pb_Copy");
            CatalogUi.Focus(db, 8);
            db.PasteData();
            Assert.Equal(new[] { "Alpha", "Gamma" }, CatalogUi.Shown(db).Select(r => r.TITLE).OrderBy(t => t).ToArray());
            Assert.Equal(7, a.ID_CATEGORY);

            CatalogUi.Focus(db, 7);
            CatalogUi.Select(db, b);
            CatalogUi.Click(db, "pb_Cut");
            CatalogUi.Focus(db, 8);
            CatalogUi.Click(db, "pgen_Paste");
            Assert.Equal(8, b.ID_CATEGORY);
            // A paste after a cut empties the clipboard, unlike a paste after a copy.
            Assert.False(db.HasDataInClipboard);
        }

        [Fact]
        public void MarkHotCopyUrlAndSelectAllActOnTheGrid()
        {
            var db = OpenSample();
            CatalogUi.Focus(db, 7);
            CatalogUi.Click(db, "pb_SelectAll");
            Assert.Equal(2, db.BookmarksView.SelectedRowsCount);

            CatalogUi.Select(db, b);
            CatalogUi.Click(db, "pb_MarkHot");
            Assert.True(b.HOT_SITE);
            Assert.True(db.DataBaseChanged);

            CatalogUi.Click(db, "pb_CopyUrlAddress");
            Assert.Equal(b.URL, Clipboard.GetText());
        }

        [Fact]
        public void HotTopInvalidAndSearchViewsFilterAllCategoriesAndTheColumnsShowStatusRatingAndIcon()
        {
            var db = OpenSample();
            a.HOT_SITE = true;
            b.COUNT_VISIT = 11;
            // These set-ups put each bookmark in exactly one view: a in Hot (3), b in Top visited
            // (4), and c in Invalid (6).
            c.STATUS = (byte)BookmarkStatus.Unavailable;
            c.RATING = 3;
            var shot = db.CurrentDataBase.ScreenShots.NewScreenShotsRow();
            using (var png = new MemoryStream()) { new Bitmap(4, 4).Save(png, System.Drawing.Imaging.ImageFormat.Png); shot.IMAGE = png.ToArray(); }
            db.CurrentDataBase.ScreenShots.AddScreenShotsRow(shot);
            c.ID_THUMBNAIL = shot.ID;
            CatalogUi.Focus(db, 3);
            Assert.Equal(new[] { a }, CatalogUi.Shown(db));
            CatalogUi.Focus(db, 4);
            Assert.Equal(new[] { b }, CatalogUi.Shown(db));
            CatalogUi.Focus(db, 6);
            Assert.Equal(new[] { c }, CatalogUi.Shown(db));

            var view = db.BookmarksView;
            Assert.Equal("< Unavailable >", view.GetRowCellDisplayText(0, CatalogUi.Get<DevExpress.XtraGrid.Columns.GridColumn>(db, "colSTATUS")));
            Assert.Equal("3 Stars", view.GetRowCellDisplayText(0, CatalogUi.Get<DevExpress.XtraGrid.Columns.GridColumn>(db, "colRATING")));
            Assert.IsAssignableFrom<Image>(view.GetRowCellValue(0, CatalogUi.Get<DevExpress.XtraGrid.Columns.GridColumn>(db, "colImage")));
            Image thumb = CatalogUi.Get<PictureEdit>(db, "ThumbnailPicture").Image;
            // Drawing the thumbnail checks that it is a readable image.
            using (var g = Graphics.FromImage(new Bitmap(8, 8))) g.DrawImage(thumb, 0, 0);

            db.SearchBookmarks("needle");
            // A search moves the focus to category 5 and shows its results there.
            Assert.Equal(5, (int)db.CategoryTree.FocusedNode.GetValue("ID"));
            Assert.Equal(new[] { b }, CatalogUi.Shown(db));
            Assert.True(view.OptionsView.ShowPreview);

            // LIKE's wildcards, brackets and quotes in the search text are plain characters.
            c.TITLE = "Gamma [tips] 100% *new* O'Neil";
            db.SearchBookmarks("[tips] 100% *new* O'Neil");
            Assert.Equal(new[] { c }, CatalogUi.Shown(db));
        }

        [Fact]
        public void RemoveDuplicatesAndInvalidUrlsMoveTheRowsToTrash()
        {
            var db = OpenSample();
            var dup = Add(db.CurrentDataBase, 8, "Alpha again", a.URL);
            b.STATUS = (byte)BookmarkStatus.Unavailable;

            CatalogUi.Answer(DialogResult.Yes);
            CatalogUi.Answer(DialogResult.OK);
            db.RemoveDuplicates();
            Assert.Equal(2, dup.ID_CATEGORY);
            Assert.Equal(7, a.ID_CATEGORY);

            CatalogUi.Answer(DialogResult.Yes);
            CatalogUi.Answer(DialogResult.OK);
            db.RemoveInvalidUrls();
            Assert.Equal(2, b.ID_CATEGORY);
            Assert.Equal(8, c.ID_CATEGORY);
            Assert.True(db.DataBaseChanged);
        }

        [Fact]
        public void OpenUrlStartsTheChosenBrowserWithTheAddressAndCountsTheVisit()
        {
            string bin = Path.Combine(dir, "bin");
            Directory.CreateDirectory(bin);
            string log = Path.Combine(dir, "opened.txt");
            string exe = Path.Combine(bin, "firefox.exe");
            string xdg = Path.Combine(bin, "xdg-open");
            foreach (string f in new[] { exe, xdg })
            {
                // The same shell script stands in for both browsers. It writes its first argument,
                // the URL, to the log.
                File.WriteAllText(f, "#!/bin/sh\necho \"$1\" > '" + log + "'\n");
                System.Diagnostics.Process.Start("chmod", "+x \"" + f + "\"").WaitForExit();
            }
            const string key = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\firefox.exe";
            using (var k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(key))
                k.SetValue("Path", bin);
            string path = Environment.GetEnvironmentVariable("PATH");
            // The separator is ':' because the fake browsers here are shell scripts.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                var db = OpenSample();
                CatalogUi.Focus(db, 7);
                CatalogUi.Select(db, a);
                CatalogUi.Click(db, "btn_Firefox");
                // The browser runs as its own process, so the test polls for the log for up to 100
                // × 50 ms = 5 s.
                for (int i = 0; i < 100 && !File.Exists(log); i++) CatalogUi.Pump(50);
                Assert.Equal(a.URL, File.ReadAllText(log).Trim());
                Assert.Equal(1, a.COUNT_VISIT);

                // With no browser of its own, the bookmark opens in the default one (xdg-open).
                File.Delete(log);
                CatalogUi.Select(db, b);
                CatalogUi.Click(db, "pb_OpenUrl");
                for (int i = 0; i < 100 && !File.Exists(log); i++) CatalogUi.Pump(50);
                Assert.Equal(b.URL, File.ReadAllText(log).Trim());
                Assert.False(b.IsLAST_VISITEDNull());
                Assert.True(db.DataBaseChanged);

                // A key that holds only its default value, the browser's full path, finds it too.
                File.Delete(log);
                using (var k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(key)) { k.DeleteValue("Path"); k.SetValue("", exe); }
                CatalogUi.Click(db, "btn_Firefox");
                for (int i = 0; i < 100 && !File.Exists(log); i++) CatalogUi.Pump(50);
                Assert.Equal(b.URL, File.ReadAllText(log).Trim());
            }
            finally
            {
                // Runs even on failure, so the registry key and PATH do not leak into other tests.
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(key, false);
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void TheBuiltInBrowserOpensATabPerBookmarkAndClosesIt()
        {
            var db = OpenSample();
            var group = CatalogUi.Get<DevExpress.XtraLayout.TabbedControlGroup>(db, "BrowserControlGroup");
            int pages = group.TabPages.Count;
            CatalogUi.Focus(db, 7);
            CatalogUi.Select(db, a);
            CatalogUi.Click(db, "btn_Internal_Browser");
            CatalogUi.Select(db, b);
            CatalogUi.Click(db, "btn_Internal_Browser");
            CatalogUi.Pump();
            Assert.True(db.IsInBrowserMode);
            Assert.Equal(pages + 2, group.TabPages.Count);

            // The second-to-last page is the first of the two tabs just opened.
            db.DestroyTab(group.TabPages[group.TabPages.Count - 2]);
            Assert.Equal(pages + 1, group.TabPages.Count);
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        [Fact]
        public void PrintShowsAPreviewOfTheBookmarkList()
        {
            var db = OpenSample();
            CatalogUi.Focus(db, 7);
            var link = CatalogUi.Get<DevExpress.XtraPrinting.PrintableComponentLink>(db, "PrintComponent");
            Image page = null;
            // The preview form is matched by identity, and it is closed from inside the action so
            // that PrintBookmarks can return.
            CatalogUi.On(f => f == link.PreviewForm, f => { page = All(f).OfType<PictureBox>().First().Image; f.Close(); });
            db.PrintBookmarks();
            Assert.NotNull(page);
        }
    }
}
