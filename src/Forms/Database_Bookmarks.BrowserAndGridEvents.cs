/*
 * Event handlers for the bookmark form's embedded tabbed browser, its bookmarks grid and its
 * category tree. Each browser tab is a LayoutControlGroup page of BrowserControlGroup whose first
 * LayoutControlItem hosts the WebBrowser. The document events find their tab by comparing that
 * control with the sender, then set the tab's icon or caption. The URL editor sends typed or
 * picked addresses through UpdateUrl, and the grid handlers save the layout, format and draw the
 * status and rating cells, start row drags and build the category path preview.
 * CategoryTree_BeforeFocusNode asks for the password of a protected category once and records the
 * unlocked ids in _UnlockedCategories for the life of the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.IO;

using Microsoft.Win32;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

using log4net;
using log4net.Config;

using AdUrlCatalog.Datasets;
using AdUrlCatalog.Classes;
using AdUrlCatalog.Enums;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Base;

namespace AdUrlCatalog.Forms
{
    public partial class Database_Bookmarks : DevExpress.XtraEditors.XtraForm, IDataBookmarks
    {
        /// <summary>
        /// Walks the browser tab pages to find the one whose hosted WebBrowser raised the event,
        /// then copies the page's favicon onto that tab. Pages with no layout items are skipped,
        /// and the loop stops at the first match.
        /// </summary>
        private void AUCBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // gestionnaire du changement de favicon de la page dans un onglet
            WebBrowser wct;

            foreach (LayoutControlGroup tp in BrowserControlGroup.TabPages)
            {
                if (tp.Count > 0)
                {
                    // A page's browser is the control of its first layout item; a control of
                    // another type gives null, and the page is passed over.
                    wct = (tp[0] as LayoutControlItem).Control as WebBrowser;

                    if ((wct != null) && (wct == (sender as WebBrowser)))
                    {
                        System.Drawing.Image fcon = clsCheckBookmarks.GetFavIconFromIEBrowser(sender as WebBrowser);

                        // When no icon can be read, the tab keeps the caption image it already
                        // had.
                        if((fcon != null))
                            tp.CaptionImage = fcon;

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Puts the page title on the tab that hosts the sending browser. An empty title is
        /// ignored, so the tab keeps its earlier caption, often the URL set by UpdateUrl.
        /// </summary>
        private void AUCBrowser_DocumentTitleChanged(object sender, EventArgs e)
        {
            WebBrowser wct;

            // gestionnaire du changement de titre de la page dans un onglet

            if ((sender as WebBrowser).DocumentTitle != "")
            {
                foreach (LayoutControlGroup tp in BrowserControlGroup.TabPages)
                {
                    if (tp.Count > 0)
                    {
                        wct = (tp[0] as LayoutControlItem).Control as WebBrowser;

                        if ((wct != null) && (wct == (sender as WebBrowser)))
                        {
                            // Long titles are cut to keep tabs narrow: a 45 character title shows
                            // its first 30 characters plus "...", 33 characters in all, while a
                            // title of exactly 30 characters is shown whole.
                            if ((sender as WebBrowser).DocumentTitle.Length > 30)
                                tp.Text = (sender as WebBrowser).DocumentTitle.Substring(0, 30) + "...";
                            else
                                tp.Text = (sender as WebBrowser).DocumentTitle;

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Normalizes the text in urlEdit, records it in the editor's drop-down history and loads
        /// it in the selected tab. Any exception on the way is swallowed, and the tab caption is
        /// then left unchanged.
        /// </summary>
        protected void UpdateUrl()
        {
            bool error = false;
            try
            {
                urlEdit.Text = !urlEdit.Text.Trim().Equals("") && !urlEdit.Text.ToLower().StartsWith("http:") && !urlEdit.Text.ToLower().StartsWith("https:") ? "http://" + urlEdit.Text.Trim() : urlEdit.Text.Trim();
                // Contains compares the whole normalized string, so the history keeps one entry
                // per address.
                if (!urlEdit.Properties.Items.Contains(urlEdit.Text))
                    urlEdit.Properties.Items.Add(urlEdit.Text);

                SetUrlInSelectedTabPage(urlEdit.Text);
            }
            catch
            {
                error = true;
            }

            // The caption shows the raw address until AUCBrowser_DocumentTitleChanged replaces it
            // with the page title.
            if (!error)
                BrowserControlGroup.SelectedTabPage.Text = urlEdit.Text;
        }

        /// <summary>
        /// When exactly two tab pages exist the close request is dropped; with any other count the
        /// closed group is passed to DestroyTab.
        /// </summary>
        private void LayoutBrowserControl_TabPageCloseButtonClick(object sender, DevExpress.XtraLayout.Utils.LayoutGroupEventArgs e)
        {
            if (BrowserControlGroup.TabPages.Count == 2)
                return;

            DestroyTab(e.Group);
         }

        /// <summary>
        /// The Delete button stops loading and the Redo button reloads, both acting on the browser
        /// of the selected tab; other button kinds do nothing. The casts expect the selected page
        /// to host a WebBrowser in its first item.
        /// </summary>
        private void urlEdit_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                ((WebBrowser)((LayoutControlItem)BrowserControlGroup.SelectedTabPage[0]).Control).Stop();
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)
                ((WebBrowser)((LayoutControlItem)BrowserControlGroup.SelectedTabPage[0]).Control).Refresh();

        }

        /// <summary>
        /// Marking the spin as handled stops the editor from stepping through its history items.
        /// </summary>
        private void urlEdit_Properties_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Only a normal popup close, such as picking an item, loads the address; other close modes
        /// leave the page as it is.
        /// </summary>
        private void urlEdit_Closed(object sender, ClosedEventArgs e)
        {
            if (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal)
                UpdateUrl();
        }

        /// <summary>
        /// Runs when the form's main tab changes. Entering the browser tab minimizes the main
        /// ribbon and disables the grid edit commands; leaving it restores them. In both cases
        /// Parent.Width is reset to the main form's width after the ribbon change.
        /// </summary>
        private void BrowserTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == BrowserTab)
            {
                if (!_ShowedHomePage)
                {
                    _ShowedHomePage = true;
                }

                // Focusing and selecting the whole address lets the user type a new URL over the
                // old one at once.
                urlEdit.Focus();
                urlEdit.SelectAll();

                // For the Embedded Browser

                _mainForm.AUCRibbon.Minimized = true;

                Parent.Width = _mainForm.Width;

                pgen_Delete.Enabled = false;
                pb_Copy.Enabled = false;
                pb_Cut.Enabled = false;
                pgen_Paste.Enabled = false;
                pb_SelectAll.Enabled = false;
            }
            else
            {
                _mainForm.AUCRibbon.Minimized = false;

                Parent.Width = _mainForm.Width;

                pgen_Delete.Enabled = true;
                pb_Copy.Enabled = true;
                pb_Cut.Enabled = true;
                pb_SelectAll.Enabled = true;

                // Paste is turned back on only when the clipboard holds data; otherwise it keeps
                // the disabled state set on the browser tab.
                if (HasDataInClipboard)
                    pgen_Paste.Enabled = true;
            }
        }

        private void urlEdit_Properties_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is marked handled before navigating, so the editor does no further processing
            // of the key.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                UpdateUrl();
            }
        }

        private void browserBack_Click(object sender, EventArgs e)
        {
            // A page with no layout items does nothing, and any exception from the cast or from
            // GoBack is ignored.
            try
            {
                LayoutControlGroup tPage = BrowserControlGroup.SelectedTabPage;

                if (tPage.Count > 0)
                    ((WebBrowser)((LayoutControlItem)BrowserControlGroup.SelectedTabPage[0]).Control).GoBack();
            }
            catch
            {
                
            }
        }

        private void browserForward_Click(object sender, EventArgs e)
        {
            // Works like browserBack_Click: an empty page does nothing and exceptions are ignored.
            try
            {
                LayoutControlGroup tPage = BrowserControlGroup.SelectedTabPage;

                if (tPage.Count > 0)
                    ((WebBrowser)((LayoutControlItem)BrowserControlGroup.SelectedTabPage[0]).Control).GoForward();
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Shows a hint for the browser tab header under the pointer. _BrowserToolTip_showed and
        /// _PreviousToolTipPage keep the hint from being shown again on every move while the
        /// pointer stays on the same header.
        /// </summary>
        private void LayoutBrowserControl_MouseMove(object sender, MouseEventArgs e)
        {
            LayoutControlGroup tPage;

            DevExpress.XtraLayout.HitInfo.BaseLayoutItemHitInfo hitInfo1 = LayoutBrowserControl.CalcHitInfo(e.Location);

            if (hitInfo1 != null && hitInfo1.IsTabbedGroup && hitInfo1.TabPageIndex >= 0 && hitInfo1.Item is TabbedControlGroup)
            {
                if (_BrowserToolTip_showed && (_PreviousToolTipPage == hitInfo1.TabPageIndex))
                    return;

                tPage = BrowserControlGroup.TabPages[hitInfo1.TabPageIndex] as LayoutControlGroup;

                // A page without layout items gets the new-tab text and an empty first argument;
                // both hints are placed 5 pixels right of and 80 pixels below the hit point.
                if (tPage.Count == 0)
                {
                    BrowserToolTip.ShowHint("", MySettings.Current.BaseLanguage.MainForm_Dlg_NewTab, new Point(hitInfo1.HitPoint.X + 5, hitInfo1.HitPoint.Y + 80));

                    _BrowserToolTip_showed = true;
                    _PreviousToolTipPage = hitInfo1.TabPageIndex;
                }
                else
                {
                    WebBrowser wct = (WebBrowser)((LayoutControlItem)tPage[0]).Control;

                    if (wct != null)
                    {
                        // The first argument is the page URL, or empty when none is loaded; the
                        // second is the document title, or the blank-page text when the URL is
                        // about:blank.
                        BrowserToolTip.ShowHint(wct.Url == null ? "" : wct.Url.AbsoluteUri, ((wct.Url != null) && (wct.Url.AbsoluteUri == "about:blank")) ? MySettings.Current.BaseLanguage.MainForm_Dlg_BlankPage : wct.DocumentTitle, new Point(hitInfo1.HitPoint.X + 5, hitInfo1.HitPoint.Y + 80));

                        _BrowserToolTip_showed = true;
                        _PreviousToolTipPage = hitInfo1.TabPageIndex;
                    }
                }
            }
            else
            {
                // Hiding clears the shown flag, so moving back onto the same header shows its hint
                // again.
                BrowserToolTip.HideHint();
                _BrowserToolTip_showed = false;
                _PreviousToolTipPage = hitInfo1.TabPageIndex;
            }
        }
        /// <summary>
        /// The query is stored in _lastquerry before the focus change, so it is set by the time
        /// CategoryTree_FocusedNodeChanged runs. If the fifth root node (index 4) already has
        /// focus, the handler is called directly with new event args so that the search still runs.
        /// </summary>
        public void SearchBookmarks(string querry)
        {
            _lastquerry = querry;

            if (CategoryTree.FocusedNode != CategoryTree.Nodes[4])
                CategoryTree.FocusedNode = CategoryTree.Nodes[4];
            else
                CategoryTree_FocusedNodeChanged(null, new FocusedNodeChangedEventArgs(null, CategoryTree.FocusedNode));
        }

        /// <summary>
        /// CopyMoveToData gets true from the Copy To item and false from the Move To item; the pc_
        /// handlers below pass the same flags to CopyMoveCategoryToData for categories.
        /// </summary>
        private void pb_CopyTo_ItemClick(object sender, ItemClickEventArgs e)
        {
            CopyMoveToData(true);
        }

        private void pb_MoveTo_ItemClick(object sender, ItemClickEventArgs e)
        {
            CopyMoveToData(false);
        }

        private void pc_CopyTo_ItemClick(object sender, ItemClickEventArgs e)
        {
            CopyMoveCategoryToData(true);

        }

        private void pc_MoveTo_ItemClick(object sender, ItemClickEventArgs e)
        {
            CopyMoveCategoryToData(false);
        }

        private void pc_Properties_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowPropertiesCategory();
        }

        /// <summary>
        /// After each grid layout change, the layout is saved into a new MemoryStream held in the
        /// settings, and then the column auto width is recomputed. Any exception is ignored, and if
        /// saving fails the auto width step is skipped.
        /// </summary>
        private void BookmarksView_Layout(object sender, EventArgs e)
        {
            try
            {
                MySettings.Current.BookmarkLayout = new MemoryStream();

                BookmarksView.SaveLayoutToStream(MySettings.Current.BookmarkLayout);
                // Rewinding to position 0 lets a later reader of BookmarkLayout start at the
                // beginning of the saved layout.
                MySettings.Current.BookmarkLayout.Seek(0, SeekOrigin.Begin);

                BookmarkViewAutoSize();
            }
            catch { }
        }
        /// <summary>
        /// Turns on auto width only when exactly seven columns are visible and six of them are
        /// TITLE, URL, ADD_DATE, STATUS, LAST_VISITED and RATING. The seventh may be any column:
        /// adding COMMENTS to the six turns it on, while an eighth visible column or a missing one
        /// of the six turns it off.
        /// </summary>
        private void BookmarkViewAutoSize()
        {
            if (BookmarksView.VisibleColumns.Count == 7)
            {
                if (BookmarksView.VisibleColumns.Contains(colTITLE) && BookmarksView.VisibleColumns.Contains(colURL) && 
                    BookmarksView.VisibleColumns.Contains(colADD_DATE) && BookmarksView.VisibleColumns.Contains(colSTATUS) &&
                    BookmarksView.VisibleColumns.Contains(colLAST_VISITED) && BookmarksView.VisibleColumns.Contains(colRATING))

                    BookmarksView.OptionsView.ColumnAutoWidth = true;

                else
                    BookmarksView.OptionsView.ColumnAutoWidth = false;
            }
            else
                BookmarksView.OptionsView.ColumnAutoWidth = false;
            
        }

        // Ids of the protected categories whose password has been entered; each protected
        // category asks for its own password once.
        readonly HashSet<int> _UnlockedCategories = new HashSet<int>();

        private void CategoryTree_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            // The check runs only while the form is visible, so focus changes made before it is
            // shown raise no password prompt.
            if (this.Visible)
            {
                if (e.Node != null)
                {
                    try
                    {
                        // The tree node's data record is read as a DataRowView; a row that is not
                        // a CategoriesRow gives null and skips every check.
                        DS_LEG_BOOKMARKS.CategoriesRow cr = ((DataRowView)CategoryTree.GetDataRecordByNode(e.Node)).Row as DS_LEG_BOOKMARKS.CategoriesRow;

                        //Check each node to see if it has a password associated with it
                        if (cr != null)
                        {
                            DS_LEG_BOOKMARKS.CategoriesRow cr2 = cr;
                            // Climbs while the flag is explicitly false. For C (false) under B
                            // (true) under root A, the loop moves from C to B and stops, so B's
                            // password is asked. A parent id with no row ends with cr2 null, and
                            // then no prompt is shown.
                            while (!cr2.IsID_PARENTNull())
                            {
                                //Check to see if this particular row is protected
                                if (!cr2.IsHAS_PASSWORDNull() && !cr2.HAS_PASSWORD && (cr2.IsID_PARENTNull() == false))
                                {
                                    //Check parent node to see if it has a password
                                    cr2 = ((DS_LEG_BOOKMARKS.CategoriesDataTable)cr2.Table).FindByID(cr2.ID_PARENT);
                                    if (cr2 == null)
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    break;
                                }                                
                            }

                            // cr2 is now the nearest protected ancestor, the node itself, a root,
                            // or a row with a null flag. Only a true HAS_PASSWORD whose password
                            // has not been entered yet leads to the prompt.
                            if (cr2 != null)
                            {
                                //A Password was found on a parent category
                                if (!cr2.IsHAS_PASSWORDNull() && (cr2.HAS_PASSWORD == true) && !_UnlockedCategories.Contains(cr2.ID))
                                {
                                    //Prompt for password
                                    AdUrlCatalog.Controls.ctlprotectFolder ctlpf = new AdUrlCatalog.Controls.ctlprotectFolder();
                                    // The dialog is modal and works on the protected row found
                                    // above, not on the node being focused.
                                    ctlpf.CurrentRow = cr2;
                                    ctlpf.ShowDialog();
                                    ctlpf.Dispose();
                                    // When IsValid is false, CanFocus false keeps the focus on the
                                    // previous node and the id is not recorded, so the next
                                    // attempt asks again.
                                    if (!ctlpf.IsValid)
                                        e.CanFocus = false;
                                    else
                                    {
                                        // A correct password opens this category and the ones
                                        // below it that have no password of their own.
                                        _UnlockedCategories.Add(cr2.ID);
                                        // After an unlock the main form's search button is also
                                        // enabled.
                                        _mainForm.btnSearch.Enabled = true;
                                    }
                                }
                            }
                        }
                    }
                    catch (SystemException sex)
                    {
                        //An error Occured on loop
                        System.Console.WriteLine(sex.Message);
                        // The error goes to the console and the log; CanFocus keeps the value it
                        // had when the exception was thrown.
                        log.Error("Exception thrown from Main Form", sex);
                    }  
                }
            }
        }

        /// <summary>
        /// Reapplies every caption from MySettings.Current.BaseLanguage, so it can be called again
        /// after the language changes. Some items share a string: both Copy To and both Move To
        /// entries, pc_Collect with pb_CollectInformation, and the navigation group with the
        /// bookmarks page.
        /// </summary>
        public void SetLanguage()
        {
            // labels
            navBarGroupBookmaks.Caption = BookmarksPage.Text =                          MySettings.Current.BaseLanguage.MainForm_ribbonBookmarksGroup;

            //pop menus
            PopCategoryRecycle.MenuCaption =                                            MySettings.Current.BaseLanguage.Database_Bookmarks_PopCategoryRecycle;
            PopCategoryTree.MenuCaption =                                               MySettings.Current.BaseLanguage.Database_Bookmarks_PopCategoryTree;
            popBookmarks.MenuCaption =                                                  MySettings.Current.BaseLanguage.Database_Bookmarks_popBookmarks;

            // barButton captions
            pcr_empty.Caption =                                                         MySettings.Current.BaseLanguage.Database_Bookmarks_pcr_empty;
            pc_Add_Category.Caption =                                                   MySettings.Current.BaseLanguage.Database_Bookmarks_pc_Add_Category;
            pc_Rename.Caption =                                                         MySettings.Current.BaseLanguage.MainForm_rbc_Rename;
            pgen_Delete.Caption =                                                       MySettings.Current.BaseLanguage.MainForm_rbe_Delete;
            pgen_Paste.Caption =                                                        MySettings.Current.BaseLanguage.MainForm_rbe_Paste; 
            pc_CopyTo.Caption =                                                         MySettings.Current.BaseLanguage.MainForm_rbc_CopyTo; 
            pc_MoveTo.Caption =                                                         MySettings.Current.BaseLanguage.MainForm_rbc_MoveTo;  
            pc_Properties.Caption =                                                     MySettings.Current.BaseLanguage.Database_Bookmarks_pc_Properties; 
            pc_Collect.Caption =                                                        MySettings.Current.BaseLanguage.Database_Bookmarks_pc_Collect;  
            pb_AddUrl.Caption =                                                         MySettings.Current.BaseLanguage.Database_Bookmarks_pb_AddUrl; 
            pb_OpenUrl.Caption =                                                        MySettings.Current.BaseLanguage.Database_Bookmarks_pb_OpenUrl; 
            pb_OpenWith.Caption =                                                       MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_labelOpenWith; 
            pb_CopyUrlAddress.Caption =                                                 MySettings.Current.BaseLanguage.Database_Bookmarks_pb_CopyUrlAddress; 
            pb_SelectAll.Caption =                                                      MySettings.Current.BaseLanguage.Database_Bookmarks_pb_SelectAll; 
            btn_System_Default_Browser.Caption =                                       MySettings.Current.BaseLanguage.Database_Bookmarks_btn_System_Default_Browser; 
            pb_Modify.Caption =                                                         MySettings.Current.BaseLanguage.MainForm_rbb_Modify;
            pb_Cut.Caption =                                                            MySettings.Current.BaseLanguage.MainForm_rbe_Cut; 
            pb_Copy.Caption =                                                           MySettings.Current.BaseLanguage.MainForm_rbe_Copy; 
            pb_CopyTo.Caption =                                                         MySettings.Current.BaseLanguage.MainForm_rbc_CopyTo; 
            pb_MoveTo.Caption =                                                         MySettings.Current.BaseLanguage.MainForm_rbc_MoveTo; 
            pb_MarkHot.Caption =                                                        MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_checkHotSite;
            pb_CollectInformation.Caption =                                             MySettings.Current.BaseLanguage.Database_Bookmarks_pc_Collect;

            // grid columns
            colTITLE.Caption =                                                          MySettings.Current.BaseLanguage.frm_GrabUrls_labelTitle;
            colURL.Caption =                                                            MySettings.Current.BaseLanguage.frm_GrabUrls_labelUrl;
            colADD_DATE.Caption =                                                       MySettings.Current.BaseLanguage.Database_Bookmarks_colADD_DATE;
            colLAST_VISITED.Caption =                                                   MySettings.Current.BaseLanguage.Database_Bookmarks_colLAST_VISITED;
            colCOUNT_VISIT.Caption =                                                    MySettings.Current.BaseLanguage.Database_Bookmarks_colCOUNT_VISIT;
            colPRIORITY.Caption =                                                       MySettings.Current.BaseLanguage.Database_Bookmarks_colPRIORITY;
            colRATING.Caption =                                                         MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_labelRating;
            colSTATUS.Caption =                                                         MySettings.Current.BaseLanguage.Database_Bookmarks_colSTATUS;
            colLAST_CHECKED.Caption =                                                   MySettings.Current.BaseLanguage.Database_Bookmarks_colLAST_CHECKED;
            colDESCRIPTION.Caption =                                                    MySettings.Current.BaseLanguage.frm_GrabUrls_labelDescription;
            colKEYWORDS.Caption =                                                       MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_labelKeywords;
            colCOMMENTS.Caption =                                                       MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_labelComments;

            // custom
            AddressLayout.Text = MySettings.Current.BaseLanguage.Database_Bookmarks_AddressLayout + ":";
            NavigationMenu.Text = MySettings.Current.BaseLanguage.Database_Bookmarks_NavigationMenu;

            // AddTitle appends to the existing items, so the tooltips are cleared first and keep
            // one title in the current language.
            browserBack.SuperTip.Items.Clear();
            browserBack.SuperTip.Items.AddTitle(MySettings.Current.BaseLanguage.MainForm_btnBack);
            browserForward.SuperTip.Items.Clear();
            browserForward.SuperTip.Items.AddTitle(MySettings.Current.BaseLanguage.MainForm_btnNext);

        }

        /// <summary>
        /// Formats the status and rating cells of data rows only; a negative handle, such as that
        /// of a group row, keeps the default text.
        /// </summary>
        private void BookmarksView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            int vrh = BookmarksView.GetRowHandle(e.ListSourceRowIndex);

            if ((e.Column == colSTATUS) && vrh >= 0)
            {
                // A missing status shows "< Unchecked >"; any other value shows the BookmarkStatus
                // name between angle brackets.
                if ((e.Value == DBNull.Value) || (e.Value == null))
                    e.DisplayText = "< Unchecked >";
                else
                    e.DisplayText = "< " + ((BookmarkStatus)e.Value).ToString().Trim() + " >";
            }
            if ((e.Column == colRATING) && vrh >= 0)
            {
                // A missing rating shows "No Stars"; otherwise the BookmarkRatings name has its
                // underscores turned into spaces and every capital N removed, not only a leading
                // one.
                if ((e.Value == DBNull.Value) || (e.Value == null))
                    e.DisplayText = "No Stars";
                else
                    e.DisplayText = ((BookmarkRatings)e.Value).ToString().Replace("_", " ").Replace("N", "").Trim();
            }
        }

        private void GridBookmarks_MouseDown(object sender, MouseEventArgs e)
        {
            // The hit info of the press is kept so the mouse move handler can measure the drag
            // distance and check where the press landed.
            hitInfo = BookmarksView.CalcHitInfo(new Point(e.X, e.Y));
        }

        /// <summary>
        /// Starts a drag only with the left button held and only after the pointer leaves the
        /// system drag rectangle centred on the press point. With a 4x4 drag size and a press at
        /// (100,50), the rectangle spans x 98 to 101, so a move to (102,50) starts the drag.
        /// </summary>
        private void GridBookmarks_MouseMove(object sender, MouseEventArgs e)
        {
            if (hitInfo == null) return;

            if (e.Button != System.Windows.Forms.MouseButtons.Left) return;

            Rectangle DragRect = new Rectangle(
                new Point(hitInfo.HitPoint.X - SystemInformation.DragSize.Width / 2,
                hitInfo.HitPoint.Y - SystemInformation.DragSize.Height / 2), SystemInformation.DragSize);

            if (!DragRect.Contains(new Point(e.X, e.Y)))
            {
                // A press on a header or on an empty area never starts a drag.
                if (hitInfo.InRowCell)
                {
                    List<DS_LEG_BOOKMARKS.BookmarksRow> datarows = new List<DS_LEG_BOOKMARKS.BookmarksRow>();

                    // The drag carries every selected row, not only the one under the pointer, in
                    // the order GetSelectedRows returns them.
                    foreach (int rhandle in BookmarksView.GetSelectedRows())
                        datarows.Add(BookmarksView.GetDataRow(rhandle) as DS_LEG_BOOKMARKS.BookmarksRow);

                    GridBookmarks.DoDragDrop(datarows, DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// Draws the rating as five 16x16 star images in place of text. An empty value is marked
        /// handled, so the cell stays blank.
        /// </summary>
        private void BookmarksView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colRATING)
            {
                if ((e.CellValue == null) || (e.CellValue == DBNull.Value))
                {
                    e.Handled = true;
                    return;
                }

                // The stars sit 9 pixels apart and overlap, so the block is 36 + 16 = 52 pixels
                // wide and is centred horizontally. In a 100 pixel cell the block starts 24 pixels
                // in, and stars land at offsets 24, 33, 42, 51 and 60. They are drawn at the top
                // edge of the cell.
                int Y = e.Bounds.Y, X = e.Bounds.X + (e.Bounds.Width - 52) / 2;

                    // Star i is filled when the value is at least i, so a rating of 3 draws three
                    // filled and two empty stars.
                    e.Graphics.DrawImage(Convert.ToByte(e.CellValue) >= 1 ? Properties.Resources.bullet_star : Properties.Resources.star_small_empty, X, Y, 16, 16);

                    e.Graphics.DrawImage(Convert.ToByte(e.CellValue) >= 2 ? Properties.Resources.bullet_star : Properties.Resources.star_small_empty, X + 9, Y, 16, 16);

                    e.Graphics.DrawImage(Convert.ToByte(e.CellValue) >= 3 ? Properties.Resources.bullet_star : Properties.Resources.star_small_empty, X + 18, Y, 16, 16);

                    e.Graphics.DrawImage(Convert.ToByte(e.CellValue) >= 4 ? Properties.Resources.bullet_star : Properties.Resources.star_small_empty, X + 27, Y, 16, 16);

                    e.Graphics.DrawImage(Convert.ToByte(e.CellValue) >= 5 ? Properties.Resources.bullet_star : Properties.Resources.star_small_empty, X + 36, Y, 16, 16);

                // Handled stops the grid from also drawing the cell's default text over the stars.
                e.Handled = true;
            }
        }
        private void BookmarksView_CalcPreviewText(object sender, CalcPreviewTextEventArgs e)
        {
            // Show the category containing this bookmark as preview
            DS_LEG_BOOKMARKS.BookmarksRow br = BookmarksView.GetDataRow(e.RowHandle) as DS_LEG_BOOKMARKS.BookmarksRow;
            // Bookmarks with no category, or with a category id not found in the tree, get no
            // preview text.
            if ((br != null) && !br.IsID_CATEGORYNull())
            {
                TreeListNode tln = CategoryTree.FindNodeByKeyID(br.ID_CATEGORY);
                if (tln != null)
                {
                    TreeListNode parentNode = tln.ParentNode;
                    // The path is built upward from column 0 of each node, so the root comes
                    // first: node "Tools" under root "Work" gives the preview Found in
                    // "Work\Tools".
                    string path = tln[0].ToString();
                    while(parentNode != null)
                    {
                        path = parentNode[0].ToString() + "\\" + path;
                        parentNode = parentNode.ParentNode;
                    }

                    e.PreviewText = string.Format("Found in \"{0}\"", path);
                }
            }
        }

        private void BookmarksView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }
    }
}
