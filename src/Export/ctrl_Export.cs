namespace AdUrlCatalog.Export
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    public class ctrl_Export : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// For checking if the user already exported
        /// to delicious in the last minutes
        /// </summary>
        public DateTime? LastExportDateToDelicious;
        private DevExpress.XtraEditors.SimpleButton xbtnBack;
        private DevExpress.XtraEditors.SimpleButton xbtn_Finish;
        private DevExpress.XtraEditors.SimpleButton xbtnCancel;
        private DevExpress.XtraEditors.SimpleButton xbtnNext;
        private System.Windows.Forms.ImageList ImportImages;
        private FolderBrowserDialog folderBrowserDialog1;
        private SplitContainerControl splitContainer;
        private PanelControl MainPage;
        private GroupControl ProgressGroup;
        private LabelControl lbl_folder;
        private LabelControl labelProcessFolder;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private GroupControl ExportGroup;
        private GroupControl FileDirGroup;
        private ButtonEdit SelectedDirPath;
        private ImageList StateImageList;
        private AdUrlCatalog.Controls.TreePopupContainer TreeContainer;
        private LabelControl labelCategory;
        private PopupContainerEdit txt_category;
        private PictureEdit pictureEdit2;
        private SaveFileDialog saveFileDialog1;
        private GroupControl FileGroup;
        private ButtonEdit SelectedFilePath;
        private GroupControl OnlineBookmarks;
        private TextEdit txtPassword;
        private LabelControl lblPassword;
        private TextEdit txtUsername;
        private LabelControl labelUsername;
        private GroupControl InfoGroup;
        private PictureEdit pictureEdit1;
        private LabelControl labelInfoDel3;
        private LabelControl labelInfoDel2;
        private LabelControl labelInfoDel1;
        private CheckEdit checkReplaceFile;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;

        private AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS dS_LEG_BOOKMARKS1 = null;
        private ExportType _ExportType = ExportType.InternetExplorer;
        public bool OnValidationCallback(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        public ctrl_Export()
        {
            InitializeComponent();
            this.Text = Classes.MySettings.Current.BaseLanguage.MainForm_rbd_exportToIe;
            SetLanguage();
        }

        public ctrl_Export(ExportType _type)
            : this()
        {
            _ExportType = _type;

            switch (_type)
            {
                case ExportType.Opera:
                    this.Text = Classes.MySettings.Current.BaseLanguage.MainForm_rbd_exportToOpera;
                    FileDirGroup.Visible = false;
                    FileGroup.Visible = true;
                    FileGroup.Text = Classes.MySettings.Current.BaseLanguage.importExportForm_OperaFiles;
                    SelectedFilePath.Text = JS.Grabbing.Classes.ClsBookmarksPath.GetOperaBookmarkFile;
                    if (SelectedFilePath.Text == string.Empty)
                        SelectedFilePath.Text = Classes.MySettings.Current.ExportOperaPath;
                    break;
                case ExportType.Firefox:
                    this.Text = Classes.MySettings.Current.BaseLanguage.MainForm_rbd_exportToFirefox;
                    FileDirGroup.Visible = false;
                    FileGroup.Visible = true;
                    FileGroup.Text = JS.Grabbing.Classes.ClsBookmarksPath.FireFoxVersion < 3 ? Classes.MySettings.Current.BaseLanguage.importExportForm_FirefoxFiles : Classes.MySettings.Current.BaseLanguage.importExportForm_FirefoxFiles3x;
                    SelectedFilePath.Text = JS.Grabbing.Classes.ClsBookmarksPath.GetFirefoxBookmarkFile;
                    if (SelectedFilePath.Text == string.Empty)
                        SelectedFilePath.Text = Classes.MySettings.Current.ExportFirefoxPath;
                    if (JS.Grabbing.Classes.ClsBookmarksPath.FireFoxVersion >= 3)
                        checkReplaceFile.Visible = false;

                    break;
                case ExportType.Netscape:
                    this.Text = Classes.MySettings.Current.BaseLanguage.MainForm_rbd_exportToNetscape;
                    FileDirGroup.Visible = false;
                    FileGroup.Visible = true;
                    FileGroup.Text = Classes.MySettings.Current.BaseLanguage.importExportForm_NetscapeFiles;
                    SelectedFilePath.Text = JS.Grabbing.Classes.ClsBookmarksPath.GetNetscapeBookmarkFile;
                    if (SelectedFilePath.Text == string.Empty)
                        SelectedFilePath.Text = Classes.MySettings.Current.ExportNetscapePath;
                    break;
                case ExportType.HTML:
                    this.Text = Classes.MySettings.Current.BaseLanguage.MainForm_rbd_exportToHTML;
                    FileDirGroup.Visible = false;
                    FileGroup.Visible = true;
                    checkReplaceFile.Visible = false;
                    FileGroup.Text = Classes.MySettings.Current.BaseLanguage.importExportForm_HTMLFiles;
                    SelectedFilePath.Text = string.Empty;
                    if (SelectedFilePath.Text == string.Empty)
                        SelectedFilePath.Text = Classes.MySettings.Current.ExportHTMLPath;
                    break;
                case ExportType.TXT:
                    this.Text = Classes.MySettings.Current.BaseLanguage.MainForm_rbd_exportToTXT;
                    FileDirGroup.Visible = false;
                    FileGroup.Visible = true;
                    checkReplaceFile.Visible = false;
                    FileGroup.Text = Classes.MySettings.Current.BaseLanguage.importExportForm_TXTFiles;
                    SelectedFilePath.Text = string.Empty;
                    if (SelectedFilePath.Text == string.Empty)
                        SelectedFilePath.Text = Classes.MySettings.Current.ExportTXTPath;
                    break;
                case ExportType.Delicious:
                    this.Text = Classes.MySettings.Current.BaseLanguage.MainForm_rbd_exportToDelicious;
                    checkReplaceFile.Checked = true;
                    checkReplaceFile.Visible = false;
                    FileDirGroup.Visible = false;
                    OnlineBookmarks.Visible = true;
                    InfoGroup.Visible = true;
                    txtUsername.Text = Classes.MySettings.Current.DeliciousUser;
                    txtPassword.Text = Classes.MySettings.Current.DeliciousPassword;
                    this.ActiveControl = txtUsername;
                    break;

                default:
                    checkReplaceFile.Visible = false;
                    break;
            }
        }

        public int IdCategory
        {
            set
            {
                TreeContainer.IdParent = value;
                txt_category_Closed(null, null);
            }
            get { return TreeContainer.IdParent; }
        }
        
        public AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS Bookmarks
        {
            set
            {
                dS_LEG_BOOKMARKS1 = value;
                TreeContainer.CategoriesTable = dS_LEG_BOOKMARKS1.Categories;
            }
        }
        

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

        private void ctrl_Export_Load(object sender, EventArgs e)
        {
            SelectedDirPath.Text = JS.Grabbing.Classes.ClsBookmarksPath.GetIeFavoritesFolder;
            splitContainer.PanelVisibility = SplitPanelVisibility.Panel2;
            TreeContainer.IdParent = 1;
            txt_category_Closed(null,null);
        }

        private void xbtnNext_Click(object sender, EventArgs e)
        {
            if (_ExportType == ExportType.InternetExplorer)
            {
                if (SelectedDirPath.Text == string.Empty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Classes.MySettings.Current.BaseLanguage.importExportForm_ExpDlg,
                        "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
                if (_ExportType == ExportType.Delicious)
                {
                    if (txtUsername.Text == String.Empty)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Classes.MySettings.Current.BaseLanguage.ctrl_Rec_DlgEnterName,
                        "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (txtPassword.Text == String.Empty)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Classes.MySettings.Current.BaseLanguage.importExportForm_DlgDeliciousPass,
                       "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (LastExportDateToDelicious.HasValue &&
                        DateTime.Now.Subtract(LastExportDateToDelicious.Value).TotalMinutes < 10)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            string.Format(Classes.MySettings.Current.BaseLanguage.importExportForm_ExpDlgDelicious,
                            10 - DateTime.Now.Subtract(LastExportDateToDelicious.Value).TotalMinutes), "Advanced URL Catalog",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                    if (SelectedFilePath.Text == string.Empty)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Classes.MySettings.Current.BaseLanguage.importExportForm_ExpFileDlg,
                        "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
            #region Check Firefox Before Export
            if (_ExportType == ExportType.Firefox)
            {
                if (SelectedFilePath.Text == JS.Grabbing.Classes.ClsBookmarksPath.GetFirefoxBookmarkFile)
                {
                    if (System.Diagnostics.Process.GetProcessesByName("firefox").Length != 0)
                    {
                        DialogResult res = DevExpress.XtraEditors.XtraMessageBox.Show
                            (Classes.MySettings.Current.BaseLanguage.importExportForm_DlgFirefoxRunning,
                                                                    "Advanced URL Catalog",
                                                                    MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning);

                        while (res == DialogResult.Retry)
                        {
                            if (System.Diagnostics.Process.GetProcessesByName("firefox").Length == 0)
                            {
                                break;
                            }
                            Application.DoEvents();
                            res = DevExpress.XtraEditors.XtraMessageBox.Show
                            (Classes.MySettings.Current.BaseLanguage.importExportForm_DlgFirefoxRunning,
                            "Advanced URL Catalog",
                                MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning);
                        }

                        if (res == DialogResult.Cancel)
                            return;
                    }
                }
                if (JS.Grabbing.Classes.ClsBookmarksPath.FireFoxVersion >= 3)
                {
                    if (!System.IO.File.Exists(SelectedFilePath.Text))
                    {
                        if(SelectedFilePath.Text == JS.Grabbing.Classes.ClsBookmarksPath.GetFirefoxBookmarkFile)
                            DevExpress.XtraEditors.XtraMessageBox.Show(Classes.MySettings.Current.BaseLanguage.importExportForm_SelFileNotFound + " " + Classes.MySettings.Current.BaseLanguage.importExportForm_RunFireFoxToCrF,
                        "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show(Classes.MySettings.Current.BaseLanguage.importExportForm_SelFileNotFound,
                        "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }
                }
            }
            #endregion
            #region Check Netscape Before Export
            else
                if (_ExportType == ExportType.Netscape)
                {
                    if (SelectedFilePath.Text == JS.Grabbing.Classes.ClsBookmarksPath.GetNetscapeBookmarkFile)
                    {
                        if (System.Diagnostics.Process.GetProcessesByName("navigator").Length != 0)
                        {
                            DialogResult res = DevExpress.XtraEditors.XtraMessageBox.Show(Classes.MySettings.Current.BaseLanguage.importExportForm_DlgNetscapeRunning,
                                "Advanced URL Catalog",
                                MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning);

                            while (res == DialogResult.Retry)
                            {
                                if (System.Diagnostics.Process.GetProcessesByName("navigator").Length == 0)
                                {
                                    break;
                                }
                                Application.DoEvents();
                                res = DevExpress.XtraEditors.XtraMessageBox.Show(Classes.MySettings.Current.BaseLanguage.importExportForm_DlgNetscapeRunning,
                                    "Advanced URL Catalog",
                                    MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning);
                            }

                            if (res == DialogResult.Cancel)
                                return;
                        }
                    }
                }
                else
                    if (_ExportType == ExportType.Opera)
                    {
                        if (SelectedFilePath.Text == JS.Grabbing.Classes.ClsBookmarksPath.GetOperaAdrFile)
                        {
                            if (System.Diagnostics.Process.GetProcessesByName("opera").Length != 0)
                            {
                                DialogResult res = DevExpress.XtraEditors.XtraMessageBox.Show(Classes.MySettings.Current.BaseLanguage.importExportForm_DlgOperaRunning,
                                               "Advanced URL Catalog", MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning);

                                while (res == DialogResult.Retry)
                                {
                                    if (System.Diagnostics.Process.GetProcessesByName("opera").Length == 0)
                                    {
                                        break;
                                    }
                                    Application.DoEvents();
                                    res = DevExpress.XtraEditors.XtraMessageBox.Show(Classes.MySettings.Current.BaseLanguage.importExportForm_DlgOperaRunning,
                                               "Advanced URL Catalog", MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning);
                                }

                                if (res == DialogResult.Cancel)
                                    return;
                            }
                        }
                    }
            #endregion
            try
            {
                FileDirGroup.Enabled = false;
                ExportGroup.Enabled = false;
                OnlineBookmarks.Enabled = false;
                ProgressGroup.Visible = true;
                xbtnNext.Enabled = false;
                InfoGroup.Visible = false;
                System.IO.StreamWriter swriter=null;
                SQLiteConnection con = new SQLiteConnection(String.Format("Data Source={0};Pooling=False", SelectedFilePath.Text));
                switch (_ExportType)
                {
                    case ExportType.InternetExplorer:
                        ExportIeBookmarks(SelectedDirPath.Text, this.TreeContainer.SelectedNode, 0);
                        break;
                    case ExportType.HTML:
                        try
                        {
                            swriter = CreateFirefoxHeader(SelectedFilePath.Text, swriter,false);
                            ExportFirefoxNetScapeBookmarks(swriter, TreeContainer.SelectedNode, -1, false, dS_LEG_BOOKMARKS1);

                        }
                        catch (SystemException csx)
                        {
                            log.Error("Exception thrown from Export Main", csx);
                            throw;
                        }
                        finally
                        {
                            if (swriter != null)
                            {
                                swriter.Close();
                                swriter.Dispose();
                            }
                        }
                        break;
                    case ExportType.TXT:
                        try
                        {
                            System.IO.FileInfo fi=new System.IO.FileInfo(SelectedFilePath.Text);
                            if (fi.Exists)
                            {
                                fi.CopyTo(System.IO.Path.ChangeExtension(fi.FullName, ".jbak"), true);
                                fi.Delete();
                            }
                            else
                                if (!fi.Directory.Exists)
                                    fi.Directory.Create();

                            swriter = fi.CreateText();
                            swriter.WriteLine("Advanced URL Catalog Exported Bookmarks");
                            swriter.WriteLine("");
                            ExportTXTBookmarks(swriter, TreeContainer.SelectedNode, -1, dS_LEG_BOOKMARKS1);
                        }
                        catch (SystemException csx)
                        {
                            log.Error("Exception thrown from Export Main", csx);
                            throw;
                        }
                        finally
                        {
                            if (swriter != null)
                            {
                                swriter.Close();
                                swriter.Dispose();
                            }
                        }
                        break;
                    case ExportType.Firefox:
                    case ExportType.Netscape:
                        try
                        {
                            if (!checkReplaceFile.Checked)
                            {
                                Import.ctrl_Import importer = new Import.ctrl_Import((Import.ImportType)_ExportType, true);
                                importer.BeginInitImport();
                                if (_ExportType != ExportType.Firefox || (_ExportType == ExportType.Firefox && JS.Grabbing.Classes.ClsBookmarksPath.FireFoxVersion < 3))
                                {
                                    importer.ImportFirefoxNetscape(SelectedFilePath.Text, 0);
                                    importer.EndInitImport();
                                    importer.PrepareExportInfo(TreeContainer.SelectedNode, dS_LEG_BOOKMARKS1,
                                        "", TreeContainer.IdParent == 1);
                                    importer.EndInitImport();
                                    AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS DS = new AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS();
                                    importer.ImportIntoDatabase(ref DS, 0);
                                    TreeContainer.CategoriesTable = DS.Categories;
                                    swriter = CreateFirefoxHeader(SelectedFilePath.Text, swriter, false);
                                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in TreeContainer.SelectedNode.TreeList.Nodes)
                                    {
                                        ExportFirefoxNetScapeBookmarks(swriter, node, 0, false, DS);
                                    }
                                    DS.Dispose();
                                }
                                else
                                {
                                    try
                                    {
                                        con.Open();
                                        //select the destination DataSets
                                        DataSet DS_MOZ_BOOKMARKS = new DataSet();
                                        SQLiteDataAdapter da_MOZ_BOOKMARKS = new SQLiteDataAdapter("select * from moz_bookmarks", con);
                                        da_MOZ_BOOKMARKS.Fill(DS_MOZ_BOOKMARKS);
                                        SQLiteCommandBuilder cb_MOZ_BOOKMARKS = new SQLiteCommandBuilder(da_MOZ_BOOKMARKS);
                                        da_MOZ_BOOKMARKS.InsertCommand = cb_MOZ_BOOKMARKS.GetInsertCommand();
                                        DataSet DS_MOZ_PLACES = new DataSet();
                                        SQLiteDataAdapter da_MOZ_PLACES = new SQLiteDataAdapter("select * from moz_places", con);
                                        da_MOZ_PLACES.Fill(DS_MOZ_PLACES);
                                        SQLiteCommandBuilder cb_MOZ_PLACES = new SQLiteCommandBuilder(da_MOZ_PLACES);
                                        da_MOZ_PLACES.InsertCommand = cb_MOZ_PLACES.GetInsertCommand();
                                        DS_MOZ_BOOKMARKS.Tables[0].Columns["id"].AutoIncrement = true;
                                        var id_max = DS_MOZ_BOOKMARKS.Tables[0].Compute("MAX(ID)", "");
                                        DS_MOZ_BOOKMARKS.Tables[0].Columns["id"].AutoIncrementSeed = id_max == DBNull.Value ? 0 : Convert.ToInt64(id_max) + 1;
                                        DS_MOZ_PLACES.Tables[0].Columns["id"].AutoIncrement = true;
                                        id_max =  DS_MOZ_PLACES.Tables[0].Compute("MAX(ID)", "");
                                        DS_MOZ_PLACES.Tables[0].Columns["id"].AutoIncrementSeed = id_max == DBNull.Value ? 0 : Convert.ToInt64(id_max) + 1;
                                        //transfer every row 
                                        ExportFirefoxBookmarks30(TreeContainer.SelectedNode, 0, 2, dS_LEG_BOOKMARKS1, ref DS_MOZ_BOOKMARKS, ref DS_MOZ_PLACES);
                                        //save changes to database
                                        da_MOZ_BOOKMARKS.Update(DS_MOZ_BOOKMARKS);
                                        da_MOZ_PLACES.Update(DS_MOZ_PLACES);
                                    }
                                    catch (SystemException csx)
                                    {
                                        log.Error("Exception thrown from Export Main (Firefox 3)", csx);
                                        throw;
                                    }
                                    finally
                                    {
                                        if (con.State == System.Data.ConnectionState.Open)
                                            con.Close();
                                    }
                                }
                                importer.Dispose();
                            }
                            else
                            {
                                if (_ExportType != ExportType.Firefox || (_ExportType == ExportType.Firefox && JS.Grabbing.Classes.ClsBookmarksPath.FireFoxVersion < 3))
                                {
                                    swriter = CreateFirefoxHeader(SelectedFilePath.Text, swriter, false);
                                    ExportFirefoxNetScapeBookmarks(swriter, TreeContainer.SelectedNode, 0, false, dS_LEG_BOOKMARKS1);
                                }
                            }
                        }
                        catch (SystemException csx)
                        {
                            log.Error("Exception thrown from Export Main", csx);
                            throw;
                        }
                        finally
                        {
                            if (swriter != null)
                            {
                                swriter.Close();
                                swriter.Dispose();
                            }
                        }
                        break;
                    case ExportType.Opera:
                        System.IO.StreamWriter swriter2 = null;

                        try
                        {
                            if (!checkReplaceFile.Checked)
                            {
                              
                            }
                            else
                            {
                               swriter2= CreateOperaHeader(SelectedFilePath.Text, swriter2);
                                ExportOperaBookmarks(swriter2, TreeContainer.SelectedNode, 0, dS_LEG_BOOKMARKS1);
                            }
                        }
                        catch (SystemException csx)
                        {
                            log.Error("Exception thrown from Export Main", csx);
                            throw;
                        }
                        finally
                        {
                            if (swriter2 != null)
                            {
                                swriter2.Close();
                                swriter2.Dispose();
                            }
                        }
                        break;
                    case ExportType.Delicious:
                        //Create desktop Del.icio.us.jauc
                        Classes.MySettings.Current.DeliciousUser=txtUsername.Text;
                        Classes.MySettings.Current.DeliciousPassword=txtPassword.Text;
                        string filename = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + 
                           "\\Del.icio.us Bookmarks.jauc";
                        System.IO.StreamWriter swriter1 = null;
                        try
                        {
                            swriter1 = CreateFirefoxHeader(filename, swriter1, true);
                            ExportFirefoxNetScapeBookmarks(swriter1, TreeContainer.SelectedNode, 0, true, dS_LEG_BOOKMARKS1);

                        }
                        catch (SystemException csx)
                        {
                            log.Error("Exception thrown from Export Main", csx);
                            throw;
                        }
                        finally
                        {
                            if (swriter1 != null)
                            {
                                swriter1.Close();
                                swriter1.Dispose();
                            }
                        }
                        // Upload the File created
                    bool success = ExportDeliciousBookmarks(filename, txtUsername.Text, txtPassword.Text, TreeContainer.SelectedNode, -1);
                    if (!success)
                        {
                            ShowExportFailed(Classes.MySettings.Current.BaseLanguage.importExportForm_DlgDeliciousError, MessageBoxIcon.Warning);
                            return;
                        }
                        break;
                }

            }
            catch (SystemException cs)
            {
                Console.WriteLine(cs);
                log.Error("Exception thrown from Export Main", cs);
                ShowExportFailed(cs.Message, MessageBoxIcon.Error);
                return;
            }
            
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// A failed export turns the dialog's controls back on and shows why, so the user can
        /// change the settings and try Next again.
        /// </summary>
        private void ShowExportFailed(string message, MessageBoxIcon icon)
        {
            FileDirGroup.Enabled = true;
            ExportGroup.Enabled = true;
            ProgressGroup.Visible = false;
            OnlineBookmarks.Enabled = true;
            xbtnNext.Enabled = true;
            InfoGroup.Visible = _ExportType == ExportType.Delicious;
            DevExpress.XtraEditors.XtraMessageBox.Show(message,
                "Advanced URL Catalog", MessageBoxButtons.OK, icon);
        }

        #region Export Internet Explorer
        /// <summary>
        /// Exports the bookmarks in Internet Explorer Favorites
        /// </summary>
        /// <param name="StartUpFolder">The location</param>
        /// <param name="node">The node from where to export</param>
        /// <param name="level">The start level is 0, for childs is increasing with 1</param>
        private void ExportIeBookmarks(string StartUpFolder, DevExpress.XtraTreeList.Nodes.TreeListNode node, int level)
        {
            if (node != null)
            {
                string newFolder = StartUpFolder;
                if (level != 0 || node.GetDisplayText("CATEGORY") != "URL Bookmarks")
                {
                    newFolder = System.IO.Path.Combine(StartUpFolder, Classes.clsDataUtils.ChangeFileFolderNameSpecialChars(node.GetDisplayText("CATEGORY"), true));
                    System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(StartUpFolder);
                    newFolder = di.CreateSubdirectory(Classes.clsDataUtils.ChangeFileFolderNameSpecialChars(node.GetDisplayText("CATEGORY"), true)).FullName;
                    if (!di.Exists) di.Create();
                }

                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in node.Nodes)
                    ExportIeBookmarks(newFolder, item, 1);

                long idcat = Convert.ToInt64(node.GetValue("ID"));
                // bookmarks
                foreach (AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS.BookmarksRow drv in dS_LEG_BOOKMARKS1.Bookmarks.Select(string.Format("ID_CATEGORY={0}", idcat), "TITLE ASC", DataViewRowState.CurrentRows))
                {
                    System.Windows.Forms.Application.DoEvents();
                    if (drv != null && drv.RowState != DataRowState.Deleted)
                    {
                        try
                        {
                            string fullname = System.IO.Path.Combine(newFolder, Classes.clsDataUtils.ChangeFileFolderNameSpecialChars((drv.TITLE == "" ? drv.URL : drv.TITLE) + ".url", false));
                            System.IO.FileInfo fi = new System.IO.FileInfo((fullname.Length >= 248) ? fullname.Substring(0, 243) + ".url" : fullname);
                            if (!fi.Exists)
                            {
                                System.IO.StreamWriter sw = fi.CreateText();
                                try
                                {
                                    sw.WriteLine("[DEFAULT]");
                                    sw.WriteLine("BASEURL=" + drv.URL);
                                    sw.WriteLine("[InternetShortcut]");
                                    sw.WriteLine("URL=" + drv.URL);
                                    sw.WriteLine("IDList=");
                                    if (!drv.IsID_FAVICONNull())
                                    {
                                        AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS.FavIconsRow drvfav = dS_LEG_BOOKMARKS1.FavIcons.FindByID(drv.ID_FAVICON);
                                        if (drvfav != null && drvfav.RowState != DataRowState.Deleted)
                                        {
                                            sw.WriteLine("IconFile=" + drvfav.FAV_PATH);
                                            sw.WriteLine("IconIndex=1");
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                finally
                                {
                                    sw.Close();
                                    sw.Dispose();
                                }
                            }
                        }
                        catch (SystemException csx)
                        {
                            log.Error("Exception thrown from Export Ie", csx);
                            throw;
                        }
                    }
                }//end for
            }
        }
        #endregion
        #region Export Opera

        private System.IO.StreamWriter CreateOperaHeader(string filepath, System.IO.StreamWriter swriter)
        {
            System.IO.FileInfo fi = new System.IO.FileInfo(filepath);
            if (fi.Exists)
            {
                fi.CopyTo(System.IO.Path.ChangeExtension(fi.FullName, ".jbak"), true);
                fi.Delete();
            }
            else
                if (!fi.Directory.Exists)
                    fi.Directory.Create();

            swriter = fi.CreateText();
            swriter.WriteLine("Opera Hotlist version 2.0");
            swriter.WriteLine("Options: encoding = utf8, version=3");
            swriter.WriteLine("");
            return swriter;
        }

        private void ExportOperaBookmarks(System.IO.StreamWriter swriter, DevExpress.XtraTreeList.Nodes.TreeListNode node, int level, AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS dS_LEG_BOOKMARKS1)
        {
            if (node != null)
            {
                swriter.WriteLine();
                string val = node.GetDisplayText("CATEGORY");
                if (level != 0 || (val != "From Advanced URL Catalog" && val != "URL Bookmarks"))
                {
                    swriter.WriteLine("#FOLDER");
                    swriter.WriteLine("\tNAME=" + val.Replace("\n\n", " "));
                    if (level == 0 & val.ToLower() == "trash")
                        swriter.WriteLine("\tTRASH FOLDER=YES");
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in node.Nodes)
                        ExportOperaBookmarks(swriter, item,
                            level + item.Level, dS_LEG_BOOKMARKS1);

                    long idcat = Convert.ToInt64(node.GetValue("ID"));
                    // bookmarks
                    foreach (AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS.BookmarksRow drv in dS_LEG_BOOKMARKS1.Bookmarks.Select(string.Format("ID_CATEGORY={0}", idcat), "TITLE ASC", DataViewRowState.CurrentRows))
                    {
                        System.Windows.Forms.Application.DoEvents();
                        if (drv != null && drv.RowState != DataRowState.Deleted)
                        {
                            swriter.WriteLine();
                            swriter.WriteLine("#URL");
                            swriter.WriteLine("\tNAME=" + (drv.TITLE == "" ? drv.URL : drv.TITLE.Replace("\n\n", " ")));
                            swriter.WriteLine("\tURL=" + drv.URL);
                            if (!drv.IsDESCRIPTIONNull())
                                swriter.WriteLine("\tDESCRIPTION=" + drv.DESCRIPTION.Replace("\n\n", " "));
                            if (!drv.IsADD_DATENull())
                                swriter.WriteLine("\tCREATED=" + JS.Grabbing.Classes.ClsUtils.DateTimeToUnix(drv.ADD_DATE).ToString());
                            if (!drv.IsLAST_VISITEDNull())
                                swriter.WriteLine("\tVISITED=" + JS.Grabbing.Classes.ClsUtils.DateTimeToUnix(drv.LAST_VISITED).ToString());
                        }
                    }//end for
                    swriter.WriteLine();
                    swriter.WriteLine("-");
                }
                else
                {
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in node.Nodes)
                        ExportOperaBookmarks(swriter, item,
                           level + item.Level, dS_LEG_BOOKMARKS1);
                }
            }

        }
        #endregion
        #region Export TXT
        private void ExportTXTBookmarks(System.IO.StreamWriter swriter, DevExpress.XtraTreeList.Nodes.TreeListNode node, int level, AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS dS_LEG_BOOKMARKS1)
        {
            if (node != null)
            {
                swriter.WriteLine();
                string val = node.GetDisplayText("CATEGORY");
                if (level != 0 || (val != "From Advanced URL Catalog" && val != "URL Bookmarks"))
                {
                    swriter.WriteLine(val.Replace("\n\n", " "));
                    long idcat = Convert.ToInt64(node.GetValue("ID"));
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in node.Nodes)
                        ExportTXTBookmarks(swriter, item,
                            level + item.Level, dS_LEG_BOOKMARKS1);
                    // bookmarks
                    foreach (AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS.BookmarksRow drv in dS_LEG_BOOKMARKS1.Bookmarks.Select(string.Format("ID_CATEGORY={0}", idcat), "TITLE ASC", DataViewRowState.CurrentRows))
                    {
                        System.Windows.Forms.Application.DoEvents();
                        if (drv != null && drv.RowState != DataRowState.Deleted)
                        {
                            swriter.WriteLine();
                            swriter.WriteLine("\tTitle=" + (drv.TITLE == "" ? drv.URL : drv.TITLE.Replace("\n\n", " ")));
                            swriter.WriteLine("\tURL=" + drv.URL);
                        }
                    }//end for
                }
                else
                {
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in node.Nodes)
                        ExportTXTBookmarks(swriter, item,
                           level + item.Level, dS_LEG_BOOKMARKS1);
                }
            }

        }
        #endregion
        #region Export Mozilla
        private string FillWithTabs(int level)
        {
            string val = string.Empty;
            for (int i = 0; i < level; i++)
                val += "    ";

            return val;
        }

        private System.IO.StreamWriter CreateFirefoxHeader(string filepath, System.IO.StreamWriter swriter, bool IsDelicious)
        {
            System.IO.FileInfo fi = new System.IO.FileInfo(filepath);
            if (!IsDelicious && fi.Exists)
            {
                fi.CopyTo(System.IO.Path.ChangeExtension(fi.FullName, ".jbak"), true);
                fi.Delete();
            }
            else
                if (!fi.Directory.Exists)
                    fi.Directory.Create();

            swriter = fi.CreateText();
            swriter.WriteLine("<!DOCTYPE NETSCAPE-Bookmark-file-1>");
            swriter.WriteLine("<!-- This is an automatically generated file.It will be read and overwritten.DO NOT EDIT! -->");
            swriter.WriteLine("<META HTTP-EQUIV=\"Content-Type\" CONTENT=\"text/html; charset=UTF-8\">");
            swriter.WriteLine("<TITLE>Bookmarks</TITLE>");
            if (!IsDelicious)
                swriter.WriteLine("<H1>Bookmarks</H1>");
            swriter.WriteLine("");
            return swriter;
        }

        private void ExportFirefoxNetScapeBookmarks(System.IO.StreamWriter swriter, DevExpress.XtraTreeList.Nodes.TreeListNode node, int level, bool IsDelicious, AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS dS_LEG_BOOKMARKS1)
        {
           
            if (node != null)
            {
                string  val = level == -1 ? "From Advanced URL Catalog" : node.GetDisplayText("CATEGORY");
                val = !IsDelicious ? val : val.Replace(" ", "_");
                if (level != 0 || (val != "From Advanced URL Catalog" && val != "URL Bookmarks"))
                    swriter.WriteLine(FillWithTabs(level) + "<DT><H3" + (level == 0 & val.ToLower() == "bookmarks toolbar folder" ? " PERSONAL_TOOLBAR_FOLDER=\"true\"" : "") + ">" + System.Net.WebUtility.HtmlEncode(val) + "</H3>");
                if (level == -1 && node.GetDisplayText("CATEGORY") != "URL Bookmarks")
                {
                    swriter.WriteLine(FillWithTabs(level + 1) + "<DL><p>");
                    swriter.WriteLine(FillWithTabs(level) + "<DT><H3>" + System.Net.WebUtility.HtmlEncode(!IsDelicious ? node.GetDisplayText("CATEGORY") : node.GetDisplayText("CATEGORY").Replace(" ", "_")) + "</H3>");
                }
                long idcat = Convert.ToInt64(node.GetValue("ID"));
                swriter.WriteLine(FillWithTabs(level) + "<DL><p>");
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in node.Nodes)
                    ExportFirefoxNetScapeBookmarks(swriter, item,
                        (level == -1 ? 0 : level) + item.Level, IsDelicious, dS_LEG_BOOKMARKS1);

                // bookmarks
                foreach (AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS.BookmarksRow drv in dS_LEG_BOOKMARKS1.Bookmarks.Select(string.Format("ID_CATEGORY={0}", idcat), "TITLE ASC", DataViewRowState.CurrentRows))
                {
                    System.Windows.Forms.Application.DoEvents();
                    if (drv != null && drv.RowState != DataRowState.Deleted)
                        swriter.WriteLine(FillWithTabs(level + 1) + "<DT><A HREF=\"" + drv.URL + "\">" + System.Net.WebUtility.HtmlEncode(drv.TITLE == "" ? drv.URL : drv.TITLE.Replace("\n\n", " ")) + "</A>");

                }//end for

                swriter.WriteLine(FillWithTabs(level) + "</DL><p>");
                if (level == -1 && node.GetDisplayText("CATEGORY") != "URL Bookmarks")
                    swriter.WriteLine("</DL><p>");
            }
        }
        #endregion
        #region Export Delicious
        private bool ExportDeliciousBookmarks(string filename, string Username, string Password, DevExpress.XtraTreeList.Nodes.TreeListNode node, int level)
        {
            System.IO.FileInfo fi = new System.IO.FileInfo(filename);
            System.Windows.Forms.WebBrowser WB = null;
            DateTime timeout = DateTime.Now.AddSeconds(30);
            try
            {
                WB = new System.Windows.Forms.WebBrowser();
                WB.ScriptErrorsSuppressed = true;
                WB.Navigate(string.Format("https://secure.delicious.com/settings/{0}/bookmarks/import?again", Username));
                while (WB.ReadyState != System.Windows.Forms.WebBrowserReadyState.Complete && DateTime.Now < timeout)
                    System.Windows.Forms.Application.DoEvents();
                HtmlElementCollection objElements;
                objElements = WB.Document.GetElementsByTagName("input");
                foreach (HtmlElement el in objElements)
                {
                    try
                    {
                        string type = el.GetAttribute("type");
                        if (!String.IsNullOrEmpty(type) && type.ToLower() == "text" && (el.Name.ToLower() == "username" || el.Id.ToLower() == "username"))
                            el.SetAttribute("value", Username);
                        if (!String.IsNullOrEmpty(type) && type.ToLower() == "password"
                            && (el.Name.ToLower() == "password" || el.Id.ToLower() == "password"))
                            el.SetAttribute("value", Password);
                    }
                    catch (SystemException csx)
                    {
                        Console.WriteLine(csx.Message);
                        log.Error("Exception thrown from Export Del.icio.us", csx);
                    }
                }
                HtmlElement objButton = WB.Document.All["submit"];
                if (objButton != null)
                {
                    objButton.InvokeMember("click");
                    while ((WB.Document != null) && (WB.Document.Body != null) && !WB.Document.Body.InnerText.ToLower().Contains("bookmarks import / upload") && DateTime.Now < timeout)
                        System.Windows.Forms.Application.DoEvents();
                }
                else
                    return false;
                while (WB.ReadyState != System.Windows.Forms.WebBrowserReadyState.Complete && DateTime.Now < timeout)
                    System.Windows.Forms.Application.DoEvents();
                objElements = WB.Document.GetElementsByTagName("input");
                foreach (HtmlElement el in objElements)
                {
                    try
                    {
                        string type = el.GetAttribute("type");
                        if (!String.IsNullOrEmpty(type) && type.ToLower() == "checkbox" && el.Name.ToLower() == "email_import_status")
                            el.SetAttribute("checked", "true");
                        if (!String.IsNullOrEmpty(type) && type.ToLower() == "file" && el.Name.ToLower() == "bookmarks_file")
                        {
                            el.InvokeMember("click");
                        }
                        if (!String.IsNullOrEmpty(type) && type.ToLower() == "text" && el.Name.ToLower() == "tags")
                            el.SetAttribute("value", "From_Advanced_URL_Catalog");
                    }
                    catch (SystemException csx)
                    {
                        Console.WriteLine(csx.Message);
                        log.Error("Exception thrown from Export Del.icio.us", csx);
                    }
                }
                objElements = WB.Document.GetElementsByTagName("button");
                foreach (HtmlElement el in objElements)
                {
                    try
                    {
                        string type = el.GetAttribute("type");
                        if (!String.IsNullOrEmpty(type) && type.ToLower() == "submit" && el.Name.ToLower() == "submit")
                        {
                            HtmlElement hel = WB.Document.All["bookmarks_file"];
                            if (hel == null || hel.GetAttribute("value") == string.Empty)
                            {
                                if (fi.Exists) fi.Delete();
                                return false;
                            }
                            el.InvokeMember("click");
                            break;
                        }
                    }
                    catch (SystemException csx)
                    {
                        Console.WriteLine(csx.Message);
                        log.Error("Exception thrown from Export Del.icio.us", csx);
                    }
                }
                while ((WB.Document != null) && (WB.Document.Body != null) && (WB.Document.Body.Id != null) && (WB.Document.Body.Id != "importdone") && DateTime.Now < timeout)
                    System.Windows.Forms.Application.DoEvents();
                if (fi.Exists)
                    fi.Delete();
                if (DateTime.Now >= timeout)
                    return false;

            }
            catch (SystemException csx)
            {
                log.Error("Exception thrown from Export Del.icio.us", csx);
                return false;
            }
            finally
            {
                if (WB != null)
                    WB.Dispose();
            }
            return true;
        }
        #endregion
        #region Export Firefox30
            private void ExportFirefoxBookmarks30(DevExpress.XtraTreeList.Nodes.TreeListNode node, int level,
            long parent_id, AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS dS_LEG_BOOKMARKS1, ref DataSet DS_MOZ_BOOKMARKS, ref DataSet DS_MOZ_PLACES)
        {
            if (node != null)
            {
                if (DS_MOZ_BOOKMARKS.Tables.Count > 0)
                {
                    try
                    {
                        long fk = parent_id;
                        if (level != 0 || (node.GetDisplayText("CATEGORY") != "URL Bookmarks"))
                        {
                            //Get category if exists
                            DataRow[] drows = DS_MOZ_BOOKMARKS.Tables[0].Select(
                                (string.Format("title='{0}' and [parent]={1}", node.GetDisplayText("CATEGORY").Replace("'", "''"), parent_id)));
                            if (drows.Length == 0)
                            {
                                DataRow dr_cat_new = DS_MOZ_BOOKMARKS.Tables[0].NewRow();
                                dr_cat_new.BeginEdit();
                                fk = Convert.ToInt64(dr_cat_new["id"]);
                                dr_cat_new["type"] = 2;
                                dr_cat_new["parent"] = parent_id;
                                dr_cat_new["title"] = node.GetDisplayText("CATEGORY");
                                dr_cat_new["dateAdded"] = JS.Grabbing.Classes.ClsUtils.DateTimeToUnix(DateTime.Now);
                                dr_cat_new["position"] = 0;
                                dr_cat_new.EndEdit();
                                DS_MOZ_BOOKMARKS.Tables[0].Rows.Add(dr_cat_new);
                            }
                            else
                                fk = Convert.ToInt64(drows[0]["id"]);
                        }
                        long idcat = Convert.ToInt64(node.GetValue("ID"));
                        foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in node.Nodes)
                        {
                            System.Windows.Forms.Application.DoEvents();
                            ExportFirefoxBookmarks30(item, (level == -1 ? 0 : level) + item.Level,
                                fk, dS_LEG_BOOKMARKS1, ref DS_MOZ_BOOKMARKS, ref DS_MOZ_PLACES);                        
                        }
                        // bookmarks
                        if (DS_MOZ_PLACES.Tables.Count > 0)
                        {
                            foreach (Datasets.DS_LEG_BOOKMARKS.BookmarksRow drv in dS_LEG_BOOKMARKS1.Bookmarks.Select(string.Format("ID_CATEGORY={0}", idcat), "TITLE ASC", DataViewRowState.CurrentRows))
                            {
                                System.Windows.Forms.Application.DoEvents();
                                if (drv != null && drv.RowState != DataRowState.Deleted)
                                {
                                    DataRow dr_book = null;
                                    //find the book if already exists
                                    DataRow[] drows = DS_MOZ_PLACES.Tables[0].Select(
                                        (string.Format("url='{0}'", drv.URL.Replace("'", "''"))));
                                    if (drows.Length == 0)
                                    {
                                        dr_book = DS_MOZ_PLACES.Tables[0].NewRow();
                                        dr_book.BeginEdit();
                                        dr_book["url"] = drv.URL;
                                        dr_book["typed"] = 1;
                                        dr_book["title"] = drv.TITLE == "" ? drv.URL : drv.TITLE.Replace("\n\n", " ");
                                        dr_book["hidden"] = 0;
                                        dr_book["rev_host"] = "";
                                        dr_book["frecency"] = 0;
                                        dr_book.EndEdit();
                                        DS_MOZ_PLACES.Tables[0].Rows.Add(dr_book);
                                    }
                                    else
                                        dr_book = drows[0];

                                    drows = DS_MOZ_BOOKMARKS.Tables[0].Select(
                                       (string.Format("title='{0}' and [parent]={1}", (drv.TITLE == "" ? drv.URL : drv.TITLE.Replace("\n\n", " ")).Replace("'", "''"), fk)));
                                    if (drows.Length == 0)
                                    {
                                        DataRow dr_cat = DS_MOZ_BOOKMARKS.Tables[0].NewRow();
                                        dr_cat.BeginEdit();
                                        dr_cat["type"] = 1;
                                        dr_cat["fk"] = dr_book == null ? DBNull.Value : dr_book["id"];
                                        dr_cat["parent"] = fk;
                                        dr_cat["title"] = drv.TITLE == "" ? drv.URL : drv.TITLE.Replace("\n\n", " ");
                                        dr_cat["dateAdded"] = JS.Grabbing.Classes.ClsUtils.DateTimeToUnix(DateTime.Now);
                                        dr_cat["position"] = 0;
                                        dr_cat.EndEdit();
                                        DS_MOZ_BOOKMARKS.Tables[0].Rows.Add(dr_cat);
                                    }
                                }
                            }//end for
                        }
                    }
                    catch { }
                }
            }
        }
        #endregion
        private void xbtnBack_Click(object sender, EventArgs e)
        {
            splitContainer.PanelVisibility = SplitPanelVisibility.Panel2;
            FileDirGroup.Enabled = true;
            ExportGroup.Enabled = true;
            ProgressGroup.Visible = false;
            xbtnBack.Enabled = false;
            xbtn_Finish.Enabled = false;
            xbtn_Finish.SendToBack();
            xbtnNext.Enabled = true;
        }

        private void txt_category_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            txt_category.Text = TreeContainer.CategoryText;
        }

        private void SelectedFilePath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                switch (_ExportType)
                {
                    case ExportType.Opera:
                        saveFileDialog1.DefaultExt = "adr";
                        saveFileDialog1.Filter = "Opera Bookmark files|*.adr|All files|*.*";
                        break;
                    case ExportType.Firefox:
                        saveFileDialog1.DefaultExt = "html";
                        saveFileDialog1.Filter = "Firefox / Mozilla bookmark files|*.html;*.htm|All files|*.*";
                        break;
                    case ExportType.Netscape:
                        saveFileDialog1.DefaultExt = "html";
                        saveFileDialog1.Filter = "Netscape Bookmark files|*.html;*.htm|All files|*.*";
                        break;
                    case ExportType.HTML:
                        saveFileDialog1.DefaultExt = "html";
                        saveFileDialog1.Filter = "HTML files|*.html;*.htm|All files|*.*";
                        break;
                    case ExportType.TXT:
                        saveFileDialog1.DefaultExt = "txt";
                        saveFileDialog1.Filter = "TXT files|*.txt";
                        break;
                }
                if (System.IO.File.Exists(SelectedFilePath.Text))
                    saveFileDialog1.FileName = SelectedFilePath.Text;
                else
                    saveFileDialog1.FileName = "";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    SelectedFilePath.Text = saveFileDialog1.FileName;
                switch (_ExportType)
                {
                    case ExportType.Opera:
                        Classes.MySettings.Current.ExportOperaPath = SelectedFilePath.Text;
                        break;
                    case ExportType.Firefox:
                        Classes.MySettings.Current.ExportFirefoxPath = SelectedFilePath.Text;
                        break;
                    case ExportType.Netscape:
                        Classes.MySettings.Current.ExportNetscapePath = SelectedFilePath.Text;
                        break;
                    case ExportType.HTML:
                        Classes.MySettings.Current.ExportHTMLPath = SelectedFilePath.Text;
                        break;
                    case ExportType.TXT:
                        Classes.MySettings.Current.ExportTXTPath = SelectedFilePath.Text;
                        break;
                }
            }
        }

        private void SetLanguage()
        {
            FileDirGroup.Text = Classes.MySettings.Current.BaseLanguage.importExportForm_FileDirGroup;
            labelCategory.Text = Classes.MySettings.Current.BaseLanguage.MainForm_ribbonCategoryGroup;
            ExportGroup.Text = Classes.MySettings.Current.BaseLanguage.importExportForm_ExportGroup;
            checkReplaceFile.Text = Classes.MySettings.Current.BaseLanguage.importExportForm_checkReplaceFile;
            ProgressGroup.Text = Classes.MySettings.Current.BaseLanguage.importExportForm_ProgressGroupExp;
            labelProcessFolder.Text = Classes.MySettings.Current.BaseLanguage.importExportForm_labelProcessFolder;
            xbtn_Finish.Text = Classes.MySettings.Current.BaseLanguage.MainForm_btnFinish;
            xbtnBack.Text = Classes.MySettings.Current.BaseLanguage.MainForm_btnBack;
            xbtnNext.Text = Classes.MySettings.Current.BaseLanguage.MainForm_btnNext;
            xbtnCancel.Text = Classes.MySettings.Current.BaseLanguage.MainForm_btnCancel;
            OnlineBookmarks.Text = Classes.MySettings.Current.BaseLanguage.frm_add_mod_bookmarks_groupLoginDetails;
            labelUsername.Text = Classes.MySettings.Current.BaseLanguage.frmAbout_lableusername;
            lblPassword.Text = Classes.MySettings.Current.BaseLanguage.frm_GrabUrls_labelPassword + ":";
            labelInfoDel1.Text = Classes.MySettings.Current.BaseLanguage.importExportForm_labelInfoDel1;
            labelInfoDel2.Text = Classes.MySettings.Current.BaseLanguage.importExportForm_labelInfoDel2;
            labelInfoDel3.Text = Classes.MySettings.Current.BaseLanguage.importExportForm_labelInfoDel3;
            Classes.clsDataUtils.AddSupertip(checkReplaceFile,
            Classes.MySettings.Current.BaseLanguage.ImportExport_SPHint_checkReplaceFile);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrl_Export));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.xbtnBack = new DevExpress.XtraEditors.SimpleButton();
            this.xbtn_Finish = new DevExpress.XtraEditors.SimpleButton();
            this.xbtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.xbtnNext = new DevExpress.XtraEditors.SimpleButton();
            this.ImportImages = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.TreeContainer = new AdUrlCatalog.Controls.TreePopupContainer();
            this.MainPage = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.FileGroup = new DevExpress.XtraEditors.GroupControl();
            this.SelectedFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.ProgressGroup = new DevExpress.XtraEditors.GroupControl();
            this.lbl_folder = new DevExpress.XtraEditors.LabelControl();
            this.labelProcessFolder = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.ExportGroup = new DevExpress.XtraEditors.GroupControl();
            this.checkReplaceFile = new DevExpress.XtraEditors.CheckEdit();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.FileDirGroup = new DevExpress.XtraEditors.GroupControl();
            this.SelectedDirPath = new DevExpress.XtraEditors.ButtonEdit();
            this.OnlineBookmarks = new DevExpress.XtraEditors.GroupControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelUsername = new DevExpress.XtraEditors.LabelControl();
            this.InfoGroup = new DevExpress.XtraEditors.GroupControl();
            this.labelInfoDel3 = new DevExpress.XtraEditors.LabelControl();
            this.labelInfoDel2 = new DevExpress.XtraEditors.LabelControl();
            this.labelInfoDel1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelCategory = new DevExpress.XtraEditors.LabelControl();
            this.txt_category = new DevExpress.XtraEditors.PopupContainerEdit();
            this.StateImageList = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreeContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPage)).BeginInit();
            this.MainPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileGroup)).BeginInit();
            this.FileGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressGroup)).BeginInit();
            this.ProgressGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportGroup)).BeginInit();
            this.ExportGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkReplaceFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileDirGroup)).BeginInit();
            this.FileDirGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedDirPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineBookmarks)).BeginInit();
            this.OnlineBookmarks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoGroup)).BeginInit();
            this.InfoGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_category.Properties)).BeginInit();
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
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Text = "LeftPanel";
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.MainPage);
            this.splitContainer.Panel2.Text = "RightPanel";
            this.splitContainer.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContainer.Size = new System.Drawing.Size(572, 418);
            this.splitContainer.SplitterPosition = 246;
            this.splitContainer.TabIndex = 16;
            this.splitContainer.Text = "splitContainerControl1";
            // 
            // TreeContainer
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.TreeContainer, DevExpress.Utils.DefaultBoolean.Default);
            this.TreeContainer.CategoriesTable = null;
            this.TreeContainer.CategoryText = "URL Bookmarks";
            this.TreeContainer.IdParent = 1;
            this.TreeContainer.Location = new System.Drawing.Point(63, 76);
            this.TreeContainer.Name = "TreeContainer";
            this.TreeContainer.Size = new System.Drawing.Size(402, 219);
            this.TreeContainer.TabIndex = 12;
            // 
            // MainPage
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.MainPage, DevExpress.Utils.DefaultBoolean.Default);
            this.MainPage.Controls.Add(this.pictureEdit2);
            this.MainPage.Controls.Add(this.FileGroup);
            this.MainPage.Controls.Add(this.ProgressGroup);
            this.MainPage.Controls.Add(this.ExportGroup);
            this.MainPage.Controls.Add(this.FileDirGroup);
            this.MainPage.Controls.Add(this.OnlineBookmarks);
            this.MainPage.Controls.Add(this.InfoGroup);
            this.MainPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPage.Location = new System.Drawing.Point(0, 0);
            this.MainPage.Name = "MainPage";
            this.MainPage.Size = new System.Drawing.Size(572, 418);
            this.MainPage.TabIndex = 17;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = global::AdUrlCatalog.Properties.Resources.Data_Search;
            this.pictureEdit2.Location = new System.Drawing.Point(460, 314);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(100, 96);
            this.pictureEdit2.TabIndex = 12;
            // 
            // FileGroup
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.FileGroup, DevExpress.Utils.DefaultBoolean.Default);
            this.FileGroup.Controls.Add(this.SelectedFilePath);
            this.FileGroup.Location = new System.Drawing.Point(12, 12);
            this.FileGroup.Name = "FileGroup";
            this.FileGroup.Size = new System.Drawing.Size(542, 70);
            this.FileGroup.TabIndex = 13;
            this.FileGroup.Text = "Firefox Bookmark files (*.htm,*.html)";
            this.FileGroup.Visible = false;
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
            // 
            // ProgressGroup
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.ProgressGroup, DevExpress.Utils.DefaultBoolean.Default);
            this.ProgressGroup.Controls.Add(this.lbl_folder);
            this.ProgressGroup.Controls.Add(this.labelProcessFolder);
            this.ProgressGroup.Controls.Add(this.marqueeProgressBarControl1);
            this.ProgressGroup.Location = new System.Drawing.Point(12, 196);
            this.ProgressGroup.Name = "ProgressGroup";
            this.ProgressGroup.Size = new System.Drawing.Size(542, 82);
            this.ProgressGroup.TabIndex = 2;
            this.ProgressGroup.Text = "Exporting...";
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
            // ExportGroup
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.ExportGroup, DevExpress.Utils.DefaultBoolean.Default);
            this.ExportGroup.Controls.Add(this.TreeContainer);
            this.ExportGroup.Controls.Add(this.checkReplaceFile);
            this.ExportGroup.Controls.Add(this.labelCategory);
            this.ExportGroup.Controls.Add(this.txt_category);
            this.ExportGroup.Location = new System.Drawing.Point(12, 95);
            this.ExportGroup.Name = "ExportGroup";
            this.ExportGroup.Size = new System.Drawing.Size(542, 87);
            this.ExportGroup.TabIndex = 1;
            this.ExportGroup.Text = "Export Settings";
            // 
            // checkReplaceFile
            // 
            this.checkReplaceFile.Location = new System.Drawing.Point(8, 60);
            this.checkReplaceFile.Name = "checkReplaceFile";
            this.checkReplaceFile.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkReplaceFile.Properties.Appearance.Options.UseBackColor = true;
            this.checkReplaceFile.Properties.Caption = "Replace Destination File";
            this.checkReplaceFile.Size = new System.Drawing.Size(436, 19);
            toolTipTitleItem1.Text = "Replace Destination File";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "By checking this option the destination file will be overwritten.\r\nThe original file will be saved with the extension \".jbak\".";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.checkReplaceFile.SuperTip = superToolTip1;
            this.checkReplaceFile.TabIndex = 9;
            this.checkReplaceFile.ToolTipController = this.defaultToolTipController1.DefaultController;
            this.checkReplaceFile.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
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
            this.FileDirGroup.Controls.Add(this.SelectedDirPath);
            this.FileDirGroup.Location = new System.Drawing.Point(12, 12);
            this.FileDirGroup.Name = "FileDirGroup";
            this.FileDirGroup.Size = new System.Drawing.Size(542, 70);
            this.FileDirGroup.TabIndex = 0;
            this.FileDirGroup.Text = "Internet Explorer Favorites Directory";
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
            this.OnlineBookmarks.Location = new System.Drawing.Point(12, 12);
            this.OnlineBookmarks.Name = "OnlineBookmarks";
            this.OnlineBookmarks.Size = new System.Drawing.Size(542, 70);
            this.OnlineBookmarks.TabIndex = 14;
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
            // InfoGroup
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.InfoGroup, DevExpress.Utils.DefaultBoolean.Default);
            this.InfoGroup.Controls.Add(this.labelInfoDel3);
            this.InfoGroup.Controls.Add(this.labelInfoDel2);
            this.InfoGroup.Controls.Add(this.labelInfoDel1);
            this.InfoGroup.Controls.Add(this.pictureEdit1);
            this.InfoGroup.Location = new System.Drawing.Point(12, 196);
            this.InfoGroup.Name = "InfoGroup";
            this.InfoGroup.Size = new System.Drawing.Size(542, 82);
            this.InfoGroup.TabIndex = 15;
            this.InfoGroup.Text = "Info";
            this.InfoGroup.Visible = false;
            // 
            // labelInfoDel3
            // 
            this.labelInfoDel3.Location = new System.Drawing.Point(114, 53);
            this.labelInfoDel3.Name = "labelInfoDel3";
            this.labelInfoDel3.Size = new System.Drawing.Size(388, 13);
            this.labelInfoDel3.TabIndex = 16;
            this.labelInfoDel3.Text = "an open file dialog will show requesting you to select the file created on Deskto" +
    "p.";
            // 
            // labelInfoDel2
            // 
            this.labelInfoDel2.Location = new System.Drawing.Point(114, 40);
            this.labelInfoDel2.Name = "labelInfoDel2";
            this.labelInfoDel2.Size = new System.Drawing.Size(409, 13);
            this.labelInfoDel2.TabIndex = 18;
            this.labelInfoDel2.Text = "bookmarks named \"Del.icio.us Bookmarks.jauc\". After connecting to del.icio.us serv" +
    "er";
            // 
            // labelInfoDel1
            // 
            this.labelInfoDel1.Location = new System.Drawing.Point(114, 27);
            this.labelInfoDel1.Name = "labelInfoDel1";
            this.labelInfoDel1.Size = new System.Drawing.Size(387, 13);
            this.labelInfoDel1.TabIndex = 17;
            this.labelInfoDel1.Text = "Advanced URL Catalog will create a file on your Desktop that contains Del.icio.us" +
    "";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(5, 21);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(70, 56);
            this.pictureEdit1.TabIndex = 13;
            // 
            // labelCategory
            // 
            this.labelCategory.Location = new System.Drawing.Point(8, 33);
            this.labelCategory.Name = "labelCategory";
            this.labelCategory.Size = new System.Drawing.Size(49, 13);
            this.labelCategory.TabIndex = 8;
            this.labelCategory.Text = "Category:";
            // 
            // txt_category
            // 
            this.txt_category.Location = new System.Drawing.Point(63, 31);
            this.txt_category.Name = "txt_category";
            this.txt_category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_category.Properties.PopupControl = this.TreeContainer;
            this.txt_category.Size = new System.Drawing.Size(468, 20);
            this.txt_category.TabIndex = 7;
            this.txt_category.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.txt_category_Closed);
            // 
            // StateImageList
            // 
            this.StateImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("StateImageList.ImageStream")));
            this.StateImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.StateImageList.Images.SetKeyName(0, "");
            this.StateImageList.Images.SetKeyName(1, "");
            this.StateImageList.Images.SetKeyName(2, "");
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "openFileDialog1";
            // 
            // ctrl_Export
            // 
            this.AcceptButton = this.xbtnNext;
            this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.CancelButton = this.xbtnCancel;
            this.ClientSize = new System.Drawing.Size(572, 455);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.xbtnNext);
            this.Controls.Add(this.xbtnCancel);
            this.Controls.Add(this.xbtn_Finish);
            this.Controls.Add(this.xbtnBack);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ctrl_Export";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export bookmarks to Internet Explorer";
            this.Load += new System.EventHandler(this.ctrl_Export_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TreeContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPage)).EndInit();
            this.MainPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileGroup)).EndInit();
            this.FileGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SelectedFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressGroup)).EndInit();
            this.ProgressGroup.ResumeLayout(false);
            this.ProgressGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportGroup)).EndInit();
            this.ExportGroup.ResumeLayout(false);
            this.ExportGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkReplaceFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileDirGroup)).EndInit();
            this.FileDirGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SelectedDirPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineBookmarks)).EndInit();
            this.OnlineBookmarks.ResumeLayout(false);
            this.OnlineBookmarks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoGroup)).EndInit();
            this.InfoGroup.ResumeLayout(false);
            this.InfoGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_category.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
