/*
 * Drives the bookmark form's context menus, URL opening and its embedded tabbed browser.
 * Collecting gathers bookmark rows into CheckUrlClass.CheckUrlsData, either by a fixed filter for
 * the special top categories or by walking the focused category's nodes, then starts the check.
 * Popup handlers enable items from the tree or grid selection, the clipboard and whether a check
 * is running. Opening a bookmark either passes its URL to clsDataUtils for an outside browser or
 * shows it in a WebBrowser tab, and then updates the row's visit data. The last tab page serves as
 * a new-tab trigger; new tabs are inserted before it and are selected later through BeginInvoke,
 * with tabIndexToSelect and needDecreaseSelectedPageIndex carrying state between handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using AdUrlCatalog.Datasets;
using AdUrlCatalog.DBUtils;
using AdUrlCatalog.Classes;
using JS.Grabbing;

namespace AdUrlCatalog.Forms
{
    public partial class Database_Bookmarks : DevExpress.XtraEditors.XtraForm, IDataBookmarks
    {


        #region "Main Form buttons operation"

 
        /// <summary>
        /// Builds the list of bookmarks to check from the focused category and starts the checker.
        /// The checker is created on first use and then reused, so its list is cleared before each
        /// new collection.
        /// </summary>
        private void pc_Collect_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CategoryTree.FocusedNode != null)
            {
                if (CheckUrlClass == null)
                    CheckUrlClass = new clsCheckBookmarks(this, _mainForm.ProgressBarItem, _mainForm.ribbonStatusBar);
                // Top ids in the closed range from Favorites to Dead get a fixed filter chosen by
                // id. Any id in that range matching none of the four comparisons keeps the empty
                // filter.
                if (CategoryRealTopId_Parent >= (byte)Tables.Categories.TopIDs.Favorites && CategoryRealTopId_Parent <= (byte)Tables.Categories.TopIDs.Dead)
                {
                    string strf = "";
                    if (CategoryRealTopId_Parent == (byte)Tables.Categories.TopIDs.Favorites) strf = string.Format("HOT_SITE = 1 AND ID_CATEGORY<>{0} AND VERIFY=TRUE", (byte)DBInitialize.Categories.Recycle);
                    if (CategoryRealTopId_Parent == (byte)Tables.Categories.TopIDs.MostVisited) strf = string.Format("COUNT_VISIT > 10 AND VERIFY=TRUE");
                    if (CategoryRealTopId_Parent == (byte)Tables.Categories.TopIDs.RecentVisited) strf = "";
                    if (CategoryRealTopId_Parent == (byte)Tables.Categories.TopIDs.Dead) strf = string.Format("STATUS = {0} AND ID_CATEGORY<>{1} AND VERIFY=TRUE", (byte)System.Net.WebExceptionStatus.ConnectFailure, (byte)DBInitialize.Categories.Recycle);
                    CheckUrlClass.CheckUrlsData.Clear();
                    DS_LEG_BOOKMARKS.BookmarksRow[] totalrows = (DS_LEG_BOOKMARKS.BookmarksRow[])dS_LEG_BOOKMARKS1.Bookmarks.Select(strf, "ID_CATEGORY ASC");
                    // The Contains test keeps each row in the check list only once.
                    foreach (DS_LEG_BOOKMARKS.BookmarksRow brow in totalrows)
                        if (!CheckUrlClass.CheckUrlsData.Contains(brow)) CheckUrlClass.CheckUrlsData.Add(brow);
                }
                else
                {
                    List<TreeListNode> CategoryTreeNodes = new List<TreeListNode>();
                    // GetAllChildNodes fills the list starting from the focused node. Each node's
                    // record is then mapped back to its CategoriesRow.
                    GetAllChildNodes(CategoryTree.FocusedNode, CategoryTreeNodes);
                    CheckUrlClass.CheckUrlsData.Clear();
                    foreach (TreeListNode node in CategoryTreeNodes)
                    {
                        DS_LEG_BOOKMARKS.CategoriesRow currow = ((DataRowView)CategoryTree.GetDataRecordByNode(node)).Row as DS_LEG_BOOKMARKS.CategoriesRow;
                        // Nodes whose record is not a CategoriesRow are skipped.
                        if (currow != null)
                        {
                            // Only rows with VERIFY=TRUE in this exact category are taken;
                            // subcategories come in through their own nodes in the list.
                            DS_LEG_BOOKMARKS.BookmarksRow[] totalrows = (DS_LEG_BOOKMARKS.BookmarksRow[])dS_LEG_BOOKMARKS1.Bookmarks.Select("ID_CATEGORY=" + currow.ID.ToString()+" AND VERIFY=TRUE", "ID_CATEGORY ASC");
                            foreach (DS_LEG_BOOKMARKS.BookmarksRow brow in totalrows)
                                if (!CheckUrlClass.CheckUrlsData.Contains(brow)) CheckUrlClass.CheckUrlsData.Add(brow);
                        }
                    }
                }
                // When nothing matched, no check is started and the click does nothing more.
                if (CheckUrlClass.CheckUrlsData.Count > 0) CheckUrlClass.StartChecking();
            }
        }

        /// <summary>
        /// Asks the user to confirm before stopping a running check. If no checker was ever
        /// created, this does nothing.
        /// </summary>
        internal void StopChecking()
        {
            if (CheckUrlClass != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_CancelChecking, "Advanced URL Catalog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    CheckUrlClass.StopChecking();
            }           
        }

        #endregion "Main Form buttons operation"



        #region "Main Form controls on popups operation"




        private void PopCategoryRecycle_BeforePopup(object sender, CancelEventArgs e)
        {

            // Empty Recycle is offered when the Recycle category directly holds at least one
            // bookmark or one subcategory.
            if (dS_LEG_BOOKMARKS1.Bookmarks.Select("ID_CATEGORY=" + (byte)DBInitialize.Categories.Recycle).Length > 0 || dS_LEG_BOOKMARKS1.Categories.Select("ID_PARENT=" + (byte)DBInitialize.Categories.Recycle).Length > 0)
                pcr_empty.Enabled = true;
            else
                pcr_empty.Enabled = false;
        }

        /// <summary>
        /// Sets the category popup's items from the current tree state each time it opens.
        /// </summary>
        private void PopCategoryTree_BeforePopup(object sender, CancelEventArgs e)
        {
            CategoryTree.Focus();

            bool catselected = IsCategorySelected;
            pc_Rename.Enabled = catselected;
            pc_Properties.Enabled = true;
            
            pc_MoveTo.Enabled = catselected;
            pc_CopyTo.Enabled = catselected;
            pgen_Delete.Enabled = catselected;
            // pgen_Delete is shared with the bookmark popup, so each popup sets its own icon
            // before showing.
            pgen_Delete.ImageIndex = 47;
            if (IsCategorySelected)
            {
                if (HasDataInClipboard)
                    pgen_Paste.Enabled = true;
                else
                    pgen_Paste.Enabled = false;
            }
            else
            {
                pgen_Paste.Enabled = false;
            }

            // Move is offered only when exactly one node is selected; Copy stays enabled for
            // several.
            if ((pc_MoveTo.Enabled) && (CategoryTree.Selection.Count != 1))
            {
                pc_MoveTo.Enabled = false;
            }
            // Both collect items are blocked only while a check is running; with no checker yet
            // they are always offered.
            if (CheckUrlClass == null)
            {
                pc_Collect.Enabled = true;
                pc_CollectThumbnails.Enabled = true;                
            }
            else
            {
                if (CheckUrlClass.IsChecking)
                {
                    pc_Collect.Enabled = false;
                    pc_CollectThumbnails.Enabled = false;
                }
                else
                {
                    pc_Collect.Enabled = true;
                    pc_CollectThumbnails.Enabled = true;
                }
            }

            // The first root node can take new categories, while other root nodes can only be
            // collected or shown; no root node can be copied, moved, deleted or renamed.
            TreeListNode node = CategoryTree.FocusedNode;
            if (node != null)
            {
                if (node.Level == 0)
                {
                    pc_Add_Category.Enabled = CategoryTree.Nodes.FirstNode.Equals(node);
                    pc_CopyTo.Enabled = false;
                    pc_MoveTo.Enabled = false;
                    pgen_Delete.Enabled = false;
                    pc_Rename.Enabled = false;
                }
                else
                    pc_Add_Category.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the bookmark popup's items from the grid selection, the category selection and the
        /// checker state.
        /// </summary>
        private void popBookmarks_BeforePopup(object sender, CancelEventArgs e)
        {
            pgen_Delete.ImageIndex = 13;
            bool bookmarkselected = IsBookmarkSelected;
            pb_OpenUrl.Enabled = bookmarkselected;
            pb_OpenWith.Enabled = bookmarkselected;
            
            pb_Modify.Enabled = bookmarkselected;
            pb_Cut.Enabled = bookmarkselected;
            pb_Copy.Enabled = bookmarkselected;
            pb_CopyTo.Enabled = bookmarkselected;
            pb_MoveTo.Enabled = bookmarkselected;
            pgen_Delete.Enabled = bookmarkselected;
            pb_CopyUrlAddress.Enabled = bookmarkselected;
            pb_MarkHot.Enabled = bookmarkselected;

            // Collect items need a selected bookmark and no running check.
            if (CheckUrlClass == null)
            {
                pb_CollectInformation.Enabled = bookmarkselected;
                pb_CollectThumbnails.Enabled = bookmarkselected;
            }
            else
            {
                if (CheckUrlClass.IsChecking)
                {
                    pb_CollectInformation.Enabled = false;
                    pb_CollectThumbnails.Enabled = false;
                }
                else
                {
                    pb_CollectInformation.Enabled = bookmarkselected;
                    pb_CollectThumbnails.Enabled = bookmarkselected;
                }
             }

            if (IsCategorySelected)
            {
                // Adding a URL is blocked when the current top category is Recycle.
                if(CategoryRealTopId_Parent == (byte)DBInitialize.Categories.Recycle)
                    pb_AddUrl.Enabled = false;
                else
                    pb_AddUrl.Enabled = true;
                if (HasDataInClipboard)
                    pgen_Paste.Enabled = true;
                else 
                    pgen_Paste.Enabled = false;
            }
            else
            {
                pb_AddUrl.Enabled = false;
                pgen_Paste.Enabled = false;
            }
            // Refreshes which Open With entries are visible each time the popup opens.
            SetInstalledBrowsers();
        }
        #endregion "Main Form controls on popups operation"

        #region "Main Form OpenUrl operation"
        /// <summary>
        /// Opens a row with the browser stored in the row, or the system default when none is
        /// stored. Null rows, deleted rows and rows without a URL are ignored.
        /// </summary>
        private void OpenUrlInBrowser(DS_LEG_BOOKMARKS.BookmarksRow row)
        {
            if (row != null && row.RowState != DataRowState.Deleted && !row.IsURLNull())
            {
                Browsers BrowserId = Browsers.System_Default_Browser;
                if(!row.IsID_BROWSERNull())
                    BrowserId = (Browsers)row.ID_BROWSER;
                if (BrowserId != Browsers.Internal_Browser)
                    clsDataUtils.OpenUrlInBrowser((byte)BrowserId, row.URL);
                else
                {
                    urlEdit.Text = row.URL;
                    // The tab titled "..." is excluded, so the URL never goes into the new-tab
                    // trigger page.
                    if (BrowserControlGroup.SelectedTabPage != null && BrowserControlGroup.SelectedTabPage.Text != "..." && BrowserControlGroup.SelectedTabPage.Count > 0)
                    {
                        // A selected tab that still shows about:blank is reused; any other page
                        // gets a new tab.
                        if (((WebBrowser)((DevExpress.XtraLayout.LayoutControlItem)BrowserControlGroup.SelectedTabPage[0]).Control).Url?.AbsoluteUri == "about:blank")
                            SetUrlInSelectedTabPage(row.URL);
                        else
                            CreateBrowserTab(row, row.URL);
                    }
                    else
                        CreateBrowserTab(row, row.URL);

                    // Brings the browser tab into view after the internal browser is used.
                    BrowserTabControl.SelectedTabPage = BrowserTab;
                }
                row.LAST_VISITED = DateTime.Now;
                // A null count becomes 1, the first visit. Later visits add 1 to the stored value.
                row.COUNT_VISIT = Convert.ToUInt16(row.IsCOUNT_VISITNull() ? 1 : row.COUNT_VISIT + 1);
                // _Ischanged follows the dataset's pending changes, which now include this visit.
                _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
            }
        }

        /// <summary>
        /// Same as the one-argument overload, except the caller chooses the browser and the row's
        /// stored browser is ignored.
        /// </summary>
        private void OpenUrlInBrowser(DS_LEG_BOOKMARKS.BookmarksRow row, Browsers CurrentBrowser)
        {
            if (row != null && row.RowState != DataRowState.Deleted && !row.IsURLNull())
            {
                if (CurrentBrowser != Browsers.Internal_Browser)
                    clsDataUtils.OpenUrlInBrowser((byte)CurrentBrowser, row.URL);
                else
                {
                    urlEdit.Text = row.URL;
                    if (BrowserControlGroup.SelectedTabPage != null && BrowserControlGroup.SelectedTabPage.Text != "..." && BrowserControlGroup.SelectedTabPage.Count > 0)
                    {
                        if (((WebBrowser)((DevExpress.XtraLayout.LayoutControlItem)BrowserControlGroup.SelectedTabPage[0]).Control).Url?.AbsoluteUri == "about:blank")
                            SetUrlInSelectedTabPage(row.URL);
                        else
                            CreateBrowserTab(row, row.URL);
                    }
                    else
                        CreateBrowserTab(row, row.URL);

                    BrowserTabControl.SelectedTabPage = BrowserTab;
                }
                row.LAST_VISITED = DateTime.Now;
                // Same visit count rule as the other overload.
                row.COUNT_VISIT = Convert.ToUInt16(row.IsCOUNT_VISITNull() ? 1 : row.COUNT_VISIT + 1);
                _Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
            }
        }
        #endregion "Main Form OpenUrl operation. End"

        #region "Main Form open url operation btns"
        /// <summary>
        /// Opens every selected bookmark with its own browser. One row opens at once; 2 to 15 rows
        /// ask first, for example 5 rows show the question with 5; more than 15, for example 20,
        /// show an error and open nothing.
        /// </summary>
        private void pb_OpenUrl_ItemClick(object sender, ItemClickEventArgs e)
        {
            // open Url
            if (IsBookmarkSelected)
            {
                int[] ids = BookmarksView.GetSelectedRows();
                if (ids.Count() > 1 && ids.Count() <= 15)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(MySettings.Current.BaseLanguage.MainForm_Dlg_OpenMultipleFiles, ids.Count()), "Advanced URL Catalog", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                }
                else if (ids.Count() > 15)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_OpenMultipleFilesBlock, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // GetSelectedRows gives grid row handles; GetDataRow maps each one to its data
                // row, and rows that are not BookmarksRow are skipped.
                foreach (int rowindex in ids)
                {
                    DS_LEG_BOOKMARKS.BookmarksRow row = BookmarksView.GetDataRow(rowindex) as DS_LEG_BOOKMARKS.BookmarksRow;
                    if (row != null) OpenUrlInBrowser(row);
                }

            }
        }

        /// <summary>
        /// Opens the selected bookmarks in the browser named by the clicked item, with the same
        /// 15-row limits as pb_OpenUrl.
        /// </summary>
        private void btn_System_Default_Browser_ItemClick(object sender, ItemClickEventArgs e)
        {
            // open Url
            if (IsBookmarkSelected)
            {
                int[] ids = BookmarksView.GetSelectedRows();
                if (ids.Count() > 1 && ids.Count() <= 15)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(MySettings.Current.BaseLanguage.MainForm_Dlg_OpenMultipleFiles, ids.Count()), "Advanced URL Catalog", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                }
                else if (ids.Count() > 15)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_OpenMultipleFilesBlock, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                foreach (int rowindex in ids)
                {
                    DS_LEG_BOOKMARKS.BookmarksRow row = BookmarksView.GetDataRow(rowindex) as DS_LEG_BOOKMARKS.BookmarksRow;
                    if (row != null)
                    {
                        Browsers CurrentBrowser = Browsers.System_Default_Browser;
                        // Field index bInt is taken as enum value bInt - 1, and index 0 is
                        // skipped. The item name loses "btn_" and is compared without case. For
                        // example, if the field at index 3 matches, value 2 is used. When no field
                        // matches, the system default browser is kept.
                        for (int bInt = 1; bInt < typeof(Browsers).GetFields().Length; bInt++)
                        {
                            FieldInfo fieldInfo = typeof(Browsers).GetFields()[bInt];
                            if (fieldInfo != null && fieldInfo.Name.Equals(e.Item.Name.Replace("btn_", "").Trim(), StringComparison.OrdinalIgnoreCase))
                            {
                                CurrentBrowser = (Browsers)(byte)(bInt - 1);
                                break;
                            }
                        }
                        OpenUrlInBrowser(row,CurrentBrowser);
                    }
                }

            }
        }
        #endregion "Main Form open url operation btns"



        #region "Main Form popup menu operation"
        /// <summary>
        /// Shows each Open With entry only when clsDataUtils reports its browser installed. Entry
        /// names map to Browsers with the same field-index rule as
        /// btn_System_Default_Browser_ItemClick.
        /// </summary>
        private void SetInstalledBrowsers()
        {
            foreach (BarItemLink brlink in pb_OpenWith.ItemLinks)
            {
                if (brlink != null)
                {
                    Browsers CurrentBrowser = Browsers.System_Default_Browser;
                    for (int bInt = 1; bInt < typeof(Browsers).GetFields().Length; bInt++)
                    {
                        FieldInfo fieldInfo = typeof(Browsers).GetFields()[bInt];
                        if (fieldInfo != null && fieldInfo.Name.Equals(brlink.Item.Name.Replace("btn_", "").Trim(), StringComparison.OrdinalIgnoreCase))
                        {
                            CurrentBrowser = (Browsers)(byte)(bInt - 1);
                            break;
                        }
                    }
                    // An entry whose name matches no Browsers field falls back to the system
                    // default's installed check.
                    brlink.Visible = clsDataUtils.IsBrowserInstalled((byte)CurrentBrowser);
                }
            }
        }




        /// <summary>
        /// Arrow-key tree navigation: Right expands a collapsed node that has children, otherwise
        /// moves to the next visible node. Left collapses an expanded node, otherwise moves to the
        /// previous visible node.
        /// </summary>
        private void CategoryTree_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            TreeList t = sender as TreeList;
            if (t.FocusedNode != null)
            {
                if (e.KeyCode == Keys.Right)
                {
                    if (!t.FocusedNode.Expanded && t.FocusedNode.HasChildren)
                        t.FocusedNode.Expanded = true;
                    else
                        t.MoveNextVisible();
                }
                if (e.KeyCode == Keys.Left)
                {
                    if (t.FocusedNode.Expanded)
                        t.FocusedNode.Expanded = false;
                    else
                        t.MovePrevVisible();
                }
            }

        }
        #endregion "Main Form popup menu operation"






        #region "Main Form Browser operation"


        /// <summary>
        /// Syncs the back and forward buttons, the URL box and the focus with the browser of the
        /// newly selected tab.
        /// </summary>
        private void BrowserControlGroup_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // Set by SelectedPageChanging when the new-tab page was selected under an update lock;
            // stepping back one page leaves the previous tab shown. The flag is cleared first, so
            // if changing the index raises this handler again it does not step back a second time.
            if (needDecreaseSelectedPageIndex)
            {
                needDecreaseSelectedPageIndex = false;
                BrowserControlGroup.SelectedTabPageIndex--;
            }
            if (BrowserControlGroup.SelectedTabPage.Count > 0)
            {
                WebBrowser ab = (WebBrowser)((DevExpress.XtraLayout.LayoutControlItem)BrowserControlGroup.SelectedTabPage[0]).Control;
                if (ab != null)
                {
                    browserBack.Enabled = ab.CanGoBack;
                    browserForward.Enabled = ab.CanGoForward;
                    if (ab.Url != null)
                        urlEdit.Text = ab.Url.AbsoluteUri;
                    ActiveControl = ab;
                    ab.Focus();
                }
            }
        }

        /// <summary>
        /// The last tab page acts as a new-tab button. Outside an update lock it creates a blank
        /// tab and cancels the switch to itself. Under a lock the switch is allowed and
        /// SelectedPageChanged undoes it.
        /// </summary>
        private void BrowserControlGroup_SelectedPageChanging(object sender, LayoutTabPageChangingEventArgs e)
        {
            if (e.Page == BrowserControlGroup.TabPages[BrowserControlGroup.TabPages.Count - 1])
            {
                if (!BrowserControlGroup.IsUpdateLocked)
                {
                    CreateBrowserTab(null, "about:blank");
                    e.Cancel = true;
                }
                else
                    needDecreaseSelectedPageIndex = true;
            }
        }

        /// <summary>
        /// Runs through BeginInvoke after a tab is created, so the selection happens after the
        /// layout update ends. It reads tabIndexToSelect when it runs, then focuses the URL box
        /// with its text selected.
        /// </summary>
        protected void AsyncSelectTab()
        {
            BrowserControlGroup.SelectedTabPageIndex = tabIndexToSelect;

            urlEdit.Focus();
            urlEdit.SelectAll();
        }

        /// <summary>
        /// Two pages means one real tab plus the new-tab page, so the first tab loses its close
        /// button and the last real tab cannot be closed. With more pages it is shown again. Only
        /// the first tab's button is changed.
        /// </summary>
        protected void CheckCloseButtonStatus()
        {
            if (BrowserControlGroup.TabPages.Count == 2)
                BrowserControlGroup.TabPages[0].ShowTabPageCloseButton = false;
            if (BrowserControlGroup.TabPages.Count > 2)
                BrowserControlGroup.TabPages[0].ShowTabPageCloseButton = true;
        }

        /// <summary>
        /// Frees the tab's browser, then its caption image, then the group, all inside an update.
        /// After EndUpdate the browser on whichever page is now selected gets the focus.
        /// </summary>
        public void DestroyTab(LayoutGroup group)
        {
            BrowserControlGroup.BeginUpdate();
            if (group.Count > 0)
                ((WebBrowser)((DevExpress.XtraLayout.LayoutControlItem)group[0]).Control).Dispose();
            group.CaptionImage?.Dispose();
            group.Dispose();
            CheckCloseButtonStatus();
            BrowserControlGroup.EndUpdate();
            if (BrowserControlGroup.SelectedTabPage.Count > 0)
                ((WebBrowser)((DevExpress.XtraLayout.LayoutControlItem)BrowserControlGroup.SelectedTabPage[0]).Control).Focus();
        }

        /// <summary>
        /// A null or empty URL sends the selected tab's browser to its home page. Any other value
        /// is parsed by System.Uri, which throws UriFormatException on a malformed string.
        /// </summary>
        protected void SetUrlInSelectedTabPage(string url)
        {
            if (url == "" || url == null)
                ((WebBrowser)((DevExpress.XtraLayout.LayoutControlItem)BrowserControlGroup.SelectedTabPage[0]).Control).GoHome();
            else
                ((WebBrowser)((DevExpress.XtraLayout.LayoutControlItem)BrowserControlGroup.SelectedTabPage[0]).Control).Url = new System.Uri(url);
            if (BrowserControlGroup.SelectedTabPage.Count > 0)
            {
                ActiveControl = (WebBrowser)((DevExpress.XtraLayout.LayoutControlItem)BrowserControlGroup.SelectedTabPage[0]).Control;
                ((WebBrowser)((DevExpress.XtraLayout.LayoutControlItem)BrowserControlGroup.SelectedTabPage[0]).Control).Focus();
            }
        }

        /// <summary>
        /// Creates a tab and selects it.
        /// </summary>
        protected void CreateBrowserTab(DS_LEG_BOOKMARKS.BookmarksRow row, string url)
        {
            CreateBrowserTab(row, url, false);
        }

        /// <summary>
        /// Adds a browser tab just before the new-tab page. With KeepSelectedTab set, the previous
        /// tab stays selected and focused, so the new tab opens in the background.
        /// </summary>
        protected void CreateBrowserTab(DS_LEG_BOOKMARKS.BookmarksRow row, string url, bool KeepSelectedTab)
        {
            LayoutBrowserControl.BeginUpdate();
            LayoutGroup oldtabpage = BrowserControlGroup.SelectedTabPage;
            LayoutControlGroup grp = new DevExpress.XtraLayout.LayoutControlGroup();
            // Titles longer than 30 characters are cut to their first 30 plus "...". For example,
            // a 45-character URL shows 30 characters and the dots.
            grp.Text = url.Length > 30 ? url.Substring(0, 30) + "..." : url;
            BrowserControlGroup.InsertTabPage(BrowserControlGroup.TabPages.Count - 1, grp);
            
            grp.ShowTabPageCloseButton = true;
            // The resized 16x16 copy stays as the caption image and is freed in DestroyTab; the
            // temporary icon bitmap is freed here.
            using (Bitmap icon = AdUrlCatalog.Properties.Resources.ProgramIcon.ToBitmap())
                grp.CaptionImage = new Bitmap(icon, 16, 16);
            LayoutControlItem browserItem = grp.AddItem();
            browserItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            browserItem.TextVisible = false;
            ((ISupportInitialize)browserItem).BeginInit();
            // A GUID name gives each browser control a distinct name.
            WebBrowser AUCBrowser = new System.Windows.Forms.WebBrowser() { ScriptErrorsSuppressed = true, Bounds= Rectangle.Empty, Name=Guid.NewGuid().ToString() };
            AUCBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(AUCBrowser_DocumentCompleted);

            AUCBrowser.DocumentTitleChanged += AUCBrowser_DocumentTitleChanged;
            AUCBrowser.NewWindow += AUCBrowser_NewWindow;
            AUCBrowser.Navigated += AUCBrowser_Navigated;

            AUCBrowser.CanGoBackChanged += new EventHandler(browser_CanGoBackChanged);
            AUCBrowser.CanGoForwardChanged += new EventHandler(browser_CanGoForwardChanged);
            browserItem.Control = AUCBrowser;

            ((ISupportInitialize)browserItem).EndInit();
            // The layout lock is still held here and the new tab may not be the selected one yet,
            // so the URL goes to this tab's own browser.
            if (url == "" || url == null)
                AUCBrowser.GoHome();
            else
                AUCBrowser.Url = new System.Uri(url);

            // Blank or about:blank tabs get the localized blank-page title; other URLs keep the
            // 30-character cut.
            grp.Text = (url == "" || url == "about:blank") ? MySettings.Current.BaseLanguage.MainForm_Dlg_BlankPage : url.Length > 30 ? url.Substring(0, 30) + "..." : url;
            CheckCloseButtonStatus();
            // Stored for AsyncSelectTab, which runs only after this method returns.
            tabIndexToSelect = BrowserControlGroup.TabPages.IndexOf(grp);
            // Selecting through BeginInvoke waits until after EndUpdate and the current message
            // have finished.
            if (!KeepSelectedTab)
                base.BeginInvoke(new MethodInvoker(AsyncSelectTab));
            // Restores the tab that was selected before the insert and focuses its control.
            if (KeepSelectedTab && oldtabpage != null)
            {
                ((DevExpress.XtraLayout.TabbedGroup)BrowserControlGroup).SelectedTabPage = oldtabpage;
                if(oldtabpage.Count>0) (oldtabpage[0] as LayoutControlItem).Control.Focus();
                
            }
            LayoutBrowserControl.EndUpdate();
        }

        /// <summary>
        /// Only the selected tab's browser may change the Forward button. When the selected page
        /// holds no item, the sender's state is used.
        /// </summary>
        private void browser_CanGoForwardChanged(object sender, EventArgs e)
        {
            if (BrowserControlGroup.SelectedTabPage.Count > 0)
            {
                WebBrowser ab = (WebBrowser)((DevExpress.XtraLayout.LayoutControlItem)BrowserControlGroup.SelectedTabPage[0]).Control;
                if (ab != null && ab.Equals(sender as WebBrowser))
                    browserForward.Enabled = (sender as WebBrowser).CanGoForward;
            }
            else
                browserForward.Enabled = (sender as WebBrowser).CanGoForward;
        }

        /// <summary>
        /// Same rule as browser_CanGoForwardChanged, applied to the Back button.
        /// </summary>
        private void browser_CanGoBackChanged(object sender, EventArgs e)
        {
            if (BrowserControlGroup.SelectedTabPage.Count > 0)
            {
                WebBrowser ab = (WebBrowser)((DevExpress.XtraLayout.LayoutControlItem)BrowserControlGroup.SelectedTabPage[0]).Control;
                if (ab != null && ab.Equals(sender as WebBrowser))
                    browserBack.Enabled = (sender as WebBrowser).CanGoBack;

            }
            else
                browserBack.Enabled = (sender as WebBrowser).CanGoBack;
        }

        /// <summary>
        /// The URL box and the active control follow navigation only in the selected tab's browser;
        /// background tabs change nothing here.
        /// </summary>
        private void AUCBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            if (BrowserControlGroup.SelectedTabPage.Count > 0)
            {
                WebBrowser ab = (WebBrowser)((DevExpress.XtraLayout.LayoutControlItem)BrowserControlGroup.SelectedTabPage[0]).Control;
                if (ab != null && ab == sender as WebBrowser)
                {
                    if ((sender as WebBrowser).Url != null)
                    {
                        ActiveControl = sender as WebBrowser;
                        urlEdit.Text = (sender as WebBrowser).Url.AbsoluteUri;
                    }
                }
            }
        }

        /// <summary>
        /// When the focused element is an anchor with an href, the link opens in a background tab
        /// and the separate window is cancelled. Otherwise the new window is allowed as usual. A
        /// SystemException from the document access is logged and not passed on.
        /// </summary>
        private void AUCBrowser_NewWindow(object sender, CancelEventArgs e)
        {
            try
            {
                if ((sender as WebBrowser).Document != null && (sender as WebBrowser).Document.ActiveElement != null)
                {
                    string href = string.Empty;
                    HtmlElement link = (sender as WebBrowser).Document.ActiveElement;
                    if (link.DomElement is mshtml.HTMLAnchorElementClass)
                    {
                        mshtml.HTMLAnchorElementClass href_element = link.DomElement as mshtml.HTMLAnchorElementClass;
                        if (href_element != null && href_element.href != "")
                            href = href_element.href;
                    }

                    if (href != "")
                    {
                        CreateBrowserTab(null, href,true);
                        e.Cancel = true;
                    }
                }
            }
            catch (SystemException ex)
            {
                log.Error(@"Exception thrown from Main Form", ex);
            }
    }

    #endregion "Main Form Browser operation"




}
}
