namespace AdUrlCatalog.Import
{
    partial class ctrl_Import
    {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrl_Import));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.xbtnBack = new DevExpress.XtraEditors.SimpleButton();
            this.xbtn_Finish = new DevExpress.XtraEditors.SimpleButton();
            this.xbtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.xbtnNext = new DevExpress.XtraEditors.SimpleButton();
            this.ImportImages = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.TreePanel = new DevExpress.XtraEditors.PanelControl();
            this.TreeContainer = new AdUrlCatalog.Controls.TreePopupContainer();
            this.ImportTree = new DevExpress.XtraTreeList.TreeList();
            this.colNAME = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dS_SYNCRON1 = new AdUrlCatalog.Datasets.DS_SYNCRON();
            this.StateImageList = new System.Windows.Forms.ImageList(this.components);
            this.groupInfo = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lbl_sel_folders = new DevExpress.XtraEditors.LabelControl();
            this.lbl_tot_bookmarks = new DevExpress.XtraEditors.LabelControl();
            this.lbl_sel_bookmarks = new DevExpress.XtraEditors.LabelControl();
            this.lbl_tot_folders = new DevExpress.XtraEditors.LabelControl();
            this.labelSelBookmarks = new DevExpress.XtraEditors.LabelControl();
            this.labelSelFolder = new DevExpress.XtraEditors.LabelControl();
            this.labelTotBookmarks = new DevExpress.XtraEditors.LabelControl();
            this.labelTotFolders = new DevExpress.XtraEditors.LabelControl();
            this.MainPage = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.ProgressGroup = new DevExpress.XtraEditors.GroupControl();
            this.lbl_folder = new DevExpress.XtraEditors.LabelControl();
            this.labelProcessFolder = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.ImportGroup = new DevExpress.XtraEditors.GroupControl();
            this.checkImportExclFolder = new DevExpress.XtraEditors.CheckEdit();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.FileDirGroup = new DevExpress.XtraEditors.GroupControl();
            this.rb_vers_new = new DevExpress.XtraEditors.CheckEdit();
            this.rb_vers_old = new DevExpress.XtraEditors.CheckEdit();
            this.SelectedFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.SelectedDirPath = new DevExpress.XtraEditors.ButtonEdit();
            this.OnlineBookmarks = new DevExpress.XtraEditors.GroupControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelUsername = new DevExpress.XtraEditors.LabelControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelCategory = new DevExpress.XtraEditors.LabelControl();
            this.txt_category = new DevExpress.XtraEditors.PopupContainerEdit();
            this.check_emptyfolders = new DevExpress.XtraEditors.CheckEdit();
            this.check_duplicates = new DevExpress.XtraEditors.CheckEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.btnCheck = new DevExpress.XtraBars.BarButtonItem();
            this.btnUncheck = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreePanel)).BeginInit();
            this.TreePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreeContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_SYNCRON1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInfo)).BeginInit();
            this.groupInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPage)).BeginInit();
            this.MainPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressGroup)).BeginInit();
            this.ProgressGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportGroup)).BeginInit();
            this.ImportGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkImportExclFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileDirGroup)).BeginInit();
            this.FileDirGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rb_vers_new.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rb_vers_old.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedDirPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineBookmarks)).BeginInit();
            this.OnlineBookmarks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_emptyfolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_duplicates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // xbtnBack
            // 
            this.xbtnBack.Enabled = false;
            this.xbtnBack.Location = new System.Drawing.Point(292, 424);
            this.xbtnBack.Name = "xbtnBack";
            this.xbtnBack.Size = new System.Drawing.Size(75, 23);
            this.xbtnBack.TabIndex = 12;
            this.xbtnBack.Text = "< &Back";
            this.xbtnBack.Click += new System.EventHandler(this.xbtnBack_Click);
            // 
            // xbtn_Finish
            // 
            this.xbtn_Finish.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.xbtn_Finish.Enabled = false;
            this.xbtn_Finish.Location = new System.Drawing.Point(381, 424);
            this.xbtn_Finish.Name = "xbtn_Finish";
            this.xbtn_Finish.Size = new System.Drawing.Size(75, 23);
            this.xbtn_Finish.TabIndex = 13;
            this.xbtn_Finish.Text = "&Finish";
            // 
            // xbtnCancel
            // 
            this.xbtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.xbtnCancel.Location = new System.Drawing.Point(470, 424);
            this.xbtnCancel.Name = "xbtnCancel";
            this.xbtnCancel.Size = new System.Drawing.Size(75, 23);
            this.xbtnCancel.TabIndex = 14;
            this.xbtnCancel.Text = "Cancel";
            // 
            // xbtnNext
            // 
            this.xbtnNext.Location = new System.Drawing.Point(381, 424);
            this.xbtnNext.Name = "xbtnNext";
            this.xbtnNext.Size = new System.Drawing.Size(75, 23);
            this.xbtnNext.TabIndex = 15;
            this.xbtnNext.Text = "&Next >";
            this.xbtnNext.Click += new System.EventHandler(this.xbtnNext_Click);
            // 
            // ImportImages
            // 
            this.ImportImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImportImages.ImageStream")));
            this.ImportImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ImportImages.Images.SetKeyName(0, "Folder.ico");
            this.ImportImages.Images.SetKeyName(1, "Viewurl 1.ico");
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Select the Internet Explorer Favorites  Folder";
            // 
            // splitContainer
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.splitContainer, DevExpress.Utils.DefaultBoolean.Default);
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.TreePanel);
            this.splitContainer.Panel1.Text = "LeftPanel";
            this.splitContainer.Panel2.Controls.Add(this.MainPage);
            this.splitContainer.Panel2.Text = "RightPanel";
            this.splitContainer.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContainer.Size = new System.Drawing.Size(572, 418);
            this.splitContainer.SplitterPosition = 246;
            this.splitContainer.TabIndex = 16;
            this.splitContainer.Text = "splitContainerControl1";
            // 
            // TreePanel
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.TreePanel, DevExpress.Utils.DefaultBoolean.Default);
            this.TreePanel.Controls.Add(this.TreeContainer);
            this.TreePanel.Controls.Add(this.ImportTree);
            this.TreePanel.Controls.Add(this.groupInfo);
            this.TreePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreePanel.Location = new System.Drawing.Point(0, 0);
            this.TreePanel.Name = "TreePanel";
            this.TreePanel.Size = new System.Drawing.Size(0, 0);
            this.TreePanel.TabIndex = 4;
            // 
            // TreeContainer
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.TreeContainer, DevExpress.Utils.DefaultBoolean.Default);
            this.TreeContainer.CategoriesTable = null;
            this.TreeContainer.CategoryText = "URL Bookmarks";
            this.TreeContainer.IdParent = 1;
            this.TreeContainer.Location = new System.Drawing.Point(161, 163);
            this.TreeContainer.Name = "TreeContainer";
            this.TreeContainer.Size = new System.Drawing.Size(402, 219);
            this.TreeContainer.TabIndex = 14;
            // 
            // ImportTree
            // 
            this.ImportTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colNAME});
            this.ImportTree.DataMember = "Bookmarks";
            this.ImportTree.DataSource = this.dS_SYNCRON1;
            this.ImportTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.ImportTree.ImageIndexFieldName = "IS_CATEGORY";
            this.ImportTree.Location = new System.Drawing.Point(0, 0);
            this.ImportTree.Name = "ImportTree";
            this.ImportTree.OptionsBehavior.AutoMoveRowFocus = true;
            this.ImportTree.OptionsBehavior.AutoPopulateColumns = false;
            this.ImportTree.OptionsBehavior.AutoSelectAllInEditor = false;
            this.ImportTree.OptionsBehavior.ResizeNodes = false;
            this.ImportTree.OptionsMenu.EnableColumnMenu = false;
            this.ImportTree.OptionsMenu.EnableFooterMenu = false;
            this.ImportTree.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ImportTree.OptionsView.ShowColumns = false;
            this.ImportTree.OptionsView.ShowHorzLines = false;
            this.ImportTree.OptionsView.ShowIndicator = false;
            this.ImportTree.OptionsView.ShowVertLines = false;
            this.ImportTree.ParentFieldName = "ID_PARENT";
            this.ImportTree.SelectImageList = this.StateImageList;
            this.ImportTree.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.ImportTree.Size = new System.Drawing.Size(297, 0);
            this.ImportTree.StateImageList = this.ImportImages;
            this.ImportTree.TabIndex = 13;
            this.ImportTree.CompareNodeValues += new DevExpress.XtraTreeList.CompareNodeValuesEventHandler(this.ImportTree_CompareNodeValues);
            this.ImportTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImportTree_MouseDown);
            this.ImportTree.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.ImportTree_CustomDrawNodeCell);
            this.ImportTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ImportTree_KeyDown);
            this.ImportTree.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.ImportTree_GetStateImage);
            this.ImportTree.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.ImportTree_GetSelectImage);
            // 
            // colNAME
            // 
            this.colNAME.Caption = "NAME";
            this.colNAME.FieldName = "NAME";
            this.colNAME.MinWidth = 35;
            this.colNAME.Name = "colNAME";
            this.colNAME.OptionsColumn.AllowEdit = false;
            this.colNAME.OptionsColumn.ReadOnly = true;
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 0;
            this.colNAME.Width = 258;
            // 
            // dS_SYNCRON1
            // 
            this.dS_SYNCRON1.DataSetName = "DS_SYNCRON";
            this.dS_SYNCRON1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // StateImageList
            // 
            this.StateImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("StateImageList.ImageStream")));
            this.StateImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.StateImageList.Images.SetKeyName(0, "");
            this.StateImageList.Images.SetKeyName(1, "");
            this.StateImageList.Images.SetKeyName(2, "");
            // 
            // groupInfo
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.groupInfo, DevExpress.Utils.DefaultBoolean.Default);
            this.groupInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupInfo.Controls.Add(this.pictureEdit1);
            this.groupInfo.Controls.Add(this.lbl_sel_folders);
            this.groupInfo.Controls.Add(this.lbl_tot_bookmarks);
            this.groupInfo.Controls.Add(this.lbl_sel_bookmarks);
            this.groupInfo.Controls.Add(this.lbl_tot_folders);
            this.groupInfo.Controls.Add(this.labelSelBookmarks);
            this.groupInfo.Controls.Add(this.labelSelFolder);
            this.groupInfo.Controls.Add(this.labelTotBookmarks);
            this.groupInfo.Controls.Add(this.labelTotFolders);
            this.groupInfo.Location = new System.Drawing.Point(-261, 0);
            this.groupInfo.Name = "groupInfo";
            this.groupInfo.Size = new System.Drawing.Size(258, 212);
            this.groupInfo.TabIndex = 2;
            this.groupInfo.Text = "Info";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = AdUrlCatalog.Properties.Resources.Data_Info;
            this.pictureEdit1.Location = new System.Drawing.Point(154, 24);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(100, 96);
            this.pictureEdit1.TabIndex = 8;
            // 
            // lbl_sel_folders
            // 
            this.lbl_sel_folders.Location = new System.Drawing.Point(131, 80);
            this.lbl_sel_folders.Name = "lbl_sel_folders";
            this.lbl_sel_folders.Size = new System.Drawing.Size(6, 13);
            this.lbl_sel_folders.TabIndex = 7;
            this.lbl_sel_folders.Text = "0";
            // 
            // lbl_tot_bookmarks
            // 
            this.lbl_tot_bookmarks.Location = new System.Drawing.Point(131, 46);
            this.lbl_tot_bookmarks.Name = "lbl_tot_bookmarks";
            this.lbl_tot_bookmarks.Size = new System.Drawing.Size(6, 13);
            this.lbl_tot_bookmarks.TabIndex = 6;
            this.lbl_tot_bookmarks.Text = "0";
            // 
            // lbl_sel_bookmarks
            // 
            this.lbl_sel_bookmarks.Location = new System.Drawing.Point(131, 99);
            this.lbl_sel_bookmarks.Name = "lbl_sel_bookmarks";
            this.lbl_sel_bookmarks.Size = new System.Drawing.Size(6, 13);
            this.lbl_sel_bookmarks.TabIndex = 5;
            this.lbl_sel_bookmarks.Text = "0";
            // 
            // lbl_tot_folders
            // 
            this.lbl_tot_folders.Location = new System.Drawing.Point(131, 26);
            this.lbl_tot_folders.Name = "lbl_tot_folders";
            this.lbl_tot_folders.Size = new System.Drawing.Size(6, 13);
            this.lbl_tot_folders.TabIndex = 4;
            this.lbl_tot_folders.Text = "0";
            // 
            // labelSelBookmarks
            // 
            this.labelSelBookmarks.Location = new System.Drawing.Point(6, 99);
            this.labelSelBookmarks.Name = "labelSelBookmarks";
            this.labelSelBookmarks.Size = new System.Drawing.Size(99, 13);
            this.labelSelBookmarks.TabIndex = 3;
            this.labelSelBookmarks.Text = "Selected Bookmarks:";
            // 
            // labelSelFolder
            // 
            this.labelSelFolder.Location = new System.Drawing.Point(6, 80);
            this.labelSelFolder.Name = "labelSelFolder";
            this.labelSelFolder.Size = new System.Drawing.Size(83, 13);
            this.labelSelFolder.TabIndex = 2;
            this.labelSelFolder.Text = "Selected Folders:";
            // 
            // labelTotBookmarks
            // 
            this.labelTotBookmarks.Location = new System.Drawing.Point(6, 45);
            this.labelTotBookmarks.Name = "labelTotBookmarks";
            this.labelTotBookmarks.Size = new System.Drawing.Size(82, 13);
            this.labelTotBookmarks.TabIndex = 1;
            this.labelTotBookmarks.Text = "Total Bookmarks:";
            // 
            // labelTotFolders
            // 
            this.labelTotFolders.Location = new System.Drawing.Point(6, 26);
            this.labelTotFolders.Name = "labelTotFolders";
            this.labelTotFolders.Size = new System.Drawing.Size(66, 13);
            this.labelTotFolders.TabIndex = 0;
            this.labelTotFolders.Text = "Total Folders:";
            // 
            // MainPage
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.MainPage, DevExpress.Utils.DefaultBoolean.Default);
            this.MainPage.Controls.Add(this.pictureEdit2);
            this.MainPage.Controls.Add(this.ProgressGroup);
            this.MainPage.Controls.Add(this.ImportGroup);
            this.MainPage.Controls.Add(this.FileDirGroup);
            this.MainPage.Controls.Add(this.OnlineBookmarks);
            this.MainPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPage.Location = new System.Drawing.Point(0, 0);
            this.MainPage.Name = "MainPage";
            this.MainPage.Size = new System.Drawing.Size(572, 418);
            this.MainPage.TabIndex = 17;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = AdUrlCatalog.Properties.Resources.Data_Search;
            this.pictureEdit2.Location = new System.Drawing.Point(460, 314);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(100, 96);
            this.pictureEdit2.TabIndex = 10;
            // 
            // ProgressGroup
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.ProgressGroup, DevExpress.Utils.DefaultBoolean.Default);
            this.ProgressGroup.Controls.Add(this.lbl_folder);
            this.ProgressGroup.Controls.Add(this.labelProcessFolder);
            this.ProgressGroup.Controls.Add(this.marqueeProgressBarControl1);
            this.ProgressGroup.Location = new System.Drawing.Point(16, 232);
            this.ProgressGroup.Name = "ProgressGroup";
            this.ProgressGroup.Size = new System.Drawing.Size(542, 82);
            this.ProgressGroup.TabIndex = 2;
            this.ProgressGroup.Text = "Importing...";
            this.ProgressGroup.Visible = false;
            // 
            // lbl_folder
            // 
            this.lbl_folder.Location = new System.Drawing.Point(101, 28);
            this.lbl_folder.Name = "lbl_folder";
            this.lbl_folder.Size = new System.Drawing.Size(0, 13);
            this.lbl_folder.TabIndex = 2;
            // 
            // labelProcessFolder
            // 
            this.labelProcessFolder.Location = new System.Drawing.Point(6, 28);
            this.labelProcessFolder.Name = "labelProcessFolder";
            this.labelProcessFolder.Size = new System.Drawing.Size(93, 13);
            this.labelProcessFolder.TabIndex = 1;
            this.labelProcessFolder.Text = "Processing Folders:";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(6, 47);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(527, 18);
            this.marqueeProgressBarControl1.TabIndex = 0;
            // 
            // ImportGroup
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.ImportGroup, DevExpress.Utils.DefaultBoolean.Default);
            this.ImportGroup.Controls.Add(this.checkImportExclFolder);
            this.ImportGroup.Controls.Add(this.labelCategory);
            this.ImportGroup.Controls.Add(this.txt_category);
            this.ImportGroup.Controls.Add(this.check_emptyfolders);
            this.ImportGroup.Controls.Add(this.check_duplicates);
            this.ImportGroup.Location = new System.Drawing.Point(16, 99);
            this.ImportGroup.Name = "ImportGroup";
            this.ImportGroup.Size = new System.Drawing.Size(542, 121);
            this.ImportGroup.TabIndex = 1;
            this.ImportGroup.Text = "Import Settings";
            // 
            // checkImportExclFolder
            // 
            this.checkImportExclFolder.EditValue = true;
            this.checkImportExclFolder.Location = new System.Drawing.Point(6, 96);
            this.checkImportExclFolder.Name = "checkImportExclFolder";
            this.checkImportExclFolder.Properties.Caption = "Import in \"{0}\" folder";
            this.checkImportExclFolder.Size = new System.Drawing.Size(326, 18);
            toolTipTitleItem1.Text = "Import in\"{0}\" folder";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "When this option is checked all the bookmarks will be imported in \"{0}\" parent folder. This option is disabled for top category \"URL Bookmarks\".";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.checkImportExclFolder.SuperTip = superToolTip1;
            this.checkImportExclFolder.TabIndex = 11;
            this.checkImportExclFolder.ToolTipController = this.defaultToolTipController1.DefaultController;
            this.checkImportExclFolder.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // defaultToolTipController1
            // 
            this.defaultToolTipController1.DefaultController.AutoPopDelay = 6000;
            this.defaultToolTipController1.DefaultController.Rounded = true;
            this.defaultToolTipController1.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // FileDirGroup
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.FileDirGroup, DevExpress.Utils.DefaultBoolean.Default);
            this.FileDirGroup.Controls.Add(this.rb_vers_new);
            this.FileDirGroup.Controls.Add(this.rb_vers_old);
            this.FileDirGroup.Controls.Add(this.SelectedFilePath);
            this.FileDirGroup.Controls.Add(this.SelectedDirPath);
            this.FileDirGroup.Location = new System.Drawing.Point(16, 12);
            this.FileDirGroup.Name = "FileDirGroup";
            this.FileDirGroup.Size = new System.Drawing.Size(542, 75);
            this.FileDirGroup.TabIndex = 0;
            this.FileDirGroup.Text = "Internet Explorer Favorites Directory";
            // 
            // rb_vers_new
            // 
            this.rb_vers_new.EditValue = true;
            this.rb_vers_new.Location = new System.Drawing.Point(424, 55);
            this.rb_vers_new.Name = "rb_vers_new";
            this.rb_vers_new.Properties.Caption = "Firefox 3.xx";
            this.rb_vers_new.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rb_vers_new.Properties.RadioGroupIndex = 1;
            this.rb_vers_new.Size = new System.Drawing.Size(103, 18);
            this.rb_vers_new.TabIndex = 4;
            this.rb_vers_new.Visible = false;
            this.rb_vers_new.CheckedChanged += new System.EventHandler(this.rb_vers_new_CheckedChanged);
            // 
            // rb_vers_old
            // 
            this.rb_vers_old.Location = new System.Drawing.Point(305, 55);
            this.rb_vers_old.Name = "rb_vers_old";
            this.rb_vers_old.Properties.Caption = "Firefox 2.xx";
            this.rb_vers_old.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rb_vers_old.Properties.RadioGroupIndex = 1;
            this.rb_vers_old.Size = new System.Drawing.Size(90, 18);
            this.rb_vers_old.TabIndex = 3;
            this.rb_vers_old.TabStop = false;
            this.rb_vers_old.Visible = false;
            this.rb_vers_old.CheckedChanged += new System.EventHandler(this.rb_vers_old_CheckedChanged);
            // 
            // SelectedFilePath
            // 
            this.SelectedFilePath.EditValue = "";
            this.SelectedFilePath.Location = new System.Drawing.Point(6, 33);
            this.SelectedFilePath.Name = "SelectedFilePath";
            this.SelectedFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SelectedFilePath.Properties.ReadOnly = true;
            this.SelectedFilePath.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectedFilePath_ButtonClick);
            this.SelectedFilePath.Size = new System.Drawing.Size(527, 20);
            this.SelectedFilePath.TabIndex = 0;
            this.SelectedFilePath.Visible = false;
            // 
            // SelectedDirPath
            // 
            this.SelectedDirPath.EditValue = "";
            this.SelectedDirPath.Location = new System.Drawing.Point(6, 33);
            this.SelectedDirPath.Name = "SelectedDirPath";
            this.SelectedDirPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SelectedDirPath.Properties.ReadOnly = true;
            this.SelectedDirPath.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectedDirPath_ButtonClick);
            this.SelectedDirPath.Size = new System.Drawing.Size(527, 20);
            this.SelectedDirPath.TabIndex = 0;
            // 
            // OnlineBookmarks
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.OnlineBookmarks, DevExpress.Utils.DefaultBoolean.Default);
            this.OnlineBookmarks.Controls.Add(this.txtPassword);
            this.OnlineBookmarks.Controls.Add(this.lblPassword);
            this.OnlineBookmarks.Controls.Add(this.txtUsername);
            this.OnlineBookmarks.Controls.Add(this.labelUsername);
            this.OnlineBookmarks.Location = new System.Drawing.Point(16, 12);
            this.OnlineBookmarks.Name = "OnlineBookmarks";
            this.OnlineBookmarks.Size = new System.Drawing.Size(542, 75);
            this.OnlineBookmarks.TabIndex = 11;
            this.OnlineBookmarks.Text = "Login Information";
            this.OnlineBookmarks.Visible = false;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(344, 34);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtPassword.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(174, 20);
            this.txtPassword.TabIndex = 3;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(282, 37);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(50, 13);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "Password:";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(70, 34);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtUsername.Properties.Appearance.Options.UseBackColor = true;
            this.txtUsername.Size = new System.Drawing.Size(189, 20);
            this.txtUsername.TabIndex = 1;
            // 
            // labelUsername
            // 
            this.labelUsername.Location = new System.Drawing.Point(8, 37);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(56, 13);
            this.labelUsername.TabIndex = 0;
            this.labelUsername.Text = "User Name:";
            // 
            // barDockControls
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.barDockControlTop, DevExpress.Utils.DefaultBoolean.Default);
            this.defaultToolTipController1.SetAllowHtmlText(this.barDockControlBottom, DevExpress.Utils.DefaultBoolean.Default);
            this.defaultToolTipController1.SetAllowHtmlText(this.barDockControlLeft, DevExpress.Utils.DefaultBoolean.Default);
            this.defaultToolTipController1.SetAllowHtmlText(this.barDockControlRight, DevExpress.Utils.DefaultBoolean.Default);
            // 
            // labelCategory
            // 
            this.labelCategory.Location = new System.Drawing.Point(10, 26);
            this.labelCategory.Name = "labelCategory";
            this.labelCategory.Size = new System.Drawing.Size(49, 13);
            this.labelCategory.TabIndex = 10;
            this.labelCategory.Text = "Category:";
            // 
            // txt_category
            // 
            this.txt_category.Location = new System.Drawing.Point(65, 23);
            this.txt_category.Name = "txt_category";
            this.txt_category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_category.Properties.PopupControl = this.TreeContainer;
            this.txt_category.Size = new System.Drawing.Size(472, 20);
            this.txt_category.TabIndex = 9;
            this.txt_category.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.txt_category_Closed);
            // 
            // check_emptyfolders
            // 
            this.check_emptyfolders.EditValue = true;
            this.check_emptyfolders.Location = new System.Drawing.Point(6, 71);
            this.check_emptyfolders.Name = "check_emptyfolders";
            this.check_emptyfolders.Properties.Caption = "Don't Import empty folders";
            this.check_emptyfolders.Size = new System.Drawing.Size(157, 18);
            toolTipTitleItem2.Text = "Don't Import Empty Folders";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "When this option is checked folders that doesn't contains bookmarks will not be imported.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.check_emptyfolders.SuperTip = superToolTip2;
            this.check_emptyfolders.TabIndex = 1;
            this.check_emptyfolders.ToolTipController = this.defaultToolTipController1.DefaultController;
            this.check_emptyfolders.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // check_duplicates
            // 
            this.check_duplicates.EditValue = true;
            this.check_duplicates.Location = new System.Drawing.Point(6, 47);
            this.check_duplicates.Name = "check_duplicates";
            this.check_duplicates.Properties.Caption = "Don't Import duplicates";
            this.check_duplicates.Size = new System.Drawing.Size(136, 18);
            toolTipTitleItem3.Text = "Don't Import Duplicates";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "When this option is checked duplicate bookmarks located at the same folder will not be imported.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.check_duplicates.SuperTip = superToolTip3;
            this.check_duplicates.TabIndex = 0;
            this.check_duplicates.ToolTipController = this.defaultToolTipController1.DefaultController;
            this.check_duplicates.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnCheck,
            this.btnUncheck});
            this.barManager1.MaxItemId = 2;
            // 
            // btnCheck
            // 
            this.btnCheck.Caption = "Check All";
            this.btnCheck.Id = 0;
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCheck_ItemClick);
            // 
            // btnUncheck
            // 
            this.btnUncheck.Caption = "Uncheck All";
            this.btnUncheck.Id = 1;
            this.btnUncheck.Name = "btnUncheck";
            this.btnUncheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUncheck_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUncheck)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // ctrl_Import
            // 
            this.AcceptButton = this.xbtnNext;
            this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.CancelButton = this.xbtnCancel;
            this.ClientSize = new System.Drawing.Size(572, 454);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.xbtnNext);
            this.Controls.Add(this.xbtnCancel);
            this.Controls.Add(this.xbtn_Finish);
            this.Controls.Add(this.xbtnBack);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ctrl_Import";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import bookmarks from Internet Explorer";
            this.Load += new System.EventHandler(this.ctrl_Import_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TreePanel)).EndInit();
            this.TreePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TreeContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_SYNCRON1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInfo)).EndInit();
            this.groupInfo.ResumeLayout(false);
            this.groupInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPage)).EndInit();
            this.MainPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressGroup)).EndInit();
            this.ProgressGroup.ResumeLayout(false);
            this.ProgressGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportGroup)).EndInit();
            this.ImportGroup.ResumeLayout(false);
            this.ImportGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkImportExclFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileDirGroup)).EndInit();
            this.FileDirGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rb_vers_new.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rb_vers_old.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedDirPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineBookmarks)).EndInit();
            this.OnlineBookmarks.ResumeLayout(false);
            this.OnlineBookmarks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_emptyfolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_duplicates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
