/*
 * Collects bookmark rows for re-checking and shows the focused bookmark's thumbnail. Both collect
 * handlers lazily create one shared CheckUrlClass, clear its CheckUrlsData list, fill it with
 * rows, and clear each queued row's ID_THUMBNAIL before adding it. They call StartChecking only
 * when at least one row was queued. ReReadThumbnail and the focused-row handler both load the
 * focused row's image through GetThumbnailImage, passing -1 when there is no thumbnail id. Ending
 * a dock resize stores the panel layout in settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using AdUrlCatalog.Classes;
using AdUrlCatalog.Datasets;
using AdUrlCatalog.DBUtils;
using System.Data;

namespace AdUrlCatalog.Forms
{
    public partial class Database_Bookmarks : XtraForm, IDataBookmarks
    {
        private void pb_CollectThumbnails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Created on first use and kept afterwards, so both collect handlers reuse the same
            // checker and its CheckUrlsData list.
            if (CheckUrlClass == null)
                CheckUrlClass = new clsCheckBookmarks(this, _mainForm.ProgressBarItem, _mainForm.ribbonStatusBar);

            // Clearing first makes each click replace the previous batch instead of adding to it.
            CheckUrlClass.CheckUrlsData.Clear();
            var selRows = BookmarksView.GetSelectedRows();
            foreach (int i in selRows)
            {
                var row = BookmarksView.GetDataRow(i) as DS_LEG_BOOKMARKS.BookmarksRow;
                // Only verified rows are queued, and Contains keeps a row from being added twice.
                if (row != null
                    && row.VERIFY
                    && !CheckUrlClass.CheckUrlsData.Contains(row))
                {
                    // The stored thumbnail reference is dropped before queuing, so the row has no
                    // thumbnail id until one is set again.
                    row.SetID_THUMBNAILNull();

                    CheckUrlClass.CheckUrlsData.Add(row);
                }
            }
            BookmarksView.ClearSelection();

            // If no selected row qualified, checking does not start.
            if (CheckUrlClass.CheckUrlsData.Count > 0)
                CheckUrlClass.StartChecking();
        }

        #region Event 

        private void pc_CollectThumbnails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CategoryTree.FocusedNode != null)
            {
                if (CheckUrlClass == null)
                    CheckUrlClass = new clsCheckBookmarks(this, _mainForm.ProgressBarItem, _mainForm.ribbonStatusBar);

                int iCat_id = CategoryRealTopId_Parent;
                // Top-level ids from Favorites through Dead use a fixed filter over all bookmarks.
                // Any other id walks the focused node's subtree instead.
                if (iCat_id >= (byte)Tables.Categories.TopIDs.Favorites && iCat_id <= (byte)Tables.Categories.TopIDs.Dead)
                {
                    string sFilter = "";
                    if (iCat_id == (byte)Tables.Categories.TopIDs.Favorites)
                        sFilter = String.Format("HOT_SITE = 1 AND ID_CATEGORY<>2 AND VERIFY=TRUE");
                    if (iCat_id == (byte)Tables.Categories.TopIDs.MostVisited)
                        sFilter = String.Format("COUNT_VISIT > 10 AND VERIFY=TRUE");
                    // An id of 5, or an in-range id that matches none of these cases, leaves the
                    // filter empty. DataTable.Select then returns every current row, including
                    // rows that are not verified.
                    if (iCat_id == 5)
                        sFilter = "";
                    if (iCat_id == (byte)Tables.Categories.TopIDs.Dead)
                        sFilter = String.Format("STATUS = {0} AND ID_CATEGORY<>2 AND VERIFY=TRUE", (byte)clsCheckBookmarks.BOOKMARK_STATUS.CLIENT_NOT_CHECK);

                    CheckUrlClass.CheckUrlsData.Clear();
                    // CurrentRows leaves out deleted rows, and sorting by ID_CATEGORY groups the
                    // queue by category.
                    var foundRows = (DS_LEG_BOOKMARKS.BookmarksRow[])dS_LEG_BOOKMARKS1.Bookmarks.Select(sFilter, "ID_CATEGORY ASC", DataViewRowState.CurrentRows);

                    foreach (var foundRow in foundRows)
                        if (!CheckUrlClass.CheckUrlsData.Contains(foundRow))
                        {
                            foundRow.SetID_THUMBNAILNull();
                            CheckUrlClass.CheckUrlsData.Add(foundRow);
                        }
                }
                else
                {
                    var foundCategories = new List<TreeListNode>();
                    // Fills foundCategories with nodes taken from the focused node's subtree.
                    GetAllChildNodes(CategoryTree.FocusedNode, foundCategories);

                    CheckUrlClass.CheckUrlsData.Clear();
                    foreach (var node in foundCategories)
                    {
                        // The "as" cast gives null for records that are not category rows, and
                        // those nodes are skipped.
                        var foundCategoryRow = ((DataRowView)CategoryTree.GetDataRecordByNode(node)).Row as DS_LEG_BOOKMARKS.CategoriesRow;
                        if (foundCategoryRow != null)
                        {
                            // Runs one query per category. A category with ID 12 gives the filter
                            // "ID_CATEGORY=12 AND VERIFY=TRUE".
                            var foundRows = (DS_LEG_BOOKMARKS.BookmarksRow[])dS_LEG_BOOKMARKS1.Bookmarks.Select("ID_CATEGORY=" + foundCategoryRow.ID.ToString() + " AND VERIFY=TRUE", "ID_CATEGORY ASC", DataViewRowState.CurrentRows);
                            foreach (var foundRow in foundRows)
                                if (!CheckUrlClass.CheckUrlsData.Contains(foundRow))
                                {
                                    foundRow.SetID_THUMBNAILNull();
                                    CheckUrlClass.CheckUrlsData.Add(foundRow);
                                }
                        }
                    }
                }

                if (CheckUrlClass.CheckUrlsData.Count > 0)
                    CheckUrlClass.StartChecking();
            }
        }

        internal void ReReadThumbnail()
        {
            // Invoke runs the body on the form's UI thread and waits for it to finish, so this
            // method can be called from another thread.
            Invoke(new MethodInvoker(() =>
            {
                // A negative handle means no data row is focused, so the picture is emptied
                // instead of showing the -1 image.
                if (BookmarksView.FocusedRowHandle >= 0)
                {
                    var foundRow = BookmarksView.GetDataRow(BookmarksView.FocusedRowHandle) as DS_LEG_BOOKMARKS.BookmarksRow;
                    if (foundRow != null
                        && foundRow.RowState != DataRowState.Deleted)
                    {
                        // A missing thumbnail id asks GetThumbnailImage for id -1, the same
                        // fallback used for deleted or non-bookmark rows.
                        if (!foundRow.IsID_THUMBNAILNull())
                            ThumbnailPicture.Image = GetThumbnailImage(foundRow.ID_THUMBNAIL);
                        else
                            ThumbnailPicture.Image = GetThumbnailImage(-1);
                    }
                    else
                        ThumbnailPicture.Image = GetThumbnailImage(-1);
                }
                else
                    ThumbnailPicture.Image = null;
            }));
        }

        private void BookmarksView_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
            {
                // Unlike ReReadThumbnail, any failure while reading the row falls back to the -1
                // image instead of propagating.
                try
                {
                    var foundRow = BookmarksView.GetDataRow(e.FocusedRowHandle) as DS_LEG_BOOKMARKS.BookmarksRow;
                    if (foundRow != null
                        && foundRow.RowState != DataRowState.Deleted)
                    {
                        if (!foundRow.IsID_THUMBNAILNull())
                            ThumbnailPicture.Image = GetThumbnailImage(foundRow.ID_THUMBNAIL);
                        else
                            ThumbnailPicture.Image = GetThumbnailImage(-1);
                    }
                    else
                        ThumbnailPicture.Image = GetThumbnailImage(-1);
                }
                catch
                {
                    ThumbnailPicture.Image = GetThumbnailImage(-1);
                }
            }
            else
                ThumbnailPicture.Image = null;
        }

        private void dockManager1_EndSizing(object sender, EndSizingEventArgs e)
        {
            // A new stream is created each time, so the saved layout replaces the previous one
            // rather than being written after it.
            MySettings.Current.DockPanelLayout = new MemoryStream();
            dockManager1.SaveLayoutToStream(MySettings.Current.DockPanelLayout);
        }
        #endregion Event

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container only when called from Dispose(), not from
            // the finalizer.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
