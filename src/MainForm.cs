/*
 * Hosts each open bookmark database as a tabbed MDI child (Database_Bookmarks) under a DevExpress
 * ribbon, and forwards every ribbon, tray-menu and shortcut command to the active child. Some
 * commands reach the child through the IDataBookmarks cast of ActiveMdiChild, and others through
 * CurrentDataBase, which also resolves a target while the form is hidden in the tray.
 * StateTimer_Tick polls the active child every 200 ms and turns ribbon items on or off to match
 * its selection, clipboard and save state. Window geometry, open files, skin, language and tray
 * options live in MySettings.Current: MainForm_Load restores them, and WndProc and
 * MainForm_FormClosing write them back. At the end of Load, a background worker checks once for a
 * newer release.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using System.Collections;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using DevExpress.XtraBars;
using DevExpress.Utils;
using System.Text.RegularExpressions;
using DevExpress.XtraTreeList;
using DevExpress.XtraTabbedMdi;
using System.Net;
using AdUrlCatalog.Properties;
using AdUrlCatalog.Classes;
using AdUrlCatalog.DBUtils;
using DevExpress.XtraBars.Docking;
using Newtonsoft.Json;

namespace AdUrlCatalog
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// P/Invoke into user32 that reads the physical state of a key no matter which window has
        /// focus; the short result has its high bit set while the key is held down.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]
        public static extern short GetAsyncKeyState(int keyCode);

        /// <summary>
        /// InitializeComponent must run before Idle is hooked, because the idle handler clicks
        /// rbd_Grab and that item only exists once the designer code has built it.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            Application.Idle += Application_Idle;
        }

        private void Application_Idle(object sender, EventArgs e) {
            // GetAsyncKeyState sets the high bit of its result while a key is held, so ANDing the
            // three results and masking that bit is non-zero only when Ctrl, Alt and G are all
            // down. The check runs on every idle pass, so it can fire Grab even when the ribbon
            // shortcut does not get the keystroke.
            bool grabKeysDown = ((GetAsyncKeyState((int)Keys.ControlKey) & GetAsyncKeyState((int)Keys.Menu) & GetAsyncKeyState((int)Keys.G) & 0x8000) != 0);
            // PerformClick goes through rbd_Grab_ItemClick, the same handler the ribbon button and
            // tray item use, so nothing happens when no database window is current.
            if (grabKeysDown) { rbd_Grab.PerformClick(); }
        }

        /// <summary>
        /// Handles the custom message id exposed by Program by bringing this window forward; every
        /// other message falls through to the default window procedure unchanged.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            if (m.Msg == Program.MessageId)
            {
                // WM_SHOWME
                if (WindowState == FormWindowState.Minimized) 
                {
                    // Show is needed first because a minimize can hide the form when
                    // MinimizeToTray is set (see MainForm_Resize); the window then comes back
                    // maximized rather than in its saved state.
                    Show();
                    WindowState = FormWindowState.Maximized;
                }
                // Activate and Focus run whether or not the window was minimized, so an already
                // visible window is still brought to the front.
                Activate();
                Focus();
            }
            else
                base.DefWndProc(ref m);
        }

        /// <summary>
        /// License state for the session; it stays null until assigned from outside this class,
        /// MainForm_Load reads IsTrial only when it is non-null, rbdRegister_ItemClick replaces it
        /// with the result of SecureManager.Validate, and rbdAbout_ItemClick passes it to the About
        /// dialog.
        /// </summary>
        internal LicenseKey _license;

        /// <summary>
        /// Intercepts the system minimize command before the base class acts on it, while Size and
        /// WindowState still describe the window as it was before minimizing.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            const int WM_SYSCOMMAND = 0x0112;
            const int SC_MINIMIZE = 0xF020;
            switch (m.Msg)
            {
                case WM_SYSCOMMAND:
                    // Windows uses the low four bits of WParam for WM_SYSCOMMAND internally, so
                    // they are masked off before comparing: for example 0xF022 & 0xFFF0 gives
                    // 0xF020, which matches SC_MINIMIZE.
                    int command = m.WParam.ToInt32() & 0xfff0;
                    if (command == SC_MINIMIZE)
                    {
                        // Captured here because once base.WndProc handles the minimize, Size and
                        // WindowState describe the minimized window; ntfi_showHide_ItemClick and
                        // MainForm_FormClosing rely on these saved values to restore the real
                        // geometry.
                        MySettings.Current.FormSize = Size;
                        MySettings.Current.PreviousFormState = WindowState;
                    }
                    break;

            }
            // Every message, including the minimize just recorded, is still passed on, so the
            // override only observes and never blocks.
            base.WndProc(ref m);
        }

        /// <summary>
        /// When set before Load, the form starts hidden; ntfi_showHide_ItemClick clears it on the
        /// first restore that finds an active child window.
        /// </summary>
        public bool RunMinimized = false;

        /// <summary>
        /// Resolves the database window that commands act on. While the form is visible, it returns
        /// the active MDI child, or null if that child is not a Database_Bookmarks. While the form
        /// is hidden, it falls back to ActiveControl, but only when that control is itself
        /// invisible. Every other case gives null. The property is evaluated on each access, so
        /// handlers that read it several times re-resolve it every time.
        /// </summary>
        public Forms.Database_Bookmarks CurrentDataBase
        {
            get
            {
                if (Visible)
                {
                    if (ActiveMdiChild != null)
                        return ActiveMdiChild as Forms.Database_Bookmarks;
                }
                else if (ActiveControl != null)
                {
                    if (!ActiveControl.Visible)
                        return ActiveControl as Forms.Database_Bookmarks;
                }

                return null;
            }
        }

        /// <summary>
        /// Before the skin list opens, ticks exactly the item whose caption equals the active skin
        /// name. The cast to BarCheckItem holds because the only links this sub-item gets are the
        /// check items that MainForm_Load creates.
        /// </summary>
        private void qat_paintstyle_Popup(object sender, EventArgs e) 
        {
            foreach (BarItemLink link in qat_paintstyle.ItemLinks)
                ((BarCheckItem)link.Item).Checked = link.Item.Caption == AucLookAndFeel.LookAndFeel.ActiveSkinName;
        }

        /// <summary>
        /// Startup sequence: apply the license, create the recent-files list once, build the skin
        /// menu, read the autostart flag from the registry, restore saved geometry and language,
        /// reselect the last opened database, and finally start the update check.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (_license != null)
            {
                // The Register entry is hidden only for a non-trial license; a null license leaves
                // it visible.
                if (!_license.IsTrial)
                    rbdRegister.Visibility = BarItemVisibility.Never;
            }

            // Hiding at load leaves only the tray icon; ntfi_showHide_ItemClick brings the window
            // back.
            if (RunMinimized)
                Visible = false;

            // The recent-files list is created once and kept in settings, with pcAppMenuFileLabels
            // (the right pane of the application menu) as its host. Clicks on its labels are
            // routed to OnLabelClicked.
            if (MySettings.Current.RecentFilesList == null)
            {
                MySettings.Current.RecentFilesList = new MRUArrayList(pcAppMenuFileLabels, null, null);
                MySettings.Current.InitRecentFilesList();
                MySettings.Current.RecentFilesList.LabelClicked += new EventHandler(OnLabelClicked);
            }

            // Makes the ribbon finish its initialization before items are created at runtime and
            // added to qat_paintstyle below.
            AUCRibbon.ForceInitialize();

            // populate paint style bar items
            foreach (SkinContainer skin in SkinManager.Default.Skins)
            {
                // One check item per registered skin, with the skin name as both caption and Tag:
                // OnPaintStyleClick applies the Tag, and qat_paintstyle_Popup compares the
                // Caption.
                BarCheckItem btn = AUCRibbon.Items.CreateCheckItem(skin.SkinName, false);
                btn.Tag = skin.SkinName;
                btn.ItemClick += new ItemClickEventHandler(OnPaintStyleClick);
                qat_paintstyle.ItemLinks.Add(btn);
            }

            // check if sturtup is activated or not
            RegistryKey _key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            if ((_key != null) && (_key.GetValue("Advanced URL Catalog") != null))
                MySettings.Current.StartWithWindows = true;
            else
                MySettings.Current.StartWithWindows = false;
            // Only a key that was actually opened is closed; OpenSubKey returns null when the key
            // is absent.
            if (_key != null)
                _key.Close();

            // initialize progress bar item
            ProgressBarItem.Tag = btnStop;
            
            // initialize window position
            if ((MySettings.Current.FormLocation.X >= 0) && (MySettings.Current.FormLocation.Y >= 0))
                Location = MySettings.Current.FormLocation;

            // A saved location is applied only when both coordinates are non-negative, and a saved
            // size only when it is non-zero, so a first run keeps the designer's centered 1028x569
            // maximized layout.
            if (MySettings.Current.FormSize != new Size(0, 0))
                Size = MySettings.Current.FormSize;

            // Applies the localized captions before any window is shown, replacing the English
            // text set by the designer.
            SetLanguageText();
            // This static switch affects every control in the process: touching a control from a
            // non-UI thread throws InvalidOperationException instead of continuing silently.
            Control.CheckForIllegalCrossThreadCalls = true;
            // Selects whichever child already open at this point matches the last file recorded in
            // settings; the foreach cast assumes that every MDI child is a Database_Bookmarks.
            foreach (AdUrlCatalog.Forms.Database_Bookmarks dbfrm in MdiChildren)
            {
                if (dbfrm.DataBaseFilename.Equals(MySettings.Current.LastOpenedFile))
                    ActivateMdiChild(dbfrm);
            }


            // The update check runs on a worker thread so that a slow network does not delay
            // startup; RunWorkerAsync throws if the worker is busy, and Load runs only once per
            // form.
            backUpdate.RunWorkerAsync();
        }

        /// <summary>
        /// Applies the chosen skin and stores its name in settings, where MainForm_FormClosing
        /// persists it through SaveConfiguration.
        /// </summary>
        private void OnPaintStyleClick(object sender, ItemClickEventArgs e)
        {
            AucLookAndFeel.LookAndFeel.SetSkinStyle(e.Item.Tag.ToString());
            MySettings.Current.CurrentSkin = e.Item.Tag.ToString();
        }

        #region Ribbon Events

        /// <summary>
        /// Opens a new, unsaved database window. The form Tag works as a counter for default names:
        /// the designer sets it to "1", so the first window is titled with the localized
        /// new-database text plus "1", and Tag becomes the integer 2 for the next one.
        /// </summary>
        private void rbf_New_ItemClick(object sender, ItemClickEventArgs e)
        {
            Forms.Database_Bookmarks frm = new AdUrlCatalog.Forms.Database_Bookmarks(true);
            frm._mainForm = this;
            frm.MdiParent = this;

            if (Tag != null)
            {
                frm.Text = MySettings.Current.BaseLanguage.MainForm_NewDb + Tag.ToString();
                Tag = Convert.ToInt32(Tag) + 1;
            }
            
            frm.Show();
        }

        /// <summary>
        /// The file's existence is checked here and again inside OpenDatabase, which other callers
        /// reach without this dialog.
        /// </summary>
        private void rbf_Open_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Show the OpenFileDialog
            OpenFileDialog _openfile1 = new OpenFileDialog();
            _openfile1.DefaultExt = "aucx";
            _openfile1.Filter = "Advanced URL Catalog files|*.aucx|All files|*.*";
            
            if (_openfile1.ShowDialog() == DialogResult.OK && File.Exists(_openfile1.FileName))
            {
                OpenDatabase(_openfile1.FileName);
            }
        }

        /// <summary>
        /// Opens a database file in its own tab. A missing file is ignored. A file that is already
        /// open only gets its tab selected, so it is never loaded twice. Otherwise the child form
        /// loads the file itself, and a failed load disposes the form so that no empty tab appears.
        /// </summary>
        internal void OpenDatabase(string filename)
        {
            if (!File.Exists(filename))
                return;

            foreach (XtraMdiTabPage page in MainMidiTabControl.Pages)
            {
                // The match is an exact, case-sensitive comparison of the path strings. The cast
                // assumes that every tab hosts a Database_Bookmarks.
                if ((page.MdiChild as AdUrlCatalog.Forms.Database_Bookmarks).DataBaseFilename.Equals(filename))
                {
                    MainMidiTabControl.SelectedPage = page;
                    (page.MdiChild as AdUrlCatalog.Forms.Database_Bookmarks).Visible = true;
                    return;
                }
            }

            // The path joins the recent-files list before the load is attempted, so it is listed
            // even when frm.OpenDatabase returns false.
            AddToMostRecentFiles(filename, MySettings.Current.RecentFilesList);

            AdUrlCatalog.Forms.Database_Bookmarks frm = new AdUrlCatalog.Forms.Database_Bookmarks(filename);
            frm._mainForm = this;
            // MdiParent is set only after a successful load, so a failed load never creates a tab;
            // read-only files get a suffix in the tab title.
            if (frm.OpenDatabase())
            {
                frm.MdiParent = this;
                frm.Text = Path.GetFileNameWithoutExtension
                    (filename) + (frm.IsDataBaseReadOnly ? " - [Read Only]" : "");
                frm.Show();
            }
            else
                frm.Dispose();
        }

        /// <summary>
        /// Closing the child lets its own closing logic decide whether to save or cancel.
        /// </summary>
        private void rbf_Close_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                ActiveMdiChild.Close();
        }

        /// <summary>
        /// Save and Save As go through the IDataBookmarks interface of the active child, not
        /// through CurrentDataBase, so they need the form to be visible.
        /// </summary>
        private void rbf_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).SaveDatabase();
        }

        private void rbf_SaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).SaveAsDatabase();
        }

        /// <summary>
        /// Close raises MainForm_FormClosing, which can still cancel the exit if a database refuses
        /// to close.
        /// </summary>
        private void rbx_exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Import and export handlers all forward to the active child through IDataBookmarks and do
        /// nothing when no child is active.
        /// </summary>
        private void rbd_importIe_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ImportFromIE();
        }

        private void rbd_importOpera_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ImportFromOpera();
        }

        private void rbd_importChrome_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ImportFromChrome();
        }

        /// <summary>
        /// One child method serves two related formats: false here selects one variant, and the
        /// Netscape handler passes true.
        /// </summary>
        private void rbd_importFirefox_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ImportFirefoxNetscape(false);
        }

        private void rbd_importNetscape_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ImportFirefoxNetscape(true);
        }

        private void rbd_importAUC_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ImportFromAUC();
        }

        private void rbd_exportToIe_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ExportToIE();
        }

        private void rbd_exportToOpera_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ExportToOpera();
        }

        private void rbd_exportToFirefox_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ExportToFirefoxNetscape(false);
        }

        private void rbd_exportToNetscape_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ExportToFirefoxNetscape(true);
        }

        /// <summary>
        /// Category, bookmark and edit commands go through CurrentDataBase, so they also reach a
        /// database while the main window is hidden.
        /// </summary>
        private void rbc_Add_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDataBase != null)
                CurrentDataBase.CreateNewCategory();
        }

        private void rbc_Rename_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(CurrentDataBase != null)
                CurrentDataBase.RenameCategory();
        }

        private void rbe_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDataBase != null)
                CurrentDataBase.DeleteData();
        }

        private void rbe_Cut_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDataBase != null)
                CurrentDataBase.CutData();
        }

        private void rbe_Copy_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDataBase != null)
                CurrentDataBase.CopyData();
        }

        private void rbe_paste_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDataBase != null)
                CurrentDataBase.PasteData();
        }

        private void rbb_Add_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDataBase != null)
                CurrentDataBase.NewBookmark();
        }

        private void rbb_Modify_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDataBase != null)
                CurrentDataBase.ModBookmark();
        }

        /// <summary>
        /// Shared by the ribbon button, the tray item ntfi_Grab and the Ctrl+Alt+G poll in
        /// Application_Idle.
        /// </summary>
        private void rbd_Grab_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDataBase != null)
                CurrentDataBase.GrabUrls();
        }

        private void rbd_removeDuplicates_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDataBase != null)
                CurrentDataBase.RemoveDuplicates();
        }

        private void rbdDeleteInvalidUrls_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDataBase != null)
                CurrentDataBase.RemoveInvalidUrls();
        }

        /// <summary>
        /// Records the open files and window geometry and writes the configuration. It then asks
        /// each database whether it may close: the first refusal cancels the exit and stops the
        /// loop, while databases checked before it have already been disposed.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With no windows open, the last-opened markers are cleared so that nothing is
            // reopened next time.
            if (MdiChildren.Length == 0)
            {
                MySettings.Current.LastOpenedFile = "";
                if (MySettings.Current.LastOpenedFiles != null)
                    MySettings.Current.LastOpenedFiles.Clear();
            }
            else
            {
                if (MySettings.Current.LastOpenedFiles != null)
                    MySettings.Current.LastOpenedFiles.Clear();
                
                // A fresh list replaces the old one on every close; its order follows MdiChildren.
                MySettings.Current.LastOpenedFiles = new ArrayList();
                foreach (Forms.Database_Bookmarks frm in MdiChildren)
                    MySettings.Current.LastOpenedFiles.Add(frm.DataBaseFilename);
            }

            // A form hidden in the tray counts as minimized for the next start.
            MySettings.Current.LastStateMinimized = !this.Visible;
            MySettings.Current.FormLocation = Location;
            // Size is stored only for a visible window in the Normal state; the size of a
            // maximized or hidden window would overwrite the restore size that WndProc saved.
            if (WindowState == FormWindowState.Normal)
            {
                if (Visible)
                    MySettings.Current.FormSize = Size;            
            }
            MySettings.Current.PreviousFormState = WindowState;

            // The configuration is written before any database is asked to close, so it is saved
            // even if the exit is cancelled afterwards.
            clsDataUtils.SaveConfiguration();

            foreach (Forms.Database_Bookmarks frm in MdiChildren)
            {
                // On Windows shutdown, every database is saved without prompting before
                // ReadyToClose is asked.
                if (e.CloseReason == CloseReason.WindowsShutDown)
                    frm.SaveDatabase();

                if (!frm.IsDisposed)
                {
                    // The window is shown and its dock layout restored from the shared settings
                    // stream. The stream is rewound to position 0 each time, because the previous
                    // restore leaves it at its end.
                    frm.Visible = true;
                    if (MySettings.Current.DockPanelLayout != null)
                    {
                        MySettings.Current.DockPanelLayout.Position = 0;
                        frm.dockManager1.RestoreLayoutFromStream(MySettings.Current.DockPanelLayout);
                    }

                }

                // The first database that is not ready cancels the whole exit; later databases
                // stay open and undisposed.
                if (!frm.ReadyToClose())
                {
                    e.Cancel = true;
                    break;
                }
                else
                    frm.Dispose();
            }
        }

        /// <summary>
        /// Runs every 200 ms (designer interval) and enables ribbon items to match the active
        /// database. With no active child, every database command is off; otherwise each item
        /// follows the child's selection, clipboard, checking and save state.
        /// </summary>
        private void StateTimer_Tick(object sender, EventArgs e)
        {
            if (ActiveMdiChild == null)
            {
                rbf_Close.Enabled = false;
                rbf_Print.Enabled = false;
                rbc_Add.Enabled = false;
                rbc_Rename.Enabled = false;
                rbf_SaveAs.Enabled = false;
                rbc_CopyTo.Enabled = false;
                rbc_MoveTo.Enabled = false;;
                rbb_Add.Enabled = false;
                rb_Save_mnu.Enabled = false;
                rbb_Modify.Enabled = false;
                rbb_CopyTo.Enabled = false;
                rbb_MoveTo.Enabled = false;
                rbe_paste.Enabled = false;
                rbe_Cut.Enabled = false;
                rbe_Copy.Enabled = false;
                rbe_Delete.Enabled = false;
                rbd_Grab.Enabled = false;
                rbd_import.Enabled = false;
                rbd_export.Enabled = false;
                rbd_syncronize.Enabled = false;
                rbd_removeDuplicates.Enabled = false;
                rbdDeleteInvalidUrls.Enabled = false;
                rbdVerifyUrls.Enabled = false;
                rbf_Save.Enabled = false;
            }
            else
            {
                rbf_Close.Enabled = true;
                rbf_Print.Enabled = true;
                rbc_Add.Enabled = true;
                
                // Save As stays off while the active database is flagged m_isNew.
                if (!CurrentDataBase.m_isNew)
                    rbf_SaveAs.Enabled = true;
                else
                    rbf_SaveAs.Enabled = false;

                rb_Save_mnu.Enabled = true;

                rbd_Grab.Enabled = true;
                rbd_import.Enabled = true;
                rbd_export.Enabled = true;
                rbd_syncronize.Enabled = true;
                rbd_removeDuplicates.Enabled = true;
                rbdDeleteInvalidUrls.Enabled = true;
                rbdVerifyUrls.Enabled = true;
                // Verify is switched back off while a URL check is running, so a second check
                // cannot start on the same database.
                if (CurrentDataBase.CheckUrlClass != null && CurrentDataBase.CheckUrlClass.IsChecking)
                    rbdVerifyUrls.Enabled = false;
                
                if (CurrentDataBase.IsCategorySelected)
                {
                    rbc_Rename.Enabled = true;
                    rbc_CopyTo.Enabled = true;
                    rbc_MoveTo.Enabled = true;
                    // Copy To allows any number of selected categories, but Move To needs exactly
                    // one: for example, Selection.Count of 2 leaves Copy To on and Move To off.
                    if (!(CurrentDataBase.CategoryTree.Selection.Count == 1))
                        rbc_MoveTo.Enabled = false;

                    // No bookmark can be added when the top-level parent of the selected category
                    // is the Recycle category.
                    if (CurrentDataBase.CategoryRealTopId_Parent == (byte)DBInitialize.Categories.Recycle)
                        rbb_Add.Enabled = false;
                    else
                        rbb_Add.Enabled = true;

                    // Paste needs clipboard data and a database that is not in browser mode. The
                    // child's own pgen_Paste is kept in step so its local paste command matches
                    // the ribbon.
                    if ((CurrentDataBase.HasDataInClipboard) && (!CurrentDataBase.IsInBrowserMode))
                    { 
                        rbe_paste.Enabled = true;
                        CurrentDataBase.pgen_Paste.Enabled = true;
                    }
                    else
                    {
                        rbe_paste.Enabled = false;
                        CurrentDataBase.pgen_Paste.Enabled = false;
                    }
                }
                else
                {
                    rbc_Rename.Enabled = false;
                    rbc_CopyTo.Enabled = false;
                    rbc_MoveTo.Enabled = false;
                    rbb_Add.Enabled = false;
                    rbe_paste.Enabled = false;
                    CurrentDataBase.pgen_Paste.Enabled = false;
                }

                if (CurrentDataBase.IsBookmarkSelected)
                {
                    rbb_Modify.Enabled = true;
                    rbb_CopyTo.Enabled = true;
                    rbb_MoveTo.Enabled = true;

                    // In browser mode, Cut, Copy and Delete stay off even when a bookmark is
                    // selected.
                    if (!CurrentDataBase.IsInBrowserMode)
                    {
                        rbe_Cut.Enabled = true;
                        rbe_Copy.Enabled = true;
                        rbe_Delete.Enabled = true;
                    }
                    else
                    {
                        rbe_Cut.Enabled = false;
                        rbe_Copy.Enabled = false;
                        rbe_Delete.Enabled = false;
                    }
                }
                else
                {
                    rbb_Modify.Enabled = false;
                    rbb_CopyTo.Enabled = false;
                    rbb_MoveTo.Enabled = false;
                    rbe_Cut.Enabled = false;
                    rbe_Copy.Enabled = false;
                    rbe_Delete.Enabled = false;
                }

                // save state
                if (!CurrentDataBase.IsDataBaseReadOnly && CurrentDataBase.DataBaseChanged)
                    rbf_Save.Enabled = true;
                else
                    rbf_Save.Enabled = false;
            }

            // Save All looks at every open window, not only the active one, and is on if any
            // writable database has unsaved changes.
            bool hasSomeChanges = false;
            foreach (Forms.Database_Bookmarks dbfrm in MdiChildren)
                if (!dbfrm.IsDataBaseReadOnly && dbfrm.DataBaseChanged)
                {
                    hasSomeChanges = true;
                    break;
                }

            rbf_SaveAll.Enabled = hasSomeChanges;
        }

        /// <summary>
        /// On each tab switch, updates the tray tooltip, shows the URL-check progress of the newly
        /// active database, toggles the search box and records the active file as last opened.
        /// </summary>
        private void MainForm_MdiChildActivate(object sender, EventArgs e)
        {
            string caption = AUCRibbon.ApplicationCaption + (ActiveMdiChild != null ? " - " + ActiveMdiChild.Text : "");

            // Tray text is capped at 63 characters: a 75-character caption becomes its first 60
            // characters plus "...".
            AucNotifyIcon.Text = caption.Length > 60 ? caption.Substring(0, 60) + "..." : caption;
            
            // The progress bar and Stop button appear only when the newly active database is
            // checking. Their value and maximum are copied from its CheckUrlClass, so switching
            // tabs shows that database's own progress. The updates are batched between BeginUpdate
            // and EndUpdate.
            if (CurrentDataBase != null && CurrentDataBase.IsChecking)
            {
                ProgressBarItem.Visibility = BarItemVisibility.Always;
                btnStop.Visibility = BarItemVisibility.Always;
                repProgressBar.BeginUpdate();
                if (CurrentDataBase != null && CurrentDataBase.CheckUrlClass != null)
                {
                    ProgressBarItem.EditValue = CurrentDataBase.CheckUrlClass._position;
                    repProgressBar.Maximum = CurrentDataBase.CheckUrlClass.MaxCheckUrl;
                }
                repProgressBar.EndUpdate();
            }
            else
            {
                ProgressBarItem.Visibility = BarItemVisibility.Never;
                btnStop.Visibility = BarItemVisibility.Never;
            }

            if (ActiveMdiChild != null)
            {
                btnSearch.Visibility = BarItemVisibility.Always;
                MySettings.Current.LastOpenedFile = (ActiveMdiChild as Forms.Database_Bookmarks).DataBaseFilename;
            }
            else
            {
                btnSearch.Visibility = BarItemVisibility.Never;
                // With no database open, the ribbon is expanded so its commands stay reachable.
                AUCRibbon.Minimized = false;
            }
        }

        /// <summary>
        /// A right click on the tray icon opens the tray menu at the cursor.
        /// </summary>
        private void AucNotifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                IconPopupMenu.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Toggles between the tray and the desktop. On restore, the saved location and size are
        /// applied, and a saved Minimized state is mapped to Maximized so that the window never
        /// comes back minimized.
        /// </summary>
        private void ntfi_showHide_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Visible)
                Hide();
            else
            {
                Show();
                Location = new Point(MySettings.Current.FormLocation.X, MySettings.Current.FormLocation.Y);
                Size = new Size(MySettings.Current.FormSize.Width, MySettings.Current.FormSize.Height);

                WindowState = MySettings.Current.PreviousFormState == System.Windows.Forms.FormWindowState.Minimized ? FormWindowState.Maximized :
                                         MySettings.Current.PreviousFormState == System.Windows.Forms.FormWindowState.Minimized ? FormWindowState.Maximized :
                                         MySettings.Current.PreviousFormState;

                Visible = true;
                Activate();
                // The first restore after a hidden start maximizes the active child and clears
                // RunMinimized; without a child, the flag stays set for a later restore.
                if (RunMinimized)
                {
                    if (ActiveMdiChild != null)
                    {
                        ActiveMdiChild.WindowState = FormWindowState.Maximized;
                        RunMinimized = false;
                    }
                }
            }
        }

        private void AucNotifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                ntfi_showHide.PerformClick();
        }

        /// <summary>
        /// The caption of the show/hide item is chosen just before the menu opens, from the current
        /// visibility, so it always names the action that a click will perform.
        /// </summary>
        private void IconPopupMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            if (Visible)
                ntfi_showHide.Caption = MySettings.Current.BaseLanguage.MainForm_ntfi_showHide;
            else
                ntfi_showHide.Caption = MySettings.Current.BaseLanguage.MainForm_ntfi_showHide2;
        }

        /// <summary>
        /// A minimize while MinimizeToTray is on hides the form; WndProc has already stored its
        /// size and state for the later restore.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized && MySettings.Current.MinimizeToTray)
                Hide();
        }

        /// <summary>
        /// The check item has already toggled when the click arrives, so Checked is the new state
        /// written to the registry.
        /// </summary>
        private void ntfi_StartWithWindows_ItemClick(object sender, ItemClickEventArgs e)
        {
            clsDataUtils.ChangeStartWithWindows(ntfi_StartWithWindows.Checked);
        }

        /// <summary>
        /// Without a recent-files list, the insert is skipped.
        /// </summary>
        private void AddToMostRecentFiles(string name, MRUArrayList arList)
        {
            if (arList != null)
                arList.InsertElement(name);
        }

        /// <summary>
        /// The clicked label's ToString is used as the file path. The menu is hidden and the form
        /// repainted before the file opens. A missing file triggers a message and is removed both
        /// from the list data and from its displayed labels.
        /// </summary>
        private void OnLabelClicked(object sender, System.EventArgs e)
        {
            pmAppMain.HidePopup();
            this.Refresh();
            if (File.Exists(sender.ToString()))
                OpenDatabase(sender.ToString());
            else
            {
                XtraMessageBox.Show(string.Format(MySettings.Current.BaseLanguage.MainForm_CantBefound,
                    sender.ToString()), "Advanced URL Catalog", 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                MySettings.Current.RecentFilesList.Remove(sender.ToString());
                MySettings.Current.RecentFilesList.RemoveElement(sender.ToString());
            }
        }

        #endregion

        private void btnStop_ItemClick(object sender, ItemClickEventArgs e)
        {            
            if (CurrentDataBase != null)
                CurrentDataBase.StopChecking();
        }

        /// <summary>
        /// The bar shows the raw count rather than a percentage: a value of 37 with Maximum 120
        /// displays "37".
        /// </summary>
        private void repProgressBar_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            e.DisplayText = e.Value.ToString();
        }

        /// <summary>
        /// Re-validates the license. Once it is no longer a trial, everything from the first "(" in
        /// the caption onward is removed and trimmed: for example, "Name 2.1 (Trial)" becomes "Name
        /// 2.1".
        /// </summary>
        private void rbdRegister_ItemClick(object sender, ItemClickEventArgs e)
        {
            _license = SecureManager.Validate(this, false);
            if (!_license.IsTrial)
            {
                AUCRibbon.ApplicationCaption = AUCRibbon.ApplicationCaption.Remove(AUCRibbon.ApplicationCaption.IndexOf("(")).Trim();
                rbdRegister.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Contact, update and contents pages open in the system default browser through
        /// clsDataUtils.
        /// </summary>
        private void rbdContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            clsDataUtils.OpenUrlInBrowser((byte)Browsers.System_Default_Browser, "http://www.vendor.example/files/contact_us.aspx");
        }

        private void rbdCheckUpdates_ItemClick(object sender, ItemClickEventArgs e)
        {
            clsDataUtils.OpenUrlInBrowser((byte)Browsers.System_Default_Browser, "http://www.vendor.example/bookmark-manager/advanced-url-catalog.aspx");
        }

        /// <summary>
        /// The About dialog receives the current license and runs modally.
        /// </summary>
        private void rbdAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            Forms.frmAbout about = new AdUrlCatalog.Forms.frmAbout();
            about._license = this._license;
            about.ShowDialog();
        }

        private void rbdVerifyUrls_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDataBase != null)
                CurrentDataBase.VerifyUrls();
        }

        /// <summary>
        /// Hiding the tray icon at close stops it from remaining in the notification area after
        /// exit.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            AucNotifyIcon.Visible = false;
        }

        private void rbd_importDelicious_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ImportFromDelicious();
        }

        private void rbd_exportToDelicious_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ExportToDelicious();
        }

        private void rbd_exportToTXT_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ExportToTxt();
        }

        private void rbf_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).PrintBookmarks();
        }

        private void rbs_Search_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnSearch.PerformClick();
        }

        /// <summary>
        /// Runs the search on every change of the search box; a null or DBNull value counts as
        /// empty. For an empty value, the handler is detached while the editor is reset to null so
        /// that the reset does not re-enter it, and the empty text is still passed to
        /// SearchBookmarks.
        /// </summary>
        private void repHistorySearch_EditValueChanged(object sender, EventArgs e)
        {
            string txt = string.Empty;

            ComboBoxEdit editor = sender as ComboBoxEdit;
            if (editor.EditValue == null || editor.EditValue == DBNull.Value)
                txt = string.Empty;
            else
                txt = editor.EditValue.ToString();

            if (txt == string.Empty)
            {
                // Do not invoke an additional search
                repHistorySearch.EditValueChanged -= new System.EventHandler(this.repHistorySearch_EditValueChanged);
                editor.EditValue = null;
                repHistorySearch.EditValueChanged += new System.EventHandler(this.repHistorySearch_EditValueChanged);
            }

            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).SearchBookmarks(txt);
        }

        /// <summary>
        /// When focus leaves the box, a non-empty term is added to the history once; Contains is an
        /// exact match, so terms differing only in case are kept separately.
        /// </summary>
        private void repHistorySearch_Leave(object sender, EventArgs e)
        {
            ComboBoxEdit editor = sender as ComboBoxEdit;

            if (editor.EditValue == null || editor.EditValue == DBNull.Value)
                return;

            if (!repHistorySearch.Items.Contains(editor.EditValue.ToString()))
                repHistorySearch.Items.Add(editor.EditValue.ToString());
        }

        /// <summary>
        /// CopyMoveToData(true) copies and false moves; the category handlers below use the same
        /// convention with CopyMoveCategoryToData.
        /// </summary>
        private void rbb_CopyTo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDataBase != null)
                CurrentDataBase.CopyMoveToData(true);
        }

        private void rbb_MoveTo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDataBase != null)
                CurrentDataBase.CopyMoveToData(false);
        }

        private void rbc_CopyTo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDataBase != null)
                CurrentDataBase.CopyMoveCategoryToData(true);
        }

        private void rbc_MoveTo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDataBase != null)
                CurrentDataBase.CopyMoveCategoryToData(false);
        }

        private void rbd_exportToHTML_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ExportToHTML();
        }

        private void rbd_importHTML_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ImportFromHTML();
        }

        private void rbd_importTXT_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ImportFromTXT();
        }

        private void rbdContents_ItemClick(object sender, ItemClickEventArgs e)
        {
            clsDataUtils.OpenUrlInBrowser((byte)Browsers.System_Default_Browser, "http://blog.vendor.example/2009/09/02/advanced-url-catalog-first-time-usage/");
        }

        /// <summary>
        /// The click has already toggled the item, so Checked holds the new setting.
        /// </summary>
        private void checkMinimize_ItemClick(object sender, ItemClickEventArgs e)
        {
            MySettings.Current.MinimizeToTray = checkMinimize.Checked;
        }

        /// <summary>
        /// Before the settings menu opens, the check items are synced from settings, and an unknown
        /// language falls back to English. The language items share GroupIndex 1 in the designer,
        /// so ticking one unticks the others.
        /// </summary>
        private void btnSettings_Popup(object sender, EventArgs e)
        {
            checkMinimize.Checked = MySettings.Current.MinimizeToTray;
            ntfi_StartWithWindows.Checked = MySettings.Current.StartWithWindows;

            switch (MySettings.Current.Language)
            {
                case "English":
                    CheckEnglish.Checked = true;
                    break;
                case "German":
                    CheckGerman.Checked = true;
                    break;
                case "Romanian":
                    CheckRomanian.Checked = true;
                    break;
                case "Hungarian":
                    CheckHungarian.Checked = true;
                    break;
                case "Italian":
                    CheckItalian.Checked = true;
                    break;
                default:
                    CheckEnglish.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// The item caption is used as the language name. SetLanguageText never changes these
        /// captions, so they stay equal to the names matched in btnSettings_Popup. The order
        /// matters: settings first, then this form, then every open database.
        /// </summary>
        private void CheckLanguage_ItemClick(object sender, ItemClickEventArgs e)
        {
            MySettings.Current.Language = (e.Item as BarCheckItem).Caption;
            MySettings.Current.ApplyLanguage();
            SetLanguageText();

            foreach (Forms.Database_Bookmarks frm in MdiChildren)
                frm.SetLanguage();
        }

        /// <summary>
        /// Sets the current GUI language
        /// </summary>
        private void SetLanguageText()
        {
            // Localizer.Active is switched first so that built-in DevExpress strings follow the
            // same language as the captions set below.
            Localizer.Active = MySettings.Current.AucLocalizer;

            rbf_New.Caption = MySettings.Current.BaseLanguage.MainForm_rbf_New;
            rbf_Open.Caption = MySettings.Current.BaseLanguage.MainForm_rbf_Open;
            rbf_Close.Caption = MySettings.Current.BaseLanguage.MainForm_rbf_Close;
            rbf_Print.Caption = MySettings.Current.BaseLanguage.MainForm_rbf_Print;
            ribbbonFileGroup.Text = MySettings.Current.BaseLanguage.MainForm_ribbbonFileGroup;
            ribbonHome.Text = MySettings.Current.BaseLanguage.MainForm_ribbonHome;
            rbf_Save.Caption = MySettings.Current.BaseLanguage.MainForm_rbf_Save;
            rbf_SaveAs.Caption = MySettings.Current.BaseLanguage.MainForm_rbf_SaveAs;
            rbf_SaveAll.Caption = MySettings.Current.BaseLanguage.MainForm_rbf_SaveAll;
            rb_Save_mnu.Caption = MySettings.Current.BaseLanguage.MainForm_rb_Save_mnu;

            ribbonCategoryGroup.Text = MySettings.Current.BaseLanguage.MainForm_ribbonCategoryGroup;
            rbc_Add.Caption = MySettings.Current.BaseLanguage.MainForm_rbc_Add;
            rbc_CopyTo.Caption = MySettings.Current.BaseLanguage.MainForm_rbc_CopyTo;
            rbc_Rename.Caption = MySettings.Current.BaseLanguage.MainForm_rbc_Rename;
            rbc_MoveTo.Caption = MySettings.Current.BaseLanguage.MainForm_rbc_MoveTo;

            // The bookmark Add, Copy To and Move To items reuse the category strings; only Modify
            // has its own.
            rbb_Add.Caption = MySettings.Current.BaseLanguage.MainForm_rbc_Add;
            rbb_CopyTo.Caption = MySettings.Current.BaseLanguage.MainForm_rbc_CopyTo;
            rbb_Modify.Caption = MySettings.Current.BaseLanguage.MainForm_rbb_Modify;
            rbb_MoveTo.Caption = MySettings.Current.BaseLanguage.MainForm_rbc_MoveTo;
            ribbonBookmarksGroup.Text = MySettings.Current.BaseLanguage.MainForm_ribbonBookmarksGroup;

            rbe_Copy.Caption = MySettings.Current.BaseLanguage.MainForm_rbe_Copy;
            rbe_paste.Caption = MySettings.Current.BaseLanguage.MainForm_rbe_Paste;
            rbe_Cut.Caption = MySettings.Current.BaseLanguage.MainForm_rbe_Cut;
            rbe_Delete.Caption = MySettings.Current.BaseLanguage.MainForm_rbe_Delete;
            RibbonEditGroup.Text = MySettings.Current.BaseLanguage.MainForm_RibbonEditGroup;

            rbd_removeDuplicates.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_removeDuplicates;
            rbdDeleteInvalidUrls.Caption = MySettings.Current.BaseLanguage.MainForm_rbdDeleteInvalidUrls;
            rbdVerifyUrls.Caption = MySettings.Current.BaseLanguage.MainForm_rbdVerifyUrls;
            ribbonTools.Text = MySettings.Current.BaseLanguage.MainForm_ribbonTools;

            rbd_Grab.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_Grab;
            rbd_import.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_import;
            rbd_export.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_export;
            rbd_syncronize.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_syncronize;
            ribbonImportGroup.Text = MySettings.Current.BaseLanguage.MainForm_ribbonImportGroup;

            rbdIndex.Caption = MySettings.Current.BaseLanguage.MainForm_rbdIndex;
            rbdSearch.Caption = MySettings.Current.BaseLanguage.MainForm_rbdSearch;
            rbdContents.Caption = MySettings.Current.BaseLanguage.MainForm_rbdContents;
            rbHelp.Caption = MySettings.Current.BaseLanguage.MainForm_rbHelp;
            rbdContact.Caption = MySettings.Current.BaseLanguage.MainForm_rbdContact;
            rbdCheckUpdates.Caption = MySettings.Current.BaseLanguage.MainForm_rbdCheckUpdates;
            rbdRegister.Caption = MySettings.Current.BaseLanguage.MainForm_rbdRegister;
            rbdAbout.Caption = MySettings.Current.BaseLanguage.MainForm_rbdAbout;
            ribbonHelpGroup.Text = MySettings.Current.BaseLanguage.MainForm_ribbonHelpGroup;

            qat_paintstyle.Caption = MySettings.Current.BaseLanguage.MainForm_qat_paintstyle;
            
            repHistorySearch.NullText = MySettings.Current.BaseLanguage.MainForm_repHistorySearch;

            btnSettings.Caption = MySettings.Current.BaseLanguage.MainForm_btnSettings;
            btnLanguage.Caption = MySettings.Current.BaseLanguage.MainForm_btnLanguage;
            checkMinimize.Caption = MySettings.Current.BaseLanguage.MainForm_checkMinimize;
            ntfi_StartWithWindows.Caption = MySettings.Current.BaseLanguage.MainForm_ntfi_StartWithWindows;
            ntfi_ShowDropZone.Caption = MySettings.Current.BaseLanguage.MainForm_ntfi_ShowDropZone;

            ProgressBarItem.Caption = MySettings.Current.BaseLanguage.MainForm_ProgressBarItem;
            clsDataUtils.AddSupertip(btnStop, MySettings.Current.BaseLanguage.MainForm_btnStop);


            // The search supertip is cleared and rebuilt so that repeated language changes do not
            // stack extra items.
            btnSearch.SuperTip.Items.Clear();
            btnSearch.SuperTip.Items.AddTitle(MySettings.Current.BaseLanguage.MainForm_repHistorySearch);
            btnSearch.SuperTip.Items.Add(MySettings.Current.BaseLanguage.MainForm_btnSearch);

            labelControl1.Text = MySettings.Current.BaseLanguage.MainForm_labelControl1;
            ntfi_showHide.Caption = MySettings.Current.BaseLanguage.MainForm_ntfi_showHide;
            rbx_Exit.Caption = MySettings.Current.BaseLanguage.MainForm_rbx_Exit;
            ntfi_Grab.Caption = MySettings.Current.BaseLanguage.MainForm_ntfi_Grab;
            ribbonExit.Text = MySettings.Current.BaseLanguage.MainForm_ribbonExit;

            // Every parenthesized part of the caption is replaced by MainForm_Title. A later call
            // here, or rbdRegister_ItemClick, finds a "(" only if that localized text contains
            // one.
            AUCRibbon.ApplicationCaption = Regex.Replace(AUCRibbon.ApplicationCaption, @"\(.*?\)",
                MySettings.Current.BaseLanguage.MainForm_Title, RegexOptions.IgnoreCase);

            AucNotifyIcon.Text = AUCRibbon.ApplicationCaption;
            
            rbd_importIe.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_importIe;
            rbd_importOpera.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_importOpera;
            rbd_importChrome.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_importChrome;
            rbd_importFirefox.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_importFirefox;
            rbd_importNetscape.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_importNetscape;
            rbd_importAUC.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_importAUC;
            rbd_importDelicious.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_importDelicious;
            rbd_importHTML.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_importHTML;
            rbd_importTXT.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_importTXT;

            rbd_exportToIe.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_exportToIe;
            rbd_exportToOpera.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_exportToOpera;
            rbd_exportToFirefox.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_exportToFirefox;
            rbd_exportToNetscape.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_exportToNetscape;
            rbd_exportToHTML.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_exportToHTML;
            rbd_exportToDelicious.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_exportToDelicious;
            rbd_exportToTXT.Caption = MySettings.Current.BaseLanguage.MainForm_rbd_exportToTXT;

            rbf_New.Hint = rbf_New.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbf_New;
            rbf_Open.Hint = rbf_Open.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbf_Open;
            rbf_Close.Hint = rbf_Close.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbf_Close;
            rbf_Print.Hint = rbf_Print.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbf_Print;
            // Save shares the hint of the Save menu rather than having its own.
            rbf_Save.Hint = rbf_Save.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rb_Save_mnu;
            rb_Save_mnu.Hint = rb_Save_mnu.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rb_Save_mnu;
            rbf_SaveAs.Hint = rbf_SaveAs.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbf_SaveAs;
            rbf_SaveAll.Hint = rbf_SaveAll.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbf_SaveAll;
            
            rbc_Add.Hint = rbc_Add.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbc_Add;
            rbc_Rename.Hint = rbc_Rename.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbc_Rename;
            rbc_CopyTo.Hint = rbc_CopyTo.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbc_CopyTo;
            rbc_MoveTo.Hint = rbc_MoveTo.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbc_MoveTo;
            
            rbb_Add.Hint = rbb_Add.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbb_Add;
            rbb_Modify.Hint = rbb_Modify.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbb_Modify;
            rbb_CopyTo.Hint = rbb_CopyTo.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbb_CopyTo;
            rbb_MoveTo.Hint = rbb_MoveTo.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbb_MoveTo;
            rbe_paste.Hint = rbe_paste.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbe_paste;
            rbe_Cut.Hint = rbe_Cut.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbe_Cut;
            rbe_Copy.Hint = rbe_Copy.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbe_Copy;
            rbe_Delete.Hint = rbe_Delete.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbe_Delete;

            rbd_Grab.Hint = rbd_Grab.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbd_Grab;
            rbd_import.Hint = rbd_import.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbd_import;
            rbd_export.Hint = rbd_export.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbd_export;
            rbd_syncronize.Hint = rbd_syncronize.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbd_syncronize;
            rbHelp.Hint = rbHelp.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbHelp;
            rbx_Exit.Hint = rbx_Exit.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbx_Exit;

            btnSettings.Hint = btnSettings.Description = MySettings.Current.BaseLanguage.MainForm_Hint_btnSettings;

            qat_paintstyle.Hint = qat_paintstyle.Description = MySettings.Current.BaseLanguage.MainForm_Hint_qat_paintstyle;
            
            rbd_removeDuplicates.Hint = rbd_removeDuplicates.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbd_removeDuplicates;
            rbdDeleteInvalidUrls.Hint = rbdDeleteInvalidUrls.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbdDeleteInvalidUrls;
            rbdVerifyUrls.Hint = rbdVerifyUrls.Description = MySettings.Current.BaseLanguage.MainForm_Hint_rbdVerifyUrls;
        }

        /// <summary>
        /// Saves every writable database that has changes, matching the condition that enables this
        /// item in StateTimer_Tick.
        /// </summary>
        private void rbf_SaveAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Forms.Database_Bookmarks dbfrm in MdiChildren)
                if (!dbfrm.IsDataBaseReadOnly && dbfrm.DataBaseChanged)
                    dbfrm.SaveDatabase();
        }

        /// <summary>
        /// UseShellExecute lets the operating system pick the handler registered for the URL.
        /// </summary>
        public static void OpenUrlInBrowser(string url)
        {
            System.Diagnostics.Process UrlInWebBrowser = new System.Diagnostics.Process();
            UrlInWebBrowser.StartInfo.UseShellExecute = true;
            UrlInWebBrowser.StartInfo.FileName = url;
            UrlInWebBrowser.Start();
        }

        /// <summary>
        /// Runs on the worker thread. The response is expected to be "version|url", with exactly
        /// two parts. The version is compared with Application.ProductVersion through
        /// System.Version, and the download link opens only for an absolute http or https address.
        /// Any exception, from the network or from version parsing, ends the check silently.
        /// </summary>
        private void backUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            HttpWebRequest request = WebRequest.Create(new Uri("http://www.vendor.example/bookmark-manager/update.txt")) as HttpWebRequest;
            try
            {
                using (System.Net.WebResponse resp = request.GetResponse())
                {
                    StreamReader sr = new StreamReader(resp.GetResponseStream());
                    string result = sr.ReadToEnd();
                    sr.Close();

                    if (result != string.Empty)
                        if (result.Split(new char[] { '|' }).Length == 2)
                        {
                            string latestVersion = result.Split(new char[] { '|' })[0];
                            string runningVersion = Application.ProductVersion;
                            if (new Version(runningVersion) < new Version(latestVersion.Trim()))
                            {
                                if (XtraMessageBox.Show(string.Format("Advanced URL Catalog {0} (build {1}) is available for download. Do you want to download it now?", 
                                    result.Split(new char[] { '|' })[0].Substring(0, 5).Replace(".", "").Insert(1, "."),
                                result.Split(new char[] { '|' })[0]),
                                       "Advanced URL Catalog", MessageBoxButtons.YesNo,
                                       MessageBoxIcon.Information) == DialogResult.Yes)
                                {
                                    string downloadUrl = result.Split(new char[] { '|' })[1].Trim();
                                    Uri downloadUri;
                                    if (Uri.TryCreate(downloadUrl, UriKind.Absolute, out downloadUri) &&
                                        (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
                                        clsDataUtils.OpenUrlInBrowser((byte)Browsers.System_Default_Browser, downloadUrl);
                                }
                            }
                        }
                    resp.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// The layout is suspended around a repaint after a tab closes, so the area left by the
        /// removed page is redrawn at once.
        /// </summary>
        private void MainMidiTabControl_PageRemoved(object sender, MdiTabPageEventArgs e)
        {
            this.SuspendLayout();
            this.Refresh();
            this.ResumeLayout();
        }

        /// <summary>
        /// The thumbnail setting applies to every open database, not only the active one; disposed
        /// windows are skipped.
        /// </summary>
        private void btnShowThumbnails_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            foreach (Forms.Database_Bookmarks frm in MdiChildren)
            {
                if (!frm.IsDisposed)
                {
                    if (btnShowThumbnails.Checked)
                        frm.ThumbnailPanel.Show();
                    else
                        frm.ThumbnailPanel.Close();
                }
            }
        }

        /// <summary>
        /// Before the menu opens, the check mark is synced with the active database's thumbnail
        /// panel; with no database open, it shows unchecked.
        /// </summary>
        private void btnThumbnails_Popup(object sender, EventArgs e)
        {
            if (CurrentDataBase != null)
            {
                if (CurrentDataBase.ThumbnailPanel.Visibility == DockVisibility.Hidden)
                    btnShowThumbnails.Checked = false;
                else
                    btnShowThumbnails.Checked = true;
            }
            else
                btnShowThumbnails.Checked = false;
        }

        /// <summary>
        /// Forwards to ImportFromEdge on the active child, in the same way as the other import
        /// handlers.
        /// </summary>
        private void rbd_importEdge_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
                (ActiveMdiChild as IDataBookmarks).ImportFromEdge();
        }
    }
}
