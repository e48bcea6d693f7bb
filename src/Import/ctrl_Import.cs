/*
 * Reads bookmarks from a favorites directory, a bookmark file (HTML, text, JSON or SQLite) or an
 * online account into the Bookmarks table of a DS_SYNCRON dataset. It shows them as a checkable
 * tree and then copies the checked rows into a DS_LEG_BOOKMARKS dataset. The constructor picks the
 * source through ImportType. xbtnNext_Click validates the input, builds a fresh dataset, runs one
 * Import* parser and then ProcessNodes to count rows and uncheck duplicates. Parsers link rows
 * through ID and ID_PARENT: the ID of the row just added becomes the parent of everything read
 * below it. The caller must set ParentForm before the form loads and later calls
 * ImportIntoDatabase, which walks the tree's nodes rather than the table, while PrepareExportInfo
 * with BeginInitImport and EndInitImport fills the same dataset from an existing catalog instead
 * of a file.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using JS.Grabbing.Classes;
using System.Reflection;
using log4net;

namespace AdUrlCatalog.Import
{
    public partial class ctrl_Import : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Logger for this type; the parser catch blocks that report errors write to it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        SimpleButton xbtnBack;
        private SimpleButton xbtn_Finish;
        private SimpleButton xbtnCancel;
        private SimpleButton xbtnNext;
        private ImageList ImportImages;
        private FolderBrowserDialog folderBrowserDialog1;
        private SplitContainerControl splitContainer;
        private PanelControl TreePanel;
        private PanelControl MainPage;
        private GroupControl ProgressGroup;
        private LabelControl lbl_folder;
        private LabelControl labelProcessFolder;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private GroupControl ImportGroup;
        private CheckEdit check_emptyfolders;
        private CheckEdit check_duplicates;
        private GroupControl FileDirGroup;
        private ButtonEdit SelectedDirPath;
        private ImageList StateImageList;
        private GroupControl groupInfo;
        private LabelControl lbl_sel_folders;
        private LabelControl lbl_tot_bookmarks;
        private LabelControl lbl_sel_bookmarks;
        private LabelControl lbl_tot_folders;
        private LabelControl labelSelBookmarks;
        private LabelControl labelSelFolder;
        private LabelControl labelTotBookmarks;
        private LabelControl labelTotFolders;
        
        /// <summary>
        /// True while ImportIntoDatabase walks the tree; exposed through IsImporting.
        /// </summary>
        private Boolean _isImporting = false;
        /// <summary>
        /// Owning catalog form, set through ParentForm. Its CurrentDataBase feeds the category
        /// popup and the duplicate check, and its StopImporting flag ends ImportNode early, so it
        /// must be set before Load runs.
        /// </summary>
        private AdUrlCatalog.Forms.Database_Bookmarks _parent = null;
        /// <summary>
        /// Target category from the popup; -1 until txt_category_Closed or ImportIntoDatabase sets
        /// it. ImportIntoDatabase falls back to it when called with -1.
        /// </summary>
        private int _id_category = -1;
        /// <summary>
        /// Current line of the line-based parsers. Each read replaces it with a new builder, so it
        /// only ever holds the most recent line; ImportOperaOld, ImportFirefoxNetscape and
        /// ImportDelicious share it.
        /// </summary>
        private StringBuilder ImportLine = new StringBuilder();
        /// <summary>
        /// Source chosen by the constructor; it decides the validation in xbtnNext_Click, which
        /// parser runs, and the file dialog filter.
        /// </summary>
        private ImportType _ImportType = ImportType.InternetExplorer;
        /// <summary>
        /// Name given to the root row that most parsers add at the top of the tree. It also fills
        /// the {0} placeholder of the check box caption and tooltips, and ImportNode compares a
        /// root folder's name against it.
        /// </summary>
        internal string ParentNodeText = "IE Bookmarks";
        /// <summary>
        /// When true, ImportOperaOld and ImportFirefoxNetscape add no root row (top folders get
        /// ID_PARENT 0) and skip the final cleanup of a first folder. The parsers also treat a
        /// folder named 'from advanced url catalog' as an ordinary folder, and getIdDelicious
        /// matches top nodes by name instead of taking the first one.
        /// </summary>
        private Boolean _ReadAdvDirectory=false;

        public delegate TreeListNode AddTreeListNode(TreeListNode Parent);
        public delegate void UpdateLabel(String text);
        private PictureEdit pictureEdit1;
        private PictureEdit pictureEdit2;
        private ButtonEdit SelectedFilePath;
        private OpenFileDialog openFileDialog1;
        private AdUrlCatalog.Datasets.DS_SYNCRON dS_SYNCRON1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNAME;
        private CheckEdit rb_vers_new;
        private CheckEdit rb_vers_old;
        private GroupControl OnlineBookmarks;
        private TextEdit txtPassword;
        private LabelControl lblPassword;
        private TextEdit txtUsername;
        private LabelControl labelUsername;
       
        /// <summary>
        /// Certificate check that ImportDelicious installs on ServicePointManager. It accepts a
        /// server certificate only when the handshake reported no policy errors, so a name mismatch
        /// or a broken chain makes the request fail.
        /// </summary>
        public bool OnValidationCallback(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Tree bound to dS_SYNCRON1.Bookmarks through ID_PARENT; it is internal, so other classes
        /// of the assembly can reach it.
        /// </summary>
        internal TreeList ImportTree;

        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btnCheck;
        private BarButtonItem btnUncheck;
        private PopupMenu popupMenu1;
        private LabelControl labelCategory;
        private DevExpress.XtraEditors.PopupContainerEdit txt_category;
        private AdUrlCatalog.Controls.TreePopupContainer TreeContainer;
        private CheckEdit checkImportExclFolder;

        /// <summary>
        /// Base constructor that the other two chain to. Controls are built and localized captions
        /// are applied here first, so the typed constructor can afterwards override the title and
        /// group caption for its source.
        /// </summary>
        public ctrl_Import()
        {
            InitializeComponent();
            // Title for ImportType.InternetExplorer; the typed constructor replaces it for every
            // other source.
            this.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.MainForm_rbd_importIe;

            SetLanguage();
     
        }

        /// <summary>
        /// Runs the typed constructor first and records the flag last. Nothing in the typed
        /// constructor reads _ReadAdvDirectory, so the order does not matter.
        /// </summary>
        public ctrl_Import(ImportType _type, Boolean ReadAdvDirectory) : this(_type)
        {
                _ReadAdvDirectory = ReadAdvDirectory;
        }

        /// <summary>
        /// Configures the dialog for one source: title, root row name, group caption, and whether
        /// the path editor or the login group is shown. File-based types show SelectedFilePath in
        /// place of SelectedDirPath and prefill it from ClsBookmarksPath, falling back to the
        /// matching Export*Path setting when that gives an empty string.
        /// ImportType.InternetExplorer has no case, so the field defaults and the directory editor
        /// stay.
        /// </summary>
        public ctrl_Import(ImportType _type) : this()
        {
            
            _ImportType = _type;

            switch (_type)
            {
                case ImportType.Opera:
                    this.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.MainForm_rbd_importOpera;
                    ParentNodeText = "Opera Bookmarks";
                    FileDirGroup.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.importExportForm_OperaFiles;
                    SelectedDirPath.Visible = false;
                    SelectedFilePath.Visible = true;
                    SelectedFilePath.Text = ClsBookmarksPath.GetOperaBookmarkFile;
                    if (SelectedFilePath.Text == string.Empty)
                        SelectedFilePath.Text =AdUrlCatalog . Classes.MySettings.Current.ExportOperaPath;
                    break;

                case ImportType.Chrome:
                    this.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.MainForm_rbd_importChrome;
                    ParentNodeText = "Chrome Bookmarks";
                    FileDirGroup.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.importExportForm_ChromeFiles;
                    SelectedDirPath.Visible = false;
                    SelectedFilePath.Visible = true;
                    SelectedFilePath.Text = ClsBookmarksPath.GetGoogleChromeBookmarkFile;
                    if (SelectedFilePath.Text == string.Empty)
                        SelectedFilePath.Text = AdUrlCatalog.Classes.MySettings.Current.ExportChromePath;
                    break;

                case ImportType.Edge:
                    this.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.MainForm_rbd_importEdge;
                    ParentNodeText = "Edge Bookmarks";
                    FileDirGroup.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.importExportForm_EdgeFiles;
                    SelectedDirPath.Visible = false;
                    SelectedFilePath.Visible = true;
                    SelectedFilePath.Text = ClsBookmarksPath.GetEdgeChromeBookmarkFile;
                    if (SelectedFilePath.Text == string.Empty)
                        SelectedFilePath.Text = AdUrlCatalog.Classes.MySettings.Current.ExportEdgePath;
                    break;

                case ImportType.Firefox:
                    this.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.MainForm_rbd_importFirefox;
                    ParentNodeText = "Firefox Bookmarks";
                    SelectedDirPath.Visible = false;
                    SelectedFilePath.Visible =true ;
                    FileDirGroup.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.importExportForm_FirefoxFiles;
                    SelectedFilePath.Text = ClsBookmarksPath.GetFirefoxBookmarkFile;
                    if (SelectedFilePath.Text == string.Empty)
                        SelectedFilePath.Text = AdUrlCatalog.Classes.MySettings.Current.ExportFirefoxPath;
                    // Checking the old-version radio fires rb_vers_old_CheckedChanged, which
                    // replaces the path just set with ClsBookmarksPath.GetFirefox2BookmarkFile;
                    // both radios stay hidden.
                    if (ClsBookmarksPath.FireFoxVersion < 3)
                        rb_vers_old.Checked = true;
                    break;
                // HTML and TXT leave SelectedFilePath at its empty designer value, so the user
                // must pick a file before Next passes validation.
                case ImportType.HTML:
                   this.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.MainForm_rbd_importHTML;
                   ParentNodeText = "HTML Bookmarks";
                    SelectedDirPath.Visible = false;
                    SelectedFilePath.Visible = true;
                    FileDirGroup.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.importExportForm_HTMLFiles;
                    break;
                case ImportType.TXT:
                    this.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.MainForm_rbd_importTXT;
                    ParentNodeText = "TXT Bookmarks";
                    SelectedDirPath.Visible = false;
                    SelectedFilePath.Visible = true;
                    FileDirGroup.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.importExportForm_TXTFiles;
                    break;
                case ImportType.Netscape:
                    this.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.MainForm_rbd_importNetscape;
                    ParentNodeText = "Netscape Bookmarks";
                    SelectedDirPath.Visible = false;
                    SelectedFilePath.Visible = true;
                    FileDirGroup.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.importExportForm_NetscapeFiles;
                    SelectedFilePath.Text = ClsBookmarksPath.GetNetscapeBookmarkFile;
                    if (SelectedFilePath.Text == string.Empty)
                        SelectedFilePath.Text = AdUrlCatalog.Classes.MySettings.Current.ExportNetscapePath;
                    break;
                // The online source hides the path group and shows the login group, prefilled from
                // settings, with focus on the user name.
                case ImportType.Delicious:
                    this.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.MainForm_rbd_importDelicious;
                    ParentNodeText = "Del.icio.us Bookmarks";
                    FileDirGroup.Visible = false;
                    OnlineBookmarks.Visible = true;
                    txtUsername.Text = AdUrlCatalog.Classes.MySettings.Current.DeliciousUser;
                    txtPassword.Text = AdUrlCatalog.Classes.MySettings.Current.DeliciousPassword;
                    ActiveControl = txtUsername;
                    break;
            }
        }

        /// <summary>
        /// Forwards the owner's cancel flag; ParentForm must be set before this is read.
        /// </summary>
        public Boolean StopImporting
        {
            get
            {
                return _parent.StopImporting;
            }
        }

        /// <summary>
        /// Category chosen as the import target, or -1 if none was chosen yet.
        /// </summary>
        public int IdCategory
        {
            get
            {
                return _id_category;
            }
        }

        /// <summary>
        /// Shows the folder being processed in the progress group.
        /// </summary>
        private void UpdateTextLabel(String text)
        {
            lbl_folder.Text = text;
        }

        /// <summary>
        /// Only the ellipsis button, which is the default kind of the designer's editor button,
        /// opens the folder browser. An existing path preselects that folder, and Cancel leaves the
        /// text as it was.
        /// </summary>
        private void SelectedDirPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                if (System.IO.Directory.Exists(SelectedDirPath.Text))
                    folderBrowserDialog1.SelectedPath = SelectedDirPath.Text;

                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    SelectedDirPath.Text = folderBrowserDialog1.SelectedPath;
            }
        }
    
        /// <summary>
        /// Runs after construction, so ParentForm must already be set for the category popup to
        /// receive the catalog's Categories table. The directory path is filled for every source,
        /// although only ImportType.InternetExplorer shows that editor.
        /// </summary>
        private void ctrl_Import_Load(object sender, EventArgs e)
        {
            SelectedDirPath.Text = ClsBookmarksPath.GetIeFavoritesFolder;

            // Start on the settings page: Panel2 holds MainPage and Panel1 holds the tree.
            splitContainer.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;

            if (_parent != null)
            {
                TreeContainer.CategoriesTable = _parent.CurrentDataBase.Categories;
                TreeContainer.IdParent = 1;
                // Called directly with null arguments. This copies the popup's initial category
                // into the text box and _id_category and sets whether checkImportExclFolder is
                // enabled.
                txt_category_Closed(null, null);
            }
            // The caption and both tooltip items carry a {0} placeholder; formatting them with
            // ParentNodeText names the root folder the option refers to. This runs once, after
            // SetLanguage has put the localized caption in place.
            checkImportExclFolder.Text = string.Format(checkImportExclFolder.Text, ParentNodeText);
            ((ToolTipItem)checkImportExclFolder.SuperTip.Items[0]).Text = string.Format(((ToolTipItem)checkImportExclFolder.SuperTip.Items[0]).Text, ParentNodeText);
            ((ToolTipItem)checkImportExclFolder.SuperTip.Items[1]).Text = string.Format(((ToolTipItem)checkImportExclFolder.SuperTip.Items[1]).Text, ParentNodeText);

        }

        /// <summary>
        /// Moves from the settings page to the result tree. It validates the source, parses it into
        /// a new dataset, computes counts and duplicate marks, and switches the visible panel. A
        /// validation failure shows a warning and returns before anything changes.
        /// </summary>
        private void xbtnNext_Click(object sender, EventArgs e)
        {
            switch (_ImportType)
            {
                case ImportType.InternetExplorer :
            
                    // ImportType.InternetExplorer needs an existing favorites directory.
                    if (!System.IO.Directory.Exists(SelectedDirPath.Text))
                    {
                        XtraMessageBox.Show(AdUrlCatalog.  Classes.MySettings.Current.BaseLanguage.importExportForm_SelFolderNotFound, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
					break;
                
                // File-based sources need an existing file. ImportType.Edge is not listed, so it
                // passes without a message, and ImportEdge itself returns without adding rows when
                // the file is missing.
                case ImportType.Firefox:
                case ImportType.Netscape:
                case ImportType.Opera:
                case ImportType.HTML:
                case ImportType.TXT:
                case ImportType.Chrome:
                    
                    if (!System.IO.File.Exists(SelectedFilePath.Text))
                    {
                        XtraMessageBox.Show(AdUrlCatalog.  Classes.MySettings.Current.BaseLanguage.importExportForm_SelFileNotFound, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    break;

                case ImportType.Delicious:
                
                    // Both login fields must be non-empty before any request is made.
                    if (txtUsername.Text == string.Empty)
                    {
                        XtraMessageBox.Show(AdUrlCatalog.  Classes.MySettings.Current.BaseLanguage.ctrl_Rec_DlgEnterName, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (txtPassword.Text == string.Empty)
                    {
                        XtraMessageBox.Show(AdUrlCatalog.  Classes.MySettings.Current.BaseLanguage.importExportForm_DlgDeliciousPass, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                      // A previous successful access less than 30 minutes ago asks for
                      // confirmation. For example, an access 12 minutes ago gives TotalMinutes 12,
                      // below 30, so the Yes/No warning appears and No stops here. ImportDelicious
                      // writes this date only after an OK response.
                      if (AdUrlCatalog.Classes.MySettings.Current.DeliciousAccessDate != null  && 
                          (DateTime.Now- (DateTime)AdUrlCatalog.Classes.MySettings.Current.DeliciousAccessDate).TotalMinutes < 30)
                      {
                        if (XtraMessageBox.Show(AdUrlCatalog.  Classes.MySettings.Current.BaseLanguage.importExportForm_DlgDeliciousWarning, "Advanced URL Catalog",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                      }
                  break;
            }
                            
            // Tree updates are suspended for the whole parse, so the result is drawn once in the
            // finally block.
            ImportTree.BeginUpdate();
            try
            {
                // Each run starts from a new dataset, so a caller holding SyncDataset from a
                // previous run keeps the old instance. Ascending sort on colNAME routes node order
                // through ImportTree_CompareNodeValues.
                dS_SYNCRON1 = new AdUrlCatalog.Datasets.DS_SYNCRON();
                ImportTree.DataSource = dS_SYNCRON1;
                colNAME.SortOrder = SortOrder.Ascending;

                // Lock the settings while parsing, because the parsers pump messages with
                // Application.DoEvents and the controls would otherwise stay usable mid-run.
                FileDirGroup.Enabled = false;
                ImportGroup.Enabled = false;
                ProgressGroup.Visible = true;
                xbtnNext.Enabled = false;
                OnlineBookmarks.Enabled = false;
                dS_SYNCRON1.Clear();

                // Except for the online source, the tree is unbound while rows are added, so it
                // does not rebuild on each new row. The online parser needs the bound tree because
                // getIdDelicious and AddDeliciousCategory find and create folders through tree
                // nodes.
                if (_ImportType != ImportType.Delicious)
                    ImportTree.DataSource = null;
             

                    switch (_ImportType)
                    {
                        case ImportType.InternetExplorer:
                            ImportIE(SelectedDirPath.Text, 0);
                            break;
                        case ImportType.Firefox:
                            // The old-version radio selects the HTML parser. Otherwise
                            // ImportFirefox3 reads the SQLite places file, and that method also
                            // empties the dataset and the tree itself.
                            if (rb_vers_old.Checked)
                                 ImportFirefoxNetscape(SelectedFilePath.Text, 0);
                            else
                                 ImportFirefox3(SelectedFilePath.Text, null);
                            break;
                        case ImportType.Netscape:
                            ImportFirefoxNetscape(SelectedFilePath.Text, 0);
                            break;
                        case ImportType.HTML:
                            ImportFirefoxNetscape(SelectedFilePath.Text, 0);
                            break;  
                        case ImportType.Opera:
                            // The JSON parsers add their top folders directly with ID_PARENT 0,
                            // with no ParentNodeText root row.
                            dS_SYNCRON1.Clear();
                            ImportOpera(SelectedFilePath.Text, 0);
                            break;
                        case ImportType.Edge:
                            dS_SYNCRON1.Clear();
                            ImportEdge(SelectedFilePath.Text, 0);
                            break;
                        case ImportType.Chrome:
                            dS_SYNCRON1.Clear();
                            ImportChrome(SelectedFilePath.Text, 0);
                            break;
                        case ImportType.TXT:
                            ImportTxt(SelectedFilePath.Text, 0);
                            break;
                        case ImportType.Delicious:
                            // Credentials are written to settings before the request, so they are
                            // kept even when the import fails.
                            AdUrlCatalog.Classes.MySettings.Current.DeliciousUser = txtUsername.Text;
                            AdUrlCatalog.Classes.MySettings.Current.DeliciousPassword = txtPassword.Text;
                            ImportDelicious (txtUsername.Text,txtPassword.Text , 0);
                            break;
                    }
                  
                    // Runs for every source after parsing, including a parse that only logged an
                    // error and added no rows; the counters then show zero.
                    ProcessNodes();

            }
            catch (SystemException includedException)
            {
                // Errors escaping a parser or ProcessNodes are logged, and the finally block still
                // moves the dialog to the tree page.
                Console.WriteLine(includedException);
                log.Error("Exception thrown from Import", includedException);
            }
            finally
            {
                // Rebinding after the parse builds the tree from the finished table in one pass.
                if (_ImportType != ImportType.Delicious)
                    ImportTree.DataSource = dS_SYNCRON1;

                ImportTree.EndUpdate();
                // Show the tree panel. Finish is moved in front of Next, which sits at the same
                // position, so that spot now closes the dialog with DialogResult.OK.
                splitContainer.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                xbtnBack.Enabled = true;
                xbtn_Finish.BringToFront();
                xbtn_Finish.Enabled = true;
                OnlineBookmarks.Enabled = true;
                // Focus and expand the first node, except for ImportType.Firefox when
                // ClsBookmarksPath reports version 3.
                if (_ImportType != ImportType.Firefox || ClsBookmarksPath.FireFoxVersion != 3)
                {
                    ImportTree.MoveFirst();
                    if (ImportTree.FocusedNode != null)
                       ImportTree.FocusedNode.Expanded=true;
                }
                // Brings the form to the front again after the message boxes and message pumping
                // of the parse.
                Activate(); 
            }
        }

        /// <summary>
        /// Returns to the settings page and resets the buttons. The parsed dataset stays until the
        /// next Next click replaces it, and sending Finish to the back uncovers Next at the shared
        /// position.
        /// </summary>
        private void xbtnBack_Click(object sender, EventArgs e)
        {
            
            splitContainer.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            FileDirGroup.Enabled = true;
            ImportGroup.Enabled = true;
            ProgressGroup.Visible =false ;
            xbtnBack.Enabled = false;
            xbtn_Finish.Enabled = false;
            xbtn_Finish.SendToBack();
            xbtnNext.Enabled = true;
        }

        /// <summary>
        /// Dataset the tree shows. A new instance is made on each Next click and by
        /// BeginInitImport, so read it after the import step instead of caching it.
        /// </summary>
        public AdUrlCatalog.Datasets.DS_SYNCRON SyncDataset
        {
            get
            {
                return dS_SYNCRON1;
            }
        }

        /// <summary>
        /// Starts an external fill: a fresh dataset and an unbound tree, so PrepareExportInfo can
        /// add rows without redrawing. Pair it with EndInitImport, which binds the new dataset.
        /// </summary>
        public void BeginInitImport()
        {
            dS_SYNCRON1 = new AdUrlCatalog.Datasets.DS_SYNCRON();
            ImportTree.DataSource = null;
        }

        /// <summary>
        /// Binds the filled dataset and refreshes the tree inside one update block.
        /// </summary>
        public void EndInitImport()
        {
            ImportTree.BeginUpdate();
            ImportTree.DataSource = dS_SYNCRON1;
            ImportTree.RefreshDataSource();
            ImportTree.EndUpdate();
        }

        /// <summary>
        /// Copies the bookmarks of a category subtree from a DS_LEG_BOOKMARKS catalog into
        /// dS_SYNCRON1, recursing over every child of ExportNode. Each category appends its name,
        /// with spaces turned into underscores, to a space-separated path in ExportedName, and
        /// getIdDelicious turns that path into a folder ID. For example, path '' and categories 'My
        /// Links' then 'Work' give 'My_Links' and then 'My_Links Work'. Deleted categories and the
        /// category with ID 1 add nothing and keep the path unchanged, but their children are still
        /// visited.
        /// </summary>
        public void PrepareExportInfo(TreeListNode ExportNode, AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS export_ds, String ExportedName, Boolean IsTopLevel)
        {
            // ExportNode belongs to a tree over the catalog's Categories table, so its record is a
            // DataRowView over a CategoriesRow; any other row type gives null and skips the copy
            // for this node.
            AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS.CategoriesRow cat_row = ((DataRowView)ExportNode.TreeList.GetDataRecordByNode(ExportNode)).Row as AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS.CategoriesRow;
            long id_cat = -1;

                if (cat_row != null && cat_row.RowState  != DataRowState.Deleted && cat_row.ID  != 1)
                {
                    id_cat = cat_row.ID;
                    ExportedName = (ExportedName + " " + (cat_row.CATEGORY.Replace(" ", "_"))).Trim();
                    // Folder in dS_SYNCRON1 that receives this category's bookmarks; it is 0 when
                    // getIdDelicious finds no node.
                    int id_folder = getIdDelicious(ExportedName);
                    // Bookmarks of this category ordered by TITLE, which fixes the order in which
                    // the rows are added.
                    AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS.BookmarksRow[] bookmark_rows = (AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS.BookmarksRow[])
                        export_ds.Bookmarks.Select(String.Format("ID_CATEGORY={0}", id_cat), "TITLE");

                    foreach (AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS.BookmarksRow bookmarks_row in bookmark_rows)
                    {
                            // Keeps the dialog responsive during long copies.
                            Application.DoEvents();

                        if (bookmarks_row.RowState != DataRowState.Deleted)
                            {
                            // A bookmark whose URL already exists as a non-folder row under the
                            // same target folder is skipped, so each URL is added at most once per
                            // folder. URLs under other folders are not compared.
                            Boolean CheckDuplicateExport = false;
                            foreach (AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row in dS_SYNCRON1.Bookmarks.Select(string.Format("ID_PARENT={0} AND IS_CATEGORY=FALSE", id_folder), ""))
                            {
                                if (!row.IsURLNull() && (row.URL == bookmarks_row.URL))
                                {
                                    CheckDuplicateExport = true;
                                    break;
                                }
                            }

                            if (CheckDuplicateExport)
                            {
                                continue;
                            }

                            AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row2 = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                            row2.BeginEdit();
                            row2.NAME = bookmarks_row.TITLE;
                            row2.IS_CATEGORY = false;
                            row2.ID_PARENT = id_folder;
                            row2.URL = bookmarks_row.URL;
                            // DESCRIPTION gets an empty string when the catalog has none, ADD_DATE
                            // is copied only when it is set, and an empty title falls back to the
                            // URL.
                            row2.DESCRIPTION = bookmarks_row.IsDESCRIPTIONNull() ? "" : bookmarks_row.DESCRIPTION;
                            if (!bookmarks_row.IsADD_DATENull())
                                row2.ADD_DATE = bookmarks_row.ADD_DATE;
                          
                            if (row2.NAME == "")
                                row2.NAME = bookmarks_row.URL;
                            row2.EndEdit();
                            dS_SYNCRON1.Bookmarks.AddBookmarksRow(row2);
                        }
                            
                    }
                   
                }

            // Recurse with the path as extended by this node, so each child's name is appended
            // after its parent's.
            foreach (TreeListNode child in ExportNode.Nodes)
                PrepareExportInfo(child, export_ds, ExportedName, IsTopLevel);
            
        }

        /// <summary>
        /// Recursively copies a favorites directory: each subdirectory becomes a folder row and
        /// each *.url file a bookmark row, placed under the row whose ID is PreviousId. A call with
        /// PreviousId 0 first adds the ParentNodeText root and continues below it. Each call has
        /// its own try, so an unreadable directory ends only that directory's import, and the
        /// caller's loop goes on with the next one.
        /// </summary>
        public void ImportIE(String dir_path, int PreviousId )
        {
            try
            {
                if (PreviousId == 0)
                {
                    AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row_parent = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                    row_parent.BeginEdit();
                    row_parent.NAME = ParentNodeText;
                    row_parent.ID_PARENT = PreviousId;
                    row_parent.EndEdit();

                    dS_SYNCRON1.Bookmarks.AddBookmarksRow(row_parent);
                    // The ID read after AddBookmarksRow becomes the ID_PARENT of everything found
                    // below.
                    PreviousId = row_parent.ID;
                }
                String[] sfolders = System.IO.Directory.GetDirectories(dir_path); 
                foreach (String s in sfolders)
                {
                    Application.DoEvents();

                    // Directly below the root (PreviousId 1), a folder named 'from advanced url
                    // catalog' is flattened when _ReadAdvDirectory is false. No folder row is
                    // added, and its contents are imported as if they were in the root. With the
                    // flag set, it is imported like any other folder.
                    if (!_ReadAdvDirectory && PreviousId == 1 && System.IO.Path.GetFileName(s).ToLower().Trim() == "from advanced url catalog")
                        ImportIE(s, 1);
                    else
                    {
                        AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row_parent = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                        row_parent.BeginEdit();
                        row_parent.NAME = System.IO.Path.GetFileName(s).Trim();
                        row_parent.ID_PARENT = PreviousId;
                        row_parent.EndEdit();

                        dS_SYNCRON1.Bookmarks.AddBookmarksRow(row_parent);
                        ImportIE(s, row_parent.ID);
                    }
                }

                // Subfolders are processed before the files, so folder rows come before bookmark
                // rows at each level.
                String[] files = System.IO.Directory.GetFiles(dir_path, "*.url");
                foreach (String file in files)
                {
                    Application.DoEvents();

                    try
                    {
                        if (System.IO.File.Exists(file))
                        {
                            AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                            row.BeginEdit();
                            row.NAME = System.IO.Path.GetFileNameWithoutExtension(file).Trim().Replace("\n\n", " ");
                            row.IS_CATEGORY = false;
                            row.ID_PARENT = PreviousId;

                            string text = System.IO.File.ReadAllText(file);
                            // The first line starting with URL= wins. Multiline makes ^ and $
                            // match at each line, so with CRLF line ends the captured value keeps
                            // a trailing carriage return, which Trim removes.
                            row.URL = System.Text.RegularExpressions.Regex.Match(text, "^URL=(.*$)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline).Groups[1].Value.Trim();
                            // The description comes from the first line starting with Prop21=31,
                            // and a file without that line gives an empty string.
                            row.DESCRIPTION = System.Text.RegularExpressions.Regex.Match(text, "^Prop21=31,(.*$)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline).Groups[1].Value.Trim().Replace("\n\n", " ");

                            if (row.NAME == "")
                                row.NAME = row.URL;
                            row.EndEdit();
                            dS_SYNCRON1.Bookmarks.AddBookmarksRow(row);
                        }
                    }
                                     
                    catch (SystemException ex)
                    {
                        // A failing file is logged and skipped, and the remaining files are still
                        // read.
                        Console.WriteLine(file + " " + ex.Message);
                        log.Error("Exception thrown from Import IE", ex);
                    }				
                }
            }
            catch (SystemException includedException)
            {
                Console.WriteLine(includedException.Message);
                log.Error("Exception thrown from Import IE", includedException);
            }
        }

        /// <summary>
        /// Treats a text file as a list of links. Every http, https or ftp address found anywhere
        /// in it becomes a bookmark named by its URL, directly under the ParentNodeText root. No
        /// folders are created, and the whole file is read into memory at once.
        /// </summary>
        public void ImportTxt(String txtfile, int PreviousId)
        {
            try
            {
                if (PreviousId == 0)
                {
                    AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row_parent = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                    row_parent.BeginEdit();
                    row_parent.NAME = ParentNodeText;
                    row_parent.ID_PARENT = PreviousId;
                    row_parent.EndEdit();

                    dS_SYNCRON1.Bookmarks.AddBookmarksRow(row_parent);
                    PreviousId = row_parent.ID;
                }
                string text = System.IO.File.ReadAllText(txtfile);
                // The pattern is a scheme, a host of letters, digits, dots and hyphens, then an
                // optional path and query. IgnoreCase lets the A-Z classes match lowercase too,
                // and a match stops at the first character outside these classes, such as a space
                // or a quote.
                string httpRegex = @"\b(?<protocol>https?|ftp)://(?<domain>[-A-Z0-9.]+)(?<file>/[-A-Z0-9+&@#/%=~_|!:,.;]*)?(?<parameters>\?[A-Z0-9+&@#/%=~_|!:,.;]*)?";

                foreach (System.Text.RegularExpressions.Match m in  System.Text.RegularExpressions.Regex.Matches(text, httpRegex, 
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline))
                {
                    Application.DoEvents();
                    try
                    {
                        // Matches whose path ends in one of the listed image, script or style
                        // extensions are dropped. For example, an address ending in /logo.png
                        // matches this pattern and is not imported, while one ending in
                        // /index.html is imported.
                        string pattern= @"(?:([^:/?#]+):)?(?://([^/?#]*))?([^?#]*\.(?:jpg|gif|png|xsd|ico|cs|js|css|ttl))(?:\?([^#]*))?(?:#(.*))?";
                        if (!System.Text.RegularExpressions.Regex.IsMatch(m.Value, pattern))
                        {
                            // An exact URL is added only once across the whole table. The
                            // comparison is case-sensitive, so URLs differing only in case give
                            // two rows.
                            if (dS_SYNCRON1.Bookmarks.Where(c => c.IsURLNull() == false &&  (c.URL == m.Value)).ToList().Count()==0)
                            { 
                                AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                                row.BeginEdit();
                                row.IS_CATEGORY = false;
                                row.ID_PARENT = PreviousId;
                                row.URL = m.Value;
                                row.NAME = row.URL;
                                row.EndEdit();
                                dS_SYNCRON1.Bookmarks.AddBookmarksRow(row);
                             }
                        }
                    }

                    catch (SystemException ex)
                    {
                        Console.WriteLine(txtfile + " " + ex.Message);
                        log.Error("Exception thrown from Import Txt", ex);
                    }				
                }
            }
            catch (SystemException includedException)
            {
                Console.WriteLine(includedException.Message);
                log.Error("Exception thrown from Import IE", includedException);
            }
        }

        /// <summary>
        /// Reads the JSON bookmark file into the OperaBookmark model. Each root that is present
        /// becomes one folder with ID_PARENT PreviousId, with no ParentNodeText row, and its
        /// entries are walked through ProcessBookmarkImport. A missing file returns without adding
        /// rows.
        /// </summary>
        public void ImportOpera(String operafile, int PreviousId)
        {
            if (!System.IO.File.Exists(operafile)) return;
            String json = System.IO.File.ReadAllText(operafile);
            try
            {
                var bookmarkFile = Newtonsoft.Json.JsonConvert.DeserializeObject<AdUrlCatalog.Datasets.Models.OperaBookmark>(json);

                if (bookmarkFile != null)
                {
                    if (bookmarkFile?.roots?.bookmark_bar!= null)
                    {
                        AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                        row.BeginEdit();
                        row.NAME = bookmarkFile?.roots?.bookmark_bar?.name;
                        row.ID_PARENT = PreviousId;
                        row.IS_CATEGORY = true;
                        row.EndEdit();
                        dS_SYNCRON1.Bookmarks.AddBookmarksRow(row);
                        ProcessBookmarkImport(bookmarkFile?.roots?.bookmark_bar, row.ID);
                    }

                    // For the speed dial and user roots, only the first entry of children is
                    // walked, and that entry's own children become the folder's content.
                    if (bookmarkFile?.roots?.custom_root?.speedDial != null)
                    {
                        AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                        row.BeginEdit();
                        row.NAME = bookmarkFile?.roots?.custom_root?.speedDial?.name;
                        row.ID_PARENT = PreviousId;
                        row.IS_CATEGORY = true;
                        row.EndEdit();
                        dS_SYNCRON1.Bookmarks.AddBookmarksRow(row);
                        ProcessBookmarkImport(bookmarkFile?.roots?.custom_root?.speedDial?.children?.FirstOrDefault(),row.ID);
                    }

                    if (bookmarkFile?.roots?.custom_root?.userRoot != null)
                    {
                        AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                        row.BeginEdit();
                        row.NAME = bookmarkFile?.roots?.custom_root?.userRoot?.name;
                        row.ID_PARENT = PreviousId;
                        row.IS_CATEGORY = true;
                        row.EndEdit();
                        dS_SYNCRON1.Bookmarks.AddBookmarksRow(row);
                        ProcessBookmarkImport(bookmarkFile?.roots?.custom_root?.userRoot?.children?.FirstOrDefault(), row.ID);
                    }

                    if (bookmarkFile?.roots?.other != null)
                    {
                        AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                        row.BeginEdit();
                        row.NAME = bookmarkFile?.roots?.other?.name;
                        row.ID_PARENT = PreviousId;
                        row.IS_CATEGORY = true;
                        row.EndEdit();
                        dS_SYNCRON1.Bookmarks.AddBookmarksRow(row);
                        ProcessBookmarkImport(bookmarkFile?.roots?.other, row.ID);
                    }
                }
            }

            catch (SystemException ex)
            {
                Console.WriteLine(ex.Message);
                log.Error("Exception thrown from Import Opera", ex);
            }

        }

        /// <summary>
        /// Depth-first copy of a JSON node's children in file order. An entry whose type is
        /// 'folder' becomes a category row and is walked recursively with its new ID as parent; any
        /// other type becomes a bookmark carrying its url. A null node adds nothing.
        /// </summary>
        private void ProcessBookmarkImport(AdUrlCatalog.Datasets.Models.Bookmark_Bar data, int PreviousId)
        {

            if (data == null) return;
            foreach (var f in data.children)
            {

                Boolean IsFolder = f.type == "folder";
                AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                row.BeginEdit();
                row.IS_CATEGORY = IsFolder;
                row.NAME = f.name;
                if (!IsFolder)
                    row.URL = f.url;
                row.ID_PARENT = PreviousId;
                row.EndEdit();

                dS_SYNCRON1.Bookmarks.AddBookmarksRow(row);

                if (IsFolder)
                    ProcessBookmarkImport(f, row.ID);


            }

        }

        /// <summary>
        /// Same JSON model and row layout as ImportOpera, limited to the bookmark_bar and other
        /// roots.
        /// </summary>
        public void ImportEdge (string file, int PreviousId)
        {
            if (!System.IO.File.Exists(file)) return;
            String json = System.IO.File.ReadAllText(file);
                try
            {
                var bookmarkFile = Newtonsoft.Json.JsonConvert.DeserializeObject<AdUrlCatalog.Datasets.Models.OperaBookmark>(json);

                if (bookmarkFile != null )
                {
                    if (bookmarkFile?.roots?.bookmark_bar != null)
                    {
                        AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                        row.BeginEdit();
                        row.NAME = bookmarkFile?.roots?.bookmark_bar?.name;
                        row.ID_PARENT = PreviousId;
                        row.IS_CATEGORY = true;
                        row.EndEdit();
                        dS_SYNCRON1.Bookmarks.AddBookmarksRow(row);
                        ProcessBookmarkImport(bookmarkFile?.roots?.bookmark_bar, row.ID);
                    }

                    if (bookmarkFile?.roots?.other != null)
                    {
                        AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                        row.BeginEdit();
                        row.NAME = bookmarkFile?.roots?.other?.name;
                        row.ID_PARENT = PreviousId;
                        row.IS_CATEGORY = true;
                        row.EndEdit();
                        dS_SYNCRON1.Bookmarks.AddBookmarksRow(row);
                        ProcessBookmarkImport(bookmarkFile?.roots?.other, row.ID);
                    }
                }
            }

            catch (SystemException ex)
            {
                Console.WriteLine(ex.Message);
                log.Error("Exception thrown from Import Opera", ex);
            }

        }

        /// <summary>
        /// Same JSON model and row layout as ImportOpera, limited to the bookmark_bar and other
        /// roots.
        /// </summary>
        public void ImportChrome(string file, int PreviousId)
        {
            if (!System.IO.File.Exists(file)) return;
            String json = System.IO.File.ReadAllText(file);
            try
            {
                var bookmarkFile = Newtonsoft.Json.JsonConvert.DeserializeObject<AdUrlCatalog.Datasets.Models.OperaBookmark>(json);

                if (bookmarkFile != null)
                {
                    if (bookmarkFile?.roots?.bookmark_bar != null)
                    {
                        AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                        row.BeginEdit();
                        row.NAME = bookmarkFile?.roots?.bookmark_bar?.name;
                        row.ID_PARENT = PreviousId;
                        row.IS_CATEGORY = true;
                        row.EndEdit();
                        dS_SYNCRON1.Bookmarks.AddBookmarksRow(row);
                        ProcessBookmarkImport(bookmarkFile?.roots?.bookmark_bar, row.ID);
                    }

                    if (bookmarkFile?.roots?.other != null)
                    {
                        AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                        row.BeginEdit();
                        row.NAME = bookmarkFile?.roots?.other?.name;
                        row.ID_PARENT = PreviousId;
                        row.IS_CATEGORY = true;
                        row.EndEdit();
                        dS_SYNCRON1.Bookmarks.AddBookmarksRow(row);
                        ProcessBookmarkImport(bookmarkFile?.roots?.other, row.ID);
                    }
                }
            }

            catch (SystemException ex)
            {
                Console.WriteLine(ex.Message);
                log.Error("Exception thrown from Import Opera", ex);
            }
        }

        /// <summary>
        /// Parses the older line-based text format. It reads '#FOLDER' and '#URL' blocks of
        /// tab-indented KEY=value lines ended by an empty line, and a '-' line closes the current
        /// folder. PreviousId tracks the current folder: it goes down when a folder block is read
        /// and up once per '-'. Unless _ReadAdvDirectory is set, a ParentNodeText root is added
        /// first, and a first folder named 'trash' is removed at the end.
        /// </summary>
        public void ImportOperaOld(string operafile, int PreviousId)
        {
            if (!System.IO.File.Exists(operafile)) return;
            System.IO.StreamReader operastream = null;
            try
            {
                
                if (!_ReadAdvDirectory && PreviousId == 0)
                {
                    AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row_parent = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                    row_parent.BeginEdit();
                    row_parent.NAME = ParentNodeText;
                    row_parent.ID_PARENT = PreviousId;
                    row_parent.EndEdit();

                    dS_SYNCRON1.Bookmarks.AddBookmarksRow(row_parent);
                    PreviousId = row_parent.ID;
                 }

                operastream = new System.IO.StreamReader(operafile);
                //skip first 3 lines
                for (int a = 0; a < 3; a++)
                    operastream.ReadLine();
                // The fourth line is the first one the loop examines.
                ImportLine = new StringBuilder(operastream.ReadLine());
                
                do
                {
                    Application.DoEvents();
                    if (ImportLine.ToString() == "#FOLDER")
                    {
                        do
                        {
                            ImportLine = new StringBuilder (operastream.ReadLine());
                            // Substring(6) drops the tab and 'NAME='. The condition groups as
                            // !_ReadAdvDirectory && (PreviousId == 1 | PreviousId == 2) && name
                            // test, because | binds tighter than &&. So the 'from advanced url
                            // catalog' folder gets no row at either top level, and its entries
                            // land in the current folder.
                            if (ImportLine.ToString().StartsWith("\tNAME=")) 
                            {
                                if (!_ReadAdvDirectory && PreviousId == 1 | PreviousId == 2 && ClsUtils.ConvertAsciiToText(ImportLine.ToString().Substring(6)).ToLower() == "from advanced url catalog")
                                    ImportLine = new StringBuilder(operastream.ReadLine());
                                else
                                {
                                    AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row_parent = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                                    row_parent.BeginEdit();
                                    row_parent.NAME = ClsUtils.ConvertAsciiToText(ImportLine.ToString().Substring(6));
                                    row_parent.ID_PARENT = PreviousId;
                                    row_parent.EndEdit();

                                    dS_SYNCRON1.Bookmarks.AddBookmarksRow(row_parent);
                                    // Descend: everything until the matching '-' goes into this
                                    // folder.
                                    PreviousId = row_parent.ID;
                                }
                            }
                        } while (!operastream.EndOfStream && ImportLine.ToString() != "");
                        if (!operastream.EndOfStream)
                            {
                                 ImportLine = new StringBuilder (operastream.ReadLine());
                                 // A '-' after the block closes folders. Each pass reads the next
                                 // line, skipping one empty line, and moves PreviousId one level
                                 // up, until a '#FOLDER' or '#URL' line is reached. For example,
                                 // '-', '', '-', '', '#URL' climbs two levels, and the loop ends
                                 // holding '#URL' for the outer loop.
                                 if (ImportLine.ToString() == "-")

                                        {
                                            do
                                        {
                                            ImportLine = new StringBuilder(operastream.ReadLine());
                                            if (ImportLine.ToString() == "") ImportLine = new StringBuilder(operastream.ReadLine());

                                            // Going up: a found row other than the root takes its
                                            // ID_PARENT. The root or a missing row resets to the
                                            // top, which is 1 normally and 0 when
                                            // _ReadAdvDirectory means there is no root row. For
                                            // example, PreviousId 5 with ID_PARENT 3 becomes 3.
                                            AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow[] rows_parent = (AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow[])dS_SYNCRON1.Bookmarks.Select(String.Format("ID={0}", PreviousId));
                                            if (rows_parent.Length > 0 && rows_parent[0].ID != 1)
                                                PreviousId = Convert.ToInt32(rows_parent[0]["ID_PARENT"]);
                                            else
                                                PreviousId = _ReadAdvDirectory ? 0 : 1;
                                        } while (!operastream.EndOfStream && (ImportLine.ToString() != "#FOLDER" && ImportLine.ToString() != "#URL"));
                                    }
                                
                            }
                    }
                    else if (ImportLine.ToString() == "#URL")
                    {
                        // Keys are matched by prefix, and each substring offset is the length of
                        // the tab plus the key and '=', for example 5 for URL and 13 for
                        // DESCRIPTION. CREATED and VISITED values are converted with
                        // Convert.ToInt64 and passed to ClsUtils.UnixToDateTime. A non-numeric
                        // value throws, and the outer catch ends the whole parse.
                        AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                        row.BeginEdit();

                        do
                        {
                            ImportLine = new StringBuilder (operastream.ReadLine());

                            row.IS_CATEGORY = false ;
                            row.ID_PARENT = PreviousId ;
                            if (ImportLine.ToString().StartsWith("\tNAME=")) row.NAME = ClsUtils.ConvertAsciiToText(ImportLine.ToString().Substring(6)).Replace("\n\n", " ");
                            if (ImportLine.ToString().StartsWith("\tURL=")) row.URL = ImportLine.ToString().Substring(5);
                            if (ImportLine.ToString().StartsWith("\tDESCRIPTION=")) row.DESCRIPTION = ClsUtils.ConvertAsciiToText(ImportLine.ToString().Substring(13)).Replace("\n\n", " ");
                            if (ImportLine.ToString().StartsWith("\tCREATED=")) row.ADD_DATE = ClsUtils.UnixToDateTime(Convert.ToInt64(ImportLine.ToString().Substring(9)));
                            if (ImportLine.ToString().StartsWith("\tVISITED=")) row.LAST_VISIT = ClsUtils.UnixToDateTime(Convert.ToInt64(ImportLine.ToString().Substring(9)));

                        } while (!operastream.EndOfStream && ImportLine.ToString() != "");
                        // A name that is present but empty falls back to the URL, while a block
                        // without a NAME line keeps NAME null.
                        if (!row.IsNAMENull() && row.NAME == "")
                            row.NAME = row.URL;
                        row.EndEdit();
                        dS_SYNCRON1.Bookmarks.AddBookmarksRow(row);
                        if (!operastream.EndOfStream)
                         {
                                 ImportLine = new StringBuilder (operastream.ReadLine());
                                 if (ImportLine.ToString() == "-")
                                       {
                                            do
                                            {
                                                ImportLine = new StringBuilder(operastream.ReadLine());
                                                if (ImportLine.ToString() == "") ImportLine = new StringBuilder(operastream.ReadLine());
                                                AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow[] rows_parent = (AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow[])dS_SYNCRON1.Bookmarks.Select(String.Format("ID={0}", PreviousId));
                                                if (rows_parent.Length > 0 && rows_parent[0].ID != 1)
                                                    PreviousId = Convert.ToInt32(rows_parent[0]["ID_PARENT"]);
                                                else
                                                    PreviousId = _ReadAdvDirectory ? 0 : 1;
                                            }
                                            while (!operastream.EndOfStream && (ImportLine.ToString() != "#FOLDER" && ImportLine.ToString() != "#URL"));
                                       }
                            }
                    }
                    else
                    {
                        // Any other line, such as a blank line or an unrecognized header, is
                        // skipped.
                        ImportLine = new StringBuilder (operastream.ReadLine());
                    }
                } while (!operastream.EndOfStream );

            }

            catch (SystemException ex)
            {
                Console.WriteLine(ex.Message);
                log.Error("Exception thrown from Import Opera", ex);
            }
            finally
            {
                if (operastream != null)
                    operastream.Close();
            }

            if (operastream != null)
                operastream.Dispose();

            // This branch runs only when _ReadAdvDirectory is false, so each conditional below
            // yields 2, the first row added after the root. If that row is named 'trash' in any
            // case, its direct child rows and the row itself are deleted. AcceptChanges then
            // removes them from the table, so they appear neither in the tree nor in the counts.
            if (!_ReadAdvDirectory)
            {
                if (dS_SYNCRON1.Bookmarks.Rows.Count >= (_ReadAdvDirectory ? 1 : 2) && dS_SYNCRON1.Bookmarks.FindByID(_ReadAdvDirectory ? 1 : 2)["NAME"].ToString().ToLower() == "trash")
                {
                    AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow[] trash_rows = dS_SYNCRON1.Bookmarks.Select(String.Format("ID_PARENT={0}", (_ReadAdvDirectory ? 1 : 2))) as AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow[];
                    if (trash_rows.Length > 0)
                        for (int a = trash_rows.Length-1; a >=0; a--)
                            trash_rows[a].Delete();
                    dS_SYNCRON1.Bookmarks.FindByID(_ReadAdvDirectory ? 1 : 2).Delete();
                    dS_SYNCRON1.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Parses an HTML bookmark export line by line. A line containing '&lt;DT&gt;&lt;H3' opens
        /// a folder, '&lt;DT&gt;&lt;A' is a bookmark, and each line containing
        /// '&lt;/DL&gt;&lt;P&gt;' (any case) closes the current folder. Only one line is examined
        /// at a time, so each of these tags is expected on its own line. Unless _ReadAdvDirectory
        /// is set, a ParentNodeText root row is added first, and a first folder named 'bookmarks
        /// toolbar folder' is removed at the end.
        /// </summary>
        public void ImportFirefoxNetscape(string htmlfile, int PreviousId)
        {
            if (!System.IO.File.Exists(htmlfile)) return;
            System.IO.StreamReader htmlstream = null;
            try
            {
                if (!_ReadAdvDirectory && PreviousId == 0)
                {
                    AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row_parent = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                    row_parent.BeginEdit();
                    row_parent.NAME = ParentNodeText;
                    row_parent.ID_PARENT = PreviousId;
                    row_parent.EndEdit();

                    dS_SYNCRON1.Bookmarks.AddBookmarksRow(row_parent);
                    PreviousId = row_parent.ID;
                }

                htmlstream = new System.IO.StreamReader(htmlfile);
                ImportLine = new StringBuilder((htmlstream.ReadLine()));
                do
                {
                    Application.DoEvents();
                    if (ImportLine.ToString().ToUpper().Contains("<DT><H3"))
                    {
                        // The folder name is the text between the H3 tags, trimmed and passed
                        // through ClsUtils.ConvertAsciiToText. The condition groups as
                        // !_ReadAdvDirectory && (PreviousId == 1 | PreviousId == 2) && name test,
                        // so the 'from advanced url catalog' folder gets no row at the top two
                        // levels, and its bookmarks land in the current folder.
                        if (!_ReadAdvDirectory && PreviousId == 1 | PreviousId == 2 && ClsUtils.ConvertAsciiToText(System.Text.RegularExpressions.Regex.Match(ImportLine.ToString(), "<H3[^>]*>(.*?)</H3>", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Groups[1].ToString().Trim()).ToLower() == "from advanced url catalog")
                            ImportLine = new StringBuilder(htmlstream.ReadLine());
                        else
                        {
                            AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row_parent = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                            row_parent.BeginEdit();
                            row_parent.NAME = ClsUtils.ConvertAsciiToText(System.Text.RegularExpressions.Regex.Match(ImportLine.ToString(), "<H3[^>]*>(.*?)</H3>", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Groups[1].ToString().Trim());
                            row_parent.ID_PARENT = PreviousId;
                            row_parent.EndEdit();

                            dS_SYNCRON1.Bookmarks.AddBookmarksRow(row_parent);
                            // Descend into the new folder. The line after the heading is read
                            // here, and if it is neither a bookmark, a folder nor a closing tag,
                            // the last branch passes over it.
                            PreviousId = row_parent.ID;
                            ImportLine = new StringBuilder(htmlstream.ReadLine());
                        }
                    }
                    else if (ImportLine.ToString().ToUpper().Contains("<DT><A"))
                    {
                        AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                        row.BeginEdit();
                        // The title is everything after the first quote-and-angle-bracket up to a
                        // closing </A> at the end of the line. The URL is the first quoted HREF
                        // value, and an empty title falls back to it.
                        row.NAME = ClsUtils.ConvertAsciiToText(System.Text.RegularExpressions.Regex.Match(ImportLine.ToString(), @"\"">(.*)</A>$", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Groups[1].ToString().Trim()).Replace("\n\n", " ");
                        row.IS_CATEGORY = false;
                        row.ID_PARENT = PreviousId;
                        row.URL = System.Text.RegularExpressions.Regex.Match(ImportLine.ToString(), @"HREF=\""(.*?)\""", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Groups[1].ToString().Trim();
                        if (row.NAME == "")
                            row.NAME = row.URL;
                        // ADD_DATE and LAST_VISIT are set only when the attribute is present,
                        // after conversion with Convert.ToInt64 and ClsUtils.UnixToDateTime.
                        if (System.Text.RegularExpressions.Regex.Match(ImportLine.ToString(), "ADD_DATE=\"(.*?)\"", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Success) row.ADD_DATE = ClsUtils.UnixToDateTime(Convert.ToInt64(System.Text.RegularExpressions.Regex.Match(ImportLine.ToString(), "ADD_DATE=\"(.*?)\"", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Groups[1].ToString()));
                        if (System.Text.RegularExpressions.Regex.Match(ImportLine.ToString(), "LAST_VISIT=\"(.*?)\"", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Success) row.LAST_VISIT = ClsUtils.UnixToDateTime(Convert.ToInt64(System.Text.RegularExpressions.Regex.Match(ImportLine.ToString(), "LAST_VISIT=\"(.*?)\"", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Groups[1].ToString()));
                        row.EndEdit();
                        dS_SYNCRON1.Bookmarks.AddBookmarksRow(row);
                        if (!htmlstream.EndOfStream)
                        {
                            ImportLine = new StringBuilder(htmlstream.ReadLine());
                            // Each consecutive closing line moves PreviousId up one folder by the
                            // same rule as below. For example, two closing lines after the last
                            // bookmark of a subfolder return to its grandparent, and the first
                            // line without the tag is left for the outer loop to examine.
                            if (ImportLine.ToString().ToUpper().Contains("</DL><P>"))
                            {
                            do
                            {
                                AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow[] rows_parent = (AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow[])dS_SYNCRON1.Bookmarks.Select(String.Format("ID={0}", PreviousId));
                                if (rows_parent.Length > 0 && rows_parent[0].ID != 1)
                                    PreviousId = Convert.ToInt32(rows_parent[0]["ID_PARENT"]);
                                else
                                    PreviousId = _ReadAdvDirectory ? 0 : 1;
                                ImportLine = new StringBuilder(htmlstream.ReadLine());
                            } while (!htmlstream.EndOfStream && ImportLine.ToString().ToUpper().Contains("</DL><P>"));
                            }
                        }
                    }
                    else
                    {
                        // Any other line is skipped. The next line is read at once and is checked
                        // for closing tags here as well.
                        ImportLine = new StringBuilder(htmlstream.ReadLine());
                        if (ImportLine.ToString().ToUpper().Contains("</DL><P>"))
                        {
                            do
                            {
                                AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow[] rows_parent = (AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow[])dS_SYNCRON1.Bookmarks.Select(String.Format("ID={0}", PreviousId));
                                if (rows_parent.Length > 0 && rows_parent[0].ID != 1)
                                    PreviousId = Convert.ToInt32(rows_parent[0]["ID_PARENT"]);
                                else
                                    PreviousId = _ReadAdvDirectory ? 0 : 1;
                                ImportLine = new StringBuilder(htmlstream.ReadLine());
                            } while (!htmlstream.EndOfStream && ImportLine.ToString().ToUpper().Contains("</DL><P>"));
                        }

                     }
                } while (!htmlstream.EndOfStream);

            }

            catch (SystemException ex)
            {
                Console.WriteLine(ex.Message);
                log.Error("Exception thrown from Import Firefox/Netscape", ex);
            }
            finally
            {
                if (htmlstream != null)
                    htmlstream.Close();
            }

            if (htmlstream != null)
                htmlstream.Dispose();

            // As in ImportOperaOld, each conditional in this branch yields 2. A first folder named
            // 'bookmarks toolbar folder' is deleted together with its direct children, and the
            // deletions are accepted.
            if (!_ReadAdvDirectory)
            {
                if (dS_SYNCRON1.Bookmarks.Rows.Count >= (_ReadAdvDirectory ? 1 : 2) && dS_SYNCRON1.Bookmarks.FindByID(_ReadAdvDirectory ? 1 : 2)["NAME"].ToString().ToLower() == "bookmarks toolbar folder")
                {
                    AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow[] trash_rows = dS_SYNCRON1.Bookmarks.Select(String.Format("ID_PARENT={0}", (_ReadAdvDirectory ? 1 : 2))) as AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow[];
                    if (trash_rows.Length > 0)
                        for (int a = trash_rows.Length - 1; a >= 0; a--)
                            trash_rows[a].Delete();
                    dS_SYNCRON1.Bookmarks.FindByID(_ReadAdvDirectory ? 1 : 2).Delete();
                    dS_SYNCRON1.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Returns the child of node whose displayed NAME equals name exactly (case-sensitive),
        /// creating a folder row under node's ID when there is none. The new row reaches the bound
        /// tree at once, so FindNodeByKeyID can return its node, which is why the online import
        /// keeps the tree bound. A null node is returned unchanged, so a path that cannot start
        /// stays null.
        /// </summary>
        private TreeListNode AddDeliciousCategory (TreeListNode node, string name)
        {
            if (node != null)
            {
            foreach (TreeListNode n in node.Nodes)
                if (n.GetDisplayText("NAME").Equals(name))
                    return n;

            AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow categoryRow = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
            categoryRow.BeginEdit();
            categoryRow.NAME = name;
            categoryRow.ID_PARENT = Convert.ToInt32(((DataRowView)ImportTree.GetDataRecordByNode(node))["ID"]);
            categoryRow.EndEdit();

            dS_SYNCRON1.Bookmarks.AddBookmarksRow(categoryRow);

            return ImportTree.FindNodeByKeyID(categoryRow.ID);
            }
            else
                return node;
        }

        /// <summary>
        /// Turns a space-separated folder path into the ID of a folder row, creating missing
        /// folders on the way. Without _ReadAdvDirectory the path starts at the first top-level
        /// node. With it, the start is a top node named 'from advanced url catalog' or named like
        /// the path's first segment. Returns 0 when no start node is found.
        /// </summary>
        private int getIdDelicious (string name)
        {
            int id = 0;
            TreeListNode node = null;

            if (_ReadAdvDirectory)
            {
                foreach (TreeListNode n in ImportTree.Nodes)
                {
                    // Top nodes are matched by lowercase name, with underscores in the first
                    // segment read as spaces; for example 'My_Links Work' matches a top node named
                    // 'My Links'.
                    if (n["NAME"].ToString().ToLower() == "from advanced url catalog" || n["NAME"].ToString().ToLower() == name.ToLower().Split(' ')[0].Replace("_"," "))  
                        { 
                            node = n;
                            break;
                        }
                }

                // Only a single-segment path creates a missing top-level folder; a longer path
                // without a matching start returns 0.
                if (node == null && name.Split(' ').Length == 1)
                {
                    AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow categoryRow = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                    categoryRow.BeginEdit();
                    categoryRow.NAME = name.Replace("_", " ");
                    categoryRow.ID_PARENT = 0;
                    categoryRow.EndEdit();

                    dS_SYNCRON1.Bookmarks.AddBookmarksRow(categoryRow);
                    node = ImportTree.FindNodeByKeyID(categoryRow.ID);
                }
            }
            else
                node = ImportTree.Nodes.FirstNode;

            if (node != null)
            {
                string[] segments = name.Split(' ');

                // ImportType.Delicious walks every segment from the start node, so tags 'news
                // tech' put the bookmark in news, then tech, below the first node. Other types
                // skip segment 0, already matched as the start node, so 'My_Links Work' resolves
                // to Work below the My Links node. A 'from_advanced_url_catalog' segment is
                // ignored in both cases.
                for (int i = 0; i < segments.Length; i++)
                {
                    if (segments[i].ToLower()=="from_advanced_url_catalog")
                    {}
                    else 
                        if (_ImportType == ImportType.Delicious)
                        node = AddDeliciousCategory(node, segments[i].Replace("_", " "));
                    else
                    {
                        if (i > 0)
                            node = AddDeliciousCategory(node, segments[i].Replace("_", " "));
                    }
                }
               
            }
            if (node != null)
                id = Convert.ToInt32(((DataRowView)ImportTree.GetDataRecordByNode(node))["ID"]);
            return id;
        }
        
        /// <summary>
        /// Fetches all posts of the account over HTTPS with the given credentials and turns each
        /// response line carrying an HREF into a bookmark; its tag string becomes the folder path
        /// through getIdDelicious. Request and stream errors end as a message in _error, shown in
        /// finally after the settings group is enabled again. A failing line is only logged and
        /// skipped, and rows added before a failure stay in the dataset.
        /// </summary>
        public void ImportDelicious(String Username, String Password, int PreviousId)
        {
            string _error = string.Empty;
            try
            {
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)
                System.Net.WebRequest.Create("https://api.del.icio.us/v1/posts/all?");
                request.AllowAutoRedirect = true;
                request.MaximumAutomaticRedirections = 15;
                request.Method = "POST";
                request.UserAgent = "Advanced URL Catalog 2.x";

                // ServicePointManager is process-wide, so this callback applies to every later
                // HTTPS request in the process, not only this one.
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(OnValidationCallback);
                request.Credentials = new System.Net.NetworkCredential(Username, Password);
                
                if (AdUrlCatalog.Classes.MySettings.Current.UseProxy)
                    request.Proxy = AdUrlCatalog.Classes.MySettings.Current.CurrentProxy ;
                
                System.Net.HttpWebResponse urlResponse = null;
                IAsyncResult result = request.BeginGetResponse(ar =>
                {
                    try
                    {
                        urlResponse = (System.Net.HttpWebResponse)request.EndGetResponse(ar);
                    }
                    catch (System.Net.WebException ex)
                    {
                        // A protocol error, meaning an HTTP error status, maps to the throttling
                        // message; any other web error maps to the generic message followed by its
                        // text.
                        if (ex.Status == System.Net.WebExceptionStatus.ProtocolError)
                             _error= AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.importExportForm_DlgDeliciousErrorThr;
                        else
                            _error = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.importExportForm_DlgDeliciousError + ex.Message;
                    }
                }, null);

                // Pumps messages until the asynchronous request completes, so the dialog keeps
                // repainting during the wait.
                while (!result.IsCompleted)
                { 
                    Application.DoEvents();
                }
              
                urlResponse = (System.Net.HttpWebResponse)request.GetResponse();
                
                if (urlResponse.StatusCode == System.Net.HttpStatusCode.OK)
                {
                      // Recorded only on an OK status; xbtnNext_Click uses it for the 30-minute
                      // warning.
                      AdUrlCatalog.Classes.MySettings.Current.DeliciousAccessDate = DateTime.Now;
                    if (PreviousId == 0)
                    {
                        AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row_parent = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                        row_parent.BeginEdit();
                        row_parent.NAME = ParentNodeText;
                        row_parent.ID_PARENT = PreviousId;
                        row_parent.EndEdit();

                        dS_SYNCRON1.Bookmarks.AddBookmarksRow(row_parent);
                        PreviousId = row_parent.ID;
                    }
                   
                        // The reader uses the encoding that
                        // clsDataUtils.GetEncodingFromWebResponse picks from the response.
                        System.Text.Encoding reader_encoding = AdUrlCatalog.Classes.clsDataUtils.GetEncodingFromWebResponse(urlResponse);
                        System.IO.StreamReader deliciousstream = new System.IO.StreamReader((urlResponse.GetResponseStream()), reader_encoding);

                        try
                        {
                            do
                            {
                                ImportLine = new StringBuilder (deliciousstream.ReadLine());

                                try
                                {
                                        // Each line is parsed on its own. Attributes are pulled by
                                        // name with non-greedy quoted matches, so their order on
                                        // the line does not matter. A line without an HREF yields
                                        // an empty url and adds nothing.
                                        string url = ClsUtils.ConvertAsciiToText(System.Text.RegularExpressions.Regex.Match(ImportLine.ToString(), @"HREF=\""(.*?)\""", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Groups[1].ToString().Trim());
                                        string desc = ClsUtils.ConvertAsciiToText(System.Text.RegularExpressions.Regex.Match(ImportLine.ToString(), @"description=\""(.*?)\""", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Groups[1].ToString().Trim()).Replace("\n\n", " ");
                                        string extend = ClsUtils.ConvertAsciiToText(System.Text.RegularExpressions.Regex.Match(ImportLine.ToString(), @"extended=\""(.*?)\""", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Groups[1].ToString().Trim()).Replace("\n\n", " ");
                                        string tag = ClsUtils.ConvertAsciiToText(System.Text.RegularExpressions.Regex.Match(ImportLine.ToString(), @"tag=\""(.*?)\""", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Groups[1].ToString().Trim()).Replace("\n\n", " ");
                                        string time = System.Text.RegularExpressions.Regex.Match(ImportLine.ToString(), @"time=\""(.*?)\""", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Groups[1].ToString().Trim();

                                if (url != "")
                                {
                                    AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                                    row.BeginEdit();
                                    // The description attribute becomes the name and extended
                                    // becomes DESCRIPTION. The tag attribute is a space-separated
                                    // list that getIdDelicious turns into nested folders.
                                    row.NAME = desc;
                                    row.IS_CATEGORY = false;
                                    row.ID_PARENT = getIdDelicious(tag);
                                    row.URL = url;
                                    row.DESCRIPTION = extend;
                                    // Only a 20-character time is used, and only its date part. A
                                    // value shaped YYYY-MM-DDThh:mm:ssZ has 20 characters, and
                                    // offsets 0, 5 and 8 give year, month and day. Any other
                                    // length leaves ADD_DATE null.
                                    if (time.Length == 20)
                                        row.ADD_DATE = new DateTime(Convert.ToInt32(time.Substring(0, 4)), Convert.ToInt32(time.Substring(5, 2)), Convert.ToInt32(time.Substring(8, 2)));

                                    if (row.NAME == "")
                                        row.NAME = row.URL;
                                    row.EndEdit();
                                    dS_SYNCRON1.Bookmarks.AddBookmarksRow(row);
                                }
                            }
                            catch (SystemException ex)
                            {
                                // A bad line is logged and skipped, and reading continues with the
                                // next line.
                                log.Error("Exception thrown from Import Delicious", ex);
                            }
                        }
                        while (!deliciousstream.EndOfStream);
                    }
                    catch (SystemException ex)
                    {
                        _error = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.importExportForm_DlgDeliciousError + ex.Message;
                        log.Error("Exception thrown from Import Del.icio.us", ex);
                    }
                    finally
                     {
                            deliciousstream.Close();
                            deliciousstream.Dispose();
                    }

                }

            }
            catch (SystemException ex)
            {
                _error = ex.Message;
                log.Error("Exception thrown from Import Del.icio.us", ex);
            }
            finally
            {
                // _error starts as string.Empty, so a message appears only after a failure. Text
                // containing 'throttled' gets a warning icon and anything else an error icon.
                if (_error != "")
                {
                    ImportGroup.Enabled = true;
                    ProgressGroup.Visible = false;

                    Application.DoEvents();
                    XtraMessageBox.Show(_error, "Advanced URL Catalog", MessageBoxButtons.OK, (_error.Contains("throttled") ? MessageBoxIcon.Warning : MessageBoxIcon.Error));
                }
            }
        }

        /// <summary>
        /// Loads the bookmarks of a places SQLite database straight into the Bookmarks table with
        /// one query, so IDs and parents are those stored in the file. Errors while opening or
        /// reading are swallowed, leaving whatever was loaded.
        /// </summary>
        public void ImportFirefox3(String placesfile, TreeListNode  node)
        {
            if (!System.IO.File.Exists(placesfile)) return;
            
                if (placesfile == ClsBookmarksPath.GetFirefox3BookmarkFile)
                {
                    // Only the default profile file is guarded. While a process named 'firefox' is
                    // running, Retry checks again and leaves the loop once none is found, and
                    // Cancel returns without touching the dataset.
                    if  (System.Diagnostics.Process.GetProcessesByName("firefox").Length > 0)
                    {   
                  
                        var result=  XtraMessageBox.Show(AdUrlCatalog.  Classes.MySettings.Current.BaseLanguage.importExportForm_DlgFirefoxRunning, "Advanced URL Catalog", MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning);
                        while (result == DialogResult.Retry)
                        {
                            if (System.Diagnostics.Process.GetProcessesByName("firefox").Length <= 0)
                            {
                                break;
                            }
                            Application.DoEvents();
                            result = XtraMessageBox.Show(AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.importExportForm_DlgFirefoxRunning, "Advanced URL Catalog", MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning);
                        }
                        if (result == DialogResult.Cancel)
                            return;
                    }
                }
            // Pooling=False makes Close release the file instead of keeping a pooled connection
            // open.
            System.Data.SQLite.SQLiteConnection fir3connection = new System.Data.SQLite.SQLiteConnection(string.Format(@"Data Source={0};Pooling=False",placesfile));
            try
            {
                // Columns are aliased to the Bookmarks table names. A row is a folder when it has
                // no fk, every row starts checked, and 'Bookmarks Menu' with id 2 is renamed
                // 'Firefox Bookmarks'. Rows are dropped when hidden, named like 'LATEST
                // HEADLINES%', having ID 4 or parent 4, having an empty title, or whose parent has
                // an empty title unless that parent is ID 1. So ID 1 itself is dropped, but its
                // children stay.
                string sql = @"SELECT ID,NAME,ID_PARENT,URL,DESCRIPTION,ADD_DATE,LAST_VISIT, IS_CATEGORY,[CHECK] AS [CHECK] FROM 
                                                            (SELECT        id AS ID, CASE WHEN title ='Bookmarks Menu' and id=2 then 'Firefox Bookmarks' else title end AS NAME, parent AS ID_PARENT, (select url from moz_places where moz_places.id=bookmarks.fk) AS URL,null as DESCRIPTION,null AS ADD_DATE, null AS LAST_VISIT, CAST(CASE WHEN fk IS NULL THEN 1 ELSE 0 END AS BIT) AS IS_CATEGORY, CAST(1 AS BIT) AS [CHECK], (select hidden from moz_places where moz_places.id=bookmarks.fk) AS hidden
                                                            FROM            moz_bookmarks bookmarks
                                                            WHERE  (type = 1 OR type = 2))TMP_BOOKMARKS
                                                           WHERE (HIDDEN=0 OR HIDDEN IS NULL) AND NAME NOT LIKE 'LATEST HEADLINES%' AND ID NOT IN (4) AND ID_PARENT NOT IN (4)
                    AND ID NOT IN (SELECT DISTINCT ID FROM MOZ_BOOKMARKS WHERE TITLE='') AND ID_PARENT NOT IN (SELECT DISTINCT ID FROM MOZ_BOOKMARKS WHERE TITLE='' AND ID<>1)";

                // The tree and dataset are emptied here, so anything added earlier in the run is
                // discarded.
                ImportTree.Nodes.Clear();
                fir3connection.Open();

                ImportTree.BeginUpdate();
                try
                {
                    dS_SYNCRON1.Clear();
                    System.Data.SQLite.SQLiteDataAdapter adap = new System.Data.SQLite.SQLiteDataAdapter(sql, fir3connection);
                    adap.Fill(dS_SYNCRON1.Bookmarks);

                    }
                catch (SystemException)
                {
                }
                finally
                {
                    ImportTree.EndUpdate();
                    if (fir3connection.State == ConnectionState.Open)
                        fir3connection.Close();
                }

            }
            catch (SystemException)
            {

            }
        }

        /// <summary>
        /// Reads a SQLite database into one new top-level folder. A file name containing
        /// 'favorites.db' selects URL rows from FAVORITES into 'Speed Dial Bookmarks', and any
        /// other file selects stash_fts_content rows into 'Stash Bookmarks'. The folder's ID is
        /// formatted into the query as ID_PARENT, so every loaded row sits in that folder, checked.
        /// Errors are swallowed.
        /// </summary>
        public void ImportOperaSqlLite(String operafile, TreeListNode node)
        {
            if (!System.IO.File.Exists(operafile)) return;
            System.Data.SQLite.SQLiteConnection operaconnection = new System.Data.SQLite.SQLiteConnection(string.Format(@"Data Source={0};Pooling=False",operafile));
            try
            {
                AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = dS_SYNCRON1.Bookmarks.NewBookmarksRow();
                row.BeginEdit();
                row.NAME = operafile.ToLower().Contains("favorites.db") ? "Speed Dial Bookmarks" : "Stash Bookmarks";
                row.ID_PARENT = 0;
                row.IS_CATEGORY = true;
                row.EndEdit();
                dS_SYNCRON1.Bookmarks.AddBookmarksRow(row);
                string sql = operafile.ToLower().Contains("favorites.db") ?
                    string.Format (@"SELECT NAME, {0} AS ID_PARENT, URL,null as DESCRIPTION,null AS ADD_DATE, null AS LAST_VISIT, CAST(0 AS BIT) AS IS_CATEGORY, CAST(1 AS BIT) AS [CHECK] FROM FAVORITES WHERE URL IS NOT NULL", row.ID) :
                    string.Format(@"SELECT c1title as NAME, {0} AS ID_PARENT,c0url as URL,null as DESCRIPTION,null AS ADD_DATE, null AS LAST_VISIT, CAST(0 AS BIT) AS IS_CATEGORY, CAST(1 AS BIT) AS [CHECK] FROM stash_fts_content WHERE URL IS NOT NULL", row.ID);

                ImportTree.Nodes.Clear();
                operaconnection.Open();

                ImportTree.BeginUpdate();
                try
                {
                    System.Data.SQLite.SQLiteDataAdapter adap = new System.Data.SQLite.SQLiteDataAdapter(sql, operaconnection);
                    adap.Fill(dS_SYNCRON1.Bookmarks);
                }
                catch (SystemException)
                {
                }
                finally
                {
                    ImportTree.EndUpdate();
                    if (operaconnection.State == ConnectionState.Open)
                        operaconnection.Close();
                }

            }
            catch (SystemException)
            {

            }
        }

        /// <summary>
        /// Fills the Info counters after a parse: totals by IS_CATEGORY, then selected counts over
        /// rows with CHECK true. When the duplicates option is checked, each bookmark whose URL
        /// clsDataUtils.CheckIfDuplicateUrl reports for the catalog of ParentForm gets CHECK false
        /// before the selected counts are taken. Such rows start unchecked but stay visible, and
        /// this step needs ParentForm set.
        /// </summary>
        private void ProcessNodes()
        {
            lbl_tot_folders.Text = Convert.ToInt32(dS_SYNCRON1.Bookmarks.Compute("Count(ID)", "IS_CATEGORY=1")).ToString();
            lbl_tot_bookmarks.Text = Convert.ToInt32(dS_SYNCRON1.Bookmarks.Compute("Count(ID)", "IS_CATEGORY=0")).ToString();

            if (check_duplicates.Checked)
            {
                // Node reloads are locked, so the CHECK changes do not refresh the tree row by
                // row.
                ImportTree.LockReloadNodes();
                foreach (AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow bookmarksRow in dS_SYNCRON1.Bookmarks)
                {
                    if (!bookmarksRow.IS_CATEGORY && !bookmarksRow.IsURLNull() && AdUrlCatalog.Classes.clsDataUtils.CheckIfDuplicateUrl (_parent.CurrentDataBase,bookmarksRow .URL))
                        bookmarksRow.CHECK = false;
                }
                ImportTree.UnlockReloadNodes();
            }

            lbl_sel_folders.Text = Convert.ToInt32(dS_SYNCRON1.Bookmarks.Compute("Count(ID)", "CHECK=TRUE AND IS_CATEGORY=1")).ToString();
            lbl_sel_bookmarks.Text = Convert.ToInt32(dS_SYNCRON1.Bookmarks.Compute("Count(ID)", "CHECK=TRUE AND IS_CATEGORY=0")).ToString();
            
        }

        /// <summary>
        /// State image from ImportImages: index 0 for folders and 1 for bookmarks.
        /// </summary>
        private void ImportTree_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {   
            bool isCategory= Convert.ToBoolean(e.Node.GetValue("IS_CATEGORY"));
            if (isCategory)
                e.NodeImageIndex = 0;
            else
                e.NodeImageIndex = 1;
        }

        
        /// <summary>
        /// Check-box image from StateImageList: 0 unchecked, 1 checked, and 2 for a checked folder
        /// with at least one direct child whose CHECK differs. For example, a checked folder with
        /// three children, one of them unchecked, shows 2. Only direct children are compared.
        /// </summary>
        private void ImportTree_GetSelectImage(object sender, DevExpress.XtraTreeList.GetSelectImageEventArgs e)
        {
            AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = ((DataRowView)ImportTree.GetDataRecordByNode(e.Node)).Row as AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow;
            if (row != null)
            {
                if (!row.CHECK)
                    e.NodeImageIndex = 0;
                else e.NodeImageIndex = 1;

                if (row.IS_CATEGORY && row.CHECK && dS_SYNCRON1.Bookmarks.Select(String.Format("ID_PARENT={0} AND CHECK<>{1}", row.ID, row.CHECK)).Length > 0)
                    e.NodeImageIndex = 2;
            }
        }

        /// <summary>
        /// Sets CHECK on every descendant, depth-first, to the given value; the caller wraps the
        /// call in a tree update block.
        /// </summary>
        private void SetCheckedChildNodes(TreeListNode node, bool check)
        {
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row_bkm = ((DataRowView)ImportTree.GetDataRecordByNode(node.Nodes[i])).Row as AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow;
                if (row_bkm != null)
                    row_bkm.CHECK = check;
                if (node.Nodes[i].HasChildren)
                    SetCheckedChildNodes(node.Nodes[i], check);
            }
        }
        
        /// <summary>
        /// A left click on a node's check image toggles that row, copies the new value to all its
        /// descendants and updates the direct parent. A right click anywhere opens the check-all
        /// and uncheck-all menu at the cursor.
        /// </summary>
        private void ImportTree_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var hitInfo = ImportTree.CalcHitInfo(new Point(e.X, e.Y));

                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage && hitInfo.Node != null)
                {
                    AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = ((DataRowView)ImportTree.GetDataRecordByNode(hitInfo.Node)).Row as AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow;
                    if (row != null)
                    {
                        ImportTree.BeginUpdate();
                        ImportTree.LockReloadNodes();
                        row.CHECK = !row.CHECK;
                        if (hitInfo.Node.HasChildren)
                            SetCheckedChildNodes(hitInfo.Node, row.CHECK);
                        if (hitInfo.Node.ParentNode != null)
                        {
                            // The parent takes the new value only when every sibling row now has
                            // it, and is set to true otherwise, so a parent with mixed children
                            // shows the partial image. For example, unchecking one of three
                            // checked siblings leaves the parent true, and unchecking the last of
                            // the three makes it false. Only the direct parent is updated, not
                            // higher folders.
                            if (dS_SYNCRON1.Bookmarks.Select(string.Format("ID_PARENT={0} AND CHECK={1}", row.ID_PARENT, row.CHECK)).Length == hitInfo.Node.ParentNode.Nodes.Count)
                                dS_SYNCRON1.Bookmarks.FindByID(row.ID_PARENT).CHECK = row.CHECK;
                            else
                                dS_SYNCRON1.Bookmarks.FindByID(row.ID_PARENT).CHECK = true;
                        }
                        ImportTree.UnlockReloadNodes();
                        ImportTree.EndUpdate();
                        // The selected counters are recomputed after each toggle.
                        lbl_sel_folders.Text = Convert.ToInt32(dS_SYNCRON1.Bookmarks.Compute("Count(ID)", "CHECK=TRUE AND IS_CATEGORY=1")).ToString();
                        lbl_sel_bookmarks.Text = Convert.ToInt32(dS_SYNCRON1.Bookmarks.Compute("Count(ID)", "CHECK=TRUE AND IS_CATEGORY=0")).ToString();
                    }
                }
            }
            else if (e.Button == MouseButtons.Right)
                this.popupMenu1.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Space toggles only the focused row, without touching children or the parent and without
        /// updating the counters. Right expands a collapsed node that has children and otherwise
        /// moves to the next visible node. Left collapses an expanded node and otherwise moves to
        /// the previous visible node.
        /// </summary>
        private void ImportTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                if (ImportTree.FocusedNode != null)
                {
                    ImportTree.BeginUpdate();
                    ImportTree.LockReloadNodes();
                    AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = ((DataRowView)ImportTree.GetDataRecordByNode(ImportTree.FocusedNode)).Row as AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow;
                    if (row != null)
                        row.CHECK = !row.CHECK;
                    ImportTree.UnlockReloadNodes();
                    ImportTree.EndUpdate();
                }
            }
            if (e.KeyCode == Keys.Right)
            { 
                if (ImportTree.FocusedNode != null && !ImportTree.FocusedNode.Expanded && ImportTree.FocusedNode.HasChildren)
                    ImportTree.FocusedNode.Expanded = true;
                else
                    ImportTree.MoveNextVisible();
            }
            
            if (e.KeyCode == Keys.Left)
            {
                if (ImportTree.FocusedNode != null && ImportTree.FocusedNode.Expanded )
                    ImportTree.FocusedNode.Expanded = false;
                else
                    ImportTree.MovePrevVisible();
            }
        }

        /// <summary>
        /// Sorts folders before bookmarks and orders names within each group by culture-sensitive
        /// string comparison. The second folder test overrides the first, so the both-folders case
        /// is compared by name again at the end. For example, folder 'Zeta' against bookmark
        /// 'Alpha' gives -1, which puts the folder first. Any failure, such as a null value, is
        /// swallowed and leaves the result set so far.
        /// </summary>
        private void ImportTree_CompareNodeValues(object sender, DevExpress.XtraTreeList.CompareNodeValuesEventArgs e)
        {
            if (e.Column==colNAME)
            {
                try
                {
                       e.Result = string.Compare(e.NodeValue1.ToString(), e.NodeValue2.ToString());

                        if ((bool)e.Node1.GetValue("IS_CATEGORY"))
                        e.Result = -1;
                        if ((bool)e.Node2.GetValue("IS_CATEGORY"))
                        e.Result = 1;

                        if ((bool)e.Node1.GetValue("IS_CATEGORY") && (bool)e.Node2.GetValue("IS_CATEGORY"))
                            e.Result = string.Compare(e.NodeValue1.ToString(), e.NodeValue2.ToString());
                }

                catch
                {
                }
            }
        }

        /// <summary>
        /// Walks node and its following siblings, copying checked rows into ds with id_parent as
        /// the target category. An unchecked folder skips its whole subtree, including checked
        /// entries inside it. A checked folder reuses a catalog category with the same name under
        /// id_parent, found by clsDataUtils.GetCategoryID, or gets a new one, and its children are
        /// walked with that ID.
        /// </summary>
        private void ImportNode(TreeListNode node, ref AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS ds, int id_parent)
        {
           

                 if (node != null)
                 {
                     do
                     {
                         AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow row = ((DataRowView)ImportTree.GetDataRecordByNode(node)).Row as AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow;
                         if (row == null)
                             break;

                         if (row.IS_CATEGORY && row.CHECK)
                         {
                             // Without ParentForm no lookup is done, and -1 forces a new category.
                             Int32 id = ParentForm == null ? -1 : AdUrlCatalog.Classes.clsDataUtils.GetCategoryID(ParentForm.CurrentDataBase, row.NAME, id_parent);

                             if (id == -1)
                             {
                                 AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS.CategoriesRow cat_row = ds.Categories.NewCategoriesRow();
                                 cat_row.BeginEdit();
                                 cat_row.CATEGORY = row.NAME;
                                 cat_row.ID_PARENT = id_parent;
                                 cat_row.ADD_DATE = row.IsADD_DATENull() ? DateTime.Now : row.ADD_DATE;
                                 cat_row.EndEdit();

                                 // The root row named ParentNodeText gets no category when the
                                 // folder option is unchecked: the new row is discarded, and its
                                 // children go straight into id_parent. Otherwise the row is
                                 // added, and its ID becomes the parent of the children.
                                 if (!checkImportExclFolder.Checked && row.NAME == ParentNodeText && node.ParentNode == null)
                                     id = id_parent;
                                 else
                                 { 
                                     ds.Categories.AddCategoriesRow(cat_row);
                                     id = cat_row.ID;
                                 }
                             }
                             ImportNode(node.Nodes.FirstNode, ref ds, id);
                         }
                      
                        else if (!row.IS_CATEGORY)
                          {
                          if (row.CHECK)
                          {
                              AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS.BookmarksRow bookmarksRow = ds.Bookmarks.NewBookmarksRow();
                              bookmarksRow.BeginEdit();
                              // Bookmark titles are cut to 100 characters, ADD_DATE defaults to
                              // the current time, and the browser is set to the system default.
                              bookmarksRow.TITLE = row.NAME.Length > 100 ? row.NAME.Substring(0, 100) : row.NAME;
                              bookmarksRow.URL = row.URL;
                              if (!row.IsDESCRIPTIONNull())
                                  bookmarksRow.DESCRIPTION = row.DESCRIPTION;
                              bookmarksRow.ADD_DATE = row.IsADD_DATENull() ? DateTime.Now : row.ADD_DATE;
                              if (!row.IsLAST_VISITNull())
                                 bookmarksRow.LAST_VISITED = row.LAST_VISIT;

                              bookmarksRow.ID_CATEGORY = id_parent;
                              bookmarksRow.ID_BROWSER = (byte)AdUrlCatalog.Classes.Browsers.System_Default_Browser;
                              bookmarksRow.EndEdit();

                              ds.Bookmarks.AddBookmarksRow(bookmarksRow);
                          }
                          }
                        // The stop flag is checked after each sibling. Return leaves only this
                        // level, and each calling level checks the same flag after its own next
                        // step.
                        node = node.NextNode;
                        if (_parent != null)
                            if (_parent.StopImporting)
                                return;
                     } while (node != null);
                 }

        }

        /// <summary>
        /// Entry point for the caller after Finish: copies the checked tree rows into ds, starting
        /// from the first root node. An id_parent of -1 uses the category picked in the popup, and
        /// any other value is stored as the new choice. BeginLoadData suspends notifications, index
        /// maintenance and constraints on both tables until EndLoadData in finally. Errors are
        /// logged, and rows copied before them stay in ds.
        /// </summary>
        public void ImportIntoDatabase(ref AdUrlCatalog. Datasets.DS_LEG_BOOKMARKS ds, int id_parent)
        {    

            ds.Categories.BeginLoadData();
            ds.Bookmarks.BeginLoadData();
            try
            {
                _isImporting = true;
                if (id_parent != -1)
                 _id_category = id_parent;
                else id_parent= _id_category;
                ImportNode(ImportTree.MoveFirst(), ref ds, id_parent);
                _isImporting = false;
            }
            catch (SystemException includedException)
            {
                Console.WriteLine(includedException.Message);
                log.Error("Exception thrown from Import Database", includedException);
            }
            finally
            {
                ds.Categories.EndLoadData();
                ds.Bookmarks.EndLoadData();
            }
        }

        public Boolean IsImporting
        {
            get
            {
                return _isImporting;
            }
        }

        /// <summary>
        /// Owning form. Set it before showing the dialog, because Load, ProcessNodes, ImportNode
        /// and StopImporting read it.
        /// </summary>
        public AdUrlCatalog.Forms.Database_Bookmarks ParentForm
        {
            get 
            { 
                return _parent;} 
            set 
            {
                _parent = value;
            }
        }

        private void ImportTree_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
        }

        /// <summary>
        /// Sets the dialog filter for the Opera, Firefox and Netscape types, and other types keep
        /// whatever filter and extension the dialog already has. An existing path preselects that
        /// file; otherwise the name is cleared, replacing the designer's placeholder value.
        /// </summary>
        private void SelectedFilePath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
             if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
             {

                 switch (_ImportType)
                  {
                  case ImportType.Opera:
                        openFileDialog1.DefaultExt = "db";
                        openFileDialog1.Filter = "Opera Bookmark files|*.db|All files|*.*";
                        break;
                    case ImportType.Firefox:
                        // The version radio chooses between the HTML export and the SQLite places
                        // file.
                        if (rb_vers_old.Checked)
                        {
                            openFileDialog1.DefaultExt = "html";
                            openFileDialog1.Filter = "Firefox / Mozilla bookmark files|*.html;*.htm|All files|*.*";
                        }
                        else
                        {
                            openFileDialog1.DefaultExt = "sqlite";
                            openFileDialog1.Filter = "Firefox 3 bookmark files|*.sqlite|All files|*.*";
                        }
                        break;
                    case ImportType.Netscape:
                        openFileDialog1.DefaultExt = "html";
                        openFileDialog1.Filter = "Netscape Bookmark files|*.html;*.htm|All files|*.*";
                        break;
                  }

                 if (System.IO.File.Exists(SelectedFilePath.Text))
                     openFileDialog1.FileName = SelectedFilePath.Text;
                 else
                     openFileDialog1.FileName = "";

                 if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                     SelectedFilePath.Text = openFileDialog1.FileName;
             }
        }

        /// <summary>
        /// Checking the old version swaps in that version's default file; the typed constructor
        /// also triggers this when it checks the radio.
        /// </summary>
        private void rb_vers_old_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_vers_old.Checked)
                SelectedFilePath.Text = ClsBookmarksPath.GetFirefox2BookmarkFile;
        }

        /// <summary>
        /// Checking the new version swaps in the default SQLite places file.
        /// </summary>
        private void rb_vers_new_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_vers_new.Checked)
                SelectedFilePath.Text = ClsBookmarksPath.GetFirefox3BookmarkFile;
        }

        /// <summary>
        /// Checks every row, folders included, then refreshes the selected counters; the lock
        /// avoids a tree reload for each row.
        /// </summary>
        private void btnCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportTree.BeginUpdate();
            ImportTree.LockReloadNodes();
            foreach (AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow bookmarksRow in dS_SYNCRON1.Bookmarks.Rows )
                bookmarksRow.CHECK = true;
            ImportTree.UnlockReloadNodes();
            ImportTree.EndUpdate();
            lbl_sel_folders.Text = Convert.ToInt32(dS_SYNCRON1.Bookmarks.Compute("Count(ID)", "CHECK=TRUE AND IS_CATEGORY=1")).ToString();
            lbl_sel_bookmarks.Text = Convert.ToInt32(dS_SYNCRON1.Bookmarks.Compute("Count(ID)", "CHECK=TRUE AND IS_CATEGORY=0")).ToString();
        }

        /// <summary>
        /// Unchecks every row, folders included, then refreshes the selected counters.
        /// </summary>
        private void btnUncheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportTree.BeginUpdate();
            ImportTree.LockReloadNodes();
            foreach (AdUrlCatalog.Datasets.DS_SYNCRON.BookmarksRow bookmarksRow in dS_SYNCRON1.Bookmarks.Rows )
             bookmarksRow.CHECK = false;
            ImportTree.UnlockReloadNodes();
            ImportTree.EndUpdate();
            lbl_sel_folders.Text = Convert.ToInt32(dS_SYNCRON1.Bookmarks.Compute("Count(ID)", "CHECK=TRUE AND IS_CATEGORY=1")).ToString();
            lbl_sel_bookmarks.Text = Convert.ToInt32(dS_SYNCRON1.Bookmarks.Compute("Count(ID)", "CHECK=TRUE AND IS_CATEGORY=0")).ToString();
        }

        /// <summary>
        /// Copies the popup's chosen category into the text box and _id_category. For the top
        /// category, ID 1, checkImportExclFolder is forced on and disabled, which matches its
        /// tooltip text saying the option is disabled for the top category.
        /// </summary>
        private void txt_category_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            txt_category.Text = TreeContainer.CategoryText;
            _id_category = TreeContainer.IdParent;
            if (_id_category==1)
            {
                checkImportExclFolder.Enabled = false;
                checkImportExclFolder.Checked = true;
            }
            else
                checkImportExclFolder.Enabled = true;
        }

        /// <summary>
        /// Applies localized captions from the current language settings. It is called once from
        /// the base constructor, so the typed constructor's title and FileDirGroup caption replace
        /// the ones set here. The checkImportExclFolder caption set here is the one Load formats
        /// with ParentNodeText.
        /// </summary>
        private void SetLanguage()
        {
           
                FileDirGroup.Text =AdUrlCatalog.  Classes.MySettings.Current.BaseLanguage.importExportForm_FileDirGroup;
                labelCategory.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.MainForm_ribbonCategoryGroup;
                ImportGroup.Text =AdUrlCatalog.  Classes.MySettings.Current.BaseLanguage.importExportForm_ImportGroup;
                check_duplicates.Text =AdUrlCatalog.  Classes.MySettings.Current.BaseLanguage.importExportForm_check_duplicates;
                check_emptyfolders.Text =AdUrlCatalog.  Classes.MySettings.Current.BaseLanguage.importExportForm_check_emptyfolders;
                checkImportExclFolder.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.importExportForm_checkImportExclFolder ;
                ProgressGroup.Text =AdUrlCatalog.  Classes.MySettings.Current.BaseLanguage.importExportForm_ProgressGroupImp;
                labelProcessFolder.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.importExportForm_labelProcessFolder;
                xbtn_Finish.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.MainForm_btnFinish;
                xbtnBack.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.MainForm_btnBack;
                xbtnNext.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.MainForm_btnNext;
                xbtnCancel.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.MainForm_btnCancel;
                groupInfo.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.frm_GrabUrls_groupControlDetails;
                labelTotFolders.Text =AdUrlCatalog.  Classes.MySettings.Current.BaseLanguage.importExportForm_labelTotFolders;
                labelTotBookmarks.Text =AdUrlCatalog.  Classes.MySettings.Current.BaseLanguage.importExportForm_labelTotBookmarks;
                labelSelFolder.Text =AdUrlCatalog.  Classes.MySettings.Current.BaseLanguage.importExportForm_labelSelFolder;
                labelSelBookmarks.Text =AdUrlCatalog.  Classes.MySettings.Current.BaseLanguage.importExportForm_labelSelBookmarks;
                OnlineBookmarks.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_groupLoginDetails;
                labelUsername.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.frmAbout_lableusername;
                lblPassword.Text = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.frm_GrabUrls_labelPassword + ":";
                btnCheck.Caption = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.frm_GrabUrls_btnCheckAll;
                btnUncheck.Caption = AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.frm_GrabUrls_btnUncheckAll;

                // Localized hint texts for the three import options are handed to
                // clsDataUtils.AddSupertip.
                AdUrlCatalog.Classes.clsDataUtils.AddSupertip(check_duplicates, AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.ImportExport_SPHint_check_duplicates);
                AdUrlCatalog.Classes.clsDataUtils.AddSupertip(check_emptyfolders, AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.ImportExport_SPHint_check_emptyfolders);
                AdUrlCatalog.Classes.clsDataUtils.AddSupertip(checkImportExclFolder, AdUrlCatalog.Classes.MySettings.Current.BaseLanguage.ImportExport_SPHint_checkImportExclFolder);
            
        }


    }
}
