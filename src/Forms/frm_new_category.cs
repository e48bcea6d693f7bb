using System.Windows.Forms;
using AdUrlCatalog.Classes;

namespace AdUrlCatalog.Forms
{
    public class frm_new_category : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraTab.XtraTabControl MainTabControl;
        private DevExpress.XtraTab.XtraTabPage GeneralPage;
        private DevExpress.XtraTab.XtraTabPage ProtectPage;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.MemoEdit txt_description;
        private DevExpress.XtraEditors.TextEdit txt_name;
        private DevExpress.XtraEditors.LabelControl labelname;
        private DevExpress.XtraEditors.PopupContainerEdit txt_Folder;
        private DevExpress.XtraEditors.LabelControl labelParentFolder;
        private DevExpress.XtraEditors.TextEdit txt_date;
        private DevExpress.XtraEditors.LabelControl labelCreated;
        private AdUrlCatalog.Controls.TreePopupContainer TreeContainer;
        private DevExpress.XtraEditors.CheckEdit checkPass;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private DevExpress.XtraEditors.TextEdit txtPass;
        private DevExpress.XtraEditors.LabelControl labelConfirm;
        private DevExpress.XtraEditors.TextEdit txtconfirm;
        private DevExpress.XtraEditors.GroupControl groupPassword;

        #region Specific functions member

        private Datasets.DS_LEG_BOOKMARKS.CategoriesRow _newrow = null;

        public frm_new_category()
        {
            InitializeComponent();

            txt_date.Text = System.DateTime.Now.ToLongDateString();
        }

        #endregion

        #region Specific fuinctions props

        public Datasets.DS_LEG_BOOKMARKS.CategoriesRow NewRow
        {
            get
            {
                return _newrow;
            }
            set
            {
                _newrow = value;
            }
        }

        #endregion

        #region Save data

