/*
 * Edits one category row of the bookmarks dataset: its name, description, parent folder and
 * optional password. The caller assigns ModRow, which copies the row into the editors and gives
 * the tree popup the row's table. The parent id is written back to the row whenever the folder
 * popup closes, separately from OK. On OK, IsReadyForSave validates the input and the remaining
 * fields are written inside one BeginEdit/EndEdit before the dialog closes with OK. Cancel closes
 * through the button's DialogResult without writing those fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AdUrlCatalog.Datasets;
using AdUrlCatalog.Classes;

namespace AdUrlCatalog.Forms
{
    public class frm_prop_category : DevExpress.XtraEditors.XtraForm
    {
        #region INIT

        private DevExpress.XtraTab.XtraTabControl MainTabControl;
        private DevExpress.XtraTab.XtraTabPage GeneralPage;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.MemoEdit txt_description;
        private DevExpress.XtraEditors.TextEdit txt_name;
        private DevExpress.XtraEditors.LabelControl labelname;
        private DevExpress.XtraTab.XtraTabPage ProtectPage;
        private DevExpress.XtraEditors.GroupControl groupPassword;
        private DevExpress.XtraEditors.TextEdit txtconfirm;
        private DevExpress.XtraEditors.LabelControl labelConfirm;
        private DevExpress.XtraEditors.TextEdit txtPass;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private DevExpress.XtraEditors.CheckEdit checkPass;
        private DevExpress.XtraEditors.TextEdit txt_date;
        private DevExpress.XtraEditors.LabelControl labelCreated;
        private DevExpress.XtraEditors.PopupContainerEdit txt_Folder;
        private DevExpress.XtraEditors.LabelControl labelParentFolder;
        /// <summary>
        /// The designer parents this to ProtectPage and also sets it as txt_Folder's PopupControl,
        /// so it is shown as the folder picker's drop-down.
        /// </summary>
        private AdUrlCatalog.Controls.TreePopupContainer TreeContainer;

        /// <summary>
        /// Row under edit; null until ModRow is set, and txt_Folder_Closed dereferences it without
        /// a check, so it must be set before that handler runs.
        /// </summary>
        private DS_LEG_BOOKMARKS.CategoriesRow _modrow = null;
        /// <summary>
        /// True by default; false makes the Shown handler replace the title with the rename
        /// caption.
        /// </summary>
        private bool _isProperties = true;

        private System.ComponentModel.IContainer components = null;

        public frm_prop_category()
        {
            InitializeComponent();
        }

        public frm_prop_category(bool IsProperties)
            : this()
        {
            _isProperties = IsProperties;
        }

        /// <summary>
        /// Current category to modify
        /// </summary>
        public DS_LEG_BOOKMARKS.CategoriesRow ModRow
        {
            get
            {
                return _modrow;
            }
            set
            {
                // A null value only clears the field and leaves the editors as they are.
                _modrow = value;
                if (_modrow != null)
                {
                    // Nullable columns are tested with the Is...Null helpers first because a typed
                    // dataset getter throws on a DBNull value.
                    if (!_modrow.IsCATEGORYNull())
                        txt_name.Text = _modrow.CATEGORY;
                    if (!_modrow.IsDESCRIPTIONNull())
                        txt_description.Text = _modrow.DESCRIPTION;
                    // A null HAS_PASSWORD counts as unprotected; setting Checked to true raises
                    // CheckedChanged, which enables the password group.
                    if (_modrow.IsHAS_PASSWORDNull())
                        checkPass.Checked = false;
                    else checkPass.Checked = _modrow.HAS_PASSWORD;
                    if (!_modrow.IsPASSWORDNull())
                    {
                        // Both boxes get the stored password, so the match check in IsReadyForSave
                        // passes unless the user edits one of them.
                        txtPass.Text = _modrow.PASSWORD;
                        txtconfirm.Text = _modrow.PASSWORD;
                    }
                    // Only the row with ID 1 gets a read-only name and a visible Protect page; the
                    // designer hides that page for every other row.
                    if (_modrow.ID == 1)
                    {
                        txt_name.Enabled = false;
                        ProtectPage.PageVisible = true;
                    }
                    // Add created date
                    if (!_modrow.IsADD_DATENull())
                        txt_date.Text = _modrow.ADD_DATE.ToLongDateString();

                    // The cast requires the row to belong to a CategoriesDataTable. The handler is
                    // then called directly because it ignores its arguments; it shows the parent's
                    // text and writes IdParent back to the row.
                    TreeContainer.CategoriesTable = (DS_LEG_BOOKMARKS.CategoriesDataTable)_modrow.Table;
                    TreeContainer.IdParent = _modrow.ID_PARENT;
                    txt_Folder_Closed(null, null);
                }
            }
        }

        #endregion INIT

        /// <summary>
        /// Make sure element content is valid
        /// </summary>
        /// <returns></returns>
        private bool IsReadyForSave()
        {
            // Only an exactly empty name is rejected; a name made of spaces passes.
            if (txt_name.Text.Equals(""))
            {
                XtraMessageBox.Show(MySettings.Current.BaseLanguage.frm_prop_category_CatEnterName
                    , "Advanced URL Catalog"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Warning);
                return false;
            }
            // Passwords protection portion
            if (checkPass.Checked)
            {
                // The match is checked only while protection is on; with it off, btn_OK still
                // stores whatever txtPass holds.
                if (txtconfirm.Text != txtPass.Text)
                {
                    XtraMessageBox.Show(MySettings.Current.BaseLanguage.frm_prop_category_PassDontMatch
                        , "Advanced URL Catalog"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning);
                    // Switches to the Protect page so the mismatched fields are in view.
                    MainTabControl.SelectedTabPage = ProtectPage;
                    return false;
                }
            }

            return true;
        }

        #region FORM EVENTS

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (IsReadyForSave())
            {
                if (_modrow != null)
                {
                    // The four assignments are grouped into one edit, so the row changes once at
                    // EndEdit. If IsReadyForSave fails, the row stays untouched and the dialog
                    // stays open.
                    _modrow.BeginEdit();
                    _modrow.CATEGORY = txt_name.Text;
                    _modrow.DESCRIPTION = txt_description.Text;
                    _modrow.HAS_PASSWORD = checkPass.Checked;
                    _modrow.PASSWORD = txtPass.Text;
                    _modrow.EndEdit();
                }
                Close();
                // The caller reads OK here as confirmation; Cancel comes only from btn_cancel's
                // designer-set DialogResult.
                DialogResult = DialogResult.OK;
            }
        }

        private void frm_prop_category_Shown(object sender, EventArgs e)
        {
            // aplicando el lenguaje
            SetLanguage();
            // Must follow SetLanguage, which sets the default title and would overwrite the rename
            // caption.
            if (!_isProperties)
                this.Text = MySettings.Current.BaseLanguage.frm_prop_category_Rename;
            txt_name.Focus();
        }

        private void txt_Folder_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // Reads the popup's current selection; the same handler syncs the initial values from
            // ModRow.
            txt_Folder.Text = TreeContainer.CategoryText;
            _modrow.ID_PARENT = TreeContainer.IdParent;
        }

        private void checkPass_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the password boxes editable only while protection is on.
            groupPassword.Enabled = checkPass.Checked;
        }
        #endregion FORM EVENTS

        #region UTILITIES
        /// <summary>
        /// Sets the text to the selected language.
        /// </summary>
        public void SetLanguage()
        {
            // Some captions reuse strings stored under other forms' keys; the colon is appended
            // here and not stored in the strings.
            labelDescription.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_labelDescription + ":";
            labelParentFolder.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_labelParentFolder + ":";
            labelCreated.Text = MySettings.Current.BaseLanguage.frm_prop_category_labelCreated + ":";
            labelname.Text = MySettings.Current.BaseLanguage.frm_prop_category_labelname + ":";
            btn_cancel.Text = MySettings.Current.BaseLanguage.MainForm_btnCancel;
            btn_OK.Text = MySettings.Current.BaseLanguage.MainForm_btnOk;
            GeneralPage.Text = MySettings.Current.BaseLanguage.frm_prop_category_GeneralPage;
            ProtectPage.Text = MySettings.Current.BaseLanguage.frm_prop_category_ProtectPage;
            checkPass.Text = MySettings.Current.BaseLanguage.frm_prop_category_checkPass;
            groupPassword.Text = MySettings.Current.BaseLanguage.frm_prop_category_groupPassword;
            labelConfirm.Text = MySettings.Current.BaseLanguage.frm_prop_category_labelConfirm + ":";
            labelPassword.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_labelPassword + ":";

            // Sets the default title; the Shown handler may replace it afterwards.
            this.Text = MySettings.Current.BaseLanguage.frm_prop_category_Title;
        }
        #endregion UTILITIES
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose also disposes the child controls, including the tab pages and the tree
            // popup.
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_prop_category));
            this.MainTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.GeneralPage = new DevExpress.XtraTab.XtraTabPage();
            this.txt_date = new DevExpress.XtraEditors.TextEdit();
            this.labelCreated = new DevExpress.XtraEditors.LabelControl();
            this.txt_Folder = new DevExpress.XtraEditors.PopupContainerEdit();
            this.TreeContainer = new AdUrlCatalog.Controls.TreePopupContainer();
            this.labelParentFolder = new DevExpress.XtraEditors.LabelControl();
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.txt_description = new DevExpress.XtraEditors.MemoEdit();
            this.txt_name = new DevExpress.XtraEditors.TextEdit();
            this.labelname = new DevExpress.XtraEditors.LabelControl();
            this.ProtectPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupPassword = new DevExpress.XtraEditors.GroupControl();
            this.txtconfirm = new DevExpress.XtraEditors.TextEdit();
            this.labelConfirm = new DevExpress.XtraEditors.LabelControl();
            this.txtPass = new DevExpress.XtraEditors.TextEdit();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.checkPass = new DevExpress.XtraEditors.CheckEdit();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainTabControl)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.GeneralPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Folder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreeContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name.Properties)).BeginInit();
            this.ProtectPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupPassword)).BeginInit();
            this.groupPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtconfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Location = new System.Drawing.Point(12, 12);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedTabPage = this.GeneralPage;
            this.MainTabControl.Size = new System.Drawing.Size(415, 289);
            this.MainTabControl.TabIndex = 0;
            this.MainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.GeneralPage,
            this.ProtectPage});
            // 
            // GeneralPage
            // 
            this.GeneralPage.Controls.Add(this.txt_date);
            this.GeneralPage.Controls.Add(this.labelCreated);
            this.GeneralPage.Controls.Add(this.txt_Folder);
            this.GeneralPage.Controls.Add(this.labelParentFolder);
            this.GeneralPage.Controls.Add(this.labelDescription);
            this.GeneralPage.Controls.Add(this.txt_description);
            this.GeneralPage.Controls.Add(this.txt_name);
            this.GeneralPage.Controls.Add(this.labelname);
            this.GeneralPage.Name = "GeneralPage";
            this.GeneralPage.Size = new System.Drawing.Size(409, 263);
            this.GeneralPage.Text = "General";
            // 
            // txt_date
            // 
            this.txt_date.Enabled = false;
            this.txt_date.Location = new System.Drawing.Point(91, 193);
            this.txt_date.Name = "txt_date";
            this.txt_date.Size = new System.Drawing.Size(304, 20);
            this.txt_date.TabIndex = 9;
            // 
            // labelCreated
            // 
            this.labelCreated.Location = new System.Drawing.Point(16, 196);
            this.labelCreated.Name = "labelCreated";
            this.labelCreated.Size = new System.Drawing.Size(43, 13);
            this.labelCreated.TabIndex = 10;
            this.labelCreated.Text = "Created:";
            // 
            // txt_Folder
            // 
            this.txt_Folder.Enabled = false;
            this.txt_Folder.Location = new System.Drawing.Point(91, 166);
            this.txt_Folder.Name = "txt_Folder";
            this.txt_Folder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Folder.Properties.PopupControl = this.TreeContainer;
            this.txt_Folder.Size = new System.Drawing.Size(304, 20);
            this.txt_Folder.TabIndex = 7;
            this.txt_Folder.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.txt_Folder_Closed);
            // 
            // TreeContainer
            // 
            this.TreeContainer.CategoriesTable = null;
            this.TreeContainer.CategoryText = "URL Bookmarks";
            this.TreeContainer.IdParent = 1;
            this.TreeContainer.Location = new System.Drawing.Point(50, 134);
            this.TreeContainer.Name = "TreeContainer";
            this.TreeContainer.Size = new System.Drawing.Size(300, 219);
            this.TreeContainer.TabIndex = 18;
            // 
            // labelParentFolder
            // 
            this.labelParentFolder.Location = new System.Drawing.Point(16, 169);
            this.labelParentFolder.Name = "labelParentFolder";
            this.labelParentFolder.Size = new System.Drawing.Size(69, 13);
            this.labelParentFolder.TabIndex = 8;
            this.labelParentFolder.Text = "Parent Folder:";
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(16, 43);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(57, 13);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "Description:";
            // 
            // txt_description
            // 
            this.txt_description.Location = new System.Drawing.Point(16, 62);
            this.txt_description.Name = "txt_description";
            this.txt_description.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_description.Size = new System.Drawing.Size(377, 96);
            this.txt_description.TabIndex = 1;
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(64, 16);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(331, 20);
            this.txt_name.TabIndex = 0;
            // 
            // labelname
            // 
            this.labelname.Location = new System.Drawing.Point(16, 19);
            this.labelname.Name = "labelname";
            this.labelname.Size = new System.Drawing.Size(31, 13);
            this.labelname.TabIndex = 0;
            this.labelname.Text = "Name:";
            // 
            // ProtectPage
            // 
            this.ProtectPage.Controls.Add(this.TreeContainer);
            this.ProtectPage.Controls.Add(this.groupPassword);
            this.ProtectPage.Controls.Add(this.checkPass);
            this.ProtectPage.Name = "ProtectPage";
            this.ProtectPage.PageVisible = false;
            this.ProtectPage.Size = new System.Drawing.Size(409, 263);
            this.ProtectPage.Text = "Protect";
            // 
            // groupPassword
            // 
            this.groupPassword.Controls.Add(this.txtconfirm);
            this.groupPassword.Controls.Add(this.labelConfirm);
            this.groupPassword.Controls.Add(this.txtPass);
            this.groupPassword.Controls.Add(this.labelPassword);
            this.groupPassword.Enabled = false;
            this.groupPassword.Location = new System.Drawing.Point(3, 34);
            this.groupPassword.Name = "groupPassword";
            this.groupPassword.Size = new System.Drawing.Size(398, 94);
            this.groupPassword.TabIndex = 17;
            this.groupPassword.Text = "Password Info";
            // 
            // txtconfirm
            // 
            this.txtconfirm.Location = new System.Drawing.Point(64, 59);
            this.txtconfirm.Name = "txtconfirm";
            this.txtconfirm.Properties.PasswordChar = '*';
            this.txtconfirm.Size = new System.Drawing.Size(329, 20);
            this.txtconfirm.TabIndex = 13;
            // 
            // labelConfirm
            // 
            this.labelConfirm.Location = new System.Drawing.Point(8, 62);
            this.labelConfirm.Name = "labelConfirm";
            this.labelConfirm.Size = new System.Drawing.Size(41, 13);
            this.labelConfirm.TabIndex = 14;
            this.labelConfirm.Text = "Confirm:";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(64, 33);
            this.txtPass.Name = "txtPass";
            this.txtPass.Properties.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(329, 20);
            this.txtPass.TabIndex = 11;
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(8, 36);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(50, 13);
            this.labelPassword.TabIndex = 12;
            this.labelPassword.Text = "Password:";
            // 
            // checkPass
            // 
            this.checkPass.Location = new System.Drawing.Point(1, 9);
            this.checkPass.Name = "checkPass";
            this.checkPass.Properties.Caption = "Protect Folder";
            this.checkPass.Size = new System.Drawing.Size(127, 19);
            this.checkPass.TabIndex = 16;
            this.checkPass.CheckedChanged += new System.EventHandler(this.checkPass_CheckedChanged);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(254, 307);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(346, 307);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "Cancel";
            // 
            // frm_prop_category
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(438, 337);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.MainTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_prop_category";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Category Properties";
            this.Shown += new System.EventHandler(this.frm_prop_category_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.MainTabControl)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.GeneralPage.ResumeLayout(false);
            this.GeneralPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Folder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreeContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name.Properties)).EndInit();
            this.ProtectPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupPassword)).EndInit();
            this.groupPassword.ResumeLayout(false);
            this.groupPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtconfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPass.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion Windows Form Designer generated code
    }
}
