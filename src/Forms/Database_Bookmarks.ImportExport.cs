/*
 * Drives the bookmark catalog form's file, print, import, export and category commands, all
 * working on the one shared dataset dS_LEG_BOOKMARKS1. Saving releases the held file lock stream,
 * writes the compressed dataset, then takes the lock again, while UpdateAsDatabase also moves the
 * form, title and recent-file list to the new name. Each import method unbinds the category tree
 * and bookmark grid, lets an import dialog fill the dataset, rebinds both in a finally block and
 * focuses the category the dialog reports. Export methods hand the dataset and the current parent
 * category id to an export dialog. After any edit, the _Ischanged flag is refreshed from the
 * dataset's HasChanges so that closing can tell whether unsaved work exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

using AdUrlCatalog.Import;
using AdUrlCatalog.Export;
using AdUrlCatalog.Classes;
using AdUrlCatalog.DBUtils;

using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Columns;
using log4net;
using DevExpress.XtraTab;

namespace AdUrlCatalog.Forms
{
    public partial class Database_Bookmarks : DevExpress.XtraEditors.XtraForm, IDataBookmarks
    {
        /// <summary>
        /// Writes the catalog to the file. A failed write is shown and passed on, so the caller
        /// does not carry on as saved.
        /// </summary>
        private void CompressCatalogToFile(string file)
        {
            try
            {
                // Only SystemException is caught, so the whole dataset, with its Bookmarks and
                // Categories tables, goes to the given path in one call.
                AdUrlCatalog.Classes.DataSetCompressor.DataSetUtil.CompressDataSetToFile(file, dS_LEG_BOOKMARKS1);
            }
            catch (SystemException ex)
            {
                // The error text is the localized save-error prefix followed by the exception
                // message, so the user sees both the context and the cause.
                XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_SaveDbError + ex.Message, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A bare throw keeps the original stack trace, and because it rethrows, any
                // statements after the call in the caller are skipped.
                throw;
            }
        }

        /// <summary>
        /// Performs save-as: it writes the catalog to m_filenameAs and makes that path the current
        /// file. If the write throws, the lock has already been released and is not taken again,
        /// and m_Filename, the title and the recent list stay as they were, because every line
        /// after the write is skipped.
        /// </summary>
        private void UpdateAsDatabase()
        {
            // The lock stream on the current file is released before writing, then taken again on
            // the new path. The _OpenedStream field is passed by ref so the helper can replace or
            // clear it.
            AdUrlCatalog.Classes.DataSetCompressor.DataSetUtil.DeblockLockDatabaseFile(ref _OpenedStream);
            CompressCatalogToFile(m_filenameAs);
            AdUrlCatalog.Classes.DataSetCompressor.DataSetUtil.LockDatabaseFile(m_filenameAs, ref _OpenedStream);
            // The flag is read back from the dataset rather than simply set to false, so it
            // reflects whatever pending changes the dataset still reports after the write.
            _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();

            // The form's current file is switched only after the write and the relock succeed.
            // Later UpdateDatabase calls then save to the new path.
            this.m_Filename = m_filenameAs;
            this.Text = Path.GetFileNameWithoutExtension(m_Filename);
            // Both the last-opened setting and the recent-files list get the new path, so the next
            // start and the recent menu point at the save-as target.
            MySettings.Current.LastOpenedFile = m_Filename;
            MySettings.Current.RecentFilesList.InsertElement(m_Filename);
        }

        /// <summary>
        /// Saves to the current m_Filename. A read-only catalog is skipped entirely, with no write
        /// and no change to the flag.
        /// </summary>
        private void UpdateDatabase()
        {
            if (!_IsReadOnly)
            {
                // Orphaned rows are removed before the write, so they are not persisted to the
                // file.
                CleanOrphanedRows();
                // The same release, write and relock sequence as save-as is used. A failed write
                // rethrows out of this method, leaving the file unlocked and _Ischanged unchanged.
                AdUrlCatalog.Classes.DataSetCompressor.DataSetUtil.DeblockLockDatabaseFile(ref _OpenedStream);
                CompressCatalogToFile(m_Filename);
                // For a catalog still marked new, the file is written but no lock stream is opened
                // on it afterwards.
                if (!m_isNew) 
                    AdUrlCatalog.Classes.DataSetCompressor.DataSetUtil.LockDatabaseFile(m_Filename, ref _OpenedStream);
                _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
            }
        }

        #region Print and Mobilizer

        // One header font serves every print, so printing again makes no new font handle.
        static readonly Font PrintHeaderFont = new Font("Microsoft Sans Serif", 10.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

      /// <summary>
      /// Builds a print document from PrintComponent, headed by the focused category's name, and
      /// opens the ribbon preview using the form's look and feel.
      /// </summary>
      public void  PrintBookmarks()
        {
            // Specify the link's page header. The link will print the value of the Category column in the header.
            string headerText = string.Empty;
            // With no focused category the header stays empty, so printing still works and simply
            // shows a blank centred header.
            if (CategoryTree.FocusedNode != null)
                headerText = CategoryTree.FocusedNode.GetDisplayText("CATEGORY");
            // The three strings fill the left, centre and right header slots. Only the centre slot
            // carries text, and the footer argument is null.
            PrintComponent.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(
                new DevExpress.XtraPrinting.PageHeaderArea(
                new string[] { "", headerText, "" },
                    PrintHeaderFont,
                    DevExpress.XtraPrinting.BrickAlignment.Center), 
                null);

            // Create a report document within this link.
            PrintComponent.CreateDocument();

            // Invoke the Print Preview form, in which the report document is displayed.
            PrintComponent.ShowRibbonPreview(this.LookAndFeel);
        }
        #endregion

        /// <summary>
        /// Runs before the form closes and decides whether closing may go on, stopping a running
        /// import or URL check as needed.
        /// </summary>
        private void Database_Bookmarks_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A fresh MemoryStream replaces the stored layout on every close attempt, including
            // ones that are cancelled later in this handler.
            MySettings.Current.DockPanelLayout = new System.IO.MemoryStream();
            dockManager1.SaveLayoutToStream(MySettings.Current.DockPanelLayout);

            // Only a close started by the user can be vetoed here. Any other close reason, such as
            // Windows shutdown or Application.Exit, goes to the else branch, which just hides the
            // form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (IsImporting)
                { // if import is active and user closes Main form, cancel operation!
                    // The default button is No, so pressing Enter keeps the import running and
                    // keeps the form open.
                    if (XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_CancelImport, "Advanced URL Catalog", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // Setting StopImporting asks the running import to stop. The close then still
                    // depends on ReadyToClose below.
                    StopImporting = true;
                }

                // ReadyToClose returning false cancels the close, for example when the user
                // declines to leave unsaved work.
                e.Cancel = !ReadyToClose();
            }
            else
                this.Hide();

            // The URL checker is stopped only when the close was not cancelled. The form is hidden
            // so it disappears while the check winds down.
            if (!e.Cancel && ((CheckUrlClass != null) && (CheckUrlClass.IsChecking)))
            {
                CheckUrlClass.StopChecking();
                this.Hide();
            }
        }

        #region Import
        /// <summary>
        /// Imports Firefox or Netscape bookmarks through a ctrl_Import dialog; the flag picks the
        /// ImportType. Every import method below follows the same sequence: clear the stop flag,
        /// show the dialog, and on OK unbind, import, rebind and focus.
        /// </summary>
        public void ImportFirefoxNetscape(bool IsNetscape)
        {
            // The stop flag is cleared before the dialog opens, so a stop request left over from
            // an earlier import cannot end this one at once.
            _StopImporting = false;

            ctrl_Import fctrl = new ctrl_Import(IsNetscape ? ImportType.Netscape : ImportType.Firefox);

            // The dialog gets a reference to this form through ParentForm.
            fctrl.ParentForm = this;

            // Cancelling the dialog leaves the dataset, the bindings and the change flag
            // untouched.
            if (fctrl.ShowDialog() == DialogResult.OK)
            {
                // Layout and both controls are frozen, and their data sources cleared, so the
                // controls do not react row by row while the import adds rows to the dataset.
                this.SuspendLayout();
                CategoryTree.BeginUpdate();
                GridBookmarks.BeginUpdate();
                CategoryTree.DataSource = null;
                GridBookmarks.DataSource = null;
                TreeListNode Focus;
                try
                {
                    {
                        // The import flag is raised only while ImportIntoDatabase runs, so
                        // FormClosing can ask about stopping it; finally lowers it again, also
                        // when the import throws.
                        _IsImporting = true;

                        // The dataset is passed by ref, so ImportIntoDatabase may replace the
                        // instance. The finally block rebinds to whatever dS_LEG_BOOKMARKS1 holds
                        // afterwards.
                        fctrl.ImportIntoDatabase(ref dS_LEG_BOOKMARKS1, -1);
                        // The stop flag is cleared again once the import returns, so a stop
                        // requested during the import does not carry over to later work.
                        _StopImporting = false;

                        // Expand the focused node (if any), in case we import into that node.
                        if (CategoryTree.FocusedNode != null)
                            CategoryTree.FocusedNode.Expanded = true;

                    }
                }
                catch (SystemException ex)
                {
                    // Only SystemException is caught; it is written to the console, logged and
                    // shown. Any other exception still runs the finally block and then leaves the
                    // method without focusing a node.
                    Console.WriteLine(ex.Message);
                    log.Error("Exception thrown from Main Form", ex);
                    XtraMessageBox.Show(ex.Message, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The finally block always restores the bindings. The grid is bound to the
                    // Bookmarks DefaultView and the tree to the whole dataset, and EndUpdate calls
                    // pair with the BeginUpdate calls above.
                    _IsImporting = false;
                    GridBookmarks.DataSource = dS_LEG_BOOKMARKS1.Bookmarks.DefaultView;
                    CategoryTree.DataSource = dS_LEG_BOOKMARKS1;
                    GridBookmarks.EndUpdate();
                    CategoryTree.EndUpdate();
                    // The change flag is refreshed even after a failed import, because rows added
                    // before the failure remain in the dataset.
                    _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
                    this.ResumeLayout();
                }

                // The dialog's IdCategory is looked up as a tree key. If no node matches, the
                // current focus stays. This runs after the catch too, so a partly failed import
                // still focuses what was reported.
                Focus = CategoryTree.FindNodeByKeyID(fctrl.IdCategory);
                if (Focus != null)
                {
                    CategoryTree.FocusedNode = Focus;
                    Focus.Expanded = true;
                }
            }
        }

        /// <summary>
        /// Imports from a Delicious source with the same freeze, import, rebind and focus steps as
        /// the Firefox and Netscape import.
        /// </summary>
        public void ImportFromDelicious()
        {
            _StopImporting = false;

            ctrl_Import fctrl = new ctrl_Import(ImportType.Delicious);

            fctrl.ParentForm = this;

            if (fctrl.ShowDialog() == DialogResult.OK)
            {
                this.SuspendLayout();
                CategoryTree.BeginUpdate();
                GridBookmarks.BeginUpdate();
                CategoryTree.DataSource = null;
                GridBookmarks.DataSource = null;
                TreeListNode Focus;
                try
                {
                    {
                        _IsImporting = true;

                        fctrl.ImportIntoDatabase(ref dS_LEG_BOOKMARKS1, -1);
                        _StopImporting = false;

                        // Expand the focused node (if any), in case we import into that node.
                        if (CategoryTree.FocusedNode != null)
                            CategoryTree.FocusedNode.Expanded = true;

                    }
                }
                catch (SystemException ex)
                {
                    Console.WriteLine(ex.Message);
                    log.Error("Exception thrown from Main Form", ex);
                    XtraMessageBox.Show(ex.Message, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    _IsImporting = false;
                    GridBookmarks.DataSource = dS_LEG_BOOKMARKS1.Bookmarks.DefaultView;
                    CategoryTree.DataSource = dS_LEG_BOOKMARKS1;
                    GridBookmarks.EndUpdate();
                    CategoryTree.EndUpdate();
                    _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
                    this.ResumeLayout();
                }

                Focus = CategoryTree.FindNodeByKeyID(fctrl.IdCategory);
                if (Focus != null)
                {
                    CategoryTree.FocusedNode = Focus;
                    Focus.Expanded = true;
                }
            }
        }

        /// <summary>
        /// Uses the parameterless ctrl_Import constructor instead of passing an ImportType; the
        /// steps after that are the same as the other imports.
        /// </summary>
        public void ImportFromIE()
        {
            ctrl_Import fctrl = new ctrl_Import();
            _StopImporting = false;
            fctrl.ParentForm = this;
            if (fctrl.ShowDialog() == DialogResult.OK)
            {
                this.SuspendLayout();
                CategoryTree.BeginUpdate();
                GridBookmarks.BeginUpdate();
                CategoryTree.DataSource = null;
                GridBookmarks.DataSource = null;

                TreeListNode Focus;

                try
                {
                    {
                        _IsImporting = true;
                        fctrl.ImportIntoDatabase(ref dS_LEG_BOOKMARKS1, -1);
                        _StopImporting = false;

                        // Expand the focused node (if any), in case we import into that node.
                        if (CategoryTree.FocusedNode != null)
                            CategoryTree.FocusedNode.Expanded = true;

                    }
                }
                catch (SystemException ex)
                {
                    Console.WriteLine(ex.Message);
                    log.Error("Exception thrown from Main Form", ex);
                    XtraMessageBox.Show(ex.Message, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    _IsImporting = false;
                    GridBookmarks.DataSource = dS_LEG_BOOKMARKS1.Bookmarks.DefaultView;
                    CategoryTree.DataSource = dS_LEG_BOOKMARKS1;
                    GridBookmarks.EndUpdate();
                    CategoryTree.EndUpdate();
                    _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
                    this.ResumeLayout();
                }
                Focus = CategoryTree.FindNodeByKeyID(fctrl.IdCategory);
                if (Focus != null)
                {
                    CategoryTree.FocusedNode = Focus;
                    Focus.Expanded = true;
                }
            }
        }

        /// <summary>
        /// Imports Opera bookmarks. Apart from the ImportType passed to ctrl_Import, it matches the
        /// other browser imports step for step.
        /// </summary>
        public void ImportFromOpera()
        {
            _StopImporting = false;

            ctrl_Import fctrl = new ctrl_Import(ImportType.Opera);

            fctrl.ParentForm = this;

            if (fctrl.ShowDialog() == DialogResult.OK)
            {
                this.SuspendLayout();
                CategoryTree.BeginUpdate();
                GridBookmarks.BeginUpdate();
                CategoryTree.DataSource = null;
                GridBookmarks.DataSource = null;
                TreeListNode Focus;

                try
                {
                    {
                        _IsImporting = true;

                        fctrl.ImportIntoDatabase(ref dS_LEG_BOOKMARKS1, -1);
                        _StopImporting = false;

                        // Expand the focused node (if any), in case we import into that node.
                        if (CategoryTree.FocusedNode != null)
                            CategoryTree.FocusedNode.Expanded = true;

                    }
                }
                catch (SystemException ex)
                {
                    Console.WriteLine(ex.Message);
                    log.Error("Exception thrown from Main Form", ex);
                    XtraMessageBox.Show(ex.Message, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    _IsImporting = false;
                    GridBookmarks.DataSource = dS_LEG_BOOKMARKS1.Bookmarks.DefaultView;
                    CategoryTree.DataSource = dS_LEG_BOOKMARKS1;
                    GridBookmarks.EndUpdate();
                    CategoryTree.EndUpdate();
                    _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
                    this.ResumeLayout();
                }
                Focus = CategoryTree.FindNodeByKeyID(fctrl.IdCategory);
                if (Focus != null)
                {
                    CategoryTree.FocusedNode = Focus;
                    Focus.Expanded = true;
                }
            }
        }

        /// <summary>
        /// Imports Chrome bookmarks by the same sequence, with ImportType.Chrome.
        /// </summary>
        public void ImportFromChrome()
        {
            _StopImporting = false;

            ctrl_Import fctrl = new ctrl_Import(ImportType.Chrome);

            fctrl.ParentForm = this;

            if (fctrl.ShowDialog() == DialogResult.OK)
            {
                this.SuspendLayout();
                CategoryTree.BeginUpdate();
                GridBookmarks.BeginUpdate();
                CategoryTree.DataSource = null;
                GridBookmarks.DataSource = null;
                TreeListNode Focus;

                try
                {
                    {
                        _IsImporting = true;

                        fctrl.ImportIntoDatabase(ref dS_LEG_BOOKMARKS1, -1);
                        _StopImporting = false;

                        // Expand the focused node (if any), in case we import into that node.
                        if (CategoryTree.FocusedNode != null)
                            CategoryTree.FocusedNode.Expanded = true;

                    }
                }
                catch (SystemException ex)
                {
                    Console.WriteLine(ex.Message);
                    log.Error("Exception thrown from Main Form", ex);
                    XtraMessageBox.Show(ex.Message, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    _IsImporting = false;
                    GridBookmarks.DataSource = dS_LEG_BOOKMARKS1.Bookmarks.DefaultView;
                    CategoryTree.DataSource = dS_LEG_BOOKMARKS1;
                    GridBookmarks.EndUpdate();
                    CategoryTree.EndUpdate();
                    _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
                    this.ResumeLayout();
                }
                Focus = CategoryTree.FindNodeByKeyID(fctrl.IdCategory);
                if (Focus != null)
                {
                    CategoryTree.FocusedNode = Focus;
                    Focus.Expanded = true;
                }
            }
        }

        /// <summary>
        /// Imports Edge bookmarks by the same sequence, with ImportType.Edge.
        /// </summary>
        public void ImportFromEdge()
        {
            _StopImporting = false;

            ctrl_Import fctrl = new ctrl_Import(ImportType.Edge);

            fctrl.ParentForm = this;

            if (fctrl.ShowDialog() == DialogResult.OK)
            {
                this.SuspendLayout();
                CategoryTree.BeginUpdate();
                GridBookmarks.BeginUpdate();
                CategoryTree.DataSource = null;
                GridBookmarks.DataSource = null;
                TreeListNode Focus;

                try
                {
                    {
                        _IsImporting = true;

                        fctrl.ImportIntoDatabase(ref dS_LEG_BOOKMARKS1, -1);
                        _StopImporting = false;

                        // Expand the focused node (if any), in case we import into that node.
                        if (CategoryTree.FocusedNode != null)
                            CategoryTree.FocusedNode.Expanded = true;

                    }
                }
                catch (SystemException ex)
                {
                    Console.WriteLine(ex.Message);
                    log.Error("Exception thrown from Main Form", ex);
                    XtraMessageBox.Show(ex.Message, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    _IsImporting = false;
                    GridBookmarks.DataSource = dS_LEG_BOOKMARKS1.Bookmarks.DefaultView;
                    CategoryTree.DataSource = dS_LEG_BOOKMARKS1;
                    GridBookmarks.EndUpdate();
                    CategoryTree.EndUpdate();
                    _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
                    this.ResumeLayout();
                }
                Focus = CategoryTree.FindNodeByKeyID(fctrl.IdCategory);
                if (Focus != null)
                {
                    CategoryTree.FocusedNode = Focus;
                    Focus.Expanded = true;
                }
            }
        }

        /// <summary>
        /// Imports another catalog through ctrl_ImportAuc instead of ctrl_Import. It differs from
        /// the other imports in the category id it passes and in releasing the dialog's memory
        /// afterwards.
        /// </summary>
        public void ImportFromAUC()
        {
            _StopImporting = false;

            ctrl_ImportAuc fctrl = new ctrl_ImportAuc();

            fctrl.ParentForm = this;

            if (fctrl.ShowDialog() == DialogResult.OK)
            {
                this.SuspendLayout();
                CategoryTree.BeginUpdate();
                GridBookmarks.BeginUpdate();
                CategoryTree.DataSource = null;
                GridBookmarks.DataSource = null;
                TreeListNode Focus;

                try
                {
                    {
                        _IsImporting = true;

                        // CategoryId_Parent is passed here where the other imports pass -1.
                        fctrl.ImportIntoDatabase(ref dS_LEG_BOOKMARKS1, CategoryId_Parent);
                        _StopImporting = false;

                        // Expand the focused node (if any), in case we import into that node.
                        if (CategoryTree.FocusedNode != null)
                            CategoryTree.FocusedNode.Expanded = true;

                    }
                }
                catch (SystemException ex)
                {
                    Console.WriteLine(ex.Message);
                    log.Error("Exception thrown from Main Form", ex);
                    XtraMessageBox.Show(ex.Message, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    _IsImporting = false;
                    GridBookmarks.DataSource = dS_LEG_BOOKMARKS1.Bookmarks.DefaultView;
                    CategoryTree.DataSource = dS_LEG_BOOKMARKS1;
                    GridBookmarks.EndUpdate();
                    CategoryTree.EndUpdate();
                    _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
                    this.ResumeLayout();
                }
                // ReleaseMemory is called only after the bindings are restored. The dialog's
                // IdCategory is still read after this call to pick the node to focus.
                fctrl.ReleaseMemory();

                Focus = CategoryTree.FindNodeByKeyID(fctrl.IdCategory);
                if (Focus != null)
                {
                    CategoryTree.FocusedNode = Focus;
                    Focus.Expanded = true;
                }
            }
        }

        #region WebForms
        /// <summary>
        /// Imports from an HTML source using ImportType.HTML. Here the stop flag is cleared after
        /// the dialog is built rather than before, which changes nothing, since the dialog is not
        /// yet shown.
        /// </summary>
        public void ImportFromHTML()
        {
            ctrl_Import fctrl = new ctrl_Import(ImportType.HTML);
            _StopImporting = false;
            fctrl.ParentForm = this;
            if (fctrl.ShowDialog() == DialogResult.OK)
            {
                this.SuspendLayout();
                CategoryTree.BeginUpdate();
                GridBookmarks.BeginUpdate();
                CategoryTree.DataSource = null;
                GridBookmarks.DataSource = null;

                TreeListNode Focus;

                try
                {
                    {
                        _IsImporting = true;
                        fctrl.ImportIntoDatabase(ref dS_LEG_BOOKMARKS1, -1);
                        _StopImporting = false;

                        // Expand the focused node (if any), in case we import into that node.
                        if (CategoryTree.FocusedNode != null)
                            CategoryTree.FocusedNode.Expanded = true;

                    }
                }
                catch (SystemException ex)
                {
                    Console.WriteLine(ex.Message);
                    log.Error("Exception thrown from Main Form", ex);
                    XtraMessageBox.Show(ex.Message, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    _IsImporting = false;
                    GridBookmarks.DataSource = dS_LEG_BOOKMARKS1.Bookmarks.DefaultView;
                    CategoryTree.DataSource = dS_LEG_BOOKMARKS1;
                    GridBookmarks.EndUpdate();
                    CategoryTree.EndUpdate();
                    _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
                    this.ResumeLayout();
                }
                Focus = CategoryTree.FindNodeByKeyID(fctrl.IdCategory);
                if (Focus != null)
                {
                    CategoryTree.FocusedNode = Focus;
                    Focus.Expanded = true;
                }
            }
        }

        #endregion

        #region TextForms
        /// <summary>
        /// Imports from a text source using ImportType.TXT, by the same steps as the HTML import.
        /// </summary>
        public void ImportFromTXT()
        {
            ctrl_Import fctrl = new ctrl_Import(ImportType.TXT);
            _StopImporting = false;
            fctrl.ParentForm = this;
            if (fctrl.ShowDialog() == DialogResult.OK)
            {
                this.SuspendLayout();
                CategoryTree.BeginUpdate();
                GridBookmarks.BeginUpdate();
                CategoryTree.DataSource = null;
                GridBookmarks.DataSource = null;

                TreeListNode Focus;

                try
                {
                    {
                        _IsImporting = true;
                        fctrl.ImportIntoDatabase(ref dS_LEG_BOOKMARKS1, -1);
                        _StopImporting = false;

                        // Expand the focused node (if any), in case we import into that node.
                        if (CategoryTree.FocusedNode != null)
                            CategoryTree.FocusedNode.Expanded = true;

                    }
                }
                catch (SystemException ex)
                {
                    Console.WriteLine(ex.Message);
                    log.Error("Exception thrown from Main Form", ex);
                    XtraMessageBox.Show(ex.Message, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    _IsImporting = false;
                    GridBookmarks.DataSource = dS_LEG_BOOKMARKS1.Bookmarks.DefaultView;
                    CategoryTree.DataSource = dS_LEG_BOOKMARKS1;
                    GridBookmarks.EndUpdate();
                    CategoryTree.EndUpdate();
                    _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
                    this.ResumeLayout();
                }
                Focus = CategoryTree.FindNodeByKeyID(fctrl.IdCategory);
                if (Focus != null)
                {
                    CategoryTree.FocusedNode = Focus;
                    Focus.Expanded = true;
                }
            }
        }

        #endregion

        #endregion

        #region Export
        /// <summary>
        /// Exports to the Internet Explorer format. Every export method hands the dialog the shared
        /// dataset and CategoryId_Parent. Only an OK result shows the localized completion message;
        /// cancelling is silent.
        /// </summary>
        public void ExportToIE()
        {
            ctrl_Export fctrl = new ctrl_Export(ExportType.InternetExplorer);
            fctrl.Bookmarks = dS_LEG_BOOKMARKS1;
            fctrl.IdCategory = CategoryId_Parent;
            if (fctrl.ShowDialog() == DialogResult.OK)
                XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_ExpBookmarksCompl, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opera export, following the same steps with ExportType.Opera.
        /// </summary>
        public void ExportToOpera()
        {
            ctrl_Export fctrl = new ctrl_Export(ExportType.Opera);
            fctrl.Bookmarks = dS_LEG_BOOKMARKS1;
            fctrl.IdCategory = CategoryId_Parent;
            if (fctrl.ShowDialog() == DialogResult.OK)
                XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_ExpBookmarksCompl, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #region WebForms
        /// <summary>
        /// HTML export, following the same steps with ExportType.HTML.
        /// </summary>
        public void ExportToHTML()
        {
            ctrl_Export fctrl = new ctrl_Export(ExportType.HTML);
            fctrl.Bookmarks = dS_LEG_BOOKMARKS1;
            fctrl.IdCategory = CategoryId_Parent;
            if (fctrl.ShowDialog() == DialogResult.OK)
                XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_ExpBookmarksCompl, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region TextForms

        /// <summary>
        /// Text export, following the same steps with ExportType.TXT.
        /// </summary>
        public void ExportToTxt()
        {
            ctrl_Export fctrl = new ctrl_Export(ExportType.TXT);
            fctrl.Bookmarks = dS_LEG_BOOKMARKS1;
            fctrl.IdCategory = CategoryId_Parent;
            if (fctrl.ShowDialog() == DialogResult.OK)
                XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_ExpBookmarksCompl, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
        /// <summary>
        /// The flag picks Netscape or Firefox as the ExportType, mirroring ImportFirefoxNetscape.
        /// </summary>
        public void ExportToFirefoxNetscape(bool IsNetscape)
        {
            ctrl_Export fctrl = new ctrl_Export(IsNetscape ? ExportType.Netscape : ExportType.Firefox);
            fctrl.Bookmarks = dS_LEG_BOOKMARKS1;
            fctrl.IdCategory = CategoryId_Parent;
            if (fctrl.ShowDialog() == DialogResult.OK)
                XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_ExpBookmarksCompl, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Delicious export, following the same steps with ExportType.Delicious.
        /// </summary>
        public void ExportToDelicious()
        {
            ctrl_Export fctrl = new ctrl_Export(ExportType.Delicious);
            fctrl.Bookmarks = dS_LEG_BOOKMARKS1;
            fctrl.IdCategory = CategoryId_Parent;
            if (fctrl.ShowDialog() == DialogResult.OK)
                XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_ExpBookmarksCompl, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }



        #endregion

        #region Category Operations

        /// <summary>
        /// Maps a tree node to the ID of its CategoriesRow. Callers use the result both to pick
        /// icons and to guard category commands, so the fallback value matters to them.
        /// </summary>
        private int GetNodeDataId(TreeListNode node)
        {
            // The value 1 is returned for a null node, a null or DBNull record, or a failed cast.
            // For example, RenameCategory with no focused node gets 1 and returns early because 1
            // is below 5.
            int ret = 1;

            if (node != null)
                try
                {
                    // The tree's data record is a DataRowView, and its Row is cast to the typed
                    // CategoriesRow to read ID. A wrong record type throws InvalidCastException,
                    // which is a SystemException and is caught below.
                    var Nr = CategoryTree.GetDataRecordByNode(node); if ((Nr != null) && (Nr != DBNull.Value)) ret = ((Datasets.DS_LEG_BOOKMARKS.CategoriesRow)((System.Data.DataRowView)(Nr)).Row).ID;
                }
                catch (SystemException ex)
                {
                    Console.WriteLine(ex.Message);
                    log.Error("Exception thrown from Main Form", ex);
                }
            // Exceptions are logged but not rethrown, so an icon lookup during painting never
            // breaks the tree.
            return ret;
        }

        /// <summary>
        /// Picks the tree icon from the category ID. IDs that match none of the cases use image 0.
        /// </summary>
        private void CategoryTree_GetSelectImage(object sender, DevExpress.XtraTreeList.GetSelectImageEventArgs e)
        {
            // An unresolvable node yields 1 from GetNodeDataId and so gets whichever icon the
            // switch gives for 1.
            int type = GetNodeDataId(e.Node);
            // Set the node image index according to the category ID.
            switch (type)
            {
                case (byte)DBInitialize.Categories.Recycle: e.NodeImageIndex = 1; break;
                case (byte)Tables.Categories.TopIDs.Favorites: e.NodeImageIndex = 2; break;
                case (byte)Tables.Categories.TopIDs.MostVisited: e.NodeImageIndex = 3; break;
                case 5: e.NodeImageIndex = 4; break;
                case (byte)Tables.Categories.TopIDs.Dead: e.NodeImageIndex = 7; break;
                default: e.NodeImageIndex = 0; break;
            }
        }

        private void CategoryTree_CompareNodeValues(object sender, DevExpress.XtraTreeList.CompareNodeValuesEventArgs e)
        {
            // When either node is a root, the result is 0 if Node1 is a root, otherwise 1, so
            // roots are not ordered by text. Otherwise the display values are compared as strings,
            // with null treated as the empty string.
            if ((e.Node1.ParentNode == null) || (e.Node2.ParentNode == null))
            {
                if (e.Node1.ParentNode == null)
                    e.Result = 0;
                else if (e.Node2.ParentNode == null)
                    e.Result = 1;
            }
            else
                e.Result = String.Compare(e.NodeValue1 != null ? e.NodeValue1.ToString() : "", e.NodeValue2 != null ? e.NodeValue2.ToString() : "");
        }

        /// <summary>
        /// Adds a child category under CategoryId_Parent through a dialog. The row is created
        /// detached and is added to the table only on OK, so cancelling leaves the table unchanged.
        /// </summary>
        public void CreateNewCategory()
        {
            frm_new_category Newfrm = new frm_new_category();
            Newfrm.NewRow = dS_LEG_BOOKMARKS1.Categories.NewCategoriesRow();

            // The parent is set before the dialog opens, so the dialog works with a row that
            // already has its parent.
            Newfrm.NewRow.ID_PARENT = CategoryId_Parent;
            if (Newfrm.ShowDialog() == DialogResult.OK)
            {
                // Adding the row is what makes it visible to the bound tree; its ID is read only
                // after this call.
                dS_LEG_BOOKMARKS1.Categories.AddCategoriesRow(Newfrm.NewRow);
                // If the tree has no node with the new ID, focus stays where it was, but the row
                // is still added and the flag still refreshed.
                TreeListNode Focus = CategoryTree.FindNodeByKeyID(Newfrm.NewRow.ID);
                if (Focus != null)
                    CategoryTree.FocusedNode = Focus;

                _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
            }
        }

        /// <summary>
        /// Edits the focused category through frm_prop_category(false). Categories whose ID is
        /// below 5 are never opened, and neither is the fallback ID 1 used when nothing is focused.
        /// </summary>
        public void RenameCategory()
        {
            int type = GetNodeDataId(CategoryTree.FocusedNode);

            if (type < 5)
                return;

            frm_prop_category f = new frm_prop_category(false);
            f.ModRow = dS_LEG_BOOKMARKS1.Categories.FindByID(type);

            // A missing row, for instance an ID with no match in Categories, ends the method
            // without opening a dialog.
            if (f.ModRow == null)
                return;

            // Only an OK result refreshes the change flag; cancelling leaves it as it was.
            if (f.ShowDialog() == DialogResult.OK)
                _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();


        }

        /// <summary>
        /// Opens the full properties dialog for the focused category. IDs 2, 3 and 4 are skipped,
        /// while ID 1, which is also the fallback when nothing is focused, is allowed through.
        /// </summary>
        public void ShowPropertiesCategory()
        {
            int type = GetNodeDataId(CategoryTree.FocusedNode);

            if ((type > 1) && (type < 5))
                return;

            frm_prop_category f = new frm_prop_category();
            // FindByID looks the row up by its primary key; when there is no match, the method
            // returns before the dialog opens.
            f.ModRow = dS_LEG_BOOKMARKS1.Categories.FindByID(type);

            if (f.ModRow == null)
                return;

            if (f.ShowDialog() == DialogResult.OK)
                _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
        }

        #endregion
        /// <summary>
        /// Deletes whatever the user is working in on the bookmarks tab: the category when the tree
        /// has focus, the selected bookmarks when the grid has focus. On any other tab, or with
        /// focus elsewhere, nothing happens.
        /// </summary>
        public void DeleteData()
        {
            if (BrowserTabControl.SelectedTabPage == BookmarksPage)
            {
                if (CategoryTree.Focused)
                    deleteCategory();
                else if (GridBookmarks.Focused)
                    DeleteBookmarks();
            }
        }

        /// <summary>
        /// Starts URL verification from the bookmarks tab by clicking one of two buttons, chosen by
        /// where the focus is.
        /// </summary>
        public void VerifyUrls()
        {
            if (BrowserTabControl.SelectedTabPage == BookmarksPage)
            {
                // A new check is started only when none exists or the current one has finished.
                // With the grid focused, pb_CollectInformation is clicked; otherwise pc_Collect is
                // clicked.
                if ((CheckUrlClass == null) || (!CheckUrlClass.IsChecking))
                {
                    if (GridBookmarks.Focused)
                        pb_CollectInformation.PerformClick();
                    else
                        pc_Collect.PerformClick();
                }
            }
        }
    }
}