        bool IsReadyForSave()
        {
            if(txt_name.Text.Trim().Equals(""))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(MySettings.Current.BaseLanguage.frm_prop_category_CatEnterName, "Advanced URL Catalog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }

            if(_newrow != null && !_newrow.IsID_PARENTNull() && clsDataUtils.GetCategoryID((Datasets.DS_LEG_BOOKMARKS)_newrow.Table.DataSet, txt_name.Text.Trim(), _newrow.ID_PARENT) != -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(MySettings.Current.BaseLanguage.frm_prop_category_CatAlreadyExists, "Advanced URL Catalog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }

            if(checkPass.Checked)
            {
                if(txtconfirm.Text != txtPass.Text)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(MySettings.Current.BaseLanguage.frm_prop_category_PassDontMatch, "Advanced URL Catalog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    MainTabControl.SelectedTabPage = ProtectPage;
                    return false;
                }
            }

            return true;

        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            if(IsReadyForSave())
            {
                if(_newrow != null)
                {
                    _newrow.BeginEdit();
                    _newrow.CATEGORY = txt_name.Text.Trim();
                    _newrow.DESCRIPTION = txt_description.Text;
                    _newrow.ADD_DATE = System.DateTime.Now;
                    _newrow.HAS_PASSWORD = checkPass.Checked;
                    _newrow.PASSWORD = txtPass.Text;
                    _newrow.EndEdit();

                }

                this.Close();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void frm_new_category_Load(object sender, System.EventArgs e)
        {
            TreeContainer.CategoriesTable = (Datasets.DS_LEG_BOOKMARKS.CategoriesDataTable)_newrow.Table;
            TreeContainer.IdParent = _newrow.ID_PARENT;

            txt_Folder_Closed(null, null);
        }

        private void txt_Folder_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            txt_Folder.Text = TreeContainer.CategoryText;
            _newrow.ID_PARENT = TreeContainer.IdParent;
        }

        private void frm_new_category_Shown(object sender, System.EventArgs e)
        {
            SetLanguage();
            txt_name.Focus();
        }

        private void checkPass_CheckedChanged(object sender, System.EventArgs e)
        {
            groupPassword.Enabled = checkPass.Checked;
        }
        #endregion

        #region Language

        public void SetLanguage()
        {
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

            this.Text = MySettings.Current.BaseLanguage.frm_new_category_Title;
        }
        #endregion

        #region Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_new_category));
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
            this.MainTabControl.Location = new System.Drawing.Point(10, 12);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedTabPage = this.GeneralPage;
            this.MainTabControl.Size = new System.Drawing.Size(423, 325);
            this.MainTabControl.TabIndex = 0;
            this.MainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.GeneralPage,
            this.ProtectPage});
            // 
            // GeneralPage
            // 
            this.GeneralPage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GeneralPage.Controls.Add(this.txt_date);
            this.GeneralPage.Controls.Add(this.labelCreated);
            this.GeneralPage.Controls.Add(this.txt_Folder);
            this.GeneralPage.Controls.Add(this.labelParentFolder);
            this.GeneralPage.Controls.Add(this.labelDescription);
            this.GeneralPage.Controls.Add(this.txt_description);
            this.GeneralPage.Controls.Add(this.txt_name);
            this.GeneralPage.Controls.Add(this.labelname);
            this.GeneralPage.Name = "GeneralPage";
            this.GeneralPage.Size = new System.Drawing.Size(414, 294);
            this.GeneralPage.Text = "General";
            // 
            // txt_date
            // 
            this.txt_date.Enabled = false;
            this.txt_date.Location = new System.Drawing.Point(93, 222);
            this.txt_date.Name = "txt_date";
            this.txt_date.Size = new System.Drawing.Size(304, 20);
            this.txt_date.TabIndex = 4;
            // 
            // labelCreated
            // 
            this.labelCreated.Location = new System.Drawing.Point(18, 225);
            this.labelCreated.Name = "labelCreated";
            this.labelCreated.Size = new System.Drawing.Size(43, 13);
            this.labelCreated.TabIndex = 6;
            this.labelCreated.Text = "Created:";
            // 
            // txt_Folder
            // 
            this.txt_Folder.Location = new System.Drawing.Point(93, 184);
            this.txt_Folder.Name = "txt_Folder";
            this.txt_Folder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Folder.Properties.PopupControl = this.TreeContainer;
            this.txt_Folder.Size = new System.Drawing.Size(304, 20);
            this.txt_Folder.TabIndex = 3;
            this.txt_Folder.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.txt_Folder_Closed);
            // 
            // TreeContainer
            // 
            this.TreeContainer.CategoriesTable = null;
            this.TreeContainer.CategoryText = "URL Bookmarks";
            this.TreeContainer.IdParent = 1;
            this.TreeContainer.Location = new System.Drawing.Point(78, 161);
            this.TreeContainer.Name = "TreeContainer";
            this.TreeContainer.Size = new System.Drawing.Size(300, 219);
            this.TreeContainer.TabIndex = 9;
            // 
            // labelParentFolder
            // 
            this.labelParentFolder.Location = new System.Drawing.Point(18, 187);
            this.labelParentFolder.Name = "labelParentFolder";
            this.labelParentFolder.Size = new System.Drawing.Size(69, 13);
            this.labelParentFolder.TabIndex = 4;
            this.labelParentFolder.Text = "Parent Folder:";
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(18, 54);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(57, 13);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "Description:";
            // 
            // txt_description
            // 
            this.txt_description.Location = new System.Drawing.Point(18, 73);
            this.txt_description.Name = "txt_description";
            this.txt_description.Size = new System.Drawing.Size(379, 96);
            this.txt_description.TabIndex = 2;
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(64, 16);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(333, 20);
            this.txt_name.TabIndex = 1;
            // 
            // labelname
            // 
            this.labelname.Location = new System.Drawing.Point(18, 19);
            this.labelname.Name = "labelname";
            this.labelname.Size = new System.Drawing.Size(31, 13);
            this.labelname.TabIndex = 0;
            this.labelname.Text = "Name:";
            // 
            // ProtectPage
            // 
            this.ProtectPage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ProtectPage.Controls.Add(this.groupPassword);
            this.ProtectPage.Controls.Add(this.TreeContainer);
            this.ProtectPage.Controls.Add(this.checkPass);
            this.ProtectPage.Name = "ProtectPage";
            this.ProtectPage.PageVisible = false;
            this.ProtectPage.Size = new System.Drawing.Size(414, 294);
            this.ProtectPage.Text = "Protect";
            // 
            // groupPassword
            // 
            this.groupPassword.Controls.Add(this.txtconfirm);
            this.groupPassword.Controls.Add(this.labelConfirm);
            this.groupPassword.Controls.Add(this.txtPass);
            this.groupPassword.Controls.Add(this.labelPassword);
            this.groupPassword.Enabled = false;
            this.groupPassword.Location = new System.Drawing.Point(6, 39);
            this.groupPassword.Name = "groupPassword";
            this.groupPassword.Size = new System.Drawing.Size(398, 94);
            this.groupPassword.TabIndex = 15;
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
            this.checkPass.Location = new System.Drawing.Point(4, 14);
            this.checkPass.Name = "checkPass";
            this.checkPass.Properties.Caption = "Protect Folder";
            this.checkPass.Size = new System.Drawing.Size(127, 19);
            this.checkPass.TabIndex = 10;
            this.checkPass.CheckedChanged += new System.EventHandler(this.checkPass_CheckedChanged);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(260, 343);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 5;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(352, 343);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 6;
            this.btn_cancel.Text = "Cancel";
            // 
            // frm_new_category
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(441, 373);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.MainTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_new_category";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add New Category";
            this.Load += new System.EventHandler(this.frm_new_category_Load);
            this.Shown += new System.EventHandler(this.frm_new_category_Shown);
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
    }
}
