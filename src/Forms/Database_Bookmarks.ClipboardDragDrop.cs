/*
 * Moves, copies, pastes and permanently removes bookmark and category rows held in the
 * dS_LEG_BOOKMARKS1 dataset, driven by popup menu items, a category picker dialog, an in-form
 * clipboard list and drag and drop onto the category tree. CutData and CopyData fill
 * ClipboardBookmarks with AUCClipboard entries, and PasteData later uses them against the current
 * category. DragOver chooses a drop effect for a dragged TreeListNode (a category) or a dragged
 * List of BookmarksRow, and DragDrop only edits rows when that effect is Move. Every edit changes
 * ID_PARENT or ID_CATEGORY, or adds or deletes rows in the dataset, and then refreshes _Ischanged
 * from HasChanges.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AdUrlCatalog.Classes;
using AdUrlCatalog.Datasets;
using AdUrlCatalog.DBUtils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using JS.Grabbing;
using DevExpress.XtraTreeList.Repository;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace AdUrlCatalog.Forms
{
    /// <summary>
    /// Database Bookmarks
    /// </summary>
    public partial class Database_Bookmarks : XtraForm, IDataBookmarks
    {
        #region Delete Functions
        /// <summary>
        /// After a Yes answer, deletes every category from the focused node downward together with
        /// their bookmarks and each bookmark's favicon and screenshot rows. The Recycle root row is
        /// kept, so emptying it leaves an empty Recycle category. For any other category the
        /// handler does nothing.
        /// </summary>
        private void pcr_empty_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_DelPermBooks,
                "Advanced URL Catalog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The check uses the real top-level id, so the focused node can be the Recycle
                // root or any category below it.
                if (CategoryRealTopId_Parent == (byte)DBInitialize.Categories.Recycle)
                {
                    // Other code that locks this same dataset instance waits until the whole
                    // deletion pass has finished.
                    lock (dS_LEG_BOOKMARKS1)
                    {
                        List<TreeListNode> NodesList = new List<TreeListNode>();

                        CollectNodesToDelete(CategoryTree.FocusedNode, NodesList);

                        // get the category rows that will be deleted

                        List<Datasets.DS_LEG_BOOKMARKS.CategoriesRow> CatRows = new List<Datasets.DS_LEG_BOOKMARKS.CategoriesRow>();

                        // Only nodes that give back a data record are kept; each record is a
                        // DataRowView over a CategoriesRow.
                        foreach (TreeListNode Node in NodesList)
                        {
                            object item = CategoryTree.GetDataRecordByNode(Node);

                            if (item != null)
                                CatRows.Add(((DataRowView)item).Row as Datasets.DS_LEG_BOOKMARKS.CategoriesRow);
                        }

                        // Both controls are unbound before rows are deleted so they do not react
                        // to every single deletion. The finally block binds them again even when
                        // an exception stops the loop.
                        CategoryTree.BeginUpdate();
                        BookmarksView.BeginUpdate();

                        CategoryTree.DataSource = null;
                        GridBookmarks.DataSource = null;
                        Cursor.Current = Cursors.WaitCursor;

                        try
                        {
                            List<int> CatList = new List<int>();

                            // Rows already marked Deleted are skipped. The Recycle root id still
                            // goes into CatList, so its bookmarks are removed while its row stays.
                            // Example: Recycle plus subcategory 42 gives CatList {Recycle, 42};
                            // only row 42 is deleted, and the bookmarks of both are deleted.
                            foreach (Datasets.DS_LEG_BOOKMARKS.CategoriesRow CatRow in CatRows)
                            {
                                if (CatRow.RowState != DataRowState.Deleted)
                                {
                                    CatList.Add(CatRow.ID);

                                    if (CatRow.ID != (byte)DBInitialize.Categories.Recycle)
                                        CatRow.Delete();
                                }
                            }

                            CatList.Sort();

                            // The loop runs backwards because deleting a row in Added state
                            // removes it from Rows at once. A forward loop would then skip the row
                            // that moves into the freed index.
                            for (int i = dS_LEG_BOOKMARKS1.Bookmarks.Rows.Count - 1; i >= 0; i--)
                            {
                                Datasets.DS_LEG_BOOKMARKS.BookmarksRow BmRow =
                                    dS_LEG_BOOKMARKS1.Bookmarks.Rows[i] as Datasets.DS_LEG_BOOKMARKS.BookmarksRow;

                                if (BmRow.RowState != DataRowState.Deleted)
                                    if (!BmRow.IsID_CATEGORYNull() && CatList.Contains(BmRow.ID_CATEGORY))
                                    {
                                        // FavIcons and ScreenShots rows are found by primary key;
                                        // when FindByID returns null there is nothing to delete
                                        // and the bookmark is still removed.
                                        if (!BmRow.IsID_FAVICONNull())
                                        {
                                            Datasets.DS_LEG_BOOKMARKS.FavIconsRow fIr =
                                                dS_LEG_BOOKMARKS1.FavIcons.FindByID(BmRow.ID_FAVICON);

                                            if (fIr != null)
                                                fIr.Delete();
                                        }

                                        if (!BmRow.IsID_THUMBNAILNull())
                                        {
                                            Datasets.DS_LEG_BOOKMARKS.ScreenShotsRow ssRow =
                                                dS_LEG_BOOKMARKS1.ScreenShots.FindByID(BmRow.ID_THUMBNAIL);

                                            if (ssRow != null)
                                                ssRow.Delete();
                                        }

                                        BmRow.Delete();
                                    }
                            }
                        }
                        catch (SystemException er)
                        {
                            Console.WriteLine(er.Message);
                            log.Error("Exception thrown from Main Form", er);
                        }
                        finally
                        {
                            GridBookmarks.DataSource = dS_LEG_BOOKMARKS1.Bookmarks.DefaultView;
                            BookmarksView.EndUpdate();
                            CategoryTree.DataSource = dS_LEG_BOOKMARKS1;
                            CategoryTree.EndUpdate();

                            _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();

                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
            }
        }

        #endregion Delete Functions

        #region Cut and Copy Functions
        /// <summary>
        /// Replaces the clipboard with Cut entries for the selected grid rows. Rows are not moved
        /// here; PasteData moves them. With no selection the earlier clipboard contents are kept.
        /// </summary>
        public void CutData()
        {
            if (BookmarksView.GetSelectedRows().Length == 0)
                return;

            ClipboardBookmarks = new ArrayList();

            foreach (int Row in BookmarksView.GetSelectedRows())
            {
                Datasets.DS_LEG_BOOKMARKS.BookmarksRow BmRow = BookmarksView.GetDataRow(Row) as Datasets.DS_LEG_BOOKMARKS.BookmarksRow;

                if (BmRow != null)
                    ClipboardBookmarks.Add(new AUCClipboard(BmRow, ClipAction.Cut));
            }
        }

        /// <summary>
        /// Same as CutData but tags each entry with ClipAction.Copy, so PasteData adds new rows and
        /// leaves the originals where they are.
        /// </summary>
        public void CopyData()
        {
            if (BookmarksView.GetSelectedRows().Length == 0)
                return;

            ClipboardBookmarks = new ArrayList();

            foreach (int Row in BookmarksView.GetSelectedRows())
            {
                Datasets.DS_LEG_BOOKMARKS.BookmarksRow BmRow = BookmarksView.GetDataRow(Row) as Datasets.DS_LEG_BOOKMARKS.BookmarksRow;

                if (BmRow != null)
                    ClipboardBookmarks.Add(new AUCClipboard(BmRow, ClipAction.Copy));
            }
        }
        #endregion Cut and Copy Functions

        /// <summary>
        /// Move sets ID_PARENT, so the selected category moves with everything below it. Copy
        /// adds a duplicate of the category, its bookmarks and its subcategories under the picked
        /// one, and the original stays where it was.
        /// </summary>
        public void CopyMoveCategoryToData(bool IsCopy)
        {
            // Works only when exactly one category is selected; with none or several it returns
            // without showing the dialog.
            if (CategoryTree.Selection.Count != 1)
                return;

            frm_PickCategory pc = new frm_PickCategory(true);

            pc.CategoriesTable = dS_LEG_BOOKMARKS1.Categories;
            // The picker opens at the current parent category, and its IdParent holds the chosen
            // target once it closes with OK.
            pc.IdParent = CategoryId_Parent;

            if (pc.ShowDialog() == DialogResult.OK)
            {
                Datasets.DS_LEG_BOOKMARKS.CategoriesRow catRow =
                    (CategoryTree.GetDataRecordByNode(CategoryTree.Selection[0]) as DataRowView).Row as Datasets.DS_LEG_BOOKMARKS.CategoriesRow;

                // A row deleted after it was selected is left alone, and so is a node that gives
                // no CategoriesRow.
                if (catRow != null && catRow.RowState != DataRowState.Deleted)
                {
                    if (!IsCopy)
                        catRow.ID_PARENT = pc.IdParent;
                    else
                        CopyCategory(catRow, pc.IdParent);
                }

                // New rows take their ID from the table's auto-increment, as in CopyMoveToData;
                // the rows below a category are listed before its copies are added.
                void CopyCategory(Datasets.DS_LEG_BOOKMARKS.CategoriesRow from, int idParent)
                {
                    // ItemArray overwrites every column, the ID too. The fresh ID is therefore
                    // saved first and put back afterwards. Without this the copy would carry the
                    // source's ID and clash with it on the primary key.
                    Datasets.DS_LEG_BOOKMARKS.CategoriesRow nCatRow = dS_LEG_BOOKMARKS1.Categories.NewCategoriesRow();
                    int OldId = nCatRow.ID;
                    nCatRow.ItemArray = from.ItemArray;
                    nCatRow.ID = OldId;
                    nCatRow.ID_PARENT = idParent;
                    dS_LEG_BOOKMARKS1.Categories.AddCategoriesRow(nCatRow);

                    // Select returns an array, so the bookmark rows added inside this loop are not
                    // picked up by it. Each copied bookmark is attached to the new category's ID,
                    // not to the source's.
                    foreach (Datasets.DS_LEG_BOOKMARKS.BookmarksRow bmRow in dS_LEG_BOOKMARKS1.Bookmarks.Select("ID_CATEGORY=" + from.ID))
                    {
                        Datasets.DS_LEG_BOOKMARKS.BookmarksRow nBmRow = dS_LEG_BOOKMARKS1.Bookmarks.NewBookmarksRow();
                        int OldBmId = nBmRow.ID;
                        nBmRow.ItemArray = bmRow.ItemArray;
                        nBmRow.ID = OldBmId;
                        nBmRow.ID_CATEGORY = nCatRow.ID;
                        dS_LEG_BOOKMARKS1.Bookmarks.AddBookmarksRow(nBmRow);
                    }

                    // The recursion copies subcategories depth first. Example: category 10 with
                    // child 11, copied under 3, could give new row 50 with parent 3, bookmarks of
                    // 10 copied into 50, then 11 copied as 51 under 50.
                    foreach (Datasets.DS_LEG_BOOKMARKS.CategoriesRow child in dS_LEG_BOOKMARKS1.Categories.Select("ID_PARENT=" + from.ID))
                        CopyCategory(child, nCatRow.ID);
                }

                // Refreshed once after the dialog returns OK, even when the selected row was
                // skipped and nothing changed.
                _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
            }
        }

        /// <summary>
        /// Moves or copies the selected bookmarks into the category chosen in the picker. A move
        /// rewrites ID_CATEGORY in place, and a copy adds a new row that gets its own
        /// auto-increment ID.
        /// </summary>
        public void CopyMoveToData(bool IsCopy)
        {
            if (BookmarksView.GetSelectedRows().Length == 0)
                return;

            frm_PickCategory pc = new frm_PickCategory(false);

            pc.CategoriesTable = dS_LEG_BOOKMARKS1.Categories;
            pc.IdParent = CategoryId_Parent;

            if (pc.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                ArrayList bookmarksRows = new ArrayList();

                // Row handles are turned into rows before anything is edited, so changes that
                // alter what the view shows cannot change which rows the second loop processes.
                foreach (int Row in BookmarksView.GetSelectedRows())
                {
                    Datasets.DS_LEG_BOOKMARKS.BookmarksRow BmRow = BookmarksView.GetDataRow(Row) as Datasets.DS_LEG_BOOKMARKS.BookmarksRow;

                    if (BmRow != null)
                        bookmarksRows.Add(BmRow);
                }

                foreach (Datasets.DS_LEG_BOOKMARKS.BookmarksRow bmRow in bookmarksRows)
                {
                    if (bmRow != null && bmRow.RowState != DataRowState.Deleted)
                    {
                        if (!IsCopy)
                            bmRow.ID_CATEGORY = pc.IdParent;

                        else
                        {
                            // The fresh ID is kept across the ItemArray copy, just as in
                            // CopyCategory. BeginEdit and EndEdit apply the column changes as one
                            // edit.
                            Datasets.DS_LEG_BOOKMARKS.BookmarksRow nBmRow = dS_LEG_BOOKMARKS1.Bookmarks.NewBookmarksRow();

                            nBmRow.BeginEdit();
                            int OldId = nBmRow.ID;
                            nBmRow.ItemArray = bmRow.ItemArray;
                            nBmRow.ID = OldId;
                            nBmRow.ID_CATEGORY = pc.IdParent;
                            nBmRow.EndEdit();

                            dS_LEG_BOOKMARKS1.Bookmarks.AddBookmarksRow(nBmRow);
                        }
                    }
                }

                _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();

                Cursor.Current = Cursors.Default;

                // The message is shown after every confirmed dialog, also when all selected rows
                // were skipped as deleted.
                XtraMessageBox.Show(string.Format(MySettings.Current.BaseLanguage.MainForm_Dlg_CopMovBooks,
                            IsCopy ? MySettings.Current.BaseLanguage.MainForm_Dlg_CopMovBooks_Cop :
                            MySettings.Current.BaseLanguage.MainForm_Dlg_CopMovBooks_Mov),
                            "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Pastes into the category given by CategoryId_Parent. Copy entries become new rows with
        /// fresh IDs, and Cut entries move the original rows. After a paste that moved at least one
        /// cut row the clipboard is dropped, while a copy clipboard stays and can be pasted again.
        /// </summary>
        public void PasteData()
        {
            if (ClipboardBookmarks != null && ClipboardBookmarks.Count >= 0)
            {
                int IdCategory = CategoryId_Parent;

                // Target ids of 1 or less are refused, and nothing is changed or unbound.
                if (IdCategory <= 1)
                    return;

                bool ClearClipboard = false;

                // Layout is suspended and the grid unbound while rows change. The finally block
                // binds the grid to the table's DefaultView again even after an exception.
                SuspendLayout();
                GridBookmarks.BeginUpdate();
                GridBookmarks.DataSource = null;

                try
                {
                    foreach (AUCClipboard item in ClipboardBookmarks)
                    {
                        if (item.Data != null)
                        {
                            Datasets.DS_LEG_BOOKMARKS.BookmarksRow BmRow = item.Data as Datasets.DS_LEG_BOOKMARKS.BookmarksRow;

                            // An entry whose row was deleted after the cut or copy is skipped and
                            // adds nothing.
                            if (BmRow != null && BmRow.RowState != DataRowState.Deleted)
                            {
                                if (item.Action == ClipAction.Copy)
                                {
                                    Datasets.DS_LEG_BOOKMARKS.BookmarksRow nBmRow = dS_LEG_BOOKMARKS1.Bookmarks.NewBookmarksRow();

                                    nBmRow.BeginEdit();
                                    int OldId = nBmRow.ID;
                                    nBmRow.ItemArray = BmRow.ItemArray;
                                    nBmRow.ID = OldId;
                                    nBmRow.ID_CATEGORY = IdCategory;
                                    nBmRow.EndEdit();

                                    dS_LEG_BOOKMARKS1.Bookmarks.AddBookmarksRow(nBmRow);
                                }
                                else
                                {
                                    BmRow.BeginEdit();
                                    BmRow.ID_CATEGORY = IdCategory;
                                    BmRow.EndEdit();

                                    // Only a Cut entry that really moved a row sets this flag. Cut
                                    // entries whose rows were deleted leave the clipboard in
                                    // place.
                                    ClearClipboard = true;
                                }
                            }
                        }
                    }
                }
                catch (SystemException er)
                {
                    Console.WriteLine(er.Message);
                    log.Error("Exception thrown from Main Form", er);
                }
                finally
                {
                    GridBookmarks.DataSource = dS_LEG_BOOKMARKS1.Bookmarks.DefaultView;
                    GridBookmarks.EndUpdate();

                    _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();

                    ResumeLayout();
                }


                // This check runs after the catch too, so a cut paste that stopped partway still
                // empties the clipboard once any row has moved.
                if (ClearClipboard)
                    ClipboardBookmarks = null;
            }
        }

        /// <summary>
        /// Category id 1 cannot get new bookmarks. The dialog fills a new row that is not yet in
        /// the table; the row is added only on OK, and a cancelled row is never added.
        /// </summary>
        public void NewBookmark()
        {
            if (CategoryId_Parent == 1)
                return;

            frm_add_mod_bookmarks pfrm = new frm_add_mod_bookmarks();

            pfrm.Row = dS_LEG_BOOKMARKS1.Bookmarks.NewBookmarksRow();
            pfrm.IdCategory = CategoryId_Parent;

            if (pfrm.ShowDialog() == DialogResult.OK)
            {
                dS_LEG_BOOKMARKS1.Bookmarks.AddBookmarksRow(pfrm.Row);

                _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();

                // The URL checker is created on first use and then reused.
                if (CheckUrlClass == null)
                    CheckUrlClass = new clsCheckBookmarks(this, _mainForm.ProgressBarItem, _mainForm.ribbonStatusBar);

                // If URL checking is on, add the row to check queue
                if (pfrm.Row != null && pfrm.Row.VERIFY && !CheckUrlClass.CheckUrlsData.Contains(pfrm.Row))
                    CheckUrlClass.CheckUrlsData.Add(pfrm.Row);

                // Checking starts whenever the queue holds anything, also items queued before this
                // bookmark.
                if (CheckUrlClass.CheckUrlsData.Count > 0)
                    CheckUrlClass.StartChecking();
            }
        }

        /// <summary>
        /// Edits the focused bookmark; with several rows selected the dialog also gets all of them.
        /// Edits are blocked when the focused category node's id is 1.
        /// </summary>
        public void ModBookmark()
        {
            if (GetNodeDataId(CategoryTree.FocusedNode) == 1)
                return;

            Datasets.DS_LEG_BOOKMARKS.BookmarksRow dr =
                BookmarksView.GetDataRow(BookmarksView.FocusedRowHandle) as Datasets.DS_LEG_BOOKMARKS.BookmarksRow;

            if (dr != null)
            {
                frm_add_mod_bookmarks fr = new frm_add_mod_bookmarks(false);
                int[] RowsSel = BookmarksView.GetSelectedRows();

                if (RowsSel.Length > 1)
                {
                    string values = string.Empty;

                    // Builds a comma list of the selected IDs. Example: rows 4, 9 and 17 give
                    // "4,9,17" and the filter "ID in (4,9,17)", which Select resolves to the typed
                    // rows passed as Rows. With a single selection Rows is null.
                    foreach (int i in RowsSel)
                        values = values.Length == 0 ?
                            (BookmarksView.GetDataRow(i) as Datasets.DS_LEG_BOOKMARKS.BookmarksRow).ID.ToString() :
                            values + "," + (BookmarksView.GetDataRow(i) as Datasets.DS_LEG_BOOKMARKS.BookmarksRow).ID.ToString();

                    fr.Rows =
                        dS_LEG_BOOKMARKS1.Bookmarks.Select(string.Format("ID in ({0})", values)) as Datasets.DS_LEG_BOOKMARKS.BookmarksRow[];
                }
                else
                    fr.Rows = null;

                fr.Row = dr;

                if (fr.ShowDialog() == DialogResult.OK)
                {
                    // After OK, when the dialog placed the bookmark in another category whose id
                    // is not 1 to 5, and the current real top id lies outside the Favorites to
                    // Dead range, the tree moves focus to that category's node. The focus does not
                    // move when the node is not found.
                    if (CategoryId_Parent != fr.IdCategory && !(fr.IdCategory >= 1 && fr.IdCategory <= 5))
                    {
                        if (CategoryRealTopId_Parent < (byte)Tables.Categories.TopIDs.Favorites || CategoryRealTopId_Parent > (byte)Tables.Categories.TopIDs.Dead)
                        {
                            TreeListNode node = CategoryTree.FindNodeByKeyID(fr.IdCategory);

                            if (node != null)
                                CategoryTree.FocusedNode = node;
                        }
                    }
                }
            }

            // Refreshed even when the dialog was cancelled or no row was focused.
            _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
        }

        /// <summary>
        /// A right click focuses the tree and moves focus to the clicked node only if it is not
        /// already selected, so a multiple selection survives the click. The top-level Recycle node
        /// gets its own popup, and every other node gets the category popup. Clicking empty space
        /// shows no popup.
        /// </summary>
        private void CategoryTree_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CategoryTree.Focus();

                TreeListNode hitNode = CategoryTree.CalcHitInfo(e.Location).Node;

                if (hitNode != null)
                    if (!hitNode.Selected)
                        CategoryTree.FocusedNode = hitNode;

                if (hitNode != null)
                {
                    if (hitNode.Level == 0 && GetNodeDataId(hitNode) == (byte)DBInitialize.Categories.Recycle)
                        PopCategoryRecycle.ShowPopup(Cursor.Position);
                    else
                        PopCategoryTree.ShowPopup(Cursor.Position);
                }
            }
        }

        private void pc_New_Category_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateNewCategory();
        }

        private void pc_Rename_ItemClick(object sender, ItemClickEventArgs e)
        {
            RenameCategory();
        }

        #region DragnDrop
        /// <summary>
        /// Returns null when the drag data holds no TreeListNode.
        /// </summary>
        private TreeListNode GetDragNode(IDataObject data)
        {
            return data.GetData(typeof(TreeListNode)) as TreeListNode;
        }

        /// <summary>
        /// Sets the effect that CategoryTree_DragDrop needs before it changes anything. Categories
        /// and bookmark lists follow separate rules, and in both cases the top-level Recycle node
        /// accepts a Move after the other rules have run.
        /// </summary>
        private void CategoryTree_DragOver(object sender, DragEventArgs e)
        {
            TreeListHitInfo hitInfo =
                CategoryTree.CalcHitInfo(CategoryTree.PointToClient(new Point(e.X, e.Y)));

            if (e.Data.GetDataPresent(typeof(TreeListNode)))
            {
                TreeListNode dragNode = GetDragNode(e.Data);

                // Top-level nodes are roots and can never be dragged.
                if (dragNode == null || dragNode.Level == 0)
                    e.Effect = DragDropEffects.None;

                else if (dragNode != null)
                {
                    if (hitInfo.Node != null)
                    {
                        // Refused targets: top-level nodes other than the first one, the dragged
                        // node's current parent (the move would change nothing), its own
                        // descendants (a category would become its own ancestor) and the node
                        // itself. Example: dragging a child of A onto A gives None, and onto the
                        // first root gives Move.
                        if ((hitInfo.Node.Level == 0 && !hitInfo.Node.Equals(CategoryTree.Nodes.FirstNode))
                            || dragNode.ParentNode == hitInfo.Node || hitInfo.Node.HasAsParent(dragNode) || hitInfo.Node == dragNode)
                            e.Effect = DragDropEffects.None;
                        else
                            e.Effect = DragDropEffects.Move;

                        if (hitInfo.Node.Level == 0 && CategoryTopNodeId(hitInfo.Node) == (byte)DBInitialize.Categories.Recycle)
                            e.Effect = DragDropEffects.Move; //Everything in Recycle category can now be Moved
                    }
                    else
                        e.Effect = DragDropEffects.None;
                }
            }
            else if (e.Data.GetDataPresent(typeof(List<Datasets.DS_LEG_BOOKMARKS.BookmarksRow>)))
            {
                // Only the first dragged row's category is compared with the target. Dropping on
                // that category or on any root is refused, except for the Recycle root.
                List<Datasets.DS_LEG_BOOKMARKS.BookmarksRow> DragBookmarks = e.Data.GetData(typeof(List<Datasets.DS_LEG_BOOKMARKS.BookmarksRow>)) as List<Datasets.DS_LEG_BOOKMARKS.BookmarksRow>;

                if (DragBookmarks == null || DragBookmarks.Count == 0)
                {
                    e.Effect = DragDropEffects.None;
                }
                else if (DragBookmarks != null)
                {
                    if (hitInfo.Node != null)
                    {
                        if (hitInfo.Node.Level == 0 || Convert.ToInt32(hitInfo.Node.GetValue("ID")) == DragBookmarks[0].ID_CATEGORY)
                            e.Effect = DragDropEffects.None;
                        else
                            e.Effect = DragDropEffects.Move;

                        if (hitInfo.Node.Level == 0 && CategoryTopNodeId(hitInfo.Node) == (byte)DBInitialize.Categories.Recycle)
                            e.Effect = DragDropEffects.Move; //Everything in Recycle category can now be Moved
                    }
                    else
                        e.Effect = DragDropEffects.None;
                }
            }
        }

        /// <summary>
        /// Uses the effect left by DragOver. Category drops move the tree's current selection,
        /// taken from FillArrayWithSelectedNodes and not from the drag data. Bookmark drops use the
        /// dragged rows. Dropping into Recycle from outside asks the user for confirmation first.
        /// </summary>
        private void CategoryTree_DragDrop(object sender, DragEventArgs e)
        {
            TreeListHitInfo hitInfo =
                CategoryTree.CalcHitInfo(CategoryTree.PointToClient(new Point(e.X, e.Y)));

            if (hitInfo.Node == null)
                return;

            if (e.Data.GetDataPresent(typeof(TreeListNode)))
            {
                CategoryTree.BeginUpdate();

                try
                {
                    List<TreeListNode> DragNodes = FillArrayWithSelectedNodes();

                    if (e.Effect == DragDropEffects.Move)
                    {
                        TreeListNode node = hitInfo.Node;

                        if (node != null)
                        {
                            int IdParent;

                            if (CategoryTopNodeId(node) == (byte)DBInitialize.Categories.Recycle)
                            {
                                bool FromRecycle = false;

                                // Whether the first selected node already lies under Recycle
                                // decides if the prompt is shown; moves inside Recycle need no
                                // confirmation.
                                if (DragNodes != null && DragNodes[0] != null && CategoryTopNodeId(DragNodes[0]) == (byte)DBInitialize.Categories.Recycle)
                                    FromRecycle = true;

                                // A No answer returns from inside the try, so the finally block
                                // still ends the tree update and resets the effect.
                                if (!FromRecycle)
                                    if (XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_DelCateg, "Advanced URL Catalog",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        return;
                            }

                            IdParent = GetNodeDataId(node);

                            // A negative id means the target gave no usable record, and nothing is
                            // moved.
                            if (IdParent < 0 || DragNodes == null)
                                return;

                            foreach (TreeListNode nd in DragNodes)
                            {
                                // Each node is deselected before the checks, so skipped nodes lose
                                // their selection as well.
                                nd.Selected = false;

                                if (node == nd)
                                    continue;

                                // A node that is an ancestor of the target is skipped, since
                                // setting its parent would form a loop. Its siblings in the
                                // selection are still moved.
                                if (node.HasAsParent(nd))
                                    continue;

                                Datasets.DS_LEG_BOOKMARKS.CategoriesRow catRow =
                                    ((DataRowView)CategoryTree.GetDataRecordByNode(nd)).Row as Datasets.DS_LEG_BOOKMARKS.CategoriesRow;

                                if (catRow != null)
                                {
                                    catRow.BeginEdit();
                                    catRow.ID_PARENT = IdParent;
                                    catRow.EndEdit();
                                }
                            }

                            _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
                        }
                    }
                }
                catch (SystemException err)
                {
                    Console.WriteLine(err.Message);
                    log.Error("Exception thrown from Main Form", err);
                }
                finally
                {
                    CategoryTree.EndUpdate();
                    // The effect is reset after every drop, whether or not anything moved.
                    e.Effect = DragDropEffects.None;
                }
            }
            else if (e.Data.GetDataPresent(typeof(List<Datasets.DS_LEG_BOOKMARKS.BookmarksRow>)))
            {
                // Each dragged row's ID_CATEGORY is set to the target id. Rows that are null are
                // skipped, and a negative target id leaves all rows unchanged.
                List<Datasets.DS_LEG_BOOKMARKS.BookmarksRow> DragBookmarks = e.Data.GetData(typeof(List<Datasets.DS_LEG_BOOKMARKS.BookmarksRow>)) as List<Datasets.DS_LEG_BOOKMARKS.BookmarksRow>;

                if (DragBookmarks == null || DragBookmarks.Count == 0)
                {
                    e.Effect = DragDropEffects.None;
                }
                else
                {
                    CategoryTree.BeginUpdate();

                    try
                    {
                        if (e.Effect == DragDropEffects.Move)
                        {
                            TreeListNode node = hitInfo.Node;

                            if (node != null)
                            {
                                if (CategoryTopNodeId(node) == (byte)DBInitialize.Categories.Recycle)
                                    if (XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_RemBooks, "Advanced URL Catalog",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        return;

                                int IdCategory = GetNodeDataId(node);

                                if (IdCategory >= 0)
                                {
                                    foreach (Datasets.DS_LEG_BOOKMARKS.BookmarksRow row in DragBookmarks)
                                    {
                                        if (row != null)
                                        {
                                            row.BeginEdit();
                                            row.ID_CATEGORY = IdCategory;
                                            row.EndEdit();
                                        }
                                    }

                                    _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
                                }
                            }
                        }
                    }
                    catch (SystemException err)
                    {
                        Console.WriteLine(err.Message);
                        log.Error("Exception thrown from Main Form", err);
                    }
                    finally
                    {
                        CategoryTree.EndUpdate();
                        e.Effect = DragDropEffects.None;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the selected non-root nodes whose direct parent is not also selected, so a
        /// selected subtree moves once through its top-most node. Example: selection {A, A/B, C/D}
        /// gives {A, C/D}. Only the direct parent is checked, so a node whose grandparent is
        /// selected but whose parent is not is still listed.
        /// </summary>
        private List<TreeListNode> FillArrayWithSelectedNodes()
        {
            List<TreeListNode> arr = new List<TreeListNode>();

            foreach (TreeListNode node in CategoryTree.Selection)
            {
                if (node.Level == 0)
                    continue;

                if (node.ParentNode == null)
                    continue;

                if (!CategoryTree.Selection.Contains(node.ParentNode))
                    arr.Add(node);
            }

            return arr;
        }
        #endregion
    }
}
