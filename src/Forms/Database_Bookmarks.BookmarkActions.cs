/*
 * Manages the bookmark form's category tree and bookmark grid over the shared dS_LEG_BOOKMARKS1
 * dataset. Categories and bookmarks are removed in two stages: outside the Recycle subtree they
 * are moved into Recycle, and inside it they are deleted permanently together with their favicon
 * and thumbnail rows. Selecting a tree node sets the row filter on the Bookmarks default view, and
 * the grid is bound to that filtered view. Grabbed or selected bookmarks marked VERIFY are queued
 * on the lazily created CheckUrlClass, which then starts checking them. Each action that edits
 * data ends by setting _Ischanged from dS_LEG_BOOKMARKS1.HasChanges().
 */
using AdUrlCatalog.Classes;
using AdUrlCatalog.Datasets;
using AdUrlCatalog.DBUtils;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using JS.Grabbing.Classes;
using log4net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DataSetCompressor = AdUrlCatalog.Classes.DataSetCompressor;

namespace AdUrlCatalog.Forms
{
    public partial class Database_Bookmarks : DevExpress.XtraEditors.XtraForm, IDataBookmarks
    {
        // Methods
        private void deleteCategory()
        {
            // Nothing to process if it is the root category
            if (CategoryId_Parent == 1)
                return;

            // Nothing is changed unless the user confirms. _Ischanged is still recomputed at the
            // end when the user declines.
            if (XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_DelCateg, "Advanced URL Catalog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The dataset is locked for the whole edit so no other code that locks the same
                // object can change rows while nodes are collected and rows deleted or
                // re-parented.
                lock (dS_LEG_BOOKMARKS1)
                {
                    List<TreeListNode> SelectedNodes = FillArrayWithSelectedNodes();

                    // To be able to move focus on currently focused node or above
                    TreeListNode fltop = CategoryTree.FocusedNode;
                    // Walks up from the focused node and stops at the first ancestor that is not
                    // itself selected, or at the root. Example: with focus on C under B under A
                    // and both C and B selected, the loop passes B and stops at A.
                    while (fltop.ParentNode != null)
                    {
                        fltop = fltop.ParentNode;
                        // We will move to top/parent node if in fact not to currently focused one
                        if (!SelectedNodes.Contains(fltop))
                            break;
                    }

                    // First real Category Node below root node under header
                    if (CategoryRealTopId_Parent == (byte)DBInitialize.Categories.Recycle)
                    {
                        // Populate list with nodes 
                        List<TreeListNode> ListNodes = new();
                        // Nodes whose data ID is negative are not collected, so they are never
                        // deleted.
                        foreach (TreeListNode selnode in SelectedNodes)
                        {
                            long idnode = GetNodeDataId(selnode);
                            // No need to remove base nodes
                            if (idnode >= 0)
                                CollectNodesToDelete(selnode, ListNodes);
                        }

                        // Now node rows
                        List<DS_LEG_BOOKMARKS.CategoriesRow> ListRows = new();
                        // Collected nodes are turned into their CategoriesRow objects before the
                        // data source is cleared, because the records cannot be read from the tree
                        // while it is unbound. Nodes without a record are skipped.
                        foreach (TreeListNode node in ListNodes)
                        {
                            object row = CategoryTree.GetDataRecordByNode(node);
                            if (row != null)
                                ListRows.Add(((DataRowView)row).Row as DS_LEG_BOOKMARKS.CategoriesRow);
                        }

                        // Both controls are held in update mode until the finally block, which
                        // always ends the updates and rebinds the tree, even if a deletion throws.
                        CategoryTree.BeginUpdate();
                        BookmarksView.BeginUpdate();

                        // First clear datasource for performance
                        CategoryTree.DataSource = null;

                        try
                        {
                            // Build list of ids to remove all bookmarks if they belongs to them
                            List<int> ListIds = new();
                            // delete category row
                            foreach (DS_LEG_BOOKMARKS.CategoriesRow categoryRow in ListRows)
                            {
                                // Overlapping selections can collect the same row twice. The
                                // Deleted check makes the second visit a no-op, and each ID is
                                // added to ListIds only once.
                                if (categoryRow.RowState != DataRowState.Deleted)
                                {
                                    ListIds.Add(categoryRow.ID);
                                    categoryRow.Delete();
                                }
                            }

                            // We need to sort list first, then select in sorted manner first id result to speed up process
                            ListIds.Sort();

                            // Now delete bookmarks permanently
                            for (int intCounter = dS_LEG_BOOKMARKS1.Bookmarks.Rows.Count - 1; intCounter >= 0; intCounter--)
                            {
                                // The loop runs from the last row to the first. Deleting a row
                                // that was added and never accepted removes it from Rows, and
                                // going backward keeps the remaining indices valid.
                                DS_LEG_BOOKMARKS.BookmarksRow bRow = dS_LEG_BOOKMARKS1.Bookmarks.Rows[intCounter] as DS_LEG_BOOKMARKS.BookmarksRow;

                                // Rows already deleted are skipped. A bookmark with a null
                                // ID_CATEGORY never matches a removed category.
                                if (bRow != null && bRow.RowState != DataRowState.Deleted)
                                {
                                    // Check ID_CATEGORY first
                                    if (!bRow.IsID_CATEGORYNull())
                                        if (ListIds.Contains(bRow.ID_CATEGORY))
                                        {
                                            // Remove favicon
                                            if (!bRow.IsID_FAVICONNull())
                                            {
                                                // The favicon and screenshot rows belonging to the
                                                // bookmark are deleted with it. A missing referenced
                                                // row is tolerated through the null-conditional
                                                // call.
                                                DS_LEG_BOOKMARKS.FavIconsRow favicon = dS_LEG_BOOKMARKS1.FavIcons.FindByID(bRow.ID_FAVICON);
                                                favicon?.Delete();
                                            }

                                            // Remove thumbnail preview
                                            if (!bRow.IsID_THUMBNAILNull())
                                            {
                                                DS_LEG_BOOKMARKS.ScreenShotsRow thumbn = dS_LEG_BOOKMARKS1.ScreenShots.FindByID(bRow.ID_THUMBNAIL);
                                                thumbn?.Delete();
                                            }

                                            // Remove bookmark
                                            bRow.Delete();
                                        }
                                }
                            }
                        }
                        catch (SystemException sysex)
                        {
                            // An exception stops the remaining deletions but is only logged, and
                            // rows deleted before it stay deleted.
                            Console.WriteLine(sysex.Message);
                            log.Error("Exception thrown from Main Form", sysex);
                        }
                        finally
                        {
                            // Restore column view before tree positions
                            BookmarksView.EndUpdate();

                            // Restore treelist
                            CategoryTree.DataSource = dS_LEG_BOOKMARKS1;
                            // After rebinding, the first node is expanded. Focus then moves to the
                            // next sibling of the focused node, or back to fltop when that sibling
                            // is fltop.
                            CategoryTree.MoveFirst().Expanded = true;
                            CategoryTree.EndUpdate();

                            // Go to the next node if exist
                            if (CategoryTree.FocusedNode != null)
                                CategoryTree.FocusedNode = CategoryTree.FocusedNode.NextNode;

                            // Returning to topmost empty node on currently visible level
                            if (fltop != null && fltop.Equals(CategoryTree.FocusedNode))
                                CategoryTree.FocusedNode = fltop;

                            // Expand parants if we are on them first on
                            if (CategoryTree.FocusedNode != null) CategoryTree.FocusedNode.Expanded = true;
                        }
                    }
                    else
                    {
                        // This case is for Header menu
                        if (SelectedNodes != null)
                        {
                            foreach (TreeListNode selnode in SelectedNodes)
                            {
                                // Outside the Recycle subtree, the selected category rows are not
                                // deleted. Each live row gets Recycle as its parent, so pressing
                                // delete again inside Recycle removes it permanently.
                                DS_LEG_BOOKMARKS.CategoriesRow crow = (DS_LEG_BOOKMARKS.CategoriesRow)((DataRowView)CategoryTree.GetDataRecordByNode(selnode)).Row;

                                // mark for future use
                                if (crow != null && crow.RowState != DataRowState.Deleted)
                                {
                                    // BeginEdit and EndEdit commit the new parent as one edit of
                                    // the row.
                                    crow.BeginEdit();
                                    crow.ID_PARENT = (byte)DBInitialize.Categories.Recycle; // Move it into Recycle Bin
                                    crow.EndEdit();
                                }
                            }

                            // If we are here, means we can save changes. Moving focused node on top
                            if (fltop != null)
                                CategoryTree.FocusedNode = fltop;
                        }
                    }
                }
            }
            // Dirty flag is taken from the dataset itself, so a cancelled dialog or a failed edit
            // leaves it matching the real pending changes.
            _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
        }

