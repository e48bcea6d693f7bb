namespace AdUrlCatalog
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.AUCRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.pmAppMain = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.rbf_New = new DevExpress.XtraBars.BarButtonItem();
            this.rbf_Open = new DevExpress.XtraBars.BarButtonItem();
            this.rbf_Save = new DevExpress.XtraBars.BarButtonItem();
            this.rbf_SaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.rbf_Print = new DevExpress.XtraBars.BarButtonItem();
            this.rbf_Close = new DevExpress.XtraBars.BarButtonItem();
            this.rbx_Exit = new DevExpress.XtraBars.BarButtonItem();
            this.rbdAbout = new DevExpress.XtraBars.BarButtonItem();
            this.pccAppMenu = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.pcAppMenuFileLabels = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ImageSmallCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.rb_Save_mnu = new DevExpress.XtraBars.BarSubItem();
            this.rbf_SaveAll = new DevExpress.XtraBars.BarButtonItem();
            this.qat_paintstyle = new DevExpress.XtraBars.BarSubItem();
            this.rbe_paste = new DevExpress.XtraBars.BarButtonItem();
            this.rbe_Cut = new DevExpress.XtraBars.BarButtonItem();
            this.rbe_Copy = new DevExpress.XtraBars.BarButtonItem();
            this.rbe_selectall = new DevExpress.XtraBars.BarButtonItem();
            this.rbe_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.rbc_Add = new DevExpress.XtraBars.BarButtonItem();
            this.rbc_Rename = new DevExpress.XtraBars.BarButtonItem();
            this.rbc_CopyTo = new DevExpress.XtraBars.BarButtonItem();
            this.rbc_MoveTo = new DevExpress.XtraBars.BarButtonItem();
            this.rbb_Add = new DevExpress.XtraBars.BarButtonItem();
            this.rbb_Modify = new DevExpress.XtraBars.BarButtonItem();
            this.rbb_CopyTo = new DevExpress.XtraBars.BarButtonItem();
            this.rbb_MoveTo = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_import = new DevExpress.XtraBars.BarSubItem();
            this.rbd_importIe = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_importFirefox = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_importChrome = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_importOpera = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_importNetscape = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_importAUC = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_importDelicious = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_importHTML = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_importTXT = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_export = new DevExpress.XtraBars.BarSubItem();
            this.rbd_exportToIe = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_exportToOpera = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_exportToFirefox = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_exportToNetscape = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_exportToHTML = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_exportToDelicious = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_exportToTXT = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_Grab = new DevExpress.XtraBars.BarButtonItem();
            this.rbd_removeDuplicates = new DevExpress.XtraBars.BarButtonItem();
            this.rbdVerifyUrls = new DevExpress.XtraBars.BarButtonItem();
            this.rbdDeleteInvalidUrls = new DevExpress.XtraBars.BarButtonItem();
            this.ntfi_showHide = new DevExpress.XtraBars.BarButtonItem();
            this.ntfi_ShowDropZone = new DevExpress.XtraBars.BarCheckItem();
            this.ntfi_StartWithWindows = new DevExpress.XtraBars.BarCheckItem();
            this.ntfi_Grab = new DevExpress.XtraBars.BarButtonItem();
            this.btnSettings = new DevExpress.XtraBars.BarSubItem();
            this.btnLanguage = new DevExpress.XtraBars.BarSubItem();
            this.CheckEnglish = new DevExpress.XtraBars.BarCheckItem();
            this.CheckGerman = new DevExpress.XtraBars.BarCheckItem();
            this.CheckRomanian = new DevExpress.XtraBars.BarCheckItem();
            this.CheckHungarian = new DevExpress.XtraBars.BarCheckItem();
            this.CheckItalian = new DevExpress.XtraBars.BarCheckItem();
            this.checkMinimize = new DevExpress.XtraBars.BarCheckItem();
            this.btnThumbnails = new DevExpress.XtraBars.BarSubItem();
            this.btnShowThumbnails = new DevExpress.XtraBars.BarCheckItem();
            this.rbd_syncronize = new DevExpress.XtraBars.BarSubItem();
            this.ProgressBarItem = new DevExpress.XtraBars.BarEditItem();
            this.repProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.btnStop = new DevExpress.XtraBars.BarButtonItem();
            this.rbHelp = new DevExpress.XtraBars.BarSubItem();
            this.rbdContents = new DevExpress.XtraBars.BarButtonItem();
            this.rbdSearch = new DevExpress.XtraBars.BarButtonItem();
            this.rbdIndex = new DevExpress.XtraBars.BarButtonItem();
            this.rbdContact = new DevExpress.XtraBars.BarButtonItem();
            this.rbdCheckUpdates = new DevExpress.XtraBars.BarButtonItem();
            this.rbdRegister = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearch = new DevExpress.XtraBars.BarEditItem();
            this.repHistorySearch = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.ImageLargeCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbbonFileGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonCategoryGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonBookmarksGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonEditGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonImportGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonHelpGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonExit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.MainMidiTabControl = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.AucLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.StateTimer = new System.Windows.Forms.Timer(this.components);
            this.AucNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.IconPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.backUpdate = new System.ComponentModel.BackgroundWorker();
            this.rbd_importEdge = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.AUCRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmAppMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccAppMenu)).BeginInit();
            this.pccAppMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcAppMenuFileLabels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageSmallCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHistorySearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageLargeCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMidiTabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // AUCRibbon
            // 
            this.AUCRibbon.ApplicationButtonDropDownControl = this.pmAppMain;
            this.AUCRibbon.ApplicationButtonText = null;
            this.AUCRibbon.ApplicationCaption = "Advanced URL Catalog {0} (Evaluation)";
            this.AUCRibbon.ExpandCollapseItem.Id = 0;
            this.AUCRibbon.Images = this.ImageSmallCollection;
            this.AUCRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.AUCRibbon.SearchEditItem,
            this.AUCRibbon.ExpandCollapseItem,
            this.rbf_New,
            this.rbf_Open,
            this.rbf_Close,
            this.rbf_Print,
            this.rbf_Save,
            this.rbf_SaveAs,
            this.rb_Save_mnu,
            this.qat_paintstyle,
            this.rbe_paste,
            this.rbe_Cut,
            this.rbe_Copy,
            this.rbe_selectall,
            this.rbe_Delete,
            this.rbc_Add,
            this.rbc_Rename,
            this.rbc_CopyTo,
            this.rbc_MoveTo,
            this.rbb_Add,
            this.rbb_Modify,
            this.rbb_CopyTo,
            this.rbb_MoveTo,
            this.rbd_import,
            this.rbd_export,
            this.rbd_Grab,
            this.rbx_Exit,
            this.rbd_importIe,
            this.rbd_importOpera,
            this.rbd_importFirefox,
            this.rbd_importNetscape,
            this.rbd_removeDuplicates,
            this.rbdVerifyUrls,
            this.rbdDeleteInvalidUrls,
            this.rbd_importAUC,
            this.ntfi_showHide,
            this.ntfi_ShowDropZone,
            this.ntfi_StartWithWindows,
            this.ntfi_Grab,
            this.btnSettings,
            this.rbd_exportToIe,
            this.rbd_exportToOpera,
            this.rbd_exportToFirefox,
            this.rbd_exportToNetscape,
            this.rbd_syncronize,
            this.ProgressBarItem,
            this.btnStop,
            this.rbHelp,
            this.rbdContents,
            this.rbdSearch,
            this.rbdIndex,
            this.rbdContact,
            this.rbdCheckUpdates,
            this.rbdRegister,
            this.rbdAbout,
            this.rbd_importDelicious,
            this.rbd_exportToDelicious,
            this.btnSearch,
            this.rbd_exportToHTML,
            this.rbd_importHTML,
            this.checkMinimize,
            this.btnLanguage,
            this.CheckEnglish,
            this.CheckGerman,
            this.CheckRomanian,
            this.CheckHungarian,
            this.CheckItalian,
            this.rbd_importChrome,
            this.rbf_SaveAll,
            this.rbd_importTXT,
            this.rbd_exportToTXT,
            this.btnThumbnails,
            this.barButtonItem1,
            this.btnShowThumbnails,
            this.rbd_importEdge});
            this.AUCRibbon.LargeImages = this.ImageLargeCollection;
            this.AUCRibbon.Location = new System.Drawing.Point(0, 0);
            this.AUCRibbon.MaxItemId = 124;
            this.AUCRibbon.Name = "AUCRibbon";
            this.AUCRibbon.OptionsPageCategories.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageCategoryAlignment.Right;
            this.AUCRibbon.PageHeaderItemLinks.Add(this.btnSearch);
            this.AUCRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonHome});
            this.AUCRibbon.QuickToolbarItemLinks.Add(this.rbf_Open);
            this.AUCRibbon.QuickToolbarItemLinks.Add(this.rbf_Save);
            this.AUCRibbon.QuickToolbarItemLinks.Add(this.qat_paintstyle);
            this.AUCRibbon.QuickToolbarItemLinks.Add(this.btnSettings);
            this.AUCRibbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repProgressBar,
            this.repHistorySearch});
            this.AUCRibbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.AUCRibbon.ShowToolbarCustomizeItem = false;
            this.AUCRibbon.Size = new System.Drawing.Size(1028, 144);
            this.AUCRibbon.StatusBar = this.ribbonStatusBar;
            this.AUCRibbon.Toolbar.ShowCustomizeItem = false;
            this.AUCRibbon.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.True;
            // 
            // pmAppMain
            // 
            this.pmAppMain.ItemLinks.Add(this.rbf_New);
            this.pmAppMain.ItemLinks.Add(this.rbf_Open);
            this.pmAppMain.ItemLinks.Add(this.rbf_Save, true);
            this.pmAppMain.ItemLinks.Add(this.rbf_SaveAs);
            this.pmAppMain.ItemLinks.Add(this.rbf_Print);
            this.pmAppMain.ItemLinks.Add(this.rbf_Close, true);
            this.pmAppMain.ItemLinks.Add(this.rbx_Exit);
            this.pmAppMain.ItemLinks.Add(this.rbdAbout, true);
            this.pmAppMain.Name = "pmAppMain";
            this.pmAppMain.Ribbon = this.AUCRibbon;
            this.pmAppMain.RightPaneControlContainer = this.pccAppMenu;
            this.pmAppMain.ShowRightPane = true;
            // 
            // rbf_New
            // 
            this.rbf_New.Caption = "New";
            this.rbf_New.Description = "Creates a new, blank database file.";
            this.rbf_New.Hint = "Creates a new, blank database file.";
            this.rbf_New.Id = 1;
            this.rbf_New.ImageOptions.ImageIndex = 5;
            this.rbf_New.ImageOptions.LargeImageIndex = 0;
            this.rbf_New.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.rbf_New.Name = "rbf_New";
            this.rbf_New.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbf_New_ItemClick);
            // 
            // rbf_Open
            // 
            this.rbf_Open.Caption = "Open";
            this.rbf_Open.Description = "Open database file.";
            this.rbf_Open.Hint = "Open database file.";
            this.rbf_Open.Id = 2;
            this.rbf_Open.ImageOptions.ImageIndex = 6;
            this.rbf_Open.ImageOptions.LargeImageIndex = 9;
            this.rbf_Open.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.rbf_Open.Name = "rbf_Open";
            this.rbf_Open.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.rbf_Open.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbf_Open_ItemClick);
            // 
            // rbf_Save
            // 
            this.rbf_Save.Caption = "&Save";
            this.rbf_Save.Description = "Saves the active database.";
            this.rbf_Save.Hint = "Saves the active database";
            this.rbf_Save.Id = 5;
            this.rbf_Save.ImageOptions.ImageIndex = 9;
            this.rbf_Save.ImageOptions.LargeImageIndex = 2;
            this.rbf_Save.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.rbf_Save.Name = "rbf_Save";
            this.rbf_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbf_Save_ItemClick);
            // 
            // rbf_SaveAs
            // 
            this.rbf_SaveAs.Caption = "Save &As...";
            this.rbf_SaveAs.Description = "Saves the active database with a different file name.";
            this.rbf_SaveAs.Hint = "Saves the active database with a different file name.";
            this.rbf_SaveAs.Id = 10;
            this.rbf_SaveAs.ImageOptions.ImageIndex = 13;
            this.rbf_SaveAs.ImageOptions.LargeImageIndex = 2;
            this.rbf_SaveAs.Name = "rbf_SaveAs";
            this.rbf_SaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbf_SaveAs_ItemClick);
            // 
            // rbf_Print
            // 
            this.rbf_Print.Caption = "Print";
            this.rbf_Print.Description = "Prints the active bookmarks.";
            this.rbf_Print.Hint = "Prints the active bookmarks.";
            this.rbf_Print.Id = 4;
            this.rbf_Print.ImageOptions.ImageIndex = 8;
            this.rbf_Print.ImageOptions.LargeImageIndex = 6;
            this.rbf_Print.Name = "rbf_Print";
            this.rbf_Print.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.rbf_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbf_Print_ItemClick);
            // 
            // rbf_Close
            // 
            this.rbf_Close.Caption = "Close";
            this.rbf_Close.Description = "Closes the active database file.";
            this.rbf_Close.Hint = "Closes the active database.";
            this.rbf_Close.Id = 3;
            this.rbf_Close.ImageOptions.ImageIndex = 11;
            this.rbf_Close.ImageOptions.LargeImageIndex = 8;
            this.rbf_Close.Name = "rbf_Close";
            this.rbf_Close.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.rbf_Close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbf_Close_ItemClick);
            // 
            // rbx_Exit
            // 
            this.rbx_Exit.Caption = "Exit";
            this.rbx_Exit.Description = "Closes the program.";
            this.rbx_Exit.Hint = "Closes the program.";
            this.rbx_Exit.Id = 31;
            this.rbx_Exit.ImageOptions.ImageIndex = 14;
            this.rbx_Exit.ImageOptions.LargeImageIndex = 1;
            this.rbx_Exit.Name = "rbx_Exit";
            this.rbx_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbx_exit_ItemClick);
            // 
            // rbdAbout
            // 
            this.rbdAbout.Caption = "&About Advanced URL Catalog ";
            this.rbdAbout.Id = 73;
            this.rbdAbout.Name = "rbdAbout";
            this.rbdAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbdAbout_ItemClick);
            // 
            // pccAppMenu
            // 
            this.pccAppMenu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pccAppMenu.Controls.Add(this.pcAppMenuFileLabels);
            this.pccAppMenu.Controls.Add(this.labelControl1);
            this.pccAppMenu.Controls.Add(this.panelControl1);
            this.pccAppMenu.Location = new System.Drawing.Point(172, 222);
            this.pccAppMenu.Name = "pccAppMenu";
            this.pccAppMenu.Ribbon = this.AUCRibbon;
            this.pccAppMenu.Size = new System.Drawing.Size(310, 162);
            this.pccAppMenu.TabIndex = 7;
            this.pccAppMenu.Visible = false;
            // 
            // pcAppMenuFileLabels
            // 
            this.pcAppMenuFileLabels.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pcAppMenuFileLabels.Appearance.Options.UseBackColor = true;
            this.pcAppMenuFileLabels.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcAppMenuFileLabels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcAppMenuFileLabels.Location = new System.Drawing.Point(10, 19);
            this.pcAppMenuFileLabels.Name = "pcAppMenuFileLabels";
            this.pcAppMenuFileLabels.Size = new System.Drawing.Size(300, 143);
            this.pcAppMenuFileLabels.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(10, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(300, 19);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Recent Documents:";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(10, 162);
            this.panelControl1.TabIndex = 1;
            // 
            // ImageSmallCollection
            // 
            this.ImageSmallCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImageSmallCollection.ImageStream")));
            this.ImageSmallCollection.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageSmallCollection.Images.SetKeyName(55, "Symbol Configuration 2.png");
            this.ImageSmallCollection.Images.SetKeyName(56, "Chrome-16.png");
            this.ImageSmallCollection.Images.SetKeyName(57, "Notepad16.png");
            this.ImageSmallCollection.Images.SetKeyName(58, "edge.png");
            // 
            // rb_Save_mnu
            // 
            this.rb_Save_mnu.Caption = "Save";
            this.rb_Save_mnu.Description = "Saves the active database";
            this.rb_Save_mnu.Hint = "Saves the active database";
            this.rb_Save_mnu.Id = 12;
            this.rb_Save_mnu.ImageOptions.ImageIndex = 9;
            this.rb_Save_mnu.ImageOptions.LargeImageIndex = 2;
            this.rb_Save_mnu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbf_Save),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbf_SaveAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbf_SaveAs, true)});
            this.rb_Save_mnu.Name = "rb_Save_mnu";
            // 
            // rbf_SaveAll
            // 
            this.rbf_SaveAll.Caption = "Save All";
            this.rbf_SaveAll.Description = "Saves all the active databases.";
            this.rbf_SaveAll.Hint = "Saves all the active databases.";
            this.rbf_SaveAll.Id = 117;
            this.rbf_SaveAll.ImageOptions.ImageIndex = 13;
            this.rbf_SaveAll.ImageOptions.LargeImageIndex = 2;
            this.rbf_SaveAll.Name = "rbf_SaveAll";
            this.rbf_SaveAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbf_SaveAll_ItemClick);
            // 
            // qat_paintstyle
            // 
            this.qat_paintstyle.Caption = "Paint Style";
            this.qat_paintstyle.Description = "Select a paint scheme.";
            this.qat_paintstyle.Hint = "Select a paint scheme.";
            this.qat_paintstyle.Id = 13;
            this.qat_paintstyle.ImageOptions.ImageIndex = 18;
            this.qat_paintstyle.Name = "qat_paintstyle";
            this.qat_paintstyle.Popup += new System.EventHandler(this.qat_paintstyle_Popup);
            // 
            // rbe_paste
            // 
            this.rbe_paste.Caption = "Paste";
            this.rbe_paste.Description = "Inserts the contents of the Clipboard at the insertion point.";
            this.rbe_paste.Hint = "Inserts the contents of the Clipboard at the insertion point.";
            this.rbe_paste.Id = 14;
            this.rbe_paste.ImageOptions.ImageIndex = 7;
            this.rbe_paste.ImageOptions.LargeImageIndex = 3;
            this.rbe_paste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
            this.rbe_paste.Name = "rbe_paste";
            this.rbe_paste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbe_paste_ItemClick);
            // 
            // rbe_Cut
            // 
            this.rbe_Cut.Caption = "Cu&t";
            this.rbe_Cut.Description = "Removes the selection from the active document and places it on the Clipboard.";
            this.rbe_Cut.Hint = "Removes the selection from the active document and places it on the Clipboard.";
            this.rbe_Cut.Id = 15;
            this.rbe_Cut.ImageOptions.ImageIndex = 1;
            this.rbe_Cut.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X));
            this.rbe_Cut.Name = "rbe_Cut";
            this.rbe_Cut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbe_Cut_ItemClick);
            // 
            // rbe_Copy
            // 
            this.rbe_Copy.Caption = "&Copy";
            this.rbe_Copy.Description = "Copies the selection to the Clipboard.";
            this.rbe_Copy.Hint = "Copies the selection to the Clipboard.";
            this.rbe_Copy.Id = 16;
            this.rbe_Copy.ImageOptions.ImageIndex = 0;
            this.rbe_Copy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.rbe_Copy.Name = "rbe_Copy";
            this.rbe_Copy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbe_Copy_ItemClick);
            // 
            // rbe_selectall
            // 
            this.rbe_selectall.Caption = "Select A&ll";
            this.rbe_selectall.Description = "Selects all text in the active document.";
            this.rbe_selectall.Hint = "Selects all text in the active document.";
            this.rbe_selectall.Id = 17;
            this.rbe_selectall.Name = "rbe_selectall";
            // 
            // rbe_Delete
            // 
            this.rbe_Delete.Caption = "Delete";
            this.rbe_Delete.Description = "Deletes the selection.";
            this.rbe_Delete.Hint = "Deletes the selection.";
            this.rbe_Delete.Id = 18;
            this.rbe_Delete.ImageOptions.ImageIndex = 12;
            this.rbe_Delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
            this.rbe_Delete.Name = "rbe_Delete";
            this.rbe_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbe_Delete_ItemClick);
            // 
            // rbc_Add
            // 
            this.rbc_Add.Caption = "Add";
            this.rbc_Add.Description = "Add a new category to database.";
            this.rbc_Add.Hint = "Add a new category to database";
            this.rbc_Add.Id = 19;
            this.rbc_Add.ImageOptions.LargeImageIndex = 11;
            this.rbc_Add.Name = "rbc_Add";
            this.rbc_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbc_Add_ItemClick);
            // 
            // rbc_Rename
            // 
            this.rbc_Rename.Caption = "&Rename";
            this.rbc_Rename.Description = "Renames the selected category";
            this.rbc_Rename.Hint = "Renames the selected category";
            this.rbc_Rename.Id = 20;
            this.rbc_Rename.ImageOptions.ImageIndex = 21;
            this.rbc_Rename.Name = "rbc_Rename";
            this.rbc_Rename.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbc_Rename_ItemClick);
            // 
            // rbc_CopyTo
            // 
            this.rbc_CopyTo.Caption = "Copy To";
            this.rbc_CopyTo.Description = "Copies the selected categories into a new category.";
            this.rbc_CopyTo.Hint = "Copies the selected categories into a new category.";
            this.rbc_CopyTo.Id = 21;
            this.rbc_CopyTo.ImageOptions.ImageIndex = 22;
            this.rbc_CopyTo.Name = "rbc_CopyTo";
            this.rbc_CopyTo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.rbc_CopyTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbc_CopyTo_ItemClick);
            // 
            // rbc_MoveTo
            // 
            this.rbc_MoveTo.Caption = "Move To";
            this.rbc_MoveTo.Description = "Moves the selected categories into a new category.";
            this.rbc_MoveTo.Hint = "Moves the selected categories into a new category.";
            this.rbc_MoveTo.Id = 22;
            this.rbc_MoveTo.ImageOptions.ImageIndex = 20;
            this.rbc_MoveTo.Name = "rbc_MoveTo";
            this.rbc_MoveTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbc_MoveTo_ItemClick);
            // 
            // rbb_Add
            // 
            this.rbb_Add.Caption = "Add";
            this.rbb_Add.Description = "Add a new bookmark to database.";
            this.rbb_Add.Hint = "Add a new bookmark to database.";
            this.rbb_Add.Id = 23;
            this.rbb_Add.ImageOptions.LargeImageIndex = 13;
            this.rbb_Add.Name = "rbb_Add";
            this.rbb_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbb_Add_ItemClick);
            // 
            // rbb_Modify
            // 
            this.rbb_Modify.Caption = "Modify";
            this.rbb_Modify.Description = "Modifies the selected bookmark.";
            this.rbb_Modify.Hint = "Modifies the selected bookmark.";
            this.rbb_Modify.Id = 24;
            this.rbb_Modify.ImageOptions.ImageIndex = 23;
            this.rbb_Modify.Name = "rbb_Modify";
            this.rbb_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbb_Modify_ItemClick);
            // 
            // rbb_CopyTo
            // 
            this.rbb_CopyTo.Caption = "Copy To";
            this.rbb_CopyTo.Description = "Copies the selected bookmarks into a new category.";
            this.rbb_CopyTo.Hint = "Copies the selected bookmarks into a new category.";
            this.rbb_CopyTo.Id = 25;
            this.rbb_CopyTo.ImageOptions.ImageIndex = 24;
            this.rbb_CopyTo.Name = "rbb_CopyTo";
            this.rbb_CopyTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbb_CopyTo_ItemClick);
            // 
            // rbb_MoveTo
            // 
            this.rbb_MoveTo.Caption = "Move To";
            this.rbb_MoveTo.Description = "Moves the selected bookmarks into a new category.";
            this.rbb_MoveTo.Hint = "Moves the selected bookmarks into a new category.";
            this.rbb_MoveTo.Id = 26;
            this.rbb_MoveTo.ImageOptions.ImageIndex = 25;
            this.rbb_MoveTo.Name = "rbb_MoveTo";
            this.rbb_MoveTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbb_MoveTo_ItemClick);
            // 
            // rbd_import
            // 
            this.rbd_import.Caption = "Import";
            this.rbd_import.Description = "Imports Bookmarks from browsers and online social bookmarks managers.";
            this.rbd_import.Hint = "Imports Bookmarks from browsers and online social bookmarks managers.";
            this.rbd_import.Id = 27;
            this.rbd_import.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbd_importEdge),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbd_importChrome),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbd_importFirefox),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbd_importOpera),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbd_importIe),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.rbd_importNetscape, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbd_importAUC, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.rbd_importDelicious, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbd_importHTML, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbd_importTXT)});
            this.rbd_import.Name = "rbd_import";
            // 
            // rbd_importIe
            // 
            this.rbd_importIe.Caption = "Import Bookmarks from Internet Explorer";
            this.rbd_importIe.Id = 32;
            this.rbd_importIe.ImageOptions.ImageIndex = 46;
            this.rbd_importIe.Name = "rbd_importIe";
            this.rbd_importIe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_importIe_ItemClick);
            // 
            // rbd_importFirefox
            // 
            this.rbd_importFirefox.Caption = "Import Bookmarks from Firefox";
            this.rbd_importFirefox.Id = 34;
            this.rbd_importFirefox.ImageOptions.ImageIndex = 34;
            this.rbd_importFirefox.Name = "rbd_importFirefox";
            this.rbd_importFirefox.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_importFirefox_ItemClick);
            // 
            // rbd_importChrome
            // 
            this.rbd_importChrome.Caption = "Import Bookmarks from Chrome";
            this.rbd_importChrome.Id = 116;
            this.rbd_importChrome.ImageOptions.ImageIndex = 56;
            this.rbd_importChrome.Name = "rbd_importChrome";
            this.rbd_importChrome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_importChrome_ItemClick);
            // 
            // rbd_importOpera
            // 
            this.rbd_importOpera.Caption = "Import Bookmarks from Opera";
            this.rbd_importOpera.Id = 33;
            this.rbd_importOpera.ImageOptions.ImageIndex = 40;
            this.rbd_importOpera.Name = "rbd_importOpera";
            this.rbd_importOpera.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_importOpera_ItemClick);
            // 
            // rbd_importNetscape
            // 
            this.rbd_importNetscape.Caption = "Import Bookmarks from Netscape";
            this.rbd_importNetscape.Id = 35;
            this.rbd_importNetscape.ImageOptions.ImageIndex = 43;
            this.rbd_importNetscape.Name = "rbd_importNetscape";
            this.rbd_importNetscape.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_importNetscape_ItemClick);
            // 
            // rbd_importAUC
            // 
            this.rbd_importAUC.Caption = "Import Bookmarks from Advanced URL Catalog v1.xx";
            this.rbd_importAUC.Id = 39;
            this.rbd_importAUC.ImageOptions.ImageIndex = 44;
            this.rbd_importAUC.Name = "rbd_importAUC";
            this.rbd_importAUC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_importAUC_ItemClick);
            // 
            // rbd_importDelicious
            // 
            this.rbd_importDelicious.Caption = "Import Bookmarks from Del.icio.us";
            this.rbd_importDelicious.Id = 74;
            this.rbd_importDelicious.ImageOptions.ImageIndex = 52;
            this.rbd_importDelicious.Name = "rbd_importDelicious";
            this.rbd_importDelicious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_importDelicious_ItemClick);
            // 
            // rbd_importHTML
            // 
            this.rbd_importHTML.Caption = "Import Bookmarks from HTML";
            this.rbd_importHTML.Id = 101;
            this.rbd_importHTML.ImageOptions.ImageIndex = 54;
            this.rbd_importHTML.Name = "rbd_importHTML";
            this.rbd_importHTML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_importHTML_ItemClick);
            // 
            // rbd_importTXT
            // 
            this.rbd_importTXT.Caption = "Import Bookmarks from TXT File";
            this.rbd_importTXT.Id = 118;
            this.rbd_importTXT.ImageOptions.ImageIndex = 57;
            this.rbd_importTXT.Name = "rbd_importTXT";
            this.rbd_importTXT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_importTXT_ItemClick);
            // 
            // rbd_export
            // 
            this.rbd_export.Caption = "Export";
            this.rbd_export.Description = "Exports Bookmarks to browsers and online social bookmarks managers.";
            this.rbd_export.Hint = "Exports Bookmarks to browsers and online social bookmarks managers.";
            this.rbd_export.Id = 28;
            this.rbd_export.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbd_exportToIe),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbd_exportToOpera),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbd_exportToFirefox),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbd_exportToNetscape),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbd_exportToHTML, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbd_exportToDelicious, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbd_exportToTXT)});
            this.rbd_export.Name = "rbd_export";
            // 
            // rbd_exportToIe
            // 
            this.rbd_exportToIe.Caption = "Export Bookmarks to Internet Explorer";
            this.rbd_exportToIe.Id = 55;
            this.rbd_exportToIe.ImageOptions.ImageIndex = 19;
            this.rbd_exportToIe.Name = "rbd_exportToIe";
            this.rbd_exportToIe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_exportToIe_ItemClick);
            // 
            // rbd_exportToOpera
            // 
            this.rbd_exportToOpera.Caption = "Export Bookmarks to Opera";
            this.rbd_exportToOpera.Id = 56;
            this.rbd_exportToOpera.ImageOptions.ImageIndex = 40;
            this.rbd_exportToOpera.Name = "rbd_exportToOpera";
            this.rbd_exportToOpera.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_exportToOpera_ItemClick);
            // 
            // rbd_exportToFirefox
            // 
            this.rbd_exportToFirefox.Caption = "Export Bookmarks to Firefox";
            this.rbd_exportToFirefox.Id = 57;
            this.rbd_exportToFirefox.ImageOptions.ImageIndex = 34;
            this.rbd_exportToFirefox.Name = "rbd_exportToFirefox";
            this.rbd_exportToFirefox.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_exportToFirefox_ItemClick);
            // 
            // rbd_exportToNetscape
            // 
            this.rbd_exportToNetscape.Caption = "Export Bookmarks to Netscape";
            this.rbd_exportToNetscape.Id = 58;
            this.rbd_exportToNetscape.ImageOptions.ImageIndex = 43;
            this.rbd_exportToNetscape.Name = "rbd_exportToNetscape";
            this.rbd_exportToNetscape.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_exportToNetscape_ItemClick);
            // 
            // rbd_exportToHTML
            // 
            this.rbd_exportToHTML.Caption = "Export Bookmarks to HTML";
            this.rbd_exportToHTML.Id = 100;
            this.rbd_exportToHTML.ImageOptions.ImageIndex = 54;
            this.rbd_exportToHTML.Name = "rbd_exportToHTML";
            this.rbd_exportToHTML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_exportToHTML_ItemClick);
            // 
            // rbd_exportToDelicious
            // 
            this.rbd_exportToDelicious.Caption = "Export Bookmarks to Del.icio.us";
            this.rbd_exportToDelicious.Id = 75;
            this.rbd_exportToDelicious.ImageOptions.ImageIndex = 52;
            this.rbd_exportToDelicious.Name = "rbd_exportToDelicious";
            this.rbd_exportToDelicious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_exportToDelicious_ItemClick);
            // 
            // rbd_exportToTXT
            // 
            this.rbd_exportToTXT.Caption = "Export bookmarks to TXT";
            this.rbd_exportToTXT.Id = 119;
            this.rbd_exportToTXT.ImageOptions.ImageIndex = 57;
            this.rbd_exportToTXT.Name = "rbd_exportToTXT";
            this.rbd_exportToTXT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_exportToTXT_ItemClick);
            // 
            // rbd_Grab
            // 
            this.rbd_Grab.Caption = "&Grab";
            this.rbd_Grab.Description = "Grab bookmarks from active browsers.";
            this.rbd_Grab.Hint = "Grab bookmarks from active browsers";
            this.rbd_Grab.Id = 29;
            this.rbd_Grab.ImageOptions.ImageIndex = 45;
            this.rbd_Grab.ImageOptions.LargeImageIndex = 10;
            this.rbd_Grab.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) | System.Windows.Forms.Keys.G))));
            this.rbd_Grab.Name = "rbd_Grab";
            this.rbd_Grab.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_Grab_ItemClick);
            // 
            // rbd_removeDuplicates
            // 
            this.rbd_removeDuplicates.Caption = "Remove Duplicates";
            this.rbd_removeDuplicates.Description = "Search and remove duplicates.";
            this.rbd_removeDuplicates.Hint = "Search and remove duplicates.";
            this.rbd_removeDuplicates.Id = 36;
            this.rbd_removeDuplicates.ImageOptions.ImageIndex = 27;
            this.rbd_removeDuplicates.Name = "rbd_removeDuplicates";
            this.rbd_removeDuplicates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_removeDuplicates_ItemClick);
            // 
            // rbdVerifyUrls
            // 
            this.rbdVerifyUrls.Caption = "Verify Bookmarks";
            this.rbdVerifyUrls.Description = "Verify bookmarks for availability.";
            this.rbdVerifyUrls.Hint = "Verify bookmarks for availability.";
            this.rbdVerifyUrls.Id = 37;
            this.rbdVerifyUrls.ImageOptions.ImageIndex = 26;
            this.rbdVerifyUrls.Name = "rbdVerifyUrls";
            this.rbdVerifyUrls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbdVerifyUrls_ItemClick);
            // 
            // rbdDeleteInvalidUrls
            // 
            this.rbdDeleteInvalidUrls.Caption = "Remove Invalid Urls";
            this.rbdDeleteInvalidUrls.Description = "Search and remove invalid bookmarks.";
            this.rbdDeleteInvalidUrls.Hint = "Search and remove invalid bookmarks.";
            this.rbdDeleteInvalidUrls.Id = 38;
            this.rbdDeleteInvalidUrls.ImageOptions.ImageIndex = 28;
            this.rbdDeleteInvalidUrls.Name = "rbdDeleteInvalidUrls";
            this.rbdDeleteInvalidUrls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbdDeleteInvalidUrls_ItemClick);
            // 
            // ntfi_showHide
            // 
            this.ntfi_showHide.Caption = "&Hide";
            this.ntfi_showHide.Id = 40;
            this.ntfi_showHide.Name = "ntfi_showHide";
            this.ntfi_showHide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ntfi_showHide_ItemClick);
            // 
            // ntfi_ShowDropZone
            // 
            this.ntfi_ShowDropZone.BindableChecked = true;
            this.ntfi_ShowDropZone.Caption = "Show DropZone";
            this.ntfi_ShowDropZone.Checked = true;
            this.ntfi_ShowDropZone.Id = 42;
            this.ntfi_ShowDropZone.Name = "ntfi_ShowDropZone";
            this.ntfi_ShowDropZone.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // ntfi_StartWithWindows
            // 
            this.ntfi_StartWithWindows.BindableChecked = true;
            this.ntfi_StartWithWindows.Caption = "Start with Windows";
            this.ntfi_StartWithWindows.Checked = true;
            this.ntfi_StartWithWindows.Id = 45;
            this.ntfi_StartWithWindows.Name = "ntfi_StartWithWindows";
            this.ntfi_StartWithWindows.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ntfi_StartWithWindows_ItemClick);
            // 
            // ntfi_Grab
            // 
            this.ntfi_Grab.Caption = "&Grab URL from Active Browsers";
            this.ntfi_Grab.Id = 46;
            this.ntfi_Grab.ImageOptions.ImageIndex = 45;
            this.ntfi_Grab.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) | System.Windows.Forms.Keys.G))));
            this.ntfi_Grab.Name = "ntfi_Grab";
            this.ntfi_Grab.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_Grab_ItemClick);
            // 
            // btnSettings
            // 
            this.btnSettings.Caption = "Settings";
            this.btnSettings.Description = "Change the application settings.";
            this.btnSettings.Hint = "Change the application settings.";
            this.btnSettings.Id = 49;
            this.btnSettings.ImageOptions.ImageIndex = 55;
            this.btnSettings.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLanguage),
            new DevExpress.XtraBars.LinkPersistInfo(this.checkMinimize, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnThumbnails, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ntfi_StartWithWindows, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ntfi_ShowDropZone)});
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Popup += new System.EventHandler(this.btnSettings_Popup);
            // 
            // btnLanguage
            // 
            this.btnLanguage.Caption = "Language";
            this.btnLanguage.Id = 108;
            this.btnLanguage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckEnglish),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckGerman),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckRomanian),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckHungarian),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItalian)});
            this.btnLanguage.Name = "btnLanguage";
            // 
            // CheckEnglish
            // 
            this.CheckEnglish.BindableChecked = true;
            this.CheckEnglish.Caption = "English";
            this.CheckEnglish.Checked = true;
            this.CheckEnglish.GroupIndex = 1;
            this.CheckEnglish.Id = 109;
            this.CheckEnglish.Name = "CheckEnglish";
            this.CheckEnglish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CheckLanguage_ItemClick);
            // 
            // CheckGerman
            // 
            this.CheckGerman.Caption = "German";
            this.CheckGerman.GroupIndex = 1;
            this.CheckGerman.Id = 111;
            this.CheckGerman.Name = "CheckGerman";
            this.CheckGerman.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CheckLanguage_ItemClick);
            // 
            // CheckRomanian
            // 
            this.CheckRomanian.Caption = "Romanian";
            this.CheckRomanian.GroupIndex = 1;
            this.CheckRomanian.Id = 113;
            this.CheckRomanian.Name = "CheckRomanian";
            this.CheckRomanian.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CheckLanguage_ItemClick);
            // 
            // CheckHungarian
            // 
            this.CheckHungarian.Caption = "Hungarian";
            this.CheckHungarian.GroupIndex = 1;
            this.CheckHungarian.Id = 114;
            this.CheckHungarian.Name = "CheckHungarian";
            this.CheckHungarian.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CheckLanguage_ItemClick);
            // 
            // CheckItalian
            // 
            this.CheckItalian.Caption = "Italian";
            this.CheckItalian.GroupIndex = 1;
            this.CheckItalian.Id = 115;
            this.CheckItalian.Name = "CheckItalian";
            this.CheckItalian.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CheckLanguage_ItemClick);
            // 
            // checkMinimize
            // 
            this.checkMinimize.BindableChecked = true;
            this.checkMinimize.Caption = "Minimize to Tray";
            this.checkMinimize.Checked = true;
            this.checkMinimize.Id = 107;
            this.checkMinimize.Name = "checkMinimize";
            this.checkMinimize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.checkMinimize_ItemClick);
            // 
            // btnThumbnails
            // 
            this.btnThumbnails.Caption = "Thumbnails";
            this.btnThumbnails.Id = 120;
            this.btnThumbnails.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowThumbnails)});
            this.btnThumbnails.Name = "btnThumbnails";
            this.btnThumbnails.Popup += new System.EventHandler(this.btnThumbnails_Popup);
            // 
            // btnShowThumbnails
            // 
            this.btnShowThumbnails.BindableChecked = true;
            this.btnShowThumbnails.Caption = "Show Thumbnails Panel";
            this.btnShowThumbnails.Checked = true;
            this.btnShowThumbnails.Id = 122;
            this.btnShowThumbnails.Name = "btnShowThumbnails";
            this.btnShowThumbnails.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowThumbnails_CheckedChanged);
            // 
            // rbd_syncronize
            // 
            this.rbd_syncronize.Caption = "Syncronize";
            this.rbd_syncronize.Description = "Synchronizes selected bookmarks between different browsers.";
            this.rbd_syncronize.Hint = "Synchronizes selected bookmarks between different browsers.";
            this.rbd_syncronize.Id = 60;
            this.rbd_syncronize.Name = "rbd_syncronize";
            this.rbd_syncronize.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // ProgressBarItem
            // 
            this.ProgressBarItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.ProgressBarItem.Caption = "Checking Bookmarks ";
            this.ProgressBarItem.Edit = this.repProgressBar;
            this.ProgressBarItem.EditValue = "0";
            this.ProgressBarItem.EditWidth = 160;
            this.ProgressBarItem.Id = 62;
            this.ProgressBarItem.Name = "ProgressBarItem";
            this.ProgressBarItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repProgressBar
            // 
            this.repProgressBar.Name = "repProgressBar";
            this.repProgressBar.ShowTitle = true;
            this.repProgressBar.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repProgressBar_CustomDisplayText);
            // 
            // btnStop
            // 
            this.btnStop.Id = 63;
            this.btnStop.ImageOptions.ImageIndex = 47;
            this.btnStop.Name = "btnStop";
            toolTipTitleItem1.Text = "Stop Checking";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Stops the checking of bookmarks.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnStop.SuperTip = superToolTip1;
            this.btnStop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStop_ItemClick);
            // 
            // rbHelp
            // 
            this.rbHelp.Caption = "Help";
            this.rbHelp.Description = "Open the help file.";
            this.rbHelp.Hint = "Open the help file.";
            this.rbHelp.Id = 66;
            this.rbHelp.ImageOptions.LargeImageIndex = 14;
            this.rbHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbdContents),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbdSearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbdIndex),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbdContact, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbdCheckUpdates),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbdRegister, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbdAbout, true)});
            this.rbHelp.Name = "rbHelp";
            // 
            // rbdContents
            // 
            this.rbdContents.Caption = "&Contents";
            this.rbdContents.Id = 67;
            this.rbdContents.ImageOptions.ImageIndex = 48;
            this.rbdContents.Name = "rbdContents";
            this.rbdContents.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbdContents_ItemClick);
            // 
            // rbdSearch
            // 
            this.rbdSearch.Caption = "&Search";
            this.rbdSearch.Id = 68;
            this.rbdSearch.ImageOptions.ImageIndex = 53;
            this.rbdSearch.Name = "rbdSearch";
            this.rbdSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // rbdIndex
            // 
            this.rbdIndex.Caption = "&Index";
            this.rbdIndex.Id = 69;
            this.rbdIndex.ImageOptions.ImageIndex = 49;
            this.rbdIndex.Name = "rbdIndex";
            this.rbdIndex.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // rbdContact
            // 
            this.rbdContact.Caption = "&Contact Support";
            this.rbdContact.Id = 70;
            this.rbdContact.ImageOptions.ImageIndex = 51;
            this.rbdContact.Name = "rbdContact";
            this.rbdContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbdContact_ItemClick);
            // 
            // rbdCheckUpdates
            // 
            this.rbdCheckUpdates.Caption = "Check for &Updates";
            this.rbdCheckUpdates.Id = 71;
            this.rbdCheckUpdates.Name = "rbdCheckUpdates";
            this.rbdCheckUpdates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbdCheckUpdates_ItemClick);
            // 
            // rbdRegister
            // 
            this.rbdRegister.Caption = "&Register Advanced URL Catalog";
            this.rbdRegister.Id = 72;
            this.rbdRegister.Name = "rbdRegister";
            this.rbdRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbdRegister_ItemClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnSearch.Edit = this.repHistorySearch;
            this.btnSearch.EditWidth = 240;
            this.btnSearch.Id = 99;
            this.btnSearch.ImageOptions.ImageIndex = 53;
            this.btnSearch.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.btnSearch.Name = "btnSearch";
            toolTipTitleItem2.Text = "Search Bookmarks";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Searches for the specified text.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnSearch.SuperTip = superToolTip2;
            this.btnSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repHistorySearch
            // 
            this.repHistorySearch.AutoComplete = false;
            this.repHistorySearch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repHistorySearch.Name = "repHistorySearch";
            this.repHistorySearch.NullText = "Search Bookmarks";
            this.repHistorySearch.EditValueChanged += new System.EventHandler(this.repHistorySearch_EditValueChanged);
            this.repHistorySearch.Leave += new System.EventHandler(this.repHistorySearch_Leave);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 121;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // ImageLargeCollection
            // 
            this.ImageLargeCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.ImageLargeCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImageLargeCollection.ImageStream")));
            // 
            // ribbonHome
            // 
            this.ribbonHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbbonFileGroup,
            this.ribbonCategoryGroup,
            this.ribbonBookmarksGroup,
            this.RibbonEditGroup,
            this.ribbonImportGroup,
            this.ribbonTools,
            this.ribbonHelpGroup,
            this.ribbonExit});
            this.ribbonHome.Name = "ribbonHome";
            this.ribbonHome.Text = "Home";
            // 
            // ribbbonFileGroup
            // 
            this.ribbbonFileGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbbonFileGroup.ItemLinks.Add(this.rbf_New);
            this.ribbbonFileGroup.ItemLinks.Add(this.rbf_Open);
            this.ribbbonFileGroup.ItemLinks.Add(this.rbf_Close);
            this.ribbbonFileGroup.ItemLinks.Add(this.rbf_Print);
            this.ribbbonFileGroup.ItemLinks.Add(this.rb_Save_mnu, true);
            this.ribbbonFileGroup.Name = "ribbbonFileGroup";
            this.ribbbonFileGroup.Text = "File";
            // 
            // ribbonCategoryGroup
            // 
            this.ribbonCategoryGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCategoryGroup.ItemLinks.Add(this.rbc_Add);
            this.ribbonCategoryGroup.ItemLinks.Add(this.rbc_Rename);
            this.ribbonCategoryGroup.ItemLinks.Add(this.rbc_CopyTo);
            this.ribbonCategoryGroup.ItemLinks.Add(this.rbc_MoveTo);
            this.ribbonCategoryGroup.Name = "ribbonCategoryGroup";
            this.ribbonCategoryGroup.Text = "Category";
            // 
            // ribbonBookmarksGroup
            // 
            this.ribbonBookmarksGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonBookmarksGroup.ItemLinks.Add(this.rbb_Add);
            this.ribbonBookmarksGroup.ItemLinks.Add(this.rbb_Modify);
            this.ribbonBookmarksGroup.ItemLinks.Add(this.rbb_CopyTo);
            this.ribbonBookmarksGroup.ItemLinks.Add(this.rbb_MoveTo);
            this.ribbonBookmarksGroup.Name = "ribbonBookmarksGroup";
            this.ribbonBookmarksGroup.Text = "Bookmarks";
            // 
            // RibbonEditGroup
            // 
            this.RibbonEditGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonEditGroup.ItemLinks.Add(this.rbe_paste);
            this.RibbonEditGroup.ItemLinks.Add(this.rbe_Cut);
            this.RibbonEditGroup.ItemLinks.Add(this.rbe_Copy);
            this.RibbonEditGroup.ItemLinks.Add(this.rbe_Delete);
            this.RibbonEditGroup.Name = "RibbonEditGroup";
            this.RibbonEditGroup.Text = "Edit";
            // 
            // ribbonImportGroup
            // 
            this.ribbonImportGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonImportGroup.ItemLinks.Add(this.rbd_Grab);
            this.ribbonImportGroup.ItemLinks.Add(this.rbd_import);
            this.ribbonImportGroup.ItemLinks.Add(this.rbd_export);
            this.ribbonImportGroup.ItemLinks.Add(this.rbd_syncronize);
            this.ribbonImportGroup.Name = "ribbonImportGroup";
            this.ribbonImportGroup.Text = "Data Utils";
            // 
            // ribbonTools
            // 
            this.ribbonTools.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonTools.ItemLinks.Add(this.rbd_removeDuplicates);
            this.ribbonTools.ItemLinks.Add(this.rbdDeleteInvalidUrls);
            this.ribbonTools.ItemLinks.Add(this.rbdVerifyUrls);
            this.ribbonTools.Name = "ribbonTools";
            this.ribbonTools.Text = "Tools";
            // 
            // ribbonHelpGroup
            // 
            this.ribbonHelpGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonHelpGroup.ItemLinks.Add(this.rbHelp);
            this.ribbonHelpGroup.Name = "ribbonHelpGroup";
            this.ribbonHelpGroup.Text = "Help";
            // 
            // ribbonExit
            // 
            this.ribbonExit.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonExit.ItemLinks.Add(this.rbx_Exit);
            this.ribbonExit.Name = "ribbonExit";
            this.ribbonExit.Text = "Exit";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.ProgressBarItem, true);
            this.ribbonStatusBar.ItemLinks.Add(this.btnStop);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 537);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.AUCRibbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1028, 32);
            // 
            // MainMidiTabControl
            // 
            this.MainMidiTabControl.AllowDragDrop = DevExpress.Utils.DefaultBoolean.False;
            this.MainMidiTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.MainMidiTabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.MainMidiTabControl.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeaderAndOnMouseHover;
            this.MainMidiTabControl.HeaderButtons = DevExpress.XtraTab.TabButtons.Close;
            this.MainMidiTabControl.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Always;
            this.MainMidiTabControl.MdiParent = this;
            this.MainMidiTabControl.PageRemoved += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.MainMidiTabControl_PageRemoved);
            // 
            // AucLookAndFeel
            // 
            this.AucLookAndFeel.LookAndFeel.SkinName = "Office 2010 Blue";
            // 
            // StateTimer
            // 
            this.StateTimer.Enabled = true;
            this.StateTimer.Interval = 200;
            this.StateTimer.Tick += new System.EventHandler(this.StateTimer_Tick);
            // 
            // AucNotifyIcon
            // 
            this.AucNotifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.AucNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("AucNotifyIcon.Icon")));
            this.AucNotifyIcon.Text = "Advanced URL Catalog {0} (Evaluation)";
            this.AucNotifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.AucNotifyIcon_MouseClick);
            this.AucNotifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.AucNotifyIcon_MouseDoubleClick);
            // 
            // IconPopupMenu
            // 
            this.IconPopupMenu.ItemLinks.Add(this.ntfi_showHide);
            this.IconPopupMenu.ItemLinks.Add(this.ntfi_Grab);
            this.IconPopupMenu.ItemLinks.Add(this.rbx_Exit, true);
            this.IconPopupMenu.Name = "IconPopupMenu";
            this.IconPopupMenu.Ribbon = this.AUCRibbon;
            this.IconPopupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.IconPopupMenu_BeforePopup);
            // 
            // backUpdate
            // 
            this.backUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backUpdate_DoWork);
            // 
            // rbd_importEdge
            // 
            this.rbd_importEdge.Caption = "Import Bookmarks from Edge";
            this.rbd_importEdge.Id = 123;
            this.rbd_importEdge.ImageOptions.ImageIndex = 58;
            this.rbd_importEdge.Name = "rbd_importEdge";
            this.rbd_importEdge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbd_importEdge_ItemClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 569);
            this.Controls.Add(this.pccAppMenu);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.AUCRibbon);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainForm.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Ribbon = this.AUCRibbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Tag = "1";
            this.Text = "Advanced URL Catalog {0} (Evaluation)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MdiChildActivate += new System.EventHandler(this.MainForm_MdiChildActivate);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.AUCRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmAppMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccAppMenu)).EndInit();
            this.pccAppMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcAppMenuFileLabels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageSmallCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHistorySearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageLargeCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMidiTabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonHome;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager MainMidiTabControl;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbbonFileGroup;
        private DevExpress.XtraBars.BarButtonItem rbf_New;
        private DevExpress.Utils.ImageCollection ImageLargeCollection;
        private DevExpress.XtraBars.BarButtonItem rbf_Open;
        private DevExpress.XtraBars.BarButtonItem rbf_Close;
        private DevExpress.XtraBars.BarButtonItem rbf_Print;
        private DevExpress.XtraBars.BarButtonItem rbf_Save;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu pmAppMain;
        private DevExpress.XtraBars.BarButtonItem rbf_SaveAs;
        private DevExpress.XtraBars.BarSubItem rb_Save_mnu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonHelpGroup;
        private DevExpress.XtraBars.BarSubItem qat_paintstyle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonEditGroup;
        private DevExpress.XtraBars.BarButtonItem rbe_paste;
        private DevExpress.XtraBars.BarButtonItem rbe_Cut;
        private DevExpress.XtraBars.BarButtonItem rbe_Copy;
        private DevExpress.XtraBars.BarButtonItem rbe_selectall;
        private DevExpress.XtraBars.BarButtonItem rbe_Delete;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonCategoryGroup;
        private DevExpress.XtraBars.BarButtonItem rbc_Add;
        private DevExpress.XtraBars.BarButtonItem rbc_Rename;
        private DevExpress.XtraBars.BarButtonItem rbc_CopyTo;
        private DevExpress.XtraBars.BarButtonItem rbc_MoveTo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonBookmarksGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonImportGroup;
        private DevExpress.XtraBars.BarButtonItem rbb_Add;
        private DevExpress.XtraBars.BarButtonItem rbb_Modify;
        private DevExpress.XtraBars.BarButtonItem rbb_CopyTo;
        private DevExpress.XtraBars.BarButtonItem rbb_MoveTo;
        private DevExpress.XtraBars.BarSubItem rbd_import;
        private DevExpress.XtraBars.BarSubItem rbd_export;
        private DevExpress.XtraBars.BarButtonItem rbd_Grab;
        private DevExpress.XtraBars.BarButtonItem rbx_Exit;
        private DevExpress.XtraBars.BarButtonItem rbd_importIe;
        private DevExpress.XtraBars.BarButtonItem rbd_importOpera;
        private DevExpress.XtraBars.BarButtonItem rbd_importFirefox;
        private DevExpress.XtraBars.BarButtonItem rbd_importNetscape;
        private DevExpress.XtraBars.BarButtonItem rbd_removeDuplicates;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonTools;
        private DevExpress.XtraBars.BarButtonItem rbdVerifyUrls;
        private DevExpress.XtraBars.BarButtonItem rbdDeleteInvalidUrls;
        private DevExpress.XtraBars.BarButtonItem rbd_importAUC;
        private System.Windows.Forms.Timer StateTimer;
        public DevExpress.LookAndFeel.DefaultLookAndFeel AucLookAndFeel;
        private DevExpress.XtraBars.BarButtonItem ntfi_showHide;
        private DevExpress.XtraBars.PopupMenu IconPopupMenu;
        private DevExpress.XtraBars.BarCheckItem ntfi_ShowDropZone;
        private DevExpress.XtraBars.BarCheckItem ntfi_StartWithWindows;
        private DevExpress.XtraBars.BarButtonItem ntfi_Grab;
        private DevExpress.XtraBars.BarSubItem btnSettings;
        private DevExpress.XtraBars.PopupControlContainer pccAppMenu;
        private DevExpress.XtraEditors.PanelControl pcAppMenuFileLabels;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarButtonItem rbd_exportToIe;
        private DevExpress.XtraBars.BarButtonItem rbd_exportToOpera;
        private DevExpress.XtraBars.BarButtonItem rbd_exportToFirefox;
        private DevExpress.XtraBars.BarButtonItem rbd_exportToNetscape;
        private DevExpress.XtraBars.BarSubItem rbd_syncronize;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repProgressBar;
        internal DevExpress.XtraBars.BarButtonItem btnStop;
        internal DevExpress.XtraBars.BarEditItem ProgressBarItem;
        internal DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        internal DevExpress.XtraBars.Ribbon.RibbonControl AUCRibbon;
        private DevExpress.XtraBars.BarSubItem rbHelp;
        private DevExpress.XtraBars.BarButtonItem rbdContents;
        private DevExpress.XtraBars.BarButtonItem rbdSearch;
        private DevExpress.XtraBars.BarButtonItem rbdIndex;
        private DevExpress.XtraBars.BarButtonItem rbdContact;
        private DevExpress.XtraBars.BarButtonItem rbdCheckUpdates;
        private DevExpress.XtraBars.BarButtonItem rbdRegister;
        private DevExpress.XtraBars.BarButtonItem rbdAbout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonExit;
        internal System.Windows.Forms.NotifyIcon AucNotifyIcon;
        private DevExpress.XtraBars.BarButtonItem rbd_importDelicious;
        private DevExpress.XtraBars.BarButtonItem rbd_exportToDelicious;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repHistorySearch;
        private DevExpress.XtraBars.BarButtonItem rbd_exportToHTML;
        private DevExpress.XtraBars.BarButtonItem rbd_importHTML;
        private DevExpress.XtraBars.BarCheckItem checkMinimize;
        private DevExpress.XtraBars.BarSubItem btnLanguage;
        private DevExpress.XtraBars.BarCheckItem CheckEnglish;
        private DevExpress.XtraBars.BarCheckItem CheckGerman;
        private DevExpress.XtraBars.BarCheckItem CheckRomanian;
        private DevExpress.XtraBars.BarCheckItem CheckHungarian;
        private DevExpress.XtraBars.BarCheckItem CheckItalian;
        private DevExpress.XtraBars.BarButtonItem rbd_importChrome;
        private DevExpress.XtraBars.BarButtonItem rbf_SaveAll;
        private DevExpress.Utils.ImageCollection ImageSmallCollection;
        private DevExpress.XtraBars.BarButtonItem rbd_importTXT;
        private DevExpress.XtraBars.BarButtonItem rbd_exportToTXT;
        internal DevExpress.XtraBars.BarEditItem btnSearch;
        private System.ComponentModel.BackgroundWorker backUpdate;
        private DevExpress.XtraBars.BarSubItem btnThumbnails;
        private DevExpress.XtraBars.BarCheckItem btnShowThumbnails;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem rbd_importEdge;
    }
}
