/*
 * Lists pages taken from running browsers; each row starts checked and is tagged with its
 * BookmarkInfo. Selecting a row fills the detail editors through ShowDetails, and edits flow back
 * into the same BookmarkInfo and its list row. The target folder comes from TreeContainer, shown
 * as the popup of txt_category. OK turns each checked page that has a URL into a new row of the
 * shared DS_LEG_BOOKMARKS Bookmarks table. It keeps those rows for the caller in SelectedRows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AdUrlCatalog.Classes;
using AdUrlCatalog.Datasets;
using DevExpress.XtraEditors;
using JS.Grabbing.Classes;

namespace AdUrlCatalog.Forms
{
    /// <summary>
    /// Shows the pages grabbed from the running browsers with check boxes. The selected page's
    /// title, URL and description can be edited; OK adds every checked page to the chosen
    /// folder, with the password given.
    /// </summary>
    public class frm_GrabUrls : DevExpress.XtraEditors.XtraForm
    {
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private DevExpress.XtraEditors.GroupControl groupControlGrabbed;
        private System.Windows.Forms.ListView listUrls;
        private System.Windows.Forms.ColumnHeader colTITLE;
        private System.Windows.Forms.ColumnHeader colURL;
        private System.Windows.Forms.ColumnHeader colBROWSER;
        private DevExpress.XtraEditors.SimpleButton btnCheckAll;
        private DevExpress.XtraEditors.SimpleButton btnUncheckAll;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.GroupControl groupControlDetails;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraEditors.TextEdit txt_title;
        private DevExpress.XtraEditors.LabelControl labelUrl;
        private DevExpress.XtraEditors.TextEdit txt_url;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.MemoEdit txt_description;
        private DevExpress.XtraEditors.LabelControl labelParentFolder;
        private DevExpress.XtraEditors.PopupContainerEdit txt_category;
        private AdUrlCatalog.Controls.TreePopupContainer TreeContainer;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private DevExpress.XtraEditors.TextEdit txt_password;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        #region Specific functions member

        /// <summary>
        /// Shared with the caller: OK adds rows straight into its Bookmarks table.
        /// </summary>
        private readonly DS_LEG_BOOKMARKS _ds;
        /// <summary>
        /// Cleared and refilled on each OK, so it holds only the rows that the last OK added.
        /// </summary>
        private readonly List<DS_LEG_BOOKMARKS.BookmarksRow> _selectedRows = new List<DS_LEG_BOOKMARKS.BookmarksRow>();
        /// <summary>
        /// True while ShowDetails writes into the editors, so details_EditValueChanged does not
        /// copy those values back into the page.
        /// </summary>
        private bool _loadingDetails = false;

        public frm_GrabUrls(List<BookmarkInfo> bookmarks, DS_LEG_BOOKMARKS ds, int idCategory)
        {
            InitializeComponent();

            _ds = ds;
            TreeContainer.CategoriesTable = ds.Categories;
            TreeContainer.IdParent = idCategory;
            // Called by hand so txt_category shows the text of the starting folder before the
            // popup is ever opened.
            txt_category_Closed(null, null);

            FillUrls(bookmarks);
        }

        #endregion

        #region Specific functions props

        /// <summary>
        /// The folder picked in TreeContainer; it starts as the idCategory given to the
        /// constructor.
        /// </summary>
        public int IdCategory
        {
            get { return TreeContainer.IdParent; }
        }

        /// <summary>The bookmark rows OK added.</summary>
        public List<DS_LEG_BOOKMARKS.BookmarksRow> SelectedRows()
        {
            return _selectedRows;
        }

        /// <summary>Empties the list of grabbed pages.</summary>
        public void CleanUrls()
        {
            listUrls.Items.Clear();
            ShowDetails(null);
        }

        /// <summary>Grabs the pages open in the browsers again.</summary>
        public void RefreshUrls()
        {
            // FillUrls appends, so callers that want a fresh list clear it first, as
            // btnRefresh_Click does.
            FillUrls(GrabBrowsers.GrabUrls());
        }

        /// <summary>
        /// A null list adds nothing. Every page starts checked, and the first row of the list is
        /// selected, which raises SelectedIndexChanged and fills the details.
        /// </summary>
        private void FillUrls(List<BookmarkInfo> bookmarks)
        {
            listUrls.BeginUpdate();
            if (bookmarks != null)
                foreach (BookmarkInfo info in bookmarks)
                {
                    ListViewItem item = new ListViewItem(new string[] { info.Title, info.Url, info.Browser });
                    item.Tag = info;
                    item.Checked = true;
                    listUrls.Items.Add(item);
                }
            listUrls.EndUpdate();
            if (listUrls.Items.Count > 0)
                listUrls.Items[0].Selected = true;
        }

        #endregion

        #region Details

        private BookmarkInfo CurrentInfo
        {
            // The list has MultiSelect off, so the first selected item is the only one; null when
            // nothing is selected.
            get { return listUrls.SelectedItems.Count > 0 ? listUrls.SelectedItems[0].Tag as BookmarkInfo : null; }
        }

        private void ShowDetails(BookmarkInfo info)
        {
            _loadingDetails = true;
            txt_title.Text = info == null ? "" : info.Title;
            txt_url.Text = info == null ? "" : info.Url;
            txt_description.Text = info == null || info.Description == null ? "" : info.Description;
            // With no page, the editors are emptied and disabled so nothing can be typed against a
            // missing page.
            txt_title.Enabled = txt_url.Enabled = txt_description.Enabled = info != null;
            _loadingDetails = false;
        }

        private void listUrls_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowDetails(CurrentInfo);
        }

        /// <summary>Edits of the details go straight into the selected page.</summary>
        private void details_EditValueChanged(object sender, EventArgs e)
        {
            // Any of the three editors triggers this, and all three values are copied each time,
            // since the editors were filled from this same page.
            BookmarkInfo info = CurrentInfo;
            if (_loadingDetails || info == null) return;
            info.Title = txt_title.Text;
            info.Url = txt_url.Text;
            info.Description = txt_description.Text;
            ListViewItem item = listUrls.SelectedItems[0];
            // SubItems[0] is the title column and SubItems[1] the URL column; the browser column
            // is not edited.
            item.SubItems[0].Text = info.Title;
            item.SubItems[1].Text = info.Url;
        }

        private void txt_category_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            txt_category.Text = TreeContainer.CategoryText;
        }

        #endregion

        #region Buttons

        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listUrls.Items)
                item.Checked = true;
        }

        private void btnUncheckAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listUrls.Items)
                item.Checked = false;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            CleanUrls();
            RefreshUrls();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The roots 1 to 5 take no bookmarks of their own (as in frm_add_mod_bookmarks).
            if (IdCategory >= 1 && IdCategory <= 5)
            {
                XtraMessageBox.Show(MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_BookCantInsert, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The dialog stays open so another folder can be chosen.
                return;
            }

            _selectedRows.Clear();
            try
            {
                foreach (ListViewItem item in listUrls.CheckedItems)
                {
                    BookmarkInfo info = (BookmarkInfo)item.Tag;
                    // Pages whose URL is empty are skipped without a message, so fewer rows can
                    // come back than were checked.
                    if (string.IsNullOrEmpty(info.Url)) continue;

                    DS_LEG_BOOKMARKS.BookmarksRow row = _ds.Bookmarks.NewBookmarksRow();
                    row.BeginEdit();
                    // An empty title falls back to the URL: a page with no title and URL U is
                    // saved with TITLE U.
                    row.TITLE = string.IsNullOrEmpty(info.Title) ? info.Url : info.Title;
                    row.URL = info.Url;
                    row.DESCRIPTION = info.Description ?? "";
                    row.ADD_DATE = DateTime.Now;
                    row.ID_CATEGORY = IdCategory;
                    // Every page added by one OK gets the same password, taken from txt_password.
                    row.PASSWORD = txt_password.Text;
                    // Each new bookmark starts with status Unchecked, browser 0, and the dead and
                    // login flags off.
                    row.STATUS = Convert.ToByte(BookmarkStatus.Unchecked);
                    row.ID_BROWSER = 0;
                    row.IS_DEAD = false;
                    row.USE_LOGIN_AUTH = false;
                    row.EndEdit();
                    // EndEdit comes before adding, so the row joins the table with all fields set;
                    // a failing add stops the loop at that page.
                    _ds.Bookmarks.AddBookmarksRow(row);
                    _selectedRows.Add(row);
                }
            }
            catch (Exception ex)
            {
                // The error is only logged; rows added before it stay in the table and in
                // _selectedRows, and the form still closes with OK.
                log.Error("Exception thrown while adding grabbed urls", ex);
            }

            this.Close();
            this.DialogResult = DialogResult.OK;
        }

        private void frm_GrabUrls_Shown(object sender, EventArgs e)
        {
            // Texts are set each time Shown fires, replacing the designer defaults.
            SetLanguage();
        }

        #endregion

        #region Language

        public void SetLanguage()
        {
            // The menu text carries '&' as its shortcut marker, which is removed for the title
            // bar.
            this.Text = MySettings.Current.BaseLanguage.MainForm_ntfi_Grab.Replace("&", "");
            groupControlGrabbed.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_groupControlGrabbed;
            groupControlDetails.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_groupControlDetails;
            colTITLE.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_labelTitle;
            colURL.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_labelUrl;
            colBROWSER.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_colBROWSER;
            labelTitle.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_labelTitle + ":";
            labelUrl.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_labelUrl + ":";
            labelDescription.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_labelDescription + ":";
            labelParentFolder.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_labelParentFolder + ":";
            labelPassword.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_labelPassword + ":";
            btnCheckAll.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_btnCheckAll;
            btnUncheckAll.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_btnUncheckAll;
            btnRefresh.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_btnRefresh;
            btn_OK.Text = MySettings.Current.BaseLanguage.MainForm_btnOk;
            btnCancel.Text = MySettings.Current.BaseLanguage.MainForm_btnCancel;
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TreeContainer is added to the form's controls and also set as txt_category's
        /// PopupControl, where it serves as the folder tree popup.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControlGrabbed = new DevExpress.XtraEditors.GroupControl();
            this.listUrls = new System.Windows.Forms.ListView();
            this.colTITLE = new System.Windows.Forms.ColumnHeader();
            this.colURL = new System.Windows.Forms.ColumnHeader();
            this.colBROWSER = new System.Windows.Forms.ColumnHeader();
            this.btnCheckAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnUncheckAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlDetails = new DevExpress.XtraEditors.GroupControl();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.txt_title = new DevExpress.XtraEditors.TextEdit();
            this.labelUrl = new DevExpress.XtraEditors.LabelControl();
            this.txt_url = new DevExpress.XtraEditors.TextEdit();
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.txt_description = new DevExpress.XtraEditors.MemoEdit();
            this.labelParentFolder = new DevExpress.XtraEditors.LabelControl();
            this.txt_category = new DevExpress.XtraEditors.PopupContainerEdit();
            this.TreeContainer = new AdUrlCatalog.Controls.TreePopupContainer();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.txt_password = new DevExpress.XtraEditors.TextEdit();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlGrabbed.SuspendLayout();
            this.groupControlDetails.SuspendLayout();
            this.SuspendLayout();
            //
            // groupControlGrabbed
            //
            this.groupControlGrabbed.Controls.Add(this.listUrls);
            this.groupControlGrabbed.Location = new System.Drawing.Point(8, 8);
            this.groupControlGrabbed.Name = "groupControlGrabbed";
            this.groupControlGrabbed.Size = new System.Drawing.Size(616, 230);
            this.groupControlGrabbed.TabIndex = 0;
            this.groupControlGrabbed.Text = "Grabbed Urls";
            //
            // listUrls
            //
            this.listUrls.CheckBoxes = true;
            this.listUrls.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTITLE,
            this.colURL,
            this.colBROWSER});
            this.listUrls.FullRowSelect = true;
            this.listUrls.HideSelection = false;
            this.listUrls.Location = new System.Drawing.Point(6, 24);
            this.listUrls.MultiSelect = false;
            this.listUrls.Name = "listUrls";
            this.listUrls.Size = new System.Drawing.Size(604, 200);
            this.listUrls.TabIndex = 0;
            this.listUrls.UseCompatibleStateImageBehavior = false;
            this.listUrls.View = System.Windows.Forms.View.Details;
            this.listUrls.SelectedIndexChanged += new System.EventHandler(this.listUrls_SelectedIndexChanged);
            this.colTITLE.Text = "Title";
            this.colTITLE.Width = 240;
            this.colURL.Text = "URL";
            this.colURL.Width = 260;
            this.colBROWSER.Text = "Browser";
            this.colBROWSER.Width = 80;
            //
            // btnCheckAll
            //
            this.btnCheckAll.Location = new System.Drawing.Point(8, 244);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(84, 23);
            this.btnCheckAll.TabIndex = 1;
            this.btnCheckAll.Text = "Check All";
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            //
            // btnUncheckAll
            //
            this.btnUncheckAll.Location = new System.Drawing.Point(98, 244);
            this.btnUncheckAll.Name = "btnUncheckAll";
            this.btnUncheckAll.Size = new System.Drawing.Size(84, 23);
            this.btnUncheckAll.TabIndex = 2;
            this.btnUncheckAll.Text = "Uncheck All";
            this.btnUncheckAll.Click += new System.EventHandler(this.btnUncheckAll_Click);
            //
            // btnRefresh
            //
            this.btnRefresh.Location = new System.Drawing.Point(188, 244);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(84, 23);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            //
            // groupControlDetails
            //
            this.groupControlDetails.Controls.Add(this.labelTitle);
            this.groupControlDetails.Controls.Add(this.txt_title);
            this.groupControlDetails.Controls.Add(this.labelUrl);
            this.groupControlDetails.Controls.Add(this.txt_url);
            this.groupControlDetails.Controls.Add(this.labelDescription);
            this.groupControlDetails.Controls.Add(this.txt_description);
            this.groupControlDetails.Controls.Add(this.labelParentFolder);
            this.groupControlDetails.Controls.Add(this.txt_category);
            this.groupControlDetails.Controls.Add(this.labelPassword);
            this.groupControlDetails.Controls.Add(this.txt_password);
            this.groupControlDetails.Location = new System.Drawing.Point(8, 276);
            this.groupControlDetails.Name = "groupControlDetails";
            this.groupControlDetails.Size = new System.Drawing.Size(616, 196);
            this.groupControlDetails.TabIndex = 4;
            this.groupControlDetails.Text = "Details";
            //
            // labelTitle, txt_title
            //
            this.labelTitle.Location = new System.Drawing.Point(10, 30);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "Title:";
            this.txt_title.Location = new System.Drawing.Point(110, 27);
            this.txt_title.Name = "txt_title";
            this.txt_title.Size = new System.Drawing.Size(496, 20);
            this.txt_title.TabIndex = 0;
            this.txt_title.EditValueChanged += new System.EventHandler(this.details_EditValueChanged);
            //
            // labelUrl, txt_url
            //
            this.labelUrl.Location = new System.Drawing.Point(10, 56);
            this.labelUrl.Name = "labelUrl";
            this.labelUrl.Text = "URL:";
            this.txt_url.Location = new System.Drawing.Point(110, 53);
            this.txt_url.Name = "txt_url";
            this.txt_url.Size = new System.Drawing.Size(496, 20);
            this.txt_url.TabIndex = 1;
            this.txt_url.EditValueChanged += new System.EventHandler(this.details_EditValueChanged);
            //
            // labelDescription, txt_description
            //
            this.labelDescription.Location = new System.Drawing.Point(10, 82);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Text = "Description:";
            this.txt_description.Location = new System.Drawing.Point(110, 79);
            this.txt_description.Name = "txt_description";
            this.txt_description.Size = new System.Drawing.Size(496, 50);
            this.txt_description.TabIndex = 2;
            this.txt_description.EditValueChanged += new System.EventHandler(this.details_EditValueChanged);
            //
            // labelParentFolder, txt_category
            //
            this.labelParentFolder.Location = new System.Drawing.Point(10, 138);
            this.labelParentFolder.Name = "labelParentFolder";
            this.labelParentFolder.Text = "Parent Folder:";
            this.txt_category.Location = new System.Drawing.Point(110, 135);
            this.txt_category.Name = "txt_category";
            this.txt_category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_category.Properties.PopupControl = this.TreeContainer;
            this.txt_category.Size = new System.Drawing.Size(496, 20);
            this.txt_category.TabIndex = 3;
            this.txt_category.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.txt_category_Closed);
            //
            // TreeContainer
            //
            this.TreeContainer.CategoriesTable = null;
            this.TreeContainer.CategoryText = "URL Bookmarks";
            this.TreeContainer.IdParent = 1;
            this.TreeContainer.Location = new System.Drawing.Point(110, 40);
            this.TreeContainer.Name = "TreeContainer";
            this.TreeContainer.Size = new System.Drawing.Size(496, 219);
            this.TreeContainer.TabIndex = 9;
            //
            // labelPassword, txt_password
            //
            this.labelPassword.Location = new System.Drawing.Point(10, 164);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Text = "Password:";
            this.txt_password.Location = new System.Drawing.Point(110, 161);
            this.txt_password.Name = "txt_password";
            this.txt_password.Properties.PasswordChar = '*';
            this.txt_password.Size = new System.Drawing.Size(200, 20);
            this.txt_password.TabIndex = 4;
            //
            // btn_OK
            //
            this.btn_OK.Location = new System.Drawing.Point(460, 480);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(80, 23);
            this.btn_OK.TabIndex = 5;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(544, 480);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            //
            // frm_GrabUrls
            //
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(632, 512);
            this.Controls.Add(this.TreeContainer);
            this.Controls.Add(this.groupControlGrabbed);
            this.Controls.Add(this.btnCheckAll);
            this.Controls.Add(this.btnUncheckAll);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.groupControlDetails);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_GrabUrls";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grab URL from Active Browsers";
            this.Shown += new System.EventHandler(this.frm_GrabUrls_Shown);
            this.groupControlGrabbed.ResumeLayout(false);
            this.groupControlDetails.ResumeLayout(false);
            this.groupControlDetails.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
