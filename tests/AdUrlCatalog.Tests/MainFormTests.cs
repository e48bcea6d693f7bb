/*
 * Drives the main window end to end: a compressed catalog with one extra category is written to a
 * per-test temp folder, settings are loaded, a trial licence is obtained, and the catalog is
 * opened and shown so that ribbon state, tab pages and close-time saving can be checked. The
 * constructor points SecureManager.RegistryPath at a throwaway per-user key and snapshots the
 * settings file; Dispose deletes the key, restores the path and writes the snapshot back. A
 * UI-thread timer started before the window is built answers dialogs, so the test never blocks on
 * a modal one.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdUrlCatalog.Classes;
using AdUrlCatalog.Classes.DataSetCompressor;
using AdUrlCatalog.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using Microsoft.Win32;
using Xunit;

namespace AdUrlCatalog.Tests
{
    /// <summary>
    /// The main window as Program.Main builds it: settings loaded, the licence validated through
    /// the trial dialog (under a test registry key), then catalogs opened.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        private const string TestPath = @"Software\Advanced URL Catalog MainForm Tests";
        /// <summary>
        /// Read by the field initializer, which runs before the constructor overwrites the static
        /// path, so Dispose can put the original back.
        /// </summary>
        private readonly string _savedPath = SecureManager.RegistryPath;
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "auc-main-" + Guid.NewGuid().ToString("N"));
        private readonly string _settings = Path.Combine(Application.StartupPath, "AdUrlCatalog.settings");
        private readonly byte[] _savedSettings;

        public MainFormTests()
        {
            Directory.CreateDirectory(_dir);
            SecureManager.RegistryPath = TestPath;
            // The false argument makes this a no-op when the key is absent, so each run starts
            // with no stored licence data under the test key.
            Registry.CurrentUser.DeleteSubKeyTree(TestPath, false);
            _savedSettings = File.Exists(_settings) ? File.ReadAllBytes(_settings) : null;
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(TestPath, false);
            SecureManager.RegistryPath = _savedPath;
            if (_savedSettings != null) File.WriteAllBytes(_settings, _savedSettings);
            try { Directory.Delete(_dir, true); } catch { }
        }

        /// <summary>Clicks a button of every dialog that opens (trial dialog: Try; message boxes: No).</summary>
        private static Timer AnswerDialogs()
        {
            // A Windows Forms timer ticks through the message loop, so it still fires while a
            // modal dialog runs its own loop.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                ctrl_Rec rec = Application.OpenForms.OfType<ctrl_Rec>().FirstOrDefault(f => f.Visible);
                if (rec != null)
                {
                    SimpleButton btn = (SimpleButton)rec.Controls.Find("btnTry", true)[0];
                    if (btn.Enabled) btn.PerformClick();
                }
                XtraMessageBoxForm box = Application.OpenForms.OfType<XtraMessageBoxForm>().FirstOrDefault(f => f.Visible);
                // A visible box that has no No button is left open.
                box?.Buttons.FirstOrDefault(b => b.DialogResult == DialogResult.No)?.PerformClick();
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void OpenedCatalogEnablesRibbon_NewAddsAPage_CloseSavesOpenCatalogs()
        {
            string file = Path.Combine(_dir, "work.aucx");
            var ds = DataSetUtil.CreateLegBookmarks();
            int work = ds.Categories.AddCategoriesRow("Work", 1, 0, DateTime.Now, null, null, false).ID;
            DataSetUtil.CompressDataSetToFile(file, ds);
            clsDataUtils.LoadConfiguration();
            using (Timer answer = AnswerDialogs())
            {
                MainForm main = new MainForm();
                main._license = SecureManager.Validate(null, true);
                Assert.True(main._license.IsTrial);
                Assert.False(main._license.UserCanceled);

                main.OpenDatabase(file);
                main.Show();
                CatalogUi.Pump(300);
                Database_Bookmarks child = main.CurrentDataBase;
                Assert.Equal(file, child.DataBaseFilename);
                // Focusing a category is expected to enable the category and bookmark commands
                // checked below, while paste stays off because nothing has been copied.
                child.CategoryTree.FocusedNode = child.CategoryTree.FindNodeByKeyID(work);
                CatalogUi.Pump(500);

                foreach (string item in new[] { "rbf_Close", "rbf_Print", "rbc_Add", "rbc_Rename", "rbc_MoveTo", "rbf_SaveAs", "rbb_Add", "rbd_import", "rbd_export", "rbdVerifyUrls" })
                    Assert.True(CatalogUi.Get<BarItem>(main, item).Enabled, item);
                Assert.False(CatalogUi.Get<BarItem>(main, "rbe_paste").Enabled);

                CatalogUi.Get<BarItem>(main, "rbf_New").PerformClick();
                CatalogUi.Pump(300);
                Assert.Equal(2, CatalogUi.Get<XtraTabbedMdiManager>(main, "MainMidiTabControl").Pages.Count);
                Assert.True(main.CurrentDataBase.m_isNew);

                // Either disposal or hiding passes. The path must then be in LastOpenedFiles both
                // in memory and again after re-reading the file, so closing must have written it
                // to disk.
                main.Close();
                CatalogUi.Pump(300);
                Assert.True(main.IsDisposed || !main.Visible);
            }
            Assert.Contains(file, MySettings.Current.LastOpenedFiles.Cast<string>());
            clsDataUtils.LoadConfiguration();
            Assert.Contains(file, MySettings.Current.LastOpenedFiles.Cast<string>());
        }
    }
}
