/*
 * Runs the dialog that adds or edits one bookmark row, or sets the auto-check options of several
 * rows at once. A caller picks add or edit through the constructor flag and then assigns Row for
 * one bookmark or Rows for many. The Row setter copies column values into the controls and
 * connects the folder picker to the Categories table of the row's dataset. On OK, single mode
 * validates through IsReadyForSave and writes the controls back into the row between BeginEdit and
 * EndEdit, while multiple mode only checks the timeout and copies the auto-check settings to each
 * row. The folder popup, its Up button and IdCategory all share TreeContainer.IdParent as the
 * current folder, and txt_category displays its CategoryText.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AdUrlCatalog.Datasets;
using AdUrlCatalog.Classes;
using AdUrlCatalog.DBUtils;
using JS.Grabbing;
using log4net;

namespace AdUrlCatalog.Forms
{
    public partial class frm_add_mod_bookmarks : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills both combos from enum field names in the order GetFields returns them. The loops
        /// start at index 1, so the first returned field never becomes an item.
        /// </summary>
        public frm_add_mod_bookmarks()
        {
            InitializeComponent();

            #region ----- INIT COMBO AUTO UPDATE PERIOD -----

            for (int i = 1; i < typeof(BrowserCheckPeriod).GetFields().Length; i++)
                combo_Period.Properties.Items.Add(typeof(BrowserCheckPeriod).GetFields()[i].Name);

            #endregion

            #region ----- INIT COMBO BROWSER -----

            for (int i = 1; i < typeof(Browsers).GetFields().Length; i++)
            {
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                item.Description = typeof(Browsers).GetFields()[i].Name.Replace('_', ' ');
                // The item Value is the loop index, but saving reads SelectedIndex, so the
                // position in this list is what ends up in ID_BROWSER.
                item.Value = (byte)i;
                combo_Browser.Properties.Items.Add(item);
            }

            #endregion
        }

        /// <summary>
        /// Is_new must be set before Row is assigned, because the Row setter reads it to decide
        /// whether to load the row's values; the parameterless constructor leaves it true.
        /// </summary>
        public frm_add_mod_bookmarks(bool IsNew): this()
        {
            Is_new = IsNew;
        }

        /// <summary>
        /// A non-null array switches the form into multiple mode: the General page is hidden and
        /// the login and comment fields are disabled, since only the auto-check values are written
        /// to the rows. Assigning null afterwards does not undo this.
        /// </summary>
        public DS_LEG_BOOKMARKS.BookmarksRow[] Rows
        {
            get { return _rows; }
            set
            {
                _rows = value;
                if (_rows != null)
                {
                    IsMultiple = true;
                    TabGeneral.PageVisible = false;
                    groupLoginDetails.Enabled = false;
                    txt_comments.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Must be assigned before the dialog is used for a single row: it supplies the Categories
        /// table to the folder picker, and IsReadyForSave and the Up button both rely on that
        /// table.
        /// </summary>
        public DS_LEG_BOOKMARKS.BookmarksRow Row
        {
            get { return _newrow; }
            set
            {
                _newrow = value;

                if (_newrow != null)
                {
                    //get categories table
                    TreeContainer.CategoriesTable = ((Datasets.DS_LEG_BOOKMARKS)_newrow.Table.DataSet).Categories;
                    // A row without a category starts with -1 as the current folder.
                    TreeContainer.IdParent = _newrow.IsID_CATEGORYNull() ? -1 : _newrow.ID_CATEGORY;
                    // Called directly with null arguments only to copy TreeContainer.CategoryText
                    // into the folder box.
                    txt_category_Closed(null, null);

                    #region ----- INIT PERIOD -----

                    // Defaults for a new row; the edit branch below overwrites both when the row
                    // has values.
                    combo_Period.SelectedIndex = 1;

                    #endregion

                    #region ----- INIT BROWSERS -----

                    combo_Browser.SelectedIndex = 0;

                    #endregion

                    if (Is_new == false)
                    {
                        #region ----- NOT NEW -----

                        // A row in the Recycle category hides the folder picker, so its folder
                        // cannot be changed from this form.
                        if (!_newrow.IsID_CATEGORYNull() && _newrow.ID_CATEGORY == (byte)DBInitialize.Categories.Recycle)
                        {
                            labelParentFolder.Visible = false;
                            txt_category.Visible = false;
                        }

                        //TabGeneral
                        txt_title.Text = _newrow.IsTITLENull() ? "" : _newrow.TITLE;
                        txt_description.Text = _newrow.IsDESCRIPTIONNull() ? "" : _newrow.DESCRIPTION;
                        txt_url.Text = _newrow.IsURLNull() ? "" : _newrow.URL;
                        checkHotSite.Checked = _newrow.IsHOT_SITENull() ? false : (_newrow.HOT_SITE == true);
                        // The checkbox is inverted: it is ticked when VERIFY is false, meaning
                        // checking is turned off.
                        checkWebSite.Checked = _newrow.IsVERIFYNull() ? false : (_newrow.VERIFY == false);

                        txt_comments.Text = _newrow.IsCOMMENTSNull() ? "" : _newrow.COMMENTS;
                        txt_keywords.Text = _newrow.IsKEYWORDSNull() ? "" : _newrow.KEYWORDS;

                        txt_username.Text = _newrow.IsUSER_NAMENull() ? "" : _newrow.USER_NAME;
                        txt_password.Text = _newrow.IsPASSWORDNull() ? "" : _newrow.PASSWORD;
                        // RATING is stored from 1 to 5 and the list is zero-based: RATING 4 gives
                        // index 3, "4 Stars"; a null rating gives index 0, "1 Star".
                        txt_rating.SelectedIndex = _newrow.IsRATINGNull() ? 0 : _newrow.RATING - 1;

                        //Group AUTOCHECK
                        combo_Period.SelectedIndex = _newrow.IsVERIFY_PERIODNull() ? 1 : Convert.ToInt32((BrowserCheckPeriod)_newrow.VERIFY_PERIOD);
                        txt_attempts.Value = _newrow.IsATTEMPTSNull() ? 3 : Convert.ToInt32(_newrow.ATTEMPTS);
                        txt_timeout.Text = _newrow.IsTIMEOUTNull() ? "20" : Convert.ToString(_newrow.TIMEOUT);

                        //Group OPEN WITH
                        combo_Browser.SelectedIndex = _newrow.IsID_BROWSERNull() ? 0 : Convert.ToInt32((Browsers)_newrow.ID_BROWSER);

                        //Group Auto Update Check
                        check_address.Checked   = _newrow.IsUP_ADDRESSNull() ? false : _newrow.UP_ADDRESS;
                        check_description.Checked = _newrow.IsUP_DESCRIPTIONNull() ? false : _newrow.UP_DESCRIPTION;
                        check_keywords.Checked = _newrow.IsUP_KEYWORDSNull() ? false : _newrow.UP_KEYWORDS;
                        check_name.Checked      = _newrow.IsUP_TITLENull() ? false : _newrow.UP_TITLE;

                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// Setting this moves the picker to the given folder and refreshes the displayed folder
        /// name.
        /// </summary>
        public int IdCategory {
            get { return TreeContainer.IdParent; }
            set
            {
                TreeContainer.IdParent = value;
                txt_category_Closed(null,null);
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, each showing its own message: empty
        /// URL, invalid URL, duplicate URL in the chosen folder (new rows only), timeout, then
        /// folder IDs 1 to 5.
        /// </summary>
        private bool IsReadyForSave()
        {
            if (txt_url.Text.Equals(""))
            {
                XtraMessageBox.Show(MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_BookEnterUrl, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            else if (!clsDataUtils.IsValidURL(txt_url.Text))
            {
                XtraMessageBox.Show(MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_BookEnterValidUrl, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            //---- Duplicate Check only on Add
            else if (Is_new && clsDataUtils.CheckIfDuplicateUrlInCategory((DS_LEG_BOOKMARKS)TreeContainer.CategoriesTable.DataSet, TreeContainer.IdParent, txt_url.Text))
            {
                XtraMessageBox.Show(MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_BookAlreadyExistsUrl, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            else if (!IsTimeoutValid())
                return false;
            else if (IdCategory >= 1 && IdCategory <= 5)
            {
                if (_newrow != null && !Is_new && !_newrow.IsID_CATEGORYNull() && _newrow.ID_CATEGORY == (byte)DBInitialize.Categories.Recycle)//can update 
                    return true;
                else
                {
                    XtraMessageBox.Show(MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_BookCantInsert, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                
                }
            }
            
            return true;
        }

        /// <summary>
        /// TIMEOUT is saved as a byte, so the text must be a whole number from 0 to 255.
        /// </summary>
        private bool IsTimeoutValid()
        {
            byte timeout;
            if (byte.TryParse(txt_timeout.Text, out timeout))
                return true;
            // Switches to the Advanced page before the message so the user sees the timeout field.
            // "300", "-1" and "" all fail byte.TryParse.
            MainTabControl.SelectedTabPage = TabAdvanced;
            XtraMessageBox.Show(MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_labelTimeOut + ": 0 - 255", "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        private void txt_category_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            txt_category.Text = TreeContainer.CategoryText;
        }

        /// <summary>
        /// Both paths close the form with DialogResult OK only when validation passes; otherwise
        /// the form stays open for correction.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {     
            if (IsMultiple)
            {
                // Multiple mode skips the URL and folder checks, since none of those fields are
                // written.
                if (_rows != null && IsTimeoutValid())
                {
                    foreach (DS_LEG_BOOKMARKS.BookmarksRow row in _rows)
                    {
                        // The period is stored as its list position: SelectedIndex 2 becomes the
                        // enum value 2 and is saved as byte 2.
                        row.VERIFY_PERIOD = Convert.ToByte((BrowserCheckPeriod)combo_Period.SelectedIndex);

                        row.ATTEMPTS = Convert.ToByte(txt_attempts.Value);
                        // TIMEOUT is a byte; IsTimeoutValid has checked that the text fits.
                        row.TIMEOUT = Convert.ToByte(Convert.ToInt32(txt_timeout.Text));

                        //Group Auto Update Check
                        row.UP_ADDRESS = check_address.Checked;
                        row.UP_DESCRIPTION = check_description.Checked;
                        row.UP_KEYWORDS = check_keywords.Checked;
                        row.UP_TITLE = check_name.Checked;
                    }

                    this.Close();
                    this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                if (IsReadyForSave())
                {
                    // If no row was assigned, nothing is written, but the form still closes with
                    // OK.
                    if (_newrow != null)
                    {
                        // BeginEdit and EndEdit group the assignments into one edit of the row.
                        _newrow.BeginEdit();
                        _newrow.TITLE = txt_title.Text;
                        _newrow.DESCRIPTION = txt_description.Text;
                        // ADD_DATE is set only when adding, so editing keeps the original date.
                        if (Is_new) _newrow.ADD_DATE = DateTime.Now;
                        _newrow.URL = txt_url.Text;
                        _newrow.IS_DEAD = false;

                        if (checkHotSite.Checked == true) _newrow.HOT_SITE = true;
                        else _newrow.HOT_SITE = false;

                        _newrow.COMMENTS = txt_comments.Text;
                        _newrow.KEYWORDS = txt_keywords.Text;

                        _newrow.USER_NAME = txt_username.Text;
                        _newrow.PASSWORD = txt_password.Text;

                        // Keeps category 2 for an existing row, and no category for a row that has
                        // none while no folder is picked (-1). Otherwise the row moves to the
                        // picked folder.
                        if (Is_new || (_newrow.IsID_CATEGORYNull() ? TreeContainer.IdParent != -1 : _newrow.ID_CATEGORY != (byte)DBInitialize.Categories.Recycle)) _newrow.ID_CATEGORY = TreeContainer.IdParent;

                        _newrow.RATING = Convert.ToByte(txt_rating.SelectedIndex + 1);

                        // A new row starts as Unchecked; the block below may still replace this
                        // with Disabled.
                        if (Is_new) _newrow.STATUS = Convert.ToByte(BookmarkStatus.Unchecked);

                        // Disabling checking forces STATUS to Disabled. Re-enabling it resets only
                        // a Disabled status to Unchecked, and any other status is kept.
                        if (checkWebSite.Checked == true)
                        {
                            _newrow.VERIFY = false;
                            _newrow.STATUS = Convert.ToByte(BookmarkStatus.Disabled);
                        }
                        else
                        {
                            _newrow.VERIFY = true;
                            if (!_newrow.IsSTATUSNull() && _newrow.STATUS == Convert.ToByte(BookmarkStatus.Disabled))
                                _newrow.STATUS = Convert.ToByte(BookmarkStatus.Unchecked);
                        }

                        _newrow.VERIFY_PERIOD = Convert.ToByte((BrowserCheckPeriod)combo_Period.SelectedIndex);

                        _newrow.ATTEMPTS = Convert.ToByte(txt_attempts.Value);
                        // Safe to convert here only because IsReadyForSave has already run
                        // IsTimeoutValid.
                        _newrow.TIMEOUT = Convert.ToByte(Convert.ToInt32(txt_timeout.Text));

                        _newrow.ID_BROWSER = Convert.ToByte((Browsers)combo_Browser.SelectedIndex);

                        _newrow.UP_ADDRESS = check_address.Checked;
                        _newrow.UP_DESCRIPTION = check_description.Checked;
                        _newrow.UP_KEYWORDS = check_keywords.Checked;
                        _newrow.UP_TITLE = check_name.Checked;

                        // Always written as false from this form, whatever the user name and
                        // password fields hold.
                        _newrow.USE_LOGIN_AUTH = false;

                        _newrow.EndEdit();
                    }

                    this.Close();
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// A PasswordChar of '\0' shows the text unmasked; '*' masks each character.
        /// </summary>
        private void check_ShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (!check_ShowPassword.Checked) txt_password.Properties.PasswordChar = '*';
            else txt_password.Properties.PasswordChar = '\0';
        }

        /// <summary>
        /// Applies the mask again to match the checkbox each time the Advanced page is selected.
        /// </summary>
        private void MainTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page.Equals(TabAdvanced))
            {
                if (!check_ShowPassword.Checked) txt_password.Properties.PasswordChar = '*';
                else txt_password.Properties.PasswordChar = '\0';
            }
        }

        /// <summary>
        /// Only the Up button is handled here: it creates a folder under the current one. If
        /// CategoriesTable is null, because Row was never set, the click does nothing.
        /// </summary>
        private void txt_category_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Up)
            {//new category
                if (TreeContainer.CategoriesTable != null)
                {
                    frm_new_category frm = new frm_new_category();

                    frm.NewRow = TreeContainer.CategoriesTable.NewCategoriesRow();
                    // The new folder's parent is the folder selected at the moment of the click.
                    frm.NewRow.ID_PARENT = TreeContainer.IdParent;

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        TreeContainer.CategoriesTable.AddCategoriesRow(frm.NewRow);
                        // After the row is added, the picker moves to the new folder's ID and its
                        // name is shown in the box.
                        TreeContainer.IdParent = frm.NewRow.ID;

                        txt_category.Text = TreeContainer.CategoryText;
                    }
                    // The dialog is disposed whether it returned OK or not.
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// Localized text is applied when the form is shown rather than in the constructor, so the
        /// title reflects the Is_new value the caller set afterwards.
        /// </summary>
        private void frm_add_mod_bookmarks_Shown(object sender, EventArgs e)
        {
            SetLanguage();
            txt_title.Focus();
        }

        /// <summary>
        /// Replaces the designer captions with strings from the current language, adding a colon to
        /// most labels. Some keys are shared with other forms.
        /// </summary>
        private void SetLanguage()
        {
            if (Is_new) this.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_AddTitle;
            else this.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_ModTitle;

            groupBookmarkInfo.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_groupBookmarkInfo;
            labelTitle.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_labelTitle + ":";
            labelURL.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_labelUrl + ":";
            labelOpenWith.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_labelOpenWith + ":";
            labelRating.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_labelRating + ":";
            labelKeywords.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_labelKeywords + ":";
            labelDescription.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_labelDescription + ":";
            labelParentFolder.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_labelParentFolder + ":";
            btn_OK.Text = MySettings.Current.BaseLanguage.MainForm_btnOk;
            btnCancel.Text = MySettings.Current.BaseLanguage.MainForm_btnCancel;
            TabGeneral.Text = MySettings.Current.BaseLanguage.frm_prop_category_GeneralPage;
            TabAdvanced.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_AdvancedPage;
            groupLoginDetails.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_groupLoginDetails;
            labelName.Text = MySettings.Current.BaseLanguage.frmAbout_lableusername;
            labelPassword.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_labelPassword + ":";
            check_ShowPassword.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_check_ShowPassword;
            groupAutoCheck.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_groupAutoCheck;
            labelPeriod.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_labelPeriod + ":";
            labelTimeOut.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_labelTimeOut + ":";
            labelAttempts.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_labelAttempts + ":";
            check_name.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_check_name;
            check_description.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_check_description;
            check_keywords.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_check_keywords;
            check_address.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_check_address;
            labelComments.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_labelComments + ":";
            checkHotSite.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_checkHotSite;
            checkWebSite.Text = MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_checkWebSite;
        }

        private void TreeContainer_VisibleChanged(object sender, EventArgs e)
        {
            e.ToString();
        }
    }
}
