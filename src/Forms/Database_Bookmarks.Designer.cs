namespace AdUrlCatalog.Forms
{
    partial class Database_Bookmarks
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 設計工具支援所需的方法 - 不要修改這個方法的
        /// 內容。您可以使用程式碼編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Database_Bookmarks));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.MainNavBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupBookmaks = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.CategoryTree = new DevExpress.XtraTreeList.TreeList();
            this.colCATEGORY = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dS_LEG_BOOKMARKS1 = new AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.BookmarkPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ThumbnailPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ThumbnailPicture = new DevExpress.XtraEditors.PictureEdit();
            this.ImageSmallCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.pc_Add_Category = new DevExpress.XtraBars.BarButtonItem();
            this.pc_Rename = new DevExpress.XtraBars.BarButtonItem();
            this.pc_MoveTo = new DevExpress.XtraBars.BarButtonItem();
            this.pc_CopyTo = new DevExpress.XtraBars.BarButtonItem();
            this.pc_Collect = new DevExpress.XtraBars.BarButtonItem();
            this.pc_Properties = new DevExpress.XtraBars.BarButtonItem();
            this.pcr_empty = new DevExpress.XtraBars.BarButtonItem();
            this.pb_OpenUrl = new DevExpress.XtraBars.BarButtonItem();
            this.pb_OpenWith = new DevExpress.XtraBars.BarSubItem();
            this.btn_System_Default_Browser = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Internal_Browser = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Internet_Explorer = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Firefox = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Opera = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Google_Chrome = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Netscape = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Mozilla = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Maxthon = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Avant_Browser = new DevExpress.XtraBars.BarButtonItem();
            this.btn_AOL_Explorer = new DevExpress.XtraBars.BarButtonItem();
            this.btn_MSN_Explorer = new DevExpress.XtraBars.BarButtonItem();
            this.btn_NetCaptor = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SeaMonkey = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Crazy_Browser = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Slim_Browser = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Enigma_Browser = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Acoo_Browser = new DevExpress.XtraBars.BarButtonItem();
            this.btn_GoSuRF = new DevExpress.XtraBars.BarButtonItem();
            this.pb_AddUrl = new DevExpress.XtraBars.BarButtonItem();
            this.pb_Modify = new DevExpress.XtraBars.BarButtonItem();
            this.pb_ArrangeBookmarks = new DevExpress.XtraBars.BarSubItem();
            this.pb_Cut = new DevExpress.XtraBars.BarButtonItem();
            this.pb_Copy = new DevExpress.XtraBars.BarButtonItem();
            this.pgen_Paste = new DevExpress.XtraBars.BarButtonItem();
            this.pgen_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.pb_CopyTo = new DevExpress.XtraBars.BarButtonItem();
            this.pb_MoveTo = new DevExpress.XtraBars.BarButtonItem();
            this.pb_CopyUrlAddress = new DevExpress.XtraBars.BarButtonItem();
            this.pb_CollectInformation = new DevExpress.XtraBars.BarButtonItem();
            this.pb_SelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.pb_Properties = new DevExpress.XtraBars.BarButtonItem();
            this.pb_MarkHot = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.pb_CollectThumbnails = new DevExpress.XtraBars.BarButtonItem();
            this.pc_CollectThumbnails = new DevExpress.XtraBars.BarButtonItem();
            this.repProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.CategoryTree_ImageList = new DevExpress.Utils.ImageCollection(this.components);
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.GridBookmarks = new DevExpress.XtraGrid.GridControl();
            this.BookmarksView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repImage = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTITLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colURL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colADD_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLAST_VISITED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOUNT_VISIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRIORITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRATING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repStars = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLAST_CHECKED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCRIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKEYWORDS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOMMENTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repComments = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.BrowserTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.BookmarksPage = new DevExpress.XtraTab.XtraTabPage();
            this.BrowserTab = new DevExpress.XtraTab.XtraTabPage();
            this.LayoutBrowserControl = new DevExpress.XtraLayout.LayoutControl();
            this.urlEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.browserForward = new DevExpress.XtraEditors.SimpleButton();
            this.browserBack = new DevExpress.XtraEditors.SimpleButton();
            this.MainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.NavigationMenu = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.AddressLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.BrowserControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.MainBrowserLayoutPage = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BrowserToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.PopCategoryTree = new DevExpress.XtraBars.PopupMenu(this.components);
            this.PopCategoryRecycle = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popBookmarks = new DevExpress.XtraBars.PopupMenu(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.PrintComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainNavBar)).BeginInit();
            this.MainNavBar.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_LEG_BOOKMARKS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.BookmarkPanel.SuspendLayout();
            this.ThumbnailPanel.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThumbnailPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageSmallCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryTree_ImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBookmarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookmarksView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repStars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrowserTabControl)).BeginInit();
            this.BrowserTabControl.SuspendLayout();
            this.BookmarksPage.SuspendLayout();
            this.BrowserTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutBrowserControl)).BeginInit();
            this.LayoutBrowserControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.urlEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NavigationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrowserControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBrowserLayoutPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopCategoryTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopCategoryRecycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popBookmarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.MainNavBar);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.GridBookmarks);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(611, 483);
            this.splitContainerControl1.SplitterPosition = 200;
            this.splitContainerControl1.TabIndex = 2;
            // 
            // MainNavBar
            // 
            this.MainNavBar.ActiveGroup = this.navBarGroupBookmaks;
            this.MainNavBar.ContentButtonHint = null;
            this.MainNavBar.Controls.Add(this.navBarGroupControlContainer1);
            this.MainNavBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainNavBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupBookmaks,
            this.navBarGroup2});
            this.MainNavBar.Location = new System.Drawing.Point(0, 0);
            this.MainNavBar.Name = "MainNavBar";
            this.MainNavBar.OptionsNavPane.ExpandedWidth = 200;
            this.MainNavBar.OptionsNavPane.ShowExpandButton = false;
            this.MainNavBar.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.MainNavBar.Size = new System.Drawing.Size(200, 479);
            this.MainNavBar.StoreDefaultPaintStyleName = true;
            this.MainNavBar.TabIndex = 6;
            // 
            // navBarGroupBookmaks
            // 
            this.navBarGroupBookmaks.Caption = "Bookmarks";
            this.navBarGroupBookmaks.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroupBookmaks.Expanded = true;
            this.navBarGroupBookmaks.GroupClientHeight = 414;
            this.navBarGroupBookmaks.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupBookmaks.Name = "navBarGroupBookmaks";
            this.navBarGroupBookmaks.NavigationPaneVisible = false;
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.CategoryTree);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(200, 394);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // CategoryTree
            // 
            this.CategoryTree.AllowDrop = true;
            this.CategoryTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCATEGORY});
            this.CategoryTree.DataMember = "Categories";
            this.CategoryTree.DataSource = this.dS_LEG_BOOKMARKS1;
            this.CategoryTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CategoryTree.ImageIndexFieldName = "";
            this.CategoryTree.Location = new System.Drawing.Point(0, 0);
            this.CategoryTree.MenuManager = this.barManager1;
            this.CategoryTree.Name = "CategoryTree";
            this.CategoryTree.OptionsBehavior.Editable = false;
            this.CategoryTree.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.CategoryTree.OptionsMenu.EnableColumnMenu = false;
            this.CategoryTree.OptionsMenu.EnableFooterMenu = false;
            this.CategoryTree.OptionsMenu.EnableNodeMenu = false;
            this.CategoryTree.OptionsMenu.ShowExpandCollapseItems = false;
            this.CategoryTree.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.CategoryTree.OptionsSelection.MultiSelect = true;
            this.CategoryTree.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.CategoryTree.OptionsView.ShowColumns = false;
            this.CategoryTree.OptionsView.ShowHorzLines = false;
            this.CategoryTree.OptionsView.ShowIndicator = false;
            this.CategoryTree.OptionsView.ShowVertLines = false;
            this.CategoryTree.ParentFieldName = "ID_PARENT";
            this.CategoryTree.SelectImageList = this.CategoryTree_ImageList;
            this.CategoryTree.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
            this.CategoryTree.Size = new System.Drawing.Size(200, 394);
            this.CategoryTree.TabIndex = 2;
            this.CategoryTree.CompareNodeValues += new DevExpress.XtraTreeList.CompareNodeValuesEventHandler(this.CategoryTree_CompareNodeValues);
            this.CategoryTree.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.CategoryTree_GetSelectImage);
            this.CategoryTree.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.CategoryTree_BeforeFocusNode);
            this.CategoryTree.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.CategoryTree_FocusedNodeChanged);
            this.CategoryTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.CategoryTree_DragDrop);
            this.CategoryTree.DragOver += new System.Windows.Forms.DragEventHandler(this.CategoryTree_DragOver);
            this.CategoryTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CategoryTree_KeyDown);
            this.CategoryTree.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CategoryTree_MouseClick);
            // 
            // colCATEGORY
            // 
            this.colCATEGORY.Caption = "CATEGORY";
            this.colCATEGORY.FieldName = "CATEGORY";
            this.colCATEGORY.MinWidth = 34;
            this.colCATEGORY.Name = "colCATEGORY";
            this.colCATEGORY.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colCATEGORY.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colCATEGORY.Visible = true;
            this.colCATEGORY.VisibleIndex = 0;
            this.colCATEGORY.Width = 34;
            // 
            // dS_LEG_BOOKMARKS1
            // 
            this.dS_LEG_BOOKMARKS1.DataSetName = "DS_LEG_BOOKMARKS";
            this.dS_LEG_BOOKMARKS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // barManager1
            // 
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.ImageSmallCollection;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.pc_Add_Category,
            this.pc_Rename,
            this.pc_MoveTo,
            this.pc_CopyTo,
            this.pc_Collect,
            this.pc_Properties,
            this.pcr_empty,
            this.pb_OpenUrl,
            this.pb_OpenWith,
            this.pb_AddUrl,
            this.pb_Modify,
            this.pb_ArrangeBookmarks,
            this.pb_Cut,
            this.pb_Copy,
            this.pgen_Paste,
            this.pgen_Delete,
            this.pb_CopyTo,
            this.pb_MoveTo,
            this.pb_CopyUrlAddress,
            this.pb_CollectInformation,
            this.pb_SelectAll,
            this.pb_Properties,
            this.pb_MarkHot,
            this.barStaticItem1,
            this.barButtonItem1,
            this.barLinkContainerItem1,
            this.barEditItem1,
            this.btn_Internet_Explorer,
            this.btn_System_Default_Browser,
            this.btn_Firefox,
            this.btn_Opera,
            this.btn_Mozilla,
            this.btn_Netscape,
            this.btn_Maxthon,
            this.btn_Avant_Browser,
            this.btn_AOL_Explorer,
            this.btn_MSN_Explorer,
            this.btn_NetCaptor,
            this.btn_SeaMonkey,
            this.btn_Crazy_Browser,
            this.btn_Slim_Browser,
            this.btn_Enigma_Browser,
            this.btn_Acoo_Browser,
            this.btn_GoSuRF,
            this.btn_Internal_Browser,
            this.barButtonItem2,
            this.btn_Google_Chrome,
            this.pb_CollectThumbnails,
            this.pc_CollectThumbnails});
            this.barManager1.MaxItemId = 56;
            this.barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.Never;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repProgressBar,
            this.repositoryItemButtonEdit1});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 1);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(881, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 509);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(881, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 1);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 508);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(881, 1);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 508);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.BookmarkPanel});
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.ThumbnailPanel});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            this.dockManager1.EndSizing += new DevExpress.XtraBars.Docking.EndSizingEventHandler(this.dockManager1_EndSizing);
            // 
            // BookmarkPanel
            // 
            this.BookmarkPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.BookmarkPanel.Appearance.Options.UseBackColor = true;
            this.BookmarkPanel.Controls.Add(this.dockPanel1_Container);
            this.BookmarkPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.BookmarkPanel.FloatVertical = true;
            this.BookmarkPanel.ID = new System.Guid("a0ceb812-2af2-4690-99fd-37a798fa4155");
            this.BookmarkPanel.Location = new System.Drawing.Point(0, 0);
            this.BookmarkPanel.Name = "BookmarkPanel";
            this.BookmarkPanel.OriginalSize = new System.Drawing.Size(200, 200);
            this.BookmarkPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.BookmarkPanel.SavedIndex = 0;
            this.BookmarkPanel.SavedParent = this.ThumbnailPanel;
            this.BookmarkPanel.Size = new System.Drawing.Size(268, 236);
            this.BookmarkPanel.Text = "Bookmark Info";
            this.BookmarkPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(260, 207);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // ThumbnailPanel
            // 
            this.ThumbnailPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.ThumbnailPanel.Appearance.Options.UseBackColor = true;
            this.ThumbnailPanel.Controls.Add(this.dockPanel2_Container);
            this.ThumbnailPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.ThumbnailPanel.ID = new System.Guid("46105716-86ee-41b6-8a14-c6fce727988b");
            this.ThumbnailPanel.Location = new System.Drawing.Point(613, 1);
            this.ThumbnailPanel.Name = "ThumbnailPanel";
            this.ThumbnailPanel.OriginalSize = new System.Drawing.Size(268, 200);
            this.ThumbnailPanel.Size = new System.Drawing.Size(268, 508);
            this.ThumbnailPanel.Text = "Thumnails";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.ThumbnailPicture);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 26);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(261, 479);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // ThumbnailPicture
            // 
            this.ThumbnailPicture.Cursor = System.Windows.Forms.Cursors.Default;
            this.ThumbnailPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ThumbnailPicture.Location = new System.Drawing.Point(0, 0);
            this.ThumbnailPicture.MenuManager = this.barManager1;
            this.ThumbnailPicture.Name = "ThumbnailPicture";
            this.ThumbnailPicture.Properties.NullText = "Picture Not Available";
            this.ThumbnailPicture.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.ThumbnailPicture.Properties.ReadOnly = true;
            this.ThumbnailPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.ThumbnailPicture.Size = new System.Drawing.Size(261, 479);
            this.ThumbnailPicture.TabIndex = 0;
            // 
            // ImageSmallCollection
            // 
            this.ImageSmallCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImageSmallCollection.ImageStream")));
            this.ImageSmallCollection.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pc_Add_Category
            // 
            this.pc_Add_Category.Caption = "Add Category";
            this.pc_Add_Category.Id = 0;
            this.pc_Add_Category.ImageOptions.ImageIndex = 38;
            this.pc_Add_Category.Name = "pc_Add_Category";
            this.pc_Add_Category.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pc_New_Category_ItemClick);
            // 
            // pc_Rename
            // 
            this.pc_Rename.Caption = "Rename";
            this.pc_Rename.Id = 1;
            this.pc_Rename.ImageOptions.ImageIndex = 41;
            this.pc_Rename.Name = "pc_Rename";
            this.pc_Rename.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pc_Rename_ItemClick);
            // 
            // pc_MoveTo
            // 
            this.pc_MoveTo.Caption = "Move To";
            this.pc_MoveTo.Id = 3;
            this.pc_MoveTo.ImageOptions.ImageIndex = 40;
            this.pc_MoveTo.Name = "pc_MoveTo";
            this.pc_MoveTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pc_MoveTo_ItemClick);
            // 
            // pc_CopyTo
            // 
            this.pc_CopyTo.Caption = "Copy To";
            this.pc_CopyTo.Id = 4;
            this.pc_CopyTo.ImageOptions.ImageIndex = 46;
            this.pc_CopyTo.Name = "pc_CopyTo";
            this.pc_CopyTo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.pc_CopyTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pc_CopyTo_ItemClick);
            // 
            // pc_Collect
            // 
            this.pc_Collect.Caption = "Verify && Collect Site Information";
            this.pc_Collect.Id = 6;
            this.pc_Collect.ImageOptions.ImageIndex = 39;
            this.pc_Collect.Name = "pc_Collect";
            this.pc_Collect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pc_Collect_ItemClick);
            // 
            // pc_Properties
            // 
            this.pc_Properties.Caption = "Properties";
            this.pc_Properties.Id = 7;
            this.pc_Properties.ImageOptions.ImageIndex = 48;
            this.pc_Properties.Name = "pc_Properties";
            this.pc_Properties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pc_Properties_ItemClick);
            // 
            // pcr_empty
            // 
            this.pcr_empty.Caption = "Empty Recycle";
            this.pcr_empty.Id = 8;
            this.pcr_empty.Name = "pcr_empty";
            this.pcr_empty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pcr_empty_ItemClick);
            // 
            // pb_OpenUrl
            // 
            this.pb_OpenUrl.Caption = "&Open URL";
            this.pb_OpenUrl.Id = 9;
            this.pb_OpenUrl.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.pb_OpenUrl.ItemAppearance.Normal.Options.UseFont = true;
            this.pb_OpenUrl.Name = "pb_OpenUrl";
            this.pb_OpenUrl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pb_OpenUrl_ItemClick);
            // 
            // pb_OpenWith
            // 
            this.pb_OpenWith.Caption = "Op&en With";
            this.pb_OpenWith.Id = 10;
            this.pb_OpenWith.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_System_Default_Browser),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Internal_Browser),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Internet_Explorer, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Firefox),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Opera),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Google_Chrome),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Netscape),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Mozilla),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Maxthon),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Avant_Browser),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_AOL_Explorer),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_MSN_Explorer),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_NetCaptor),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_SeaMonkey),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Crazy_Browser),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Slim_Browser),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Enigma_Browser),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Acoo_Browser),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_GoSuRF)});
            this.pb_OpenWith.Name = "pb_OpenWith";
            // 
            // btn_System_Default_Browser
            // 
            this.btn_System_Default_Browser.Caption = "System Default Browser";
            this.btn_System_Default_Browser.Id = 35;
            this.btn_System_Default_Browser.Name = "btn_System_Default_Browser";
            this.btn_System_Default_Browser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_Internal_Browser
            // 
            this.btn_Internal_Browser.Caption = "Internal Browser";
            this.btn_Internal_Browser.Id = 51;
            this.btn_Internal_Browser.ImageOptions.ImageIndex = 64;
            this.btn_Internal_Browser.Name = "btn_Internal_Browser";
            this.btn_Internal_Browser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_Internet_Explorer
            // 
            this.btn_Internet_Explorer.Caption = "Internet Explorer";
            this.btn_Internet_Explorer.Id = 34;
            this.btn_Internet_Explorer.ImageOptions.ImageIndex = 63;
            this.btn_Internet_Explorer.Name = "btn_Internet_Explorer";
            this.btn_Internet_Explorer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_Firefox
            // 
            this.btn_Firefox.Caption = "FireFox";
            this.btn_Firefox.Id = 36;
            this.btn_Firefox.ImageOptions.ImageIndex = 51;
            this.btn_Firefox.Name = "btn_Firefox";
            this.btn_Firefox.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_Opera
            // 
            this.btn_Opera.Caption = "Opera";
            this.btn_Opera.Id = 37;
            this.btn_Opera.ImageOptions.ImageIndex = 49;
            this.btn_Opera.Name = "btn_Opera";
            this.btn_Opera.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_Google_Chrome
            // 
            this.btn_Google_Chrome.Caption = "Google Chrome";
            this.btn_Google_Chrome.Id = 53;
            this.btn_Google_Chrome.ImageOptions.ImageIndex = 65;
            this.btn_Google_Chrome.Name = "btn_Google_Chrome";
            this.btn_Google_Chrome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_Netscape
            // 
            this.btn_Netscape.Caption = "Netscape";
            this.btn_Netscape.Id = 39;
            this.btn_Netscape.ImageOptions.ImageIndex = 50;
            this.btn_Netscape.Name = "btn_Netscape";
            this.btn_Netscape.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_Mozilla
            // 
            this.btn_Mozilla.Caption = "Mozilla";
            this.btn_Mozilla.Id = 38;
            this.btn_Mozilla.ImageOptions.ImageIndex = 52;
            this.btn_Mozilla.Name = "btn_Mozilla";
            this.btn_Mozilla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_Maxthon
            // 
            this.btn_Maxthon.Caption = "Maxthon";
            this.btn_Maxthon.Id = 40;
            this.btn_Maxthon.ImageOptions.ImageIndex = 62;
            this.btn_Maxthon.Name = "btn_Maxthon";
            this.btn_Maxthon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_Avant_Browser
            // 
            this.btn_Avant_Browser.Caption = "Avant Browser";
            this.btn_Avant_Browser.Id = 41;
            this.btn_Avant_Browser.ImageOptions.ImageIndex = 57;
            this.btn_Avant_Browser.Name = "btn_Avant_Browser";
            this.btn_Avant_Browser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_AOL_Explorer
            // 
            this.btn_AOL_Explorer.Caption = "AOL Explorer";
            this.btn_AOL_Explorer.Id = 42;
            this.btn_AOL_Explorer.ImageOptions.ImageIndex = 55;
            this.btn_AOL_Explorer.Name = "btn_AOL_Explorer";
            this.btn_AOL_Explorer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_MSN_Explorer
            // 
            this.btn_MSN_Explorer.Caption = "MSN Explorer";
            this.btn_MSN_Explorer.Id = 43;
            this.btn_MSN_Explorer.Name = "btn_MSN_Explorer";
            this.btn_MSN_Explorer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_NetCaptor
            // 
            this.btn_NetCaptor.Caption = "NetCaptor";
            this.btn_NetCaptor.Id = 44;
            this.btn_NetCaptor.ImageOptions.ImageIndex = 61;
            this.btn_NetCaptor.Name = "btn_NetCaptor";
            this.btn_NetCaptor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_SeaMonkey
            // 
            this.btn_SeaMonkey.Caption = "Sea Monkey";
            this.btn_SeaMonkey.Id = 45;
            this.btn_SeaMonkey.ImageOptions.ImageIndex = 53;
            this.btn_SeaMonkey.Name = "btn_SeaMonkey";
            this.btn_SeaMonkey.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_Crazy_Browser
            // 
            this.btn_Crazy_Browser.Caption = "Crazy Browser";
            this.btn_Crazy_Browser.Id = 46;
            this.btn_Crazy_Browser.ImageOptions.ImageIndex = 56;
            this.btn_Crazy_Browser.Name = "btn_Crazy_Browser";
            this.btn_Crazy_Browser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_Slim_Browser
            // 
            this.btn_Slim_Browser.Caption = "Slim Browser";
            this.btn_Slim_Browser.Id = 47;
            this.btn_Slim_Browser.ImageOptions.ImageIndex = 60;
            this.btn_Slim_Browser.Name = "btn_Slim_Browser";
            this.btn_Slim_Browser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_Enigma_Browser
            // 
            this.btn_Enigma_Browser.Caption = "Enigma Browser";
            this.btn_Enigma_Browser.Id = 48;
            this.btn_Enigma_Browser.ImageOptions.ImageIndex = 58;
            this.btn_Enigma_Browser.Name = "btn_Enigma_Browser";
            this.btn_Enigma_Browser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_Acoo_Browser
            // 
            this.btn_Acoo_Browser.Caption = "Acoo Browser";
            this.btn_Acoo_Browser.Id = 49;
            this.btn_Acoo_Browser.ImageOptions.ImageIndex = 54;
            this.btn_Acoo_Browser.Name = "btn_Acoo_Browser";
            this.btn_Acoo_Browser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // btn_GoSuRF
            // 
            this.btn_GoSuRF.Caption = "GoSurf";
            this.btn_GoSuRF.Id = 50;
            this.btn_GoSuRF.ImageOptions.ImageIndex = 59;
            this.btn_GoSuRF.Name = "btn_GoSuRF";
            this.btn_GoSuRF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_System_Default_Browser_ItemClick);
            // 
            // pb_AddUrl
            // 
            this.pb_AddUrl.Caption = "Add URL";
            this.pb_AddUrl.Id = 11;
            this.pb_AddUrl.ImageOptions.ImageIndex = 32;
            this.pb_AddUrl.Name = "pb_AddUrl";
            this.pb_AddUrl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pb_AddUrl_ItemClick);
            // 
            // pb_Modify
            // 
            this.pb_Modify.Caption = "Modify";
            this.pb_Modify.Id = 12;
            this.pb_Modify.ImageOptions.ImageIndex = 34;
            this.pb_Modify.Name = "pb_Modify";
            this.pb_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pb_Modify_ItemClick);
            // 
            // pb_ArrangeBookmarks
            // 
            this.pb_ArrangeBookmarks.Caption = "Arrange Bookmarks";
            this.pb_ArrangeBookmarks.Id = 14;
            this.pb_ArrangeBookmarks.ImageOptions.ImageIndex = 14;
            this.pb_ArrangeBookmarks.Name = "pb_ArrangeBookmarks";
            // 
            // pb_Cut
            // 
            this.pb_Cut.Caption = "Cut";
            this.pb_Cut.Id = 15;
            this.pb_Cut.ImageOptions.ImageIndex = 2;
            this.pb_Cut.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X));
            this.pb_Cut.Name = "pb_Cut";
            this.pb_Cut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pb_Cut_ItemClick);
            // 
            // pb_Copy
            // 
            this.pb_Copy.Caption = "Copy";
            this.pb_Copy.Id = 16;
            this.pb_Copy.ImageOptions.ImageIndex = 1;
            this.pb_Copy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.pb_Copy.Name = "pb_Copy";
            this.pb_Copy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pb_Copy_ItemClick);
            // 
            // pgen_Paste
            // 
            this.pgen_Paste.Caption = "Paste";
            this.pgen_Paste.Id = 17;
            this.pgen_Paste.ImageOptions.ImageIndex = 8;
            this.pgen_Paste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
            this.pgen_Paste.Name = "pgen_Paste";
            this.pgen_Paste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pgen_Paste_ItemClick);
            // 
            // pgen_Delete
            // 
            this.pgen_Delete.Caption = "Delete";
            this.pgen_Delete.Id = 18;
            this.pgen_Delete.ImageOptions.ImageIndex = 13;
            this.pgen_Delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
            this.pgen_Delete.Name = "pgen_Delete";
            this.pgen_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pgen_Delete_ItemClick);
            // 
            // pb_CopyTo
            // 
            this.pb_CopyTo.Caption = "Copy To";
            this.pb_CopyTo.Id = 19;
            this.pb_CopyTo.ImageOptions.ImageIndex = 35;
            this.pb_CopyTo.Name = "pb_CopyTo";
            this.pb_CopyTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pb_CopyTo_ItemClick);
            // 
            // pb_MoveTo
            // 
            this.pb_MoveTo.Caption = "Move To";
            this.pb_MoveTo.Id = 20;
            this.pb_MoveTo.ImageOptions.ImageIndex = 36;
            this.pb_MoveTo.Name = "pb_MoveTo";
            this.pb_MoveTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pb_MoveTo_ItemClick);
            // 
            // pb_CopyUrlAddress
            // 
            this.pb_CopyUrlAddress.Caption = "Copy URL Address";
            this.pb_CopyUrlAddress.Id = 21;
            this.pb_CopyUrlAddress.Name = "pb_CopyUrlAddress";
            this.pb_CopyUrlAddress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pb_CopyUrlAddress_ItemClick);
            // 
            // pb_CollectInformation
            // 
            this.pb_CollectInformation.Caption = "&Verify && Collect Site Information";
            this.pb_CollectInformation.Id = 22;
            this.pb_CollectInformation.ImageOptions.ImageIndex = 33;
            this.pb_CollectInformation.Name = "pb_CollectInformation";
            this.pb_CollectInformation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pb_CollectInformation_ItemClick);
            // 
            // pb_SelectAll
            // 
            this.pb_SelectAll.Caption = "Select All";
            this.pb_SelectAll.Id = 23;
            this.pb_SelectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.pb_SelectAll.Name = "pb_SelectAll";
            this.pb_SelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pb_SelectAll_ItemClick);
            // 
            // pb_Properties
            // 
            this.pb_Properties.Caption = "Properties";
            this.pb_Properties.Id = 25;
            this.pb_Properties.Name = "pb_Properties";
            // 
            // pb_MarkHot
            // 
            this.pb_MarkHot.Caption = "Mark as Hot Site";
            this.pb_MarkHot.Id = 26;
            this.pb_MarkHot.ImageOptions.ImageIndex = 37;
            this.pb_MarkHot.Name = "pb_MarkHot";
            this.pb_MarkHot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pb_MarkHot_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 27;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 30;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "g";
            this.barLinkContainerItem1.Id = 31;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "i";
            this.barEditItem1.Edit = this.repositoryItemButtonEdit1;
            this.barEditItem1.Id = 32;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Paste";
            this.barButtonItem2.Id = 52;
            this.barButtonItem2.ImageOptions.ImageIndex = 8;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // pb_CollectThumbnails
            // 
            this.pb_CollectThumbnails.Caption = "Refresh Icons && Images Thumbnails";
            this.pb_CollectThumbnails.Id = 54;
            this.pb_CollectThumbnails.Name = "pb_CollectThumbnails";
            this.pb_CollectThumbnails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pb_CollectThumbnails_ItemClick);
            // 
            // pc_CollectThumbnails
            // 
            this.pc_CollectThumbnails.Caption = "Refresh Icons && Images Thumbnails";
            this.pc_CollectThumbnails.Id = 55;
            this.pc_CollectThumbnails.Name = "pc_CollectThumbnails";
            this.pc_CollectThumbnails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pc_CollectThumbnails_ItemClick);
            // 
            // repProgressBar
            // 
            this.repProgressBar.Name = "repProgressBar";
            this.repProgressBar.ShowTitle = true;
            // 
            // CategoryTree_ImageList
            // 
            this.CategoryTree_ImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("CategoryTree_ImageList.ImageStream")));
            this.CategoryTree_ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.CategoryTree_ImageList.Images.SetKeyName(0, "Folder.png");
            this.CategoryTree_ImageList.Images.SetKeyName(1, "Trash Empty.png");
            this.CategoryTree_ImageList.Images.SetKeyName(2, "Folder Favorite.png");
            this.CategoryTree_ImageList.Images.SetKeyName(3, "Folder New 2.png");
            this.CategoryTree_ImageList.Images.SetKeyName(4, "Symbol Search 2.png");
            this.CategoryTree_ImageList.Images.SetKeyName(5, "Folder Schedule.png");
            this.CategoryTree_ImageList.Images.SetKeyName(6, "Folder Security 2.png");
            this.CategoryTree_ImageList.Images.SetKeyName(7, "Folder Error.png");
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Feeds";
            this.navBarGroup2.Name = "navBarGroup2";
            this.navBarGroup2.Visible = false;
            // 
            // GridBookmarks
            // 
            this.GridBookmarks.Cursor = System.Windows.Forms.Cursors.Default;
            this.GridBookmarks.DataMember = null;
            this.GridBookmarks.DataSource = this.dS_LEG_BOOKMARKS1;
            this.GridBookmarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridBookmarks.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.GridBookmarks.Location = new System.Drawing.Point(0, 0);
            this.GridBookmarks.MainView = this.BookmarksView;
            this.GridBookmarks.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.GridBookmarks.Name = "GridBookmarks";
            this.GridBookmarks.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repImage,
            this.repStars,
            this.repComments});
            this.GridBookmarks.Size = new System.Drawing.Size(397, 479);
            this.GridBookmarks.TabIndex = 2;
            this.GridBookmarks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.BookmarksView});
            this.GridBookmarks.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridBookmarks_MouseDown);
            this.GridBookmarks.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GridBookmarks_MouseMove);
            // 
            // BookmarksView
            // 
            this.BookmarksView.ChildGridLevelName = "FK_Categories_Bookmarks";
            this.BookmarksView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImage,
            this.colID,
            this.colTITLE,
            this.colURL,
            this.colADD_DATE,
            this.colLAST_VISITED,
            this.colCOUNT_VISIT,
            this.colPRIORITY,
            this.colRATING,
            this.colSTATUS,
            this.colLAST_CHECKED,
            this.colDESCRIPTION,
            this.colKEYWORDS,
            this.colCOMMENTS});
            this.BookmarksView.CustomizationFormBounds = new System.Drawing.Rectangle(437, 411, 216, 199);
            this.BookmarksView.FixedLineWidth = 1;
            this.BookmarksView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.BookmarksView.GridControl = this.GridBookmarks;
            this.BookmarksView.Name = "BookmarksView";
            this.BookmarksView.OptionsBehavior.AutoExpandAllGroups = true;
            this.BookmarksView.OptionsLayout.Columns.StoreAllOptions = true;
            this.BookmarksView.OptionsLayout.Columns.StoreAppearance = true;
            this.BookmarksView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.BookmarksView.OptionsSelection.MultiSelect = true;
            this.BookmarksView.OptionsView.EnableAppearanceEvenRow = true;
            this.BookmarksView.OptionsView.EnableAppearanceOddRow = true;
            this.BookmarksView.OptionsView.ShowDetailButtons = false;
            this.BookmarksView.OptionsView.ShowFooter = true;
            this.BookmarksView.OptionsView.ShowGroupPanel = false;
            this.BookmarksView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.BookmarksView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.BookmarksView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.BookmarksView_CustomDrawCell);
            this.BookmarksView.CalcPreviewText += new DevExpress.XtraGrid.Views.Grid.CalcPreviewTextEventHandler(this.BookmarksView_CalcPreviewText);
            this.BookmarksView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.BookmarksView_FocusedRowChanged);
            this.BookmarksView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.BookmarksView_FocusedRowObjectChanged);
            this.BookmarksView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.BookmarksView_CustomUnboundColumnData);
            this.BookmarksView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.BookmarksView_CustomColumnDisplayText);
            this.BookmarksView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BookmarksView_MouseDown);
            this.BookmarksView.Layout += new System.EventHandler(this.BookmarksView_Layout);
            // 
            // colImage
            // 
            this.colImage.ColumnEdit = this.repImage;
            this.colImage.FieldName = "Image";
            this.colImage.Name = "colImage";
            this.colImage.OptionsColumn.AllowEdit = false;
            this.colImage.OptionsColumn.AllowFocus = false;
            this.colImage.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colImage.OptionsColumn.AllowIncrementalSearch = false;
            this.colImage.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colImage.OptionsColumn.AllowMove = false;
            this.colImage.OptionsColumn.AllowSize = false;
            this.colImage.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colImage.OptionsColumn.FixedWidth = true;
            this.colImage.OptionsColumn.ReadOnly = true;
            this.colImage.OptionsColumn.ShowCaption = false;
            this.colImage.OptionsColumn.ShowInCustomizationForm = false;
            this.colImage.OptionsFilter.AllowAutoFilter = false;
            this.colImage.OptionsFilter.AllowFilter = false;
            this.colImage.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colImage.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.colImage.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 0;
            this.colImage.Width = 20;
            // 
            // repImage
            // 
            this.repImage.Name = "repImage";
            this.repImage.NullText = " ";
            this.repImage.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.repImage.ReadOnly = true;
            this.repImage.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colID.OptionsColumn.ReadOnly = true;
            this.colID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colTITLE
            // 
            this.colTITLE.Caption = "Title";
            this.colTITLE.FieldName = "TITLE";
            this.colTITLE.Name = "colTITLE";
            this.colTITLE.OptionsColumn.AllowEdit = false;
            this.colTITLE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTITLE.OptionsColumn.ReadOnly = true;
            this.colTITLE.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colTITLE.Visible = true;
            this.colTITLE.VisibleIndex = 1;
            this.colTITLE.Width = 95;
            // 
            // colURL
            // 
            this.colURL.Caption = "Url Address";
            this.colURL.FieldName = "URL";
            this.colURL.Name = "colURL";
            this.colURL.OptionsColumn.AllowEdit = false;
            this.colURL.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colURL.OptionsColumn.ReadOnly = true;
            this.colURL.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colURL.Visible = true;
            this.colURL.VisibleIndex = 2;
            this.colURL.Width = 196;
            // 
            // colADD_DATE
            // 
            this.colADD_DATE.Caption = "Add Date";
            this.colADD_DATE.FieldName = "ADD_DATE";
            this.colADD_DATE.Name = "colADD_DATE";
            this.colADD_DATE.OptionsColumn.AllowEdit = false;
            this.colADD_DATE.OptionsColumn.FixedWidth = true;
            this.colADD_DATE.OptionsColumn.ReadOnly = true;
            this.colADD_DATE.Visible = true;
            this.colADD_DATE.VisibleIndex = 3;
            // 
            // colLAST_VISITED
            // 
            this.colLAST_VISITED.Caption = "Last Visited";
            this.colLAST_VISITED.FieldName = "LAST_VISITED";
            this.colLAST_VISITED.Name = "colLAST_VISITED";
            this.colLAST_VISITED.OptionsColumn.AllowEdit = false;
            this.colLAST_VISITED.OptionsColumn.FixedWidth = true;
            this.colLAST_VISITED.OptionsColumn.ReadOnly = true;
            this.colLAST_VISITED.Visible = true;
            this.colLAST_VISITED.VisibleIndex = 4;
            this.colLAST_VISITED.Width = 76;
            // 
            // colCOUNT_VISIT
            // 
            this.colCOUNT_VISIT.Caption = "Visits";
            this.colCOUNT_VISIT.FieldName = "COUNT_VISIT";
            this.colCOUNT_VISIT.Name = "colCOUNT_VISIT";
            this.colCOUNT_VISIT.OptionsColumn.AllowEdit = false;
            this.colCOUNT_VISIT.OptionsColumn.FixedWidth = true;
            this.colCOUNT_VISIT.OptionsColumn.ReadOnly = true;
            this.colCOUNT_VISIT.Width = 72;
            // 
            // colPRIORITY
            // 
            this.colPRIORITY.Caption = "PRIORITY";
            this.colPRIORITY.FieldName = "PRIORITY";
            this.colPRIORITY.Name = "colPRIORITY";
            this.colPRIORITY.OptionsColumn.AllowEdit = false;
            this.colPRIORITY.OptionsColumn.FixedWidth = true;
            this.colPRIORITY.OptionsColumn.ReadOnly = true;
            this.colPRIORITY.OptionsColumn.ShowInCustomizationForm = false;
            this.colPRIORITY.Width = 60;
            // 
            // colRATING
            // 
            this.colRATING.AppearanceCell.Options.UseTextOptions = true;
            this.colRATING.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRATING.AppearanceHeader.Options.UseTextOptions = true;
            this.colRATING.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRATING.Caption = "Rating";
            this.colRATING.ColumnEdit = this.repStars;
            this.colRATING.FieldName = "RATING";
            this.colRATING.MinWidth = 65;
            this.colRATING.Name = "colRATING";
            this.colRATING.OptionsColumn.FixedWidth = true;
            this.colRATING.OptionsFilter.AllowAutoFilter = false;
            this.colRATING.Visible = true;
            this.colRATING.VisibleIndex = 5;
            this.colRATING.Width = 65;
            // 
            // repStars
            // 
            this.repStars.AutoHeight = false;
            this.repStars.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repStars.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Name", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repStars.DisplayMember = "NAME";
            this.repStars.Name = "repStars";
            this.repStars.NullText = "";
            this.repStars.ShowHeader = false;
            this.repStars.ValueMember = "ID";
            // 
            // colSTATUS
            // 
            this.colSTATUS.AppearanceCell.Options.UseTextOptions = true;
            this.colSTATUS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSTATUS.AppearanceHeader.Options.UseTextOptions = true;
            this.colSTATUS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSTATUS.Caption = "Status";
            this.colSTATUS.FieldName = "STATUS";
            this.colSTATUS.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colSTATUS.Name = "colSTATUS";
            this.colSTATUS.OptionsColumn.AllowEdit = false;
            this.colSTATUS.OptionsColumn.FixedWidth = true;
            this.colSTATUS.OptionsColumn.ReadOnly = true;
            this.colSTATUS.OptionsFilter.AllowAutoFilter = false;
            this.colSTATUS.Visible = true;
            this.colSTATUS.VisibleIndex = 6;
            this.colSTATUS.Width = 80;
            // 
            // colLAST_CHECKED
            // 
            this.colLAST_CHECKED.Caption = "Last Checked";
            this.colLAST_CHECKED.FieldName = "LAST_CHECKED";
            this.colLAST_CHECKED.Name = "colLAST_CHECKED";
            this.colLAST_CHECKED.OptionsColumn.AllowEdit = false;
            this.colLAST_CHECKED.OptionsColumn.FixedWidth = true;
            this.colLAST_CHECKED.OptionsColumn.ReadOnly = true;
            this.colLAST_CHECKED.Width = 80;
            // 
            // colDESCRIPTION
            // 
            this.colDESCRIPTION.Caption = "Description";
            this.colDESCRIPTION.FieldName = "DESCRIPTION";
            this.colDESCRIPTION.Name = "colDESCRIPTION";
            this.colDESCRIPTION.OptionsColumn.AllowEdit = false;
            this.colDESCRIPTION.OptionsColumn.ReadOnly = true;
            this.colDESCRIPTION.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colDESCRIPTION.Width = 120;
            // 
            // colKEYWORDS
            // 
            this.colKEYWORDS.Caption = "Keywords";
            this.colKEYWORDS.FieldName = "KEYWORDS";
            this.colKEYWORDS.Name = "colKEYWORDS";
            this.colKEYWORDS.OptionsColumn.AllowEdit = false;
            this.colKEYWORDS.OptionsColumn.ReadOnly = true;
            this.colKEYWORDS.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colKEYWORDS.Width = 120;
            // 
            // colCOMMENTS
            // 
            this.colCOMMENTS.Caption = "Comments";
            this.colCOMMENTS.ColumnEdit = this.repComments;
            this.colCOMMENTS.FieldName = "COMMENTS";
            this.colCOMMENTS.Name = "colCOMMENTS";
            this.colCOMMENTS.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colCOMMENTS.Width = 120;
            // 
            // repComments
            // 
            this.repComments.AutoHeight = false;
            this.repComments.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repComments.Name = "repComments";
            this.repComments.PopupFormSize = new System.Drawing.Size(350, 300);
            this.repComments.ShowIcon = false;
            // 
            // BrowserTabControl
            // 
            this.BrowserTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BrowserTabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BrowserTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrowserTabControl.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
            this.BrowserTabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.BrowserTabControl.Location = new System.Drawing.Point(0, 1);
            this.BrowserTabControl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.BrowserTabControl.Name = "BrowserTabControl";
            this.BrowserTabControl.SelectedTabPage = this.BookmarksPage;
            this.BrowserTabControl.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.BrowserTabControl.Size = new System.Drawing.Size(613, 508);
            this.BrowserTabControl.TabIndex = 1;
            this.BrowserTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.BookmarksPage,
            this.BrowserTab});
            this.BrowserTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.BrowserTabControl_SelectedPageChanged);
            // 
            // BookmarksPage
            // 
            this.BookmarksPage.Controls.Add(this.splitContainerControl1);
            this.BookmarksPage.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.BookmarksPage.Name = "BookmarksPage";
            this.BookmarksPage.Size = new System.Drawing.Size(611, 483);
            this.BookmarksPage.Text = "Bookmarks";
            // 
            // BrowserTab
            // 
            this.BrowserTab.Controls.Add(this.LayoutBrowserControl);
            this.BrowserTab.Name = "BrowserTab";
            this.BrowserTab.Size = new System.Drawing.Size(611, 483);
            this.BrowserTab.Text = "Browser";
            // 
            // LayoutBrowserControl
            // 
            this.LayoutBrowserControl.AllowCustomization = false;
            this.LayoutBrowserControl.Controls.Add(this.urlEdit);
            this.LayoutBrowserControl.Controls.Add(this.browserForward);
            this.LayoutBrowserControl.Controls.Add(this.browserBack);
            this.LayoutBrowserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutBrowserControl.Location = new System.Drawing.Point(0, 0);
            this.LayoutBrowserControl.Name = "LayoutBrowserControl";
            this.LayoutBrowserControl.OptionsFocus.AllowFocusGroups = false;
            this.LayoutBrowserControl.OptionsFocus.AllowFocusTabbedGroups = false;
            this.LayoutBrowserControl.Root = this.MainLayoutGroup;
            this.LayoutBrowserControl.Size = new System.Drawing.Size(611, 483);
            this.LayoutBrowserControl.TabIndex = 0;
            this.LayoutBrowserControl.Text = "AUC Browser";
            this.LayoutBrowserControl.ToolTipController = this.BrowserToolTip;
            this.LayoutBrowserControl.TabPageCloseButtonClick += new DevExpress.XtraLayout.Utils.LayoutGroupEventHandler(this.LayoutBrowserControl_TabPageCloseButtonClick);
            this.LayoutBrowserControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LayoutBrowserControl_MouseMove);
            // 
            // urlEdit
            // 
            this.urlEdit.Location = new System.Drawing.Point(116, 34);
            this.urlEdit.Name = "urlEdit";
            this.urlEdit.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            editorButtonImageOptions1.EnableTransparency = false;
            toolTipTitleItem1.Text = "Refresh (F5)";
            superToolTip1.Items.Add(toolTipTitleItem1);
            editorButtonImageOptions2.EnableTransparency = false;
            toolTipTitleItem2.Text = "Stop";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.urlEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, superToolTip1, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, superToolTip2, DevExpress.Utils.ToolTipAnchor.Default)});
            this.urlEdit.Properties.ImmediatePopup = true;
            this.urlEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.urlEdit_Properties_ButtonClick);
            this.urlEdit.Properties.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.urlEdit_Properties_Spin);
            this.urlEdit.Properties.KeyDown += new System.Windows.Forms.KeyEventHandler(this.urlEdit_Properties_KeyDown);
            this.urlEdit.Size = new System.Drawing.Size(482, 20);
            this.urlEdit.StyleController = this.LayoutBrowserControl;
            this.urlEdit.TabIndex = 0;
            this.urlEdit.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.urlEdit_Closed);
            // 
            // browserForward
            // 
            this.browserForward.AllowFocus = false;
            this.browserForward.Enabled = false;
            this.browserForward.ImageOptions.Image = global::AdUrlCatalog.Properties.Resources.Navigation_Next;
            this.browserForward.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.browserForward.Location = new System.Drawing.Point(37, 34);
            this.browserForward.MaximumSize = new System.Drawing.Size(22, 22);
            this.browserForward.MinimumSize = new System.Drawing.Size(22, 22);
            this.browserForward.Name = "browserForward";
            this.browserForward.Size = new System.Drawing.Size(22, 22);
            this.browserForward.StyleController = this.LayoutBrowserControl;
            toolTipTitleItem3.Text = "Forward";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.browserForward.SuperTip = superToolTip3;
            this.browserForward.TabIndex = 2;
            this.browserForward.Click += new System.EventHandler(this.browserForward_Click);
            // 
            // browserBack
            // 
            this.browserBack.AllowFocus = false;
            this.browserBack.Enabled = false;
            this.browserBack.ImageOptions.Image = global::AdUrlCatalog.Properties.Resources.Navigation_Previous;
            this.browserBack.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.browserBack.Location = new System.Drawing.Point(13, 34);
            this.browserBack.MaximumSize = new System.Drawing.Size(22, 22);
            this.browserBack.MinimumSize = new System.Drawing.Size(22, 22);
            this.browserBack.Name = "browserBack";
            this.browserBack.Size = new System.Drawing.Size(22, 22);
            this.browserBack.StyleController = this.LayoutBrowserControl;
            toolTipTitleItem4.Text = "Back";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.browserBack.SuperTip = superToolTip4;
            this.browserBack.TabIndex = 1;
            this.browserBack.Click += new System.EventHandler(this.browserBack_Click);
            // 
            // MainLayoutGroup
            // 
            this.MainLayoutGroup.CustomizationFormText = "MainLayoutGroup";
            this.MainLayoutGroup.GroupBordersVisible = false;
            this.MainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.NavigationMenu,
            this.simpleSeparator1,
            this.BrowserControlGroup});
            this.MainLayoutGroup.Name = "Root";
            this.MainLayoutGroup.OptionsToolTip.IconToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.MainLayoutGroup.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.MainLayoutGroup.ShowInCustomizationForm = false;
            this.MainLayoutGroup.Size = new System.Drawing.Size(611, 483);
            // 
            // NavigationMenu
            // 
            this.NavigationMenu.AllowCustomizeChildren = false;
            this.NavigationMenu.CustomizationFormText = "NavigationMenu";
            this.NavigationMenu.ExpandButtonVisible = true;
            this.NavigationMenu.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.AddressLayout,
            this.layoutControlItem2});
            this.NavigationMenu.Location = new System.Drawing.Point(0, 0);
            this.NavigationMenu.Name = "NavigationMenu";
            this.NavigationMenu.OptionsItemText.TextToControlDistance = 1;
            this.NavigationMenu.ShowInCustomizationForm = false;
            this.NavigationMenu.Size = new System.Drawing.Size(611, 69);
            this.NavigationMenu.Text = "Navigation Menu";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.browserBack;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.ImageOptions.ImageToTextDistance = 1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // AddressLayout
            // 
            this.AddressLayout.Control = this.urlEdit;
            this.AddressLayout.CustomizationFormText = "Address:";
            this.AddressLayout.Location = new System.Drawing.Point(48, 0);
            this.AddressLayout.Name = "AddressLayout";
            this.AddressLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.AddressLayout.Size = new System.Drawing.Size(539, 24);
            this.AddressLayout.Text = "Address:";
            this.AddressLayout.TextSize = new System.Drawing.Size(43, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.browserForward;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.ImageOptions.ImageToTextDistance = 1;
            this.layoutControlItem2.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 482);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(611, 1);
            // 
            // BrowserControlGroup
            // 
            this.BrowserControlGroup.AllowCustomizeChildren = false;
            this.BrowserControlGroup.CustomizationFormText = "BrowserControlGroup";
            this.BrowserControlGroup.Location = new System.Drawing.Point(0, 69);
            this.BrowserControlGroup.Name = "BrowserControlGroup";
            this.BrowserControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.BrowserControlGroup.SelectedTabPage = this.MainBrowserLayoutPage;
            this.BrowserControlGroup.ShowInCustomizationForm = false;
            this.BrowserControlGroup.Size = new System.Drawing.Size(611, 413);
            this.BrowserControlGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.BrowserControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.MainBrowserLayoutPage});
            this.BrowserControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.BrowserControlGroup_SelectedPageChanged);
            this.BrowserControlGroup.SelectedPageChanging += new DevExpress.XtraLayout.LayoutTabPageChangingEventHandler(this.BrowserControlGroup_SelectedPageChanging);
            // 
            // MainBrowserLayoutPage
            // 
            this.MainBrowserLayoutPage.CustomizationFormText = "layoutControlGroup1";
            this.MainBrowserLayoutPage.Location = new System.Drawing.Point(0, 0);
            this.MainBrowserLayoutPage.Name = "layoutControlGroup1";
            this.MainBrowserLayoutPage.OptionsToolTip.ToolTip = "New Tab (Ctrl+T)";
            this.MainBrowserLayoutPage.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.MainBrowserLayoutPage.Size = new System.Drawing.Size(609, 388);
            this.MainBrowserLayoutPage.Text = "...";
            // 
            // BrowserToolTip
            // 
            this.BrowserToolTip.Rounded = true;
            this.BrowserToolTip.ShowBeak = true;
            this.BrowserToolTip.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // groupControl1
            // 
            this.groupControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupControl1.Location = new System.Drawing.Point(105, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(742, 439);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "groupControl1";
            // 
            // PopCategoryTree
            // 
            this.PopCategoryTree.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pc_Add_Category),
            new DevExpress.XtraBars.LinkPersistInfo(this.pc_Rename, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pgen_Delete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pgen_Paste),
            new DevExpress.XtraBars.LinkPersistInfo(this.pc_CopyTo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pc_MoveTo),
            new DevExpress.XtraBars.LinkPersistInfo(this.pc_Collect, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pc_CollectThumbnails),
            new DevExpress.XtraBars.LinkPersistInfo(this.pc_Properties, true)});
            this.PopCategoryTree.Manager = this.barManager1;
            this.PopCategoryTree.MenuCaption = "Category Menu";
            this.PopCategoryTree.Name = "PopCategoryTree";
            this.PopCategoryTree.ShowCaption = true;
            this.PopCategoryTree.BeforePopup += new System.ComponentModel.CancelEventHandler(this.PopCategoryTree_BeforePopup);
            // 
            // PopCategoryRecycle
            // 
            this.PopCategoryRecycle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pcr_empty)});
            this.PopCategoryRecycle.Manager = this.barManager1;
            this.PopCategoryRecycle.MenuCaption = "Recycle Menu";
            this.PopCategoryRecycle.Name = "PopCategoryRecycle";
            this.PopCategoryRecycle.ShowCaption = true;
            this.PopCategoryRecycle.BeforePopup += new System.ComponentModel.CancelEventHandler(this.PopCategoryRecycle_BeforePopup);
            // 
            // popBookmarks
            // 
            this.popBookmarks.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pb_OpenUrl),
            new DevExpress.XtraBars.LinkPersistInfo(this.pb_OpenWith),
            new DevExpress.XtraBars.LinkPersistInfo(this.pb_AddUrl, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pb_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.pb_Cut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pb_Copy),
            new DevExpress.XtraBars.LinkPersistInfo(this.pgen_Paste),
            new DevExpress.XtraBars.LinkPersistInfo(this.pb_CopyTo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pb_MoveTo),
            new DevExpress.XtraBars.LinkPersistInfo(this.pgen_Delete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pb_SelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.pb_CopyUrlAddress, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pb_CollectInformation),
            new DevExpress.XtraBars.LinkPersistInfo(this.pb_CollectThumbnails),
            new DevExpress.XtraBars.LinkPersistInfo(this.pb_MarkHot, true)});
            this.popBookmarks.Manager = this.barManager1;
            this.popBookmarks.MenuCaption = "Bookmarks Menu";
            this.popBookmarks.Name = "popBookmarks";
            this.popBookmarks.ShowCaption = true;
            this.popBookmarks.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popBookmarks_BeforePopup);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.PrintComponent});
            // 
            // PrintComponent
            // 
            this.PrintComponent.Component = this.GridBookmarks;
            this.PrintComponent.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            this.PrintComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PrintComponent.PaperName = "AUC_Bookmarks";
            this.PrintComponent.PrintingSystemBase = this.printingSystem1;
            // 
            // Database_Bookmarks
            // 
            this.ClientSize = new System.Drawing.Size(881, 509);
            this.Controls.Add(this.BrowserTabControl);
            this.Controls.Add(this.ThumbnailPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Database_Bookmarks.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "Database_Bookmarks";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database_Bookmarks";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Database_Bookmarks_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Database_Bookmarks_FormClosed);
            this.Load += new System.EventHandler(this.Database_Bookmarks_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainNavBar)).EndInit();
            this.MainNavBar.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CategoryTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_LEG_BOOKMARKS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.BookmarkPanel.ResumeLayout(false);
            this.ThumbnailPanel.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ThumbnailPicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageSmallCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryTree_ImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBookmarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookmarksView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repStars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrowserTabControl)).EndInit();
            this.BrowserTabControl.ResumeLayout(false);
            this.BookmarksPage.ResumeLayout(false);
            this.BrowserTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutBrowserControl)).EndInit();
            this.LayoutBrowserControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.urlEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NavigationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrowserControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBrowserLayoutPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopCategoryTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopCategoryRecycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popBookmarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