        /// <summary>
        /// Collects the subtree in post-order: leaf children directly, children with their own
        /// children through recursion, and the node itself last. Example: A with children B
        /// (holding C) and D yields C, B, D, A, so descendants are always listed before their
        /// parent.
        /// </summary>
        private void CollectNodesToDelete(TreeListNode node, List<TreeListNode> delnodes)
        {
            // Method to collect all nodes to delete
            if (node != null && delnodes != null)
            {
                foreach (TreeListNode childnode in node.Nodes)
                {
                    if (childnode.HasChildren)
                        CollectNodesToDelete(childnode, delnodes);
                    else
                        delnodes.Add(childnode);
                }

                delnodes.Add(node);
            }
        }

        /// <summary>
        /// Returns the favicon as a bitmap, or the Viewurl resource image when the row is missing,
        /// the column is null, the bytes are empty or the bytes cannot be decoded.
        /// </summary>
        private Image GetFavIconImage(int id)
        {
            DS_LEG_BOOKMARKS.FavIconsRow row = dS_LEG_BOOKMARKS1.FavIcons.FindByID(id);
            if (row != null && !row.IsFAV_ICONNull() && row.FAV_ICON.Length != 0)
            {
                // copy to memory stream first
                MemoryStream chStream = new(row.FAV_ICON);
                // icon header - reserved, must always be 0
                byte[] icobyte = [0, 0, 1, 0];
                // Only the first three bytes are copied, so the fourth element stays 0 and the
                // comparison succeeds only when the data starts with 0, 0, 1. Data of three bytes
                // or fewer leaves chbyte all zero, which never matches and falls through to
                // Image.FromStream.
                byte[] chbyte = new byte[4];
                // copy first 3 bytes - if favicon, they must be equal to icobyte
                if (row.FAV_ICON.Length > 3)
                    for (int intCounter = 0; intCounter < 3; intCounter++)
                        chbyte[intCounter] = row.FAV_ICON[intCounter];
                // Data with the icon header is read by Icon and converted to a bitmap. All other
                // data goes to Image.FromStream, which detects the format itself.
                try
                {
                    // return image - if icon, convert it first
                    if (clsDataUtils.CompareTwoByteArray(icobyte, chbyte))
                        return new Icon(chStream).ToBitmap();
                    // else return other image
                    return Image.FromStream(chStream);
                }
                catch (SystemException sysex)
                {
                    Console.WriteLine(sysex.Message);
                    // Corrupt image data gives the same fallback image as a missing row, so the
                    // grid always receives an image.
                    return Properties.Resources.Viewurl.ToBitmap();
                }
            }
            else
                // return image if row not found
                return Properties.Resources.Viewurl.ToBitmap();
        }

