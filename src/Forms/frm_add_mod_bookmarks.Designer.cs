namespace AdUrlCatalog.Forms
{
    partial class frm_add_mod_bookmarks
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_add_mod_bookmarks));
            this.MainTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.TabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.labelKeywords = new DevExpress.XtraEditors.LabelControl();
            this.txt_keywords = new DevExpress.XtraEditors.MemoEdit();
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.txt_description = new DevExpress.XtraEditors.MemoEdit();
            this.labelParentFolder = new DevExpress.XtraEditors.LabelControl();
            this.txt_category = new DevExpress.XtraEditors.PopupContainerEdit();
            this.TreeContainer = new AdUrlCatalog.Controls.TreePopupContainer();
            this.groupBookmarkInfo = new DevExpress.XtraEditors.GroupControl();
            this.combo_Browser = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelOpenWith = new DevExpress.XtraEditors.LabelControl();
            this.txt_rating = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelRating = new DevExpress.XtraEditors.LabelControl();
            this.checkWebSite = new DevExpress.XtraEditors.CheckEdit();
            this.checkHotSite = new DevExpress.XtraEditors.CheckEdit();
            this.txt_url = new DevExpress.XtraEditors.TextEdit();
            this.labelURL = new DevExpress.XtraEditors.LabelControl();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.txt_title = new DevExpress.XtraEditors.TextEdit();
            this.TabAdvanced = new DevExpress.XtraTab.XtraTabPage();
            this.labelComments = new DevExpress.XtraEditors.LabelControl();
            this.txt_comments = new DevExpress.XtraEditors.MemoEdit();
            this.groupAutoCheck = new DevExpress.XtraEditors.GroupControl();
            this.check_keywords = new DevExpress.XtraEditors.CheckEdit();
            this.check_description = new DevExpress.XtraEditors.CheckEdit();
            this.check_address = new DevExpress.XtraEditors.CheckEdit();
            this.check_name = new DevExpress.XtraEditors.CheckEdit();
            this.txt_timeout = new DevExpress.XtraEditors.TextEdit();
            this.labelTimeOut = new DevExpress.XtraEditors.LabelControl();
            this.txt_attempts = new DevExpress.XtraEditors.SpinEdit();
            this.labelAttempts = new DevExpress.XtraEditors.LabelControl();
            this.combo_Period = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelPeriod = new DevExpress.XtraEditors.LabelControl();
            this.groupLoginDetails = new DevExpress.XtraEditors.GroupControl();
            this.check_ShowPassword = new DevExpress.XtraEditors.CheckEdit();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.txt_password = new DevExpress.XtraEditors.TextEdit();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.txt_username = new DevExpress.XtraEditors.TextEdit();
            this.TabTree = new DevExpress.XtraTab.XtraTabPage();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheck = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainTabControl)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.TabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_keywords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreeContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBookmarkInfo)).BeginInit();
            this.groupBookmarkInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_Browser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rating.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWebSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHotSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_url.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_title.Properties)).BeginInit();
            this.TabAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_comments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAutoCheck)).BeginInit();
            this.groupAutoCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_keywords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_timeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_attempts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_Period.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLoginDetails)).BeginInit();
            this.groupLoginDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_ShowPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_username.Properties)).BeginInit();
            this.TabTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Location = new System.Drawing.Point(12, 12);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedTabPage = this.TabGeneral;
            this.MainTabControl.Size = new System.Drawing.Size(430, 361);
            this.MainTabControl.TabIndex = 0;
            this.MainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabGeneral,
            this.TabAdvanced,
            this.TabTree});
            this.MainTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.MainTabControl_SelectedPageChanged);
            // 
            // TabGeneral
            // 
            this.TabGeneral.Controls.Add(this.labelKeywords);
            this.TabGeneral.Controls.Add(this.txt_keywords);
            this.TabGeneral.Controls.Add(this.labelDescription);
            this.TabGeneral.Controls.Add(this.txt_description);
            this.TabGeneral.Controls.Add(this.labelParentFolder);
            this.TabGeneral.Controls.Add(this.txt_category);
            this.TabGeneral.Controls.Add(this.groupBookmarkInfo);
            this.TabGeneral.Name = "TabGeneral";
            this.TabGeneral.Size = new System.Drawing.Size(424, 335);
            this.TabGeneral.Text = "General";
            // 
            // labelKeywords
            // 
            this.labelKeywords.Location = new System.Drawing.Point(10, 271);
            this.labelKeywords.Name = "labelKeywords";
            this.labelKeywords.Size = new System.Drawing.Size(51, 13);
            this.labelKeywords.TabIndex = 23;
            this.labelKeywords.Text = "Keywords:";
            // 
            // txt_keywords
            // 
            this.txt_keywords.Location = new System.Drawing.Point(8, 287);
            this.txt_keywords.Name = "txt_keywords";
            this.txt_keywords.Size = new System.Drawing.Size(400, 40);
            this.txt_keywords.TabIndex = 8;
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(10, 177);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(57, 13);
            this.labelDescription.TabIndex = 21;
            this.labelDescription.Text = "Description:";
            // 
            // txt_description
            // 
            this.txt_description.Location = new System.Drawing.Point(8, 193);
            this.txt_description.Name = "txt_description";
            this.txt_description.Size = new System.Drawing.Size(402, 72);
            this.txt_description.TabIndex = 7;
            // 
            // labelParentFolder
            // 
            this.labelParentFolder.Location = new System.Drawing.Point(10, 134);
            this.labelParentFolder.Name = "labelParentFolder";
            this.labelParentFolder.Size = new System.Drawing.Size(69, 13);
            this.labelParentFolder.TabIndex = 19;
            this.labelParentFolder.Text = "Parent Folder:";
            // 
            // txt_category
            // 
            this.txt_category.Location = new System.Drawing.Point(8, 151);
            this.txt_category.Name = "txt_category";
            this.txt_category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.txt_category.Properties.PopupControl = this.TreeContainer;
            this.txt_category.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txt_category_Properties_ButtonClick);
            this.txt_category.Size = new System.Drawing.Size(402, 20);
            this.txt_category.TabIndex = 6;
            this.txt_category.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.txt_category_Closed);
            // 
            // TreeContainer
            // 
            this.TreeContainer.CategoriesTable = null;
            this.TreeContainer.CategoryText = "URL Bookmarks";
            this.TreeContainer.IdParent = 1;
            this.TreeContainer.Location = new System.Drawing.Point(3, 56);
            this.TreeContainer.Name = "TreeContainer";
            this.TreeContainer.Size = new System.Drawing.Size(402, 219);
            this.TreeContainer.TabIndex = 11;
            this.TreeContainer.VisibleChanged += new System.EventHandler(this.TreeContainer_VisibleChanged);
            // 
            // groupBookmarkInfo
            // 
            this.groupBookmarkInfo.Controls.Add(this.combo_Browser);
            this.groupBookmarkInfo.Controls.Add(this.labelOpenWith);
            this.groupBookmarkInfo.Controls.Add(this.txt_rating);
            this.groupBookmarkInfo.Controls.Add(this.labelRating);
            this.groupBookmarkInfo.Controls.Add(this.checkWebSite);
            this.groupBookmarkInfo.Controls.Add(this.checkHotSite);
            this.groupBookmarkInfo.Controls.Add(this.txt_url);
            this.groupBookmarkInfo.Controls.Add(this.labelURL);
            this.groupBookmarkInfo.Controls.Add(this.labelTitle);
            this.groupBookmarkInfo.Controls.Add(this.txt_title);
            this.groupBookmarkInfo.Location = new System.Drawing.Point(8, 14);
            this.groupBookmarkInfo.Name = "groupBookmarkInfo";
            this.groupBookmarkInfo.Size = new System.Drawing.Size(406, 118);
            this.groupBookmarkInfo.TabIndex = 0;
            this.groupBookmarkInfo.Text = "Bookmark Info";
            // 
            // combo_Browser
            // 
            this.combo_Browser.Location = new System.Drawing.Point(69, 69);
            this.combo_Browser.Name = "combo_Browser";
            this.combo_Browser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_Browser.Size = new System.Drawing.Size(155, 20);
            this.combo_Browser.TabIndex = 2;
            // 
            // labelOpenWith
            // 
            this.labelOpenWith.Location = new System.Drawing.Point(7, 71);
            this.labelOpenWith.Name = "labelOpenWith";
            this.labelOpenWith.Size = new System.Drawing.Size(55, 13);
            this.labelOpenWith.TabIndex = 20;
            this.labelOpenWith.Text = "Open With:";
            // 
            // txt_rating
            // 
            this.txt_rating.EditValue = 3;
            this.txt_rating.Location = new System.Drawing.Point(69, 92);
            this.txt_rating.Name = "txt_rating";
            this.txt_rating.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_rating.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1 Star", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2 Stars", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3 Stars", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4 Stars", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5 Stars", 5, -1)});
            this.txt_rating.Size = new System.Drawing.Size(70, 20);
            this.txt_rating.TabIndex = 4;
            // 
            // labelRating
            // 
            this.labelRating.Location = new System.Drawing.Point(7, 97);
            this.labelRating.Name = "labelRating";
            this.labelRating.Size = new System.Drawing.Size(35, 13);
            this.labelRating.TabIndex = 18;
            this.labelRating.Text = "Rating:";
            // 
            // checkWebSite
            // 
            this.checkWebSite.Location = new System.Drawing.Point(230, 91);
            this.checkWebSite.Name = "checkWebSite";
            this.checkWebSite.Properties.Caption = "Disable Web Page Checking";
            this.checkWebSite.Size = new System.Drawing.Size(172, 19);
            this.checkWebSite.TabIndex = 5;
            // 
            // checkHotSite
            // 
            this.checkHotSite.Location = new System.Drawing.Point(230, 70);
            this.checkHotSite.Name = "checkHotSite";
            this.checkHotSite.Properties.Caption = "Mark as Hot Site";
            this.checkHotSite.Size = new System.Drawing.Size(165, 19);
            this.checkHotSite.TabIndex = 3;
            // 
            // txt_url
            // 
            this.txt_url.Location = new System.Drawing.Point(69, 46);
            this.txt_url.Name = "txt_url";
            this.txt_url.Size = new System.Drawing.Size(325, 20);
            this.txt_url.TabIndex = 1;
            // 
            // labelURL
            // 
            this.labelURL.Location = new System.Drawing.Point(7, 48);
            this.labelURL.Name = "labelURL";
            this.labelURL.Size = new System.Drawing.Size(23, 13);
            this.labelURL.TabIndex = 14;
            this.labelURL.Text = "URL:";
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(7, 26);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(24, 13);
            this.labelTitle.TabIndex = 13;
            this.labelTitle.Text = "Title:";
            // 
            // txt_title
            // 
            this.txt_title.Location = new System.Drawing.Point(69, 23);
            this.txt_title.Name = "txt_title";
            this.txt_title.Size = new System.Drawing.Size(325, 20);
            this.txt_title.TabIndex = 0;
            // 
            // TabAdvanced
            // 
            this.TabAdvanced.Controls.Add(this.labelComments);
            this.TabAdvanced.Controls.Add(this.txt_comments);
            this.TabAdvanced.Controls.Add(this.groupAutoCheck);
            this.TabAdvanced.Controls.Add(this.groupLoginDetails);
            this.TabAdvanced.Name = "TabAdvanced";
            this.TabAdvanced.Size = new System.Drawing.Size(424, 335);
            this.TabAdvanced.Text = "Advanced";
            // 
            // labelComments
            // 
            this.labelComments.Location = new System.Drawing.Point(5, 253);
            this.labelComments.Name = "labelComments";
            this.labelComments.Size = new System.Drawing.Size(54, 13);
            this.labelComments.TabIndex = 19;
            this.labelComments.Text = "Comments:";
            // 
            // txt_comments
            // 
            this.txt_comments.Location = new System.Drawing.Point(5, 268);
            this.txt_comments.Name = "txt_comments";
            this.txt_comments.Size = new System.Drawing.Size(412, 58);
            this.txt_comments.TabIndex = 10;
            // 
            // groupAutoCheck
            // 
            this.groupAutoCheck.Controls.Add(this.check_keywords);
            this.groupAutoCheck.Controls.Add(this.check_description);
            this.groupAutoCheck.Controls.Add(this.check_address);
            this.groupAutoCheck.Controls.Add(this.check_name);
            this.groupAutoCheck.Controls.Add(this.txt_timeout);
            this.groupAutoCheck.Controls.Add(this.labelTimeOut);
            this.groupAutoCheck.Controls.Add(this.txt_attempts);
            this.groupAutoCheck.Controls.Add(this.labelAttempts);
            this.groupAutoCheck.Controls.Add(this.combo_Period);
            this.groupAutoCheck.Controls.Add(this.labelPeriod);
            this.groupAutoCheck.Location = new System.Drawing.Point(5, 110);
            this.groupAutoCheck.Name = "groupAutoCheck";
            this.groupAutoCheck.Size = new System.Drawing.Size(412, 132);
            this.groupAutoCheck.TabIndex = 1;
            this.groupAutoCheck.Text = "Web Page Auto Checking";
            // 
            // check_keywords
            // 
            this.check_keywords.EditValue = true;
            this.check_keywords.Location = new System.Drawing.Point(6, 93);
            this.check_keywords.Name = "check_keywords";
            this.check_keywords.Properties.Caption = "Update URL Keywords from Web Page";
            this.check_keywords.Size = new System.Drawing.Size(393, 19);
            this.check_keywords.TabIndex = 8;
            // 
            // check_description
            // 
            this.check_description.EditValue = true;
            this.check_description.Location = new System.Drawing.Point(6, 74);
            this.check_description.Name = "check_description";
            this.check_description.Properties.Caption = "Update URL Description from Web Page";
            this.check_description.Size = new System.Drawing.Size(393, 19);
            this.check_description.TabIndex = 7;
            // 
            // check_address
            // 
            this.check_address.EditValue = true;
            this.check_address.Location = new System.Drawing.Point(6, 112);
            this.check_address.Name = "check_address";
            this.check_address.Properties.Caption = "Update Url Address when is redirected to another location";
            this.check_address.Size = new System.Drawing.Size(379, 19);
            this.check_address.TabIndex = 9;
            // 
            // check_name
            // 
            this.check_name.EditValue = true;
            this.check_name.Location = new System.Drawing.Point(6, 55);
            this.check_name.Name = "check_name";
            this.check_name.Properties.Caption = "Update Url Name from Web Page";
            this.check_name.Size = new System.Drawing.Size(356, 19);
            this.check_name.TabIndex = 6;
            // 
            // txt_timeout
            // 
            this.txt_timeout.EditValue = "20";
            this.txt_timeout.Location = new System.Drawing.Point(240, 31);
            this.txt_timeout.Name = "txt_timeout";
            this.txt_timeout.Properties.EditFormat.FormatString = "n";
            this.txt_timeout.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_timeout.Properties.Mask.EditMask = "ms";
            this.txt_timeout.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_timeout.Properties.MaxLength = 3;
            this.txt_timeout.Size = new System.Drawing.Size(68, 20);
            this.txt_timeout.TabIndex = 4;
            // 
            // labelTimeOut
            // 
            this.labelTimeOut.Location = new System.Drawing.Point(178, 34);
            this.labelTimeOut.Name = "labelTimeOut";
            this.labelTimeOut.Size = new System.Drawing.Size(58, 13);
            this.labelTimeOut.TabIndex = 22;
            this.labelTimeOut.Text = "Timeout (s):";
            // 
            // txt_attempts
            // 
            this.txt_attempts.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.txt_attempts.Location = new System.Drawing.Point(365, 31);
            this.txt_attempts.Name = "txt_attempts";
            this.txt_attempts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_attempts.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_attempts.Size = new System.Drawing.Size(42, 20);
            this.txt_attempts.TabIndex = 5;
            // 
            // labelAttempts
            // 
            this.labelAttempts.Location = new System.Drawing.Point(314, 34);
            this.labelAttempts.Name = "labelAttempts";
            this.labelAttempts.Size = new System.Drawing.Size(48, 13);
            this.labelAttempts.TabIndex = 20;
            this.labelAttempts.Text = "Attempts:";
            // 
            // combo_Period
            // 
            this.combo_Period.Location = new System.Drawing.Point(56, 31);
            this.combo_Period.Name = "combo_Period";
            this.combo_Period.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_Period.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combo_Period.Size = new System.Drawing.Size(113, 20);
            this.combo_Period.TabIndex = 3;
            // 
            // labelPeriod
            // 
            this.labelPeriod.Location = new System.Drawing.Point(5, 34);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new System.Drawing.Size(34, 13);
            this.labelPeriod.TabIndex = 18;
            this.labelPeriod.Text = "Period:";
            // 
            // groupLoginDetails
            // 
            this.groupLoginDetails.Controls.Add(this.check_ShowPassword);
            this.groupLoginDetails.Controls.Add(this.labelPassword);
            this.groupLoginDetails.Controls.Add(this.txt_password);
            this.groupLoginDetails.Controls.Add(this.labelName);
            this.groupLoginDetails.Controls.Add(this.txt_username);
            this.groupLoginDetails.Location = new System.Drawing.Point(5, 3);
            this.groupLoginDetails.Name = "groupLoginDetails";
            this.groupLoginDetails.Size = new System.Drawing.Size(412, 101);
            this.groupLoginDetails.TabIndex = 0;
            this.groupLoginDetails.Text = "Login Details";
            // 
            // check_ShowPassword
            // 
            this.check_ShowPassword.Location = new System.Drawing.Point(310, 76);
            this.check_ShowPassword.Name = "check_ShowPassword";
            this.check_ShowPassword.Properties.Caption = "Show Password";
            this.check_ShowPassword.Size = new System.Drawing.Size(97, 19);
            this.check_ShowPassword.TabIndex = 2;
            this.check_ShowPassword.CheckedChanged += new System.EventHandler(this.check_ShowPassword_CheckedChanged);
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(7, 53);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(50, 13);
            this.labelPassword.TabIndex = 17;
            this.labelPassword.Text = "Password:";
            // 
            // txt_password
            // 
            this.txt_password.Location = new System.Drawing.Point(83, 50);
            this.txt_password.Name = "txt_password";
            this.txt_password.Properties.PasswordChar = '*';
            this.txt_password.Size = new System.Drawing.Size(317, 20);
            this.txt_password.TabIndex = 1;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(7, 27);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(56, 13);
            this.labelName.TabIndex = 15;
            this.labelName.Text = "User Name:";
            // 
            // txt_username
            // 
            this.txt_username.Location = new System.Drawing.Point(83, 24);
            this.txt_username.Name = "txt_username";
            this.txt_username.Size = new System.Drawing.Size(317, 20);
            this.txt_username.TabIndex = 0;
            // 
            // TabTree
            // 
            this.TabTree.Controls.Add(this.TreeContainer);
            this.TabTree.Name = "TabTree";
            this.TabTree.PageVisible = false;
            this.TabTree.Size = new System.Drawing.Size(424, 335);
            this.TabTree.Text = "Tree";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(280, 379);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 9;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(361, 379);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(12, 379);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(75, 23);
            this.btnCheck.TabIndex = 9;
            this.btnCheck.Text = "Check";
            this.btnCheck.Visible = false;
            // 
            // frm_add_mod_bookmarks
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(452, 409);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.MainTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_add_mod_bookmarks";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Bookmark";
            this.Shown += new System.EventHandler(this.frm_add_mod_bookmarks_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.MainTabControl)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.TabGeneral.ResumeLayout(false);
            this.TabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_keywords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreeContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBookmarkInfo)).EndInit();
            this.groupBookmarkInfo.ResumeLayout(false);
            this.groupBookmarkInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_Browser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rating.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWebSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHotSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_url.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_title.Properties)).EndInit();
            this.TabAdvanced.ResumeLayout(false);
            this.TabAdvanced.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_comments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAutoCheck)).EndInit();
            this.groupAutoCheck.ResumeLayout(false);
            this.groupAutoCheck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_keywords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_timeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_attempts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_Period.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLoginDetails)).EndInit();
            this.groupLoginDetails.ResumeLayout(false);
            this.groupLoginDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_ShowPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_username.Properties)).EndInit();
            this.TabTree.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraTab.XtraTabControl MainTabControl;
        private DevExpress.XtraTab.XtraTabPage TabGeneral;
        private DevExpress.XtraTab.XtraTabPage TabAdvanced;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl groupBookmarkInfo;
        private DevExpress.XtraEditors.ImageComboBoxEdit txt_rating;
        private DevExpress.XtraEditors.LabelControl labelRating;
        private DevExpress.XtraEditors.CheckEdit checkWebSite;
        private DevExpress.XtraEditors.CheckEdit checkHotSite;
        private DevExpress.XtraEditors.TextEdit txt_url;
        private DevExpress.XtraEditors.LabelControl labelURL;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraEditors.TextEdit txt_title;
        private DevExpress.XtraEditors.GroupControl groupLoginDetails;
        private Datasets.DS_LEG_BOOKMARKS.BookmarksRow _newrow = null;
        private Datasets.DS_LEG_BOOKMARKS.BookmarksRow[] _rows = null;
        private bool Is_new = true;
        private bool IsMultiple = false;
        private DevExpress.XtraTab.XtraTabPage TabTree;
        private AdUrlCatalog.Controls.TreePopupContainer TreeContainer;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private DevExpress.XtraEditors.TextEdit txt_password;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.TextEdit txt_username;
        private DevExpress.XtraEditors.GroupControl groupAutoCheck;
        private DevExpress.XtraEditors.ComboBoxEdit combo_Period;
        private DevExpress.XtraEditors.LabelControl labelPeriod;
        private DevExpress.XtraEditors.CheckEdit check_ShowPassword;
        private DevExpress.XtraEditors.LabelControl labelTimeOut;
        private DevExpress.XtraEditors.SpinEdit txt_attempts;
        private DevExpress.XtraEditors.LabelControl labelAttempts;
        private DevExpress.XtraEditors.TextEdit txt_timeout;
        private DevExpress.XtraEditors.LabelControl labelKeywords;
        private DevExpress.XtraEditors.MemoEdit txt_keywords;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.MemoEdit txt_description;
        private DevExpress.XtraEditors.LabelControl labelParentFolder;
        private DevExpress.XtraEditors.PopupContainerEdit txt_category;
        private DevExpress.XtraEditors.LabelControl labelComments;
        private DevExpress.XtraEditors.MemoEdit txt_comments;
        private DevExpress.XtraEditors.CheckEdit check_address;
        private DevExpress.XtraEditors.CheckEdit check_name;
        private DevExpress.XtraEditors.SimpleButton btnCheck;
        private DevExpress.XtraEditors.CheckEdit check_description;
        private DevExpress.XtraEditors.CheckEdit check_keywords;
        private DevExpress.XtraEditors.LabelControl labelOpenWith;
        private DevExpress.XtraEditors.ImageComboBoxEdit combo_Browser;
    }
}