        /// <summary>
        /// Returns the screenshot stored for a bookmark, or null for -1, a missing row, empty data
        /// or undecodable data.
        /// </summary>
        private Image GetThumbnailImage(int id)
        {
            // if -1 then there is no thumbnail image
            if (id == -1) return null;

            DS_LEG_BOOKMARKS.ScreenShotsRow row = dS_LEG_BOOKMARKS1.ScreenShots.FindByID(id);
            // The stream is not disposed here, because Image.FromStream needs its source stream
            // kept open for as long as the image is in use.
            if (row != null && !row.IsIMAGENull() && row.IMAGE.Length != 0)
            {
                // copy to streammemory first
                MemoryStream chStream = new(row.IMAGE);
                try
                {
                    // Any decoding failure is reported only as a null result, so callers must
                    // handle null.
                    return Image.FromStream(chStream);
                }
                catch (SystemException sysex)
                {
                    Console.WriteLine(sysex.Message);
                    return null;
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Fills the unbound image column row by row. Deleted rows and bookmarks without a favicon
        /// call GetFavIconImage(0), which gives the fallback image unless a favicon row with ID 0
        /// exists.
        /// </summary>
        private void BookmarksView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // bring favicon image on to the grid
            if (e.Column == colImage)
            {
                if (e.Row != null && e.Row is DataRowView)
                {
                    DS_LEG_BOOKMARKS.BookmarksRow row = (e.Row as DataRowView).Row as DS_LEG_BOOKMARKS.BookmarksRow;
                    // A deleted row's fields cannot be read, so the RowState check must come
                    // before IsID_FAVICONNull.
                    if (row != null && row.RowState != DataRowState.Deleted && !row.IsID_FAVICONNull())
                        e.Value = GetFavIconImage(row.ID_FAVICON);
                    else
                        e.Value = GetFavIconImage(0);
                }
            }
        }

        /// <summary>
        /// Right-click shows the bookmark popup menu, and a left double-click on a row opens its
        /// URL.
        /// </summary>
        private void BookmarksView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                BookmarksView.Focus();
                GridHitInfo info = BookmarksView.CalcHitInfo(e.Location);

                // Clicks on the filter panel, group panel or column headers show no menu, so those
                // areas keep their own behaviour.
                if (!(info.InFilterPanel | info.InGroupPanel | info.InColumn | info.InColumnPanel))
                {
                    // A row is selected under the cursor only when nothing is selected yet, so an
                    // existing multi-selection is kept for the menu commands.
                    if (info.InRow && !IsBookmarkSelected)
                        BookmarksView.SelectRow(info.RowHandle);

                    popBookmarks.ShowPopup(Cursor.Position);
                }
            }

            // Opens the URL through the same handler as the menu item, with null arguments.
            // Double-clicks outside rows are ignored.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                GridHitInfo info = BookmarksView.CalcHitInfo(e.Location);
                if (info.InRow)
                    pb_OpenUrl_ItemClick(null, null);
            }
        }

        /// <summary>
        /// Select All acts only when the bookmarks tab is showing, so the menu item does nothing on
        /// other tabs.
        /// </summary>
        private void pb_SelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BrowserTabControl.SelectedTabPage == BookmarksPage)
            {
                // The grid is made the active control before SelectAll so that keyboard focus and
                // the selection are on the same control.
                ActiveControl = GridBookmarks;
                BookmarksView.Focus();
                BookmarksView.SelectAll();
            }
        }

        /// <summary>
        /// Deletes the selected bookmarks in two stages. Rows already in Recycle, or viewed inside
        /// the Recycle subtree, are removed permanently with their favicon and thumbnail. All
        /// others are moved into Recycle.
        /// </summary>
        private void DeleteBookmarks()
        {
            // With no selection no dialog is shown and _Ischanged is left unchanged.
            if (BookmarksView.GetSelectedRows().Length == 0) return;

            if (XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_DelBooks, "Advanced URL Catalog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                lock (dS_LEG_BOOKMARKS1)
                {
                    // BeginDataUpdate holds grid refreshes until EndDataUpdate in the finally
                    // block, which runs even when an edit throws.
                    BookmarksView.BeginDataUpdate();
                    try
                    {
                        // First convert selected rows to ArrayList
                        ArrayList selectedRows = new();
                        // IDs are read before any row is changed. The selected handles index the
                        // filtered view, which shrinks as rows are deleted or moved out of the
                        // current category, so later lookups use FindByID instead.
                        foreach (int r in BookmarksView.GetSelectedRows())
                        {
                            DataRow row = BookmarksView.GetDataRow(r);
                            if (row != null)
                                selectedRows.Add(row["ID"]);
                        }

                        foreach (int aint in selectedRows)
                        {
                            DS_LEG_BOOKMARKS.BookmarksRow row = dS_LEG_BOOKMARKS1.Bookmarks.FindByID(aint);
                            if (row != null && row.RowState != DataRowState.Deleted)
                            {
                                // Example: a bookmark in category 7 viewed under a normal category
                                // gets ID_CATEGORY set to Recycle. The same bookmark deleted again
                                // while Recycle is shown is removed for good.
                                if (row.ID_CATEGORY == (byte)DBInitialize.Categories.Recycle || CategoryRealTopId_Parent == (byte)DBInitialize.Categories.Recycle)
                                {
                                    // Remove favicon
                                    if (!row.IsID_FAVICONNull())
                                    {
                                        DS_LEG_BOOKMARKS.FavIconsRow favicon = dS_LEG_BOOKMARKS1.FavIcons.FindByID(row.ID_FAVICON);
                                        favicon?.Delete();
                                    }

                                    // Remove thumbnail preview
                                    if (!row.IsID_THUMBNAILNull())
                                    {
                                        DS_LEG_BOOKMARKS.ScreenShotsRow thumbn = dS_LEG_BOOKMARKS1.ScreenShots.FindByID(row.ID_THUMBNAIL);
                                        thumbn?.Delete();
                                    }

                                    // delete immediately
                                    row.Delete();
                                }
                                else
                                {
                                    // update it first and then remove if pressed one again
                                    row.BeginEdit();
                                    row.ID_CATEGORY = (byte)DBInitialize.Categories.Recycle; // Move it into Recycle Bin
                                    row.EndEdit();
                                }
                            }
                        }

                        selectedRows = null;
                    }
                    catch (SystemException sysex)
                    {
                        Console.WriteLine(sysex.Message);
                        log.Error("Exception thrown from Main Form", sysex);
                    }
                    finally
                    {
                        // Selection is cleared because the previously selected handles may now
                        // point at other rows of the changed view.
                        BookmarksView.ClearSelection();
                        BookmarksView.EndDataUpdate();
                    }
                }
            }
            _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
        }

        /// <summary>
        /// These menu handlers only forward to CutData, CopyData, PasteData and DeleteData, which
        /// hold the clipboard and deletion logic.
        /// </summary>
        private void pb_Cut_ItemClick(object sender, ItemClickEventArgs e)
        {
            CutData();
        }

        private void pb_Copy_ItemClick(object sender, ItemClickEventArgs e)
        {
            CopyData();
        }

        private void pgen_Paste_ItemClick(object sender, ItemClickEventArgs e)
        {
            PasteData();
        }

        private void pgen_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteData();
        }

        private void pb_CopyUrlAddress_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Copies the focused bookmark's URL. Nothing is copied when the focused row is not a
            // bookmark row or its URL is null.
            if (BookmarksView.GetDataRow(BookmarksView.FocusedRowHandle) is DS_LEG_BOOKMARKS.BookmarksRow Row && !Row.IsURLNull())
                Clipboard.SetText(Row.URL);
        }

        private void pb_MarkHot_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BookmarksView.GetSelectedRows().Length == 0)
                return;

            // Every selected bookmark row is flagged as hot. This is the flag the Favorites filter
            // tests with HOT_SITE = 1.
            foreach (int i in BookmarksView.GetSelectedRows())
                if (BookmarksView.GetDataRow(i) is DS_LEG_BOOKMARKS.BookmarksRow row)
                    row.HOT_SITE = true;

            _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
        }

        /// <summary>
        /// Runs the URL grabber dialog only once at a time. If a frm_GrabUrls form is already open,
        /// it is cleaned, refreshed and brought forward instead of creating a new one.
        /// </summary>
        public void GrabUrls()
        {
            frm_GrabUrls frm = null;
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                frm = Application.OpenForms[i] as frm_GrabUrls;
                if (frm != null)
                    break;
            }

            if (frm == null)
            {
                // Browser bookmarks are read before the dialog opens and passed to it together
                // with the dataset and the current category.
                List<BookmarkInfo> BookmarksList = GrabBrowsers.GrabUrls();
                frm = new frm_GrabUrls(BookmarksList, dS_LEG_BOOKMARKS1, CategoryId_Parent);
                frm.Activate();

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Because | binds tighter than &&, the tree jumps only when the chosen
                    // category differs from the current one and lies outside 1 to 5. Example:
                    // current 8, chosen 12 focuses node 12. Chosen 3 leaves focus unchanged.
                    if (CategoryId_Parent != frm.IdCategory && frm.IdCategory < 1 | frm.IdCategory > 5)
                    {
                        // Focus on selected category node
                        TreeListNode node = CategoryTree.FindNodeByKeyID(frm.IdCategory);
                        // Always select it
                        if (node != null)
                            CategoryTree.FocusedNode = node;
                    }

                    // Now check bookmarks
                    if (CheckUrlClass == null) CheckUrlClass = new clsCheckBookmarks(this, _mainForm.ProgressBarItem, _mainForm.ribbonStatusBar);

                    // Only rows marked VERIFY are queued, and a row already in the queue is not
                    // added twice. The queue is not cleared here, so rows queued earlier stay in
                    // it.
                    foreach (DS_LEG_BOOKMARKS.BookmarksRow row in frm.SelectedRows())
                        if (row != null && row.VERIFY && !(CheckUrlClass.CheckUrlsData.Contains(row)))
                            CheckUrlClass.CheckUrlsData.Add(row);

                    // Checking starts only when the queue holds at least one row.
                    if (CheckUrlClass.CheckUrlsData.Count > 0)
                        CheckUrlClass.StartChecking();
                }

                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here once its URLs are cleaned.
                frm.CleanUrls();
                frm.Dispose();
            }
            else
            {
                frm.CleanUrls();
                frm.RefreshUrls();
                frm.Activate();
            }
            _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
        }

        /// <summary>
        /// Applies the UI language, subscribes to Disposed, builds the star rating lookup and
        /// restores the saved dock layout.
        /// </summary>
        private void Database_Bookmarks_Load(object sender, EventArgs e)
        {
            SetLanguage();

            Disposed += Database_Bookmarks_Disposed;

            // We need also add stars manually
            DS_STARS stars = new();
            // The rating lookup is built in code with five rows keyed 1 to 5, which the repStars
            // editor uses as its data source.
            stars.STARS.AddSTARSRow(1, "1 Star");
            stars.STARS.AddSTARSRow(2, "2 Stars");
            stars.STARS.AddSTARSRow(3, "3 Stars");
            stars.STARS.AddSTARSRow(4, "4 Stars");
            stars.STARS.AddSTARSRow(5, "5 Stars");

            // datasource for stars represantation
            repStars.DataSource = stars.STARS;

            // Restore last layout
            if (MySettings.Current.DockPanelLayout != null)
            {
                // The saved layout stream was left at its end when it was written, so it is
                // rewound before reading.
                MySettings.Current.DockPanelLayout.Position = 0;
                dockManager1.RestoreLayoutFromStream(MySettings.Current.DockPanelLayout);
            }
        }

        private void Database_Bookmarks_Disposed(object sender, EventArgs e)
        {
            // GC on close is VERY IMPORTANT to decrease burden on garbage collector !!!
            // just call it aggressively once this form is closed
            GC.Collect();
            // The second Collect reclaims objects whose finalizers ran during
            // WaitForPendingFinalizers.
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        private void pb_AddUrl_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewBookmark();
        }

        /// <summary>
        /// Sets the bookmark row filter for the newly focused category. Category 1 is used when no
        /// node is focused or its record cannot be read.
        /// </summary>
        private void CategoryTree_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // By default all bookmarks
            int id_category = 1;

            if (CategoryTree.FocusedNode != null)
            {
                // Find top parent category starting from one that is focused now
                try
                {
                    // If the focused node's record is not a category row, the cast throws and the
                    // exception is logged, leaving id_category at 1.
                    id_category = ((DS_LEG_BOOKMARKS.CategoriesRow)((DataRowView)CategoryTree.GetDataRecordByNode(CategoryTree.FocusedNode)).Row).ID;
                }
                catch (SystemException sysex)
                {
                    Console.WriteLine(sysex.Message);
                    log.Error("Exception thrown from Main Form", sysex);
                }
            }

            GridBookmarks.EndUpdate();
            GridBookmarks.BeginUpdate();
            try
            {
                // Just in case if we are not on thumbnail option
                BookmarksView.OptionsView.ShowPreview = false;

                // System categories get a special filter, and every other ID shows only its own
                // bookmarks. Example: selecting category 12 sets "ID_CATEGORY = 12".
                switch (id_category)
                {
                    case (byte)Tables.Categories.TopIDs.Favorites: // Hot fave - this is system standard category, has fixed index 3
                        {
                            dS_LEG_BOOKMARKS1.Bookmarks.DefaultView.RowFilter = string.Format("HOT_SITE = 1 AND ID_CATEGORY<>2");
                            break;
                        }

                    case (byte)Tables.Categories.TopIDs.MostVisited: // Top 10 visited sites - this is system standard category, has fixed index 4
                        {
                            dS_LEG_BOOKMARKS1.Bookmarks.DefaultView.RowFilter = string.Format("COUNT_VISIT > 10 AND ID_CATEGORY<>2");
                            break;
                        }

                    // Example: a search for 50%'s gives TITLE LIKE '%50[%]''s%' and so on. A
                    // bracket or star is wrapped in brackets, and each quote is doubled. An empty
                    // query shows "ID_CATEGORY = 5" instead.
                    case 5: // Search results - this is system standard category, has fixed index 5
                        {
                            // avoid search on empty string, show all categories in this case
                            // The LIKE wildcards and brackets of the search text are matched as
                            // plain characters by putting each one in brackets.
                            if (_lastquerry != string.Empty)
                                dS_LEG_BOOKMARKS1.Bookmarks.DefaultView.RowFilter = string.Format("TITLE LIKE '%{0}%' OR URL LIKE '%{0}%' OR DESCRIPTION LIKE '%{0}%' OR KEYWORDS LIKE '%{0}%'", System.Text.RegularExpressions.Regex.Replace(_lastquerry, @"[\[\]*%]", "[$0]").Replace("'", "''"));
                            else
                                dS_LEG_BOOKMARKS1.Bookmarks.DefaultView.RowFilter = string.Format("ID_CATEGORY = {0}", id_category);

                            // Set preview on for the grid, keep in mind we need also double click event on it for opening url
                            BookmarksView.OptionsView.ShowPreview = true;

                            break;
                        }

                    case (byte)Tables.Categories.TopIDs.Dead: // Broken Links - this is system standard category, has fixed index 6
                        {
                            dS_LEG_BOOKMARKS1.Bookmarks.DefaultView.RowFilter = string.Format("STATUS = {0} AND ID_CATEGORY<>2", (byte)BookmarkStatus.Unavailable);
                            break;
                        }

                    default: // Others
                        {
                            dS_LEG_BOOKMARKS1.Bookmarks.DefaultView.RowFilter = string.Format("ID_CATEGORY = {0}", id_category);
                            break;
                        }
                }

                // Clear all grid selection and select first row
                BookmarksView.ClearSelection();
                // The first row is focused and selected after every filter change. The focused-row
                // handler is then called directly so that panels depending on the current bookmark
                // refresh even if the focus event does not fire.
                BookmarksView.FocusedRowHandle = 0;
                BookmarksView.SelectRow(0);

                // Force window to refresh all attached handlers on this procedure
                BookmarksView_FocusedRowObjectChanged(null, new FocusedRowObjectChangedEventArgs(0, null));

                // Bind the grid to the filtered view
                GridBookmarks.DataSource = dS_LEG_BOOKMARKS1.Bookmarks.DefaultView;
            }
            catch (SystemException sysex)
            {
                log.Error("Exception thrown from Main Form", sysex);
            }
            finally
            {
                GridBookmarks.EndUpdate();
            }
        }

        /// <summary>
        /// Saves the dock layout, then releases the dataset and the controls. After this the
        /// dataset field is null. The layout must be saved before the controls are disposed.
        /// </summary>
        private void Database_Bookmarks_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Save last layout
            MySettings.Current.DockPanelLayout = new MemoryStream();
            // A new MemoryStream replaces the stored layout each time the form closes. The next
            // Load rewinds it.
            dockManager1.SaveLayoutToStream(MySettings.Current.DockPanelLayout);

            // remove all associativeness of treelist with datasource
            BookmarksView.BeginUpdate();
            CategoryTree.BeginUpdate();

            if (dS_LEG_BOOKMARKS1 != null)
            {
                // Rows are cleared while both controls are in update mode, so they do not redraw
                // for each removed row.
                dS_LEG_BOOKMARKS1.Clear();
                dS_LEG_BOOKMARKS1.Dispose();
                dS_LEG_BOOKMARKS1 = null;
            }

            BookmarksView.EndUpdate();
            CategoryTree.EndUpdate();

            // dispose all controls
            CategoryTree.Dispose();
            CategoryTree = null;

            GridBookmarks.Dispose();
            GridBookmarks = null;

            ImageSmallCollection.Clear();
            ImageSmallCollection.Dispose();

            CategoryTree_ImageList.Clear();
            CategoryTree_ImageList.Dispose();

            // Releases the database file held open through _OpenedStream. It is passed by
            // reference so the helper can change the field itself.
            DataSetCompressor.DataSetUtil.DeblockLockDatabaseFile(ref _OpenedStream);
        }

        private void pb_Modify_ItemClick(object sender, ItemClickEventArgs e)
        {
            ModBookmark();
        }

        /// <summary>
        /// Lets frm_RemInvUrls find duplicate bookmarks, then after confirmation moves each listed
        /// row into Recycle rather than deleting it.
        /// </summary>
        public void RemoveDuplicates()
        {
            // Start first check
            Cursor.Current = Cursors.WaitCursor;
            frm_RemInvUrls frm = new()
            {
                RemoveDuplicates = true,
                Datasource = dS_LEG_BOOKMARKS1
            };

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.Deleted > 0)
                {
                    // Ask before delete
                    if (XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_RemBooks, "Advanced URL Catalog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        GridBookmarks.BeginUpdate();
                        Cursor.Current = Cursors.WaitCursor;

                        try
                        {
                            // The values of ListOfUrlsToRemove are expected to be bookmark rows.
                            // Entries of any other type are skipped by the as cast.
                            foreach (DictionaryEntry d in frm.ListOfUrlsToRemove)
                            {
                                DS_LEG_BOOKMARKS.BookmarksRow row = d.Value as DS_LEG_BOOKMARKS.BookmarksRow;
                                if (row != null)
                                {
                                    row.BeginEdit();
                                    row.ID_CATEGORY = (byte)DBInitialize.Categories.Recycle; // Move to thrash bin
                                    row.EndEdit();
                                }
                            }
                        }
                        catch (SystemException sysex)
                        {
                            Console.WriteLine(sysex.Message);
                            log.Error("Exception thrown from Main Form", sysex);
                        }
                        finally
                        {
                            GridBookmarks.EndUpdate();
                            Cursor.Current = Cursors.Default;
                        }
                        // The reported count is frm.Deleted from the dialog, not the number of
                        // rows actually moved in the loop.
                        XtraMessageBox.Show(frm.Deleted != 0 ? frm.Deleted.ToString() + MySettings.Current.BaseLanguage.MainForm_Dlg_BooksRemoved : MySettings.Current.BaseLanguage.MainForm_Dlg_NoBooksFound, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                    XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_NoBooksFound, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            frm.Dispose();

            _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
        }

        /// <summary>
        /// Same flow as RemoveDuplicates with the dialog in invalid-URL mode. It also requires a
        /// non-null ListOfUrlsToRemove, and shows no message at all when that list is null.
        /// </summary>
        public void RemoveInvalidUrls()
        {
            // Start first check
            frm_RemInvUrls frm = new()
            {
                RemoveDuplicates = false,
                Datasource = dS_LEG_BOOKMARKS1
            };

            Cursor.Current = Cursors.WaitCursor;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // A null list after OK skips both the confirmation and the result messages.
                if (frm.ListOfUrlsToRemove != null)
                {
                    if (frm.Deleted > 0)
                    {
                        // Ask before delete
                        if (XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_RemBooks, "Advanced URL Catalog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            GridBookmarks.BeginUpdate();

                            try
                            {
                                foreach (DictionaryEntry d in frm.ListOfUrlsToRemove)
                                {
                                    DS_LEG_BOOKMARKS.BookmarksRow row = d.Value as DS_LEG_BOOKMARKS.BookmarksRow;
                                    if (row != null)
                                    {
                                        row.BeginEdit();
                                        row.ID_CATEGORY = (byte)DBInitialize.Categories.Recycle; // Move to thrash bin
                                        row.EndEdit();
                                    }
                                }
                            }
                            catch (SystemException sysex)
                            {
                                Console.WriteLine(sysex.Message);
                                log.Error("Exception thrown from Main Form", sysex);
                            }
                            finally
                            {
                                GridBookmarks.EndUpdate();
                                Cursor.Current = Cursors.Default;
                            }
                            // Unlike RemoveDuplicates, this result message is a fixed English text
                            // rather than a language setting.
                            XtraMessageBox.Show(frm.Deleted != 0 ? frm.Deleted.ToString() + " urls has been removed." : "No urls has been found.", "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                        XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_NoBooksFound, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            frm.Dispose();

            _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
        }

        /// <summary>
        /// Replaces the check queue with the selected VERIFY rows and starts checking. Rows queued
        /// earlier by GrabUrls are dropped by the Clear.
        /// </summary>
        private void pb_CollectInformation_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Now check bookmarks
            if (CheckUrlClass == null) CheckUrlClass = new clsCheckBookmarks(this, _mainForm.ProgressBarItem, _mainForm.ribbonStatusBar);
            // The queue is cleared before filling, so only the current selection is checked.
            CheckUrlClass.CheckUrlsData.Clear();

            foreach (int r in BookmarksView.GetSelectedRows())
                if (BookmarksView.GetDataRow(r) is DS_LEG_BOOKMARKS.BookmarksRow row && row.VERIFY && !(CheckUrlClass.CheckUrlsData.Contains(row)))
                    CheckUrlClass.CheckUrlsData.Add(row);

            // clear selection now
            BookmarksView.ClearSelection();

            if (CheckUrlClass.CheckUrlsData.Count > 0)
                CheckUrlClass.StartChecking();
        }

        /// <summary>
        /// Same traversal as CollectNodesToDelete: the whole subtree is collected with descendants
        /// before their parent.
        /// </summary>
        private void GetAllChildNodes(TreeListNode node, List<TreeListNode> allnodes)
        {
            // Method to collect all nodes
            if (node != null && allnodes != null)
            {
                foreach (TreeListNode childnode in node.Nodes)
                {
                    // Each node in the subtree is added exactly once, because a child with
                    // children adds itself at the end of its own recursive call.
                    if (childnode.HasChildren)
                        GetAllChildNodes(childnode, allnodes);
                    else
                        allnodes.Add(childnode);
                }

                allnodes.Add(node);
            }
        }
    }
}
