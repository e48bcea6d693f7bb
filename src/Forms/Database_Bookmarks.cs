/*
 * Holds one bookmark catalog in a form: a category tree and a bookmark grid bound to a
 * DS_LEG_BOOKMARKS data set, alongside a tabbed browser area. A catalog is either created empty
 * against a temporary file, or loaded from a file through DataSetCompressor.DataSetUtil, which
 * also decides whether it opens read-only and keeps a lock stream on it while it is open. The
 * new-catalog flag, the change flag and the current file name are shared by the open, save and
 * close paths. SaveDatabase writes a new catalog to its temporary file and then moves it to the
 * path the user picks. ReadyToClose reads the new flag after saving to decide whether the window
 * may close, and loading copies the file into a per-weekday backup beside the executable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using AdUrlCatalog.Classes;
using System.Collections;
using System.Linq;
using AdUrlCatalog.Datasets;
using System.Collections.Generic;
using DevExpress.XtraNavBar;
using System.Drawing.Imaging;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Win32;
using DevExpress.XtraBars;
using DataSetCompressor = AdUrlCatalog.Classes.DataSetCompressor;


namespace AdUrlCatalog.Forms
{
	public partial class Database_Bookmarks : DevExpress.XtraEditors.XtraForm,
			 Classes.IDataBookmarks
	{
		private DevExpress.XtraTab.XtraTabControl BrowserTabControl;
		private DevExpress.XtraTab.XtraTabPage BookmarksPage;
		private DevExpress.XtraTab.XtraTabPage BrowserTab;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraNavBar.NavBarControl MainNavBar;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupBookmaks;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colTITLE;
		private DevExpress.XtraGrid.Columns.GridColumn colURL;
		private DevExpress.XtraGrid.Columns.GridColumn colADD_DATE;
		private DevExpress.XtraGrid.Columns.GridColumn colLAST_VISITED;
		private DevExpress.XtraGrid.Columns.GridColumn colCOUNT_VISIT;
		private DevExpress.XtraGrid.Columns.GridColumn colPRIORITY;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colCATEGORY;
		private DevExpress.XtraGrid.Columns.GridColumn colRATING;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.PopupMenu PopCategoryTree;
		private DevExpress.XtraBars.BarButtonItem pc_Add_Category;
		private DevExpress.XtraBars.BarButtonItem pc_Rename;
		private DevExpress.XtraBars.BarButtonItem pc_MoveTo;
		private DevExpress.XtraBars.BarButtonItem pc_CopyTo;
		private DevExpress.XtraBars.BarButtonItem pc_Collect;
		private DevExpress.XtraBars.BarButtonItem pc_Properties;
		private DevExpress.XtraGrid.Columns.GridColumn colImage;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repImage;
		private DevExpress.XtraBars.PopupMenu PopCategoryRecycle;
		private DevExpress.XtraBars.BarButtonItem pcr_empty;
		private DevExpress.XtraBars.PopupMenu popBookmarks;
		private DevExpress.XtraBars.BarButtonItem pb_OpenUrl;
		private DevExpress.XtraBars.BarSubItem pb_OpenWith;
		private DevExpress.XtraBars.BarButtonItem pb_AddUrl;
		private DevExpress.XtraBars.BarButtonItem pb_Modify;
		private DevExpress.XtraBars.BarSubItem pb_ArrangeBookmarks;
		private DevExpress.XtraBars.BarButtonItem pb_Cut;
		private DevExpress.XtraBars.BarButtonItem pb_Copy;
		private DevExpress.XtraBars.BarButtonItem pgen_Delete;
		private DevExpress.XtraBars.BarButtonItem pb_CopyTo;
		private DevExpress.XtraBars.BarButtonItem pb_MoveTo;
		private DevExpress.XtraBars.BarButtonItem pb_CopyUrlAddress;
		private DevExpress.XtraBars.BarButtonItem pb_CollectInformation;
		private DevExpress.XtraBars.BarButtonItem pb_SelectAll;
		private DevExpress.XtraBars.BarButtonItem pb_Properties;
		private DevExpress.Utils.ImageCollection ImageSmallCollection;
		private DevExpress.XtraBars.BarButtonItem pb_MarkHot;
		private AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS dS_LEG_BOOKMARKS1;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repProgressBar;
		private DevExpress.XtraGrid.Columns.GridColumn colSTATUS;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
		private DevExpress.XtraBars.BarEditItem barEditItem1;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraBars.Docking.DockPanel BookmarkPanel;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
		private DevExpress.XtraBars.BarButtonItem btn_Internet_Explorer;
		private DevExpress.XtraBars.BarButtonItem btn_System_Default_Browser;
		private DevExpress.XtraBars.BarButtonItem btn_Firefox;
		private DevExpress.XtraBars.BarButtonItem btn_Opera;
		private DevExpress.XtraBars.BarButtonItem btn_Mozilla;
		private DevExpress.XtraBars.BarButtonItem btn_Netscape;
		private DevExpress.XtraBars.BarButtonItem btn_Maxthon;
		private DevExpress.XtraBars.BarButtonItem btn_Avant_Browser;
		private DevExpress.XtraBars.BarButtonItem btn_AOL_Explorer;
		private DevExpress.XtraBars.BarButtonItem btn_MSN_Explorer;
		private DevExpress.XtraBars.BarButtonItem btn_NetCaptor;
		private DevExpress.XtraBars.BarButtonItem btn_SeaMonkey;
		private DevExpress.XtraBars.BarButtonItem btn_Crazy_Browser;
		private DevExpress.XtraBars.BarButtonItem btn_Slim_Browser;
		private DevExpress.XtraBars.BarButtonItem btn_Enigma_Browser;
		private DevExpress.XtraBars.BarButtonItem btn_Acoo_Browser;



		private DevExpress.XtraBars.BarButtonItem btn_GoSuRF;
		private DevExpress.XtraLayout.LayoutControl LayoutBrowserControl;
		private DevExpress.XtraLayout.LayoutControlGroup MainLayoutGroup;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraLayout.LayoutControlGroup NavigationMenu;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
		private DevExpress.XtraLayout.TabbedControlGroup BrowserControlGroup;
		private DevExpress.XtraLayout.LayoutControlGroup MainBrowserLayoutPage;
		private DevExpress.XtraEditors.ComboBoxEdit urlEdit;
		private DevExpress.XtraEditors.SimpleButton browserForward;
		private DevExpress.XtraEditors.SimpleButton browserBack;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem AddressLayout;
		private DevExpress.XtraBars.BarButtonItem btn_Internal_Browser;
		private DevExpress.Utils.ToolTipController BrowserToolTip;
		private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
		private DevExpress.XtraPrinting.PrintableComponentLink PrintComponent;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		internal DevExpress.XtraTreeList.TreeList CategoryTree;
		private DevExpress.XtraBars.BarButtonItem btn_Google_Chrome;
		private DevExpress.XtraGrid.Columns.GridColumn colDESCRIPTION;
		private DevExpress.XtraGrid.Columns.GridColumn colKEYWORDS;
		private DevExpress.XtraGrid.Columns.GridColumn colCOMMENTS;
		private DevExpress.XtraGrid.Columns.GridColumn colLAST_CHECKED;
		protected internal DevExpress.XtraGrid.GridControl GridBookmarks;
		protected internal DevExpress.XtraGrid.Views.Grid.GridView BookmarksView;
		private DevExpress.Utils.ImageCollection CategoryTree_ImageList;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repStars;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repComments;
		internal DevExpress.XtraBars.BarButtonItem pgen_Paste;
		private DevExpress.XtraEditors.PictureEdit ThumbnailPicture;
		private BarButtonItem pb_CollectThumbnails;
		private BarButtonItem pc_CollectThumbnails;
		internal DevExpress.XtraBars.Docking.DockManager dockManager1;
		internal DevExpress.XtraBars.Docking.DockPanel ThumbnailPanel;
		const int WM_KEYDOWN = 0x100;

		/// <summary>
		/// The logger is named after the declaring type, so its entries are grouped under this
		/// form's class name.
		/// </summary>
		private static readonly log4net.ILog log =
	   log4net.LogManager.GetLogger
	   (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// True while the catalog lives only in the temporary file from CreateNewDatabase;
		/// SaveDatabase clears it once the file has been moved to a user-chosen path.
		/// </summary>
		internal bool m_isNew=false;
		/// <summary>
		/// For a new catalog this is the temporary file path, which ReadyToClose deletes when the
		/// user closes without saving.
		/// </summary>
		string m_Filename="";
		bool _IsImporting = false;
		bool _StopImporting = false;
		internal clsCheckBookmarks CheckUrlClass = null;
		ArrayList ClipboardCategories = null;
		ArrayList ClipboardBookmarks = null;
		internal MainForm _mainForm = null;
		/// <summary>
		/// Receives the lock stream from LockDatabaseFile while a writable catalog is open.
		/// </summary>
		FileStream _OpenedStream = null;
		bool _IsReadOnly = false;
		bool _ShowedHomePage = false;
		bool _Ischanged = false;
		bool _processedCTKey = false;
		bool needDecreaseSelectedPageIndex = false;
		int tabIndexToSelect = -1;
		bool _BrowserToolTip_showed = false;
		int _PreviousToolTipPage = -1;
		string _lastquerry = string.Empty;
		DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = null;
		private System.ComponentModel.IContainer components = null;

		protected override CreateParams CreateParams
		{
			get {
				const int WS_EX_CLIENTEDGE = 0x0200;
				// Clears the client-edge extended style so the form is created without a sunken
				// border; for example, ExStyle 0x0300 becomes 0x0100.
				CreateParams cp = base.CreateParams;				
				// The bit is tested first, so the subtraction only removes a bit that is set and
				// never borrows from the other style bits.
				if ((cp.ExStyle & WS_EX_CLIENTEDGE) == WS_EX_CLIENTEDGE)
					cp.ExStyle -= WS_EX_CLIENTEDGE;
				return cp;

			}
		}


		public Database_Bookmarks()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Restores the saved grid layout only when the settings hold a non-empty layout
			// stream.
			if(MySettings.Current.BookmarkLayout!=null && MySettings.Current.BookmarkLayout.Length>0)
			{
				// The stream is rewound first, because it may already have been read or written to
				// its end.
				MySettings.Current.BookmarkLayout.Seek(0 , System.IO.SeekOrigin.Begin);
				// The Layout handler is detached so that restoring the layout does not itself run
				// BookmarksView_Layout; it is attached again after the try block, whether or not
				// the restore failed.
				this.BookmarksView.Layout-=new EventHandler(this.BookmarksView_Layout);
				try{
				this.BookmarksView.RestoreLayoutFromStream(MySettings.Current.BookmarkLayout);
				BookmarkViewAutoSize();
				// Every restored column is made read-only with a Contains auto filter; the lines
				// after this loop then re-enable editing for only the rating and comments columns.
				foreach(DevExpress.XtraGrid.Columns.GridColumn c in this.BookmarksView.Columns)
				{
					c.OptionsColumn.AllowEdit=false;
					c.OptionsColumn.ReadOnly=true;
					c.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
				}
				this.colImage.Fixed=DevExpress.XtraGrid.Columns.FixedStyle.None;
				this.repImage.NullText=" ";
				this.colRATING.OptionsColumn.AllowEdit = true;
				this.colRATING.OptionsFilter.AllowAutoFilter=false;
				this.colRATING.MinWidth = 65;
				this.colImage.OptionsFilter.AllowAutoFilter = false;
				colRATING.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; // Alignment of editor content
				this.colRATING.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.colRATING.OptionsColumn.ReadOnly = false;
				this.colSTATUS.OptionsFilter.AllowAutoFilter = false;
				colCOMMENTS.OptionsColumn.AllowEdit = true;
				colCOMMENTS.OptionsColumn.ReadOnly = false;
				BookmarksView.OptionsView.EnableAppearanceEvenRow = true;
				BookmarksView.OptionsView.EnableAppearanceOddRow = true;
				}catch{}
				this.BookmarksView.Layout+=new EventHandler(this.BookmarksView_Layout);

			}

		
		}

		/// <summary>
		/// Builds a new empty catalog on top of the default construction.
		/// </summary>
		public Database_Bookmarks(bool IsNew) :this()
		{
			m_isNew = IsNew;
			CreateNewDatabase();
		}

		/// <summary>
		/// Only records the path; nothing is read until OpenDatabase is called.
		/// </summary>
		public Database_Bookmarks(string Filename) :this()
		{
			m_isNew = false;
			m_Filename = Filename;
		}

		public string DataBaseFilename
		{
			get{return m_Filename;}
		}

		public bool IsImporting
		{
			get{return _IsImporting;}
		}
		public  bool IsDataBaseReadOnly
		{
			get{return _IsReadOnly;}
		}
		public bool IsChecking
		{
			// False when no checker object has been created.
			get{if(CheckUrlClass!=null)return CheckUrlClass.IsChecking;else return false;}
		}
		public bool StopImporting
		{
			get{return _StopImporting;}
			set{_StopImporting = value;}
		}
		public bool DataBaseChanged
		{
			// Reports a change while a URL check is running, even with no edits; the setter writes
			// only the edit flag.
			get{return (_Ischanged || IsChecking);}
			set{_Ischanged = value;}
		}
		public DS_LEG_BOOKMARKS CurrentDataBase
		{
			get{return dS_LEG_BOOKMARKS1;}
		}

		public void CleanOrphanedRows()
		{
					
			// Collects the distinct favicon IDs still referenced by bookmarks that are not
			// deleted.
			List<int> Favids = dS_LEG_BOOKMARKS1.Bookmarks
						.Where(c => (c.RowState != DataRowState.Deleted) && (!c.IsID_FAVICONNull())
									)
						.Select(c => c.ID_FAVICON)
						.Distinct()
						.ToList();
			// Any favicon row not in that list is orphaned; for example, if bookmarks point at
			// favicons 3 and 5, rows 3, 4 and 5 leave only row 4 to delete.
			List<DS_LEG_BOOKMARKS.FavIconsRow> FavoriteIconsToDelete = dS_LEG_BOOKMARKS1.FavIcons.Where
						(c => c.RowState != DataRowState.Deleted &&
						!Favids.Contains(c.ID) 
						).ToList();
			foreach (var sc in FavoriteIconsToDelete)
				if(sc.RowState!=DataRowState.Deleted)sc.Delete();

			// The same reference scan is repeated for thumbnails against the ScreenShots table.
			List<int> Screenids = dS_LEG_BOOKMARKS1.Bookmarks
						.Where(c => (c.RowState != DataRowState.Deleted) && (!c.IsID_THUMBNAILNull())
									)
						.Select(c => c.ID_THUMBNAIL)
						.Distinct()
						.ToList();
			List<DS_LEG_BOOKMARKS.ScreenShotsRow> ScreensToDelete = dS_LEG_BOOKMARKS1.ScreenShots.Where
						(c => c.RowState != DataRowState.Deleted &&
						!Screenids.Contains(c.ID)
						).ToList();
			foreach (var sc in ScreensToDelete)
				if (sc.RowState != DataRowState.Deleted) sc.Delete();			
			
			// AcceptChanges removes the deleted rows from their tables and marks every other
			// pending change as unchanged too, so HasChanges returns false for the whole data set
			// afterward.
			dS_LEG_BOOKMARKS1.AcceptChanges();
		}
		public int CategoryId_Parent
		{
			get{

				// Defaults to 1 when no node is focused or the record cannot be read.
				int result = 1;
				if (CategoryTree.FocusedNode != null)
				{
					try
					{
						object o = CategoryTree.GetDataRecordByNode(CategoryTree.FocusedNode);
						if (o != null && o != DBNull.Value)
							result = ((DS_LEG_BOOKMARKS.CategoriesRow)((DataRowView)o).Row).ID;


					}
					catch (SystemException ex)
					{
						Console.WriteLine(ex.Message);
						log.Error("Exception thrown from Main Form", ex);
					}
				}
				// Negative IDs and IDs 2 through 6 are all reported as 1; for example, a focused
				// category with ID 4 gives 1, while ID 7 gives 7.
				if (result < 0 || (result > 1 && result <= 6))
					return 1;
				else
					return result;
			}
		}
		public int CategoryRealTopId_Parent
		{
			get{

				// Unlike CategoryId_Parent, this reads the root of the focused node's branch and
				// applies no remapping, so a root with ID 4 returns 4.
				int result = 1;
				if (CategoryTree.FocusedNode != null)
				{
					try
					{
						object o = CategoryTree.GetDataRecordByNode(CategoryTree.FocusedNode.RootNode);
						if (o != null && o != DBNull.Value)
							result = ((DS_LEG_BOOKMARKS.CategoriesRow)((DataRowView)o).Row).ID;


					}
					catch (SystemException ex)
					{
						Console.WriteLine(ex.Message);
						log.Error("Exception thrown from Main Form", ex);
					}
				}
				return result;
			}
		}

		public bool IsInBrowserMode
		{
			get{return (BrowserTabControl.SelectedTabPage ==BrowserTab);}
		}
		public bool IsCategorySelected
		{
			get
			{
				// Because CategoryId_Parent maps several IDs to 1, those categories also count as
				// not selected.
				if(CategoryId_Parent==1)
					return false;
				else return true;
			}
		}
		public bool IsBookmarkSelected
		{
			get
			{
				if(BookmarksView.SelectedRowsCount>0)
					return true;
				else return false;
			}
		}
		public bool HasDataInClipboard
		{
			get
			{
				if(ClipboardBookmarks!=null && ClipboardBookmarks.Count>=0)
					return true;
				else return false;
			}
		}
		
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			
			// Ctrl+T opens a blank browser tab only while the browser tab page is shown.
			if (keyData == (Keys.T | Keys.Control) && BrowserTabControl.SelectedTabPage == this.BrowserTab)
			{
				// The flag lets a held Ctrl+T open one tab; any other key combination resets it,
				// so the next Ctrl+T opens another.
				if (!_processedCTKey)
					CreateBrowserTab(null, "about:blank");
				_processedCTKey = true;
			}
			else _processedCTKey = false;
			// The key still goes on to the base processing after the tab is opened.
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Returns the ID of the root category above the given node, or 1 when the node is null or
		/// its record cannot be read.
		/// </summary>
		int CategoryTopNodeId(DevExpress.XtraTreeList.Nodes.TreeListNode node)
		{
			int result = 1;
			if(node!=null)
			{
				try
				{
					object o = this.CategoryTree.GetDataRecordByNode(node.RootNode);
					if(o!=null && o!=DBNull.Value)
						result = ((DS_LEG_BOOKMARKS.CategoriesRow)((DataRowView)o).Row).ID;
					
					
				}
				catch(SystemException ex)
				{
					Console.WriteLine(ex.Message);
					log.Error("Exception thrown from Main Form", ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Returns whether the window may close, asking to save only when the catalog is writable
		/// and has changes.
		/// </summary>
		public bool ReadyToClose()
		{
			if(!IsDataBaseReadOnly && DataBaseChanged)
			{
				DialogResult dr = XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_SaveDlg+this.Text+"?" , 
					"Advanced URL Catalog" , MessageBoxButtons.YesNoCancel , MessageBoxIcon.Question , MessageBoxDefaultButton.Button1);

				switch(dr)
				{
					case DialogResult.Yes:
						// The window is hidden while saving and is shown again only if the catalog
						// is still new afterward.
						this.Hide();
						SaveDatabase();
						// A new catalog stays new when its file dialog was cancelled: the window
						// comes back and stays open.
						if(m_isNew)this.Show();
						return !m_isNew;
					case DialogResult.No:
						// Discarding a new catalog deletes its temporary file.
						if(this.m_isNew)File.Delete(this.m_Filename);
						return true;
					case DialogResult.Cancel:
						return false;
					default:
						return true;
				}
			}
			else
			{
				// With nothing to save, a new catalog's temporary file is still removed.
				if(this.m_isNew)File.Delete(this.m_Filename);
				return true;
			}


		}

		private void CreateNewDatabase()
		{
			CategoryTree.BeginUpdate();
			GridBookmarks.BeginUpdate();
			try
			{
				// GetTempFileName creates an empty file and returns its path, which becomes the
				// catalog's working file until the first save.
				m_Filename = Path.GetTempFileName();
				this.dS_LEG_BOOKMARKS1 = DataSetCompressor.DataSetUtil.CreateLegBookmarks();
				CategoryTree.DataSource = dS_LEG_BOOKMARKS1;
				GridBookmarks.DataSource = dS_LEG_BOOKMARKS1.Bookmarks.DefaultView;

				// Takes the change flag from the freshly built data set instead of assuming it is
				// unchanged.
				_Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
			}
			catch(SystemException ex)
			{
				Console.WriteLine(ex.Message);
				log.Error("Exception thrown from Main Form", ex);
			}
			finally
			{
				// The finally block ends both updates even when creation fails, so the controls
				// are not left frozen.
				GridBookmarks.EndUpdate();
				CategoryTree.MoveFirst();
				CategoryTree.EndUpdate();
			}
		}

		public bool OpenDatabase(string Filename)
		{
			bool result = false;
			try
			{
				// A missing file returns false without any message.
				if(File.Exists(Filename))
					result = LoadDataBase(Filename);
			}
			catch(SystemException)
			{
				// Any SystemException thrown out of LoadDataBase is reported as a corrupt catalog,
				// and false is returned.
				XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_DbCorrupt, "Advanced URL Catalog" , MessageBoxButtons.OK , MessageBoxIcon.Error);
			}
			return result;
		}

		public bool OpenDatabase()
		{
			return OpenDatabase(m_Filename);
		}

		private bool LoadDataBase(string Filename)
		{
			CategoryTree.BeginUpdate();
			GridBookmarks.BeginUpdate();
			BookmarksView.BeginDataUpdate();
			bool loaded = false;
			try
			{
				// Both controls are unbound before the data set is replaced, so neither keeps
				// pointing at the old tables.
				CategoryTree.DataSource=null;
				GridBookmarks.DataSource=null;
				dS_LEG_BOOKMARKS1.Clear();
				dS_LEG_BOOKMARKS1 = DataSetCompressor.DataSetUtil.DeCompressDataSetToFile(Filename, dS_LEG_BOOKMARKS1) as DS_LEG_BOOKMARKS;
				CategoryTree.DataSource = dS_LEG_BOOKMARKS1;
				// Collects twice, with finalizers run in between, to release the memory held by
				// the previous catalog.
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();

				// A null load result means the file could not be read as a catalog. Like any
				// failure before the catalog is loaded, it goes on to OpenDatabase as corrupt.
				if (dS_LEG_BOOKMARKS1 == null)
                    throw new InvalidDataException(Filename);
				// Some Filters on default view that garanty the speed at start 
				// of the program
				dS_LEG_BOOKMARKS1.Bookmarks.DefaultView.RowFilter = "id<0";
				GridBookmarks.DataSource = dS_LEG_BOOKMARKS1.Bookmarks.DefaultView;
				// A catalog that another user already has open is opened read-only and is not
				// locked; otherwise the lock stream is kept in _OpenedStream.
				this._IsReadOnly = DataSetCompressor.DataSetUtil.IsDatabaseOpenedByOtherUser(Filename);
				if(!_IsReadOnly)
					DataSetCompressor.DataSetUtil.LockDatabaseFile(Filename,ref _OpenedStream);

				MySettings.Current.LastOpenedFile = Filename;
				// After a successful load this usually gives false, so the new catalog starts out
				// unchanged.
				_Ischanged = dS_LEG_BOOKMARKS1.HasChanges();
				loaded = true;

				// When the root category, ID 1, is marked as password-protected, the main form's
				// search button is disabled.
				if(!dS_LEG_BOOKMARKS1.Categories.FindByID(1).IsHAS_PASSWORDNull() && dS_LEG_BOOKMARKS1.Categories.FindByID(1).HAS_PASSWORD==true)
				{
					this._mainForm.btnSearch.Enabled=false;
				}

				// The backup goes into a Backup folder beside the executable, which is created on
				// first use.
				string backupFolder = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Backup");
				if (!Directory.Exists(backupFolder))
					Directory.CreateDirectory(backupFolder);
				// The backup is named after the file and the weekday, so at most seven copies are
				// kept per catalog; for example, Links.aucx opened on a Monday is copied to
				// Backup\Links-Monday.aucx, overwriting last Monday's copy.
				backupFolder = Path.Combine(backupFolder,Path.GetFileNameWithoutExtension(Filename)+"-"+DateTime.Today.DayOfWeek.ToString()+".aucx");
				File.Copy(Filename, backupFolder,true);
			}
			catch(SystemException ex)
			{
				Console.WriteLine(ex.Message);
				log.Error("Exception thrown from Main Form", ex);
				// A failure before the catalog is loaded goes on to OpenDatabase, which shows it as
				// corrupt; a failed root check or backup copy leaves the loaded catalog open.
				if(!loaded)throw;
			}
			finally
			{
				// Whatever the outcome, the view and the controls are released, and the first
				// category is focused and expanded.
				BookmarksView.EndDataUpdate();
				GridBookmarks.EndUpdate();
				CategoryTree.MoveFirst();
				CategoryTree.ForceInitialize();
				if (CategoryTree.FocusedNode != null)
					CategoryTree.FocusedNode.Expanded = true;
				CategoryTree.EndUpdate();
			}
			// Returns true whenever no exception has been rethrown.
			return true;
		}
		public void SaveAsDatabase()
		{
			// Applies only to catalogs that already have a real file; a new catalog goes through
			// SaveDatabase instead.
			if(!m_isNew)
			{
				SaveFileDialog save = new SaveFileDialog();
				save.OverwritePrompt=true;
				save.DefaultExt = "aucx";
				save.Filter = "Advanced URL Catalog files|*.aucx|All files|*.*";
				if(save.ShowDialog()==DialogResult.OK)
				{
					// The chosen path is stored in a field because the save delegate takes no
					// arguments.
					m_filenameAs=save.FileName;
					SaveDelegate dlg = new SaveDelegate(UpdateAsDatabase);
					// BeginInvoke queues the save on this form's UI thread, and the DoEvents loop
					// pumps messages until it has run; EndInvoke then rethrows any exception the
					// save raised.
					IAsyncResult ar = BeginInvoke(dlg);
					while(!ar.IsCompleted)Application.DoEvents();
					EndInvoke(ar);
				}
			}
		}

		string m_filenameAs = string.Empty;
		public void SaveDatabase()
		{

			// A read-only catalog is never written.
			if(IsDataBaseReadOnly)return;
			if(m_Filename!="")
			{
				// A new catalog with no changes is not saved, so it keeps its new flag and
				// temporary file.
				if(m_isNew && DataBaseChanged)
				{
					SaveFileDialog save = new SaveFileDialog();
					save.OverwritePrompt=true;
					save.DefaultExt = "aucx";
					save.Filter = "Advanced URL Catalog files|*.aucx|All files|*.*";
					if(save.ShowDialog()==DialogResult.OK)
					{
						// The data is first written to the temporary file, then moved to the
						// chosen path.
						SaveDelegate dlg = new SaveDelegate(UpdateDatabase);
						IAsyncResult ar = BeginInvoke(dlg);
						while(!ar.IsCompleted)Application.DoEvents();
						EndInvoke(ar);
						if(File.Exists(m_Filename))
						{
							try
							{
								// The existing target is deleted first because File.Move will not
								// overwrite.
								if(File.Exists(save.FileName))
									File.Delete(save.FileName);
								File.Move(m_Filename ,save.FileName);
								m_Filename = save.FileName;
								MySettings.Current.LastOpenedFile=m_Filename;
								MySettings.Current.RecentFilesList.InsertElement(m_Filename);
								// Only after the move does the file get locked, and the new flag
								// is then cleared so later saves write in place.
								if(m_isNew)DataSetCompressor.DataSetUtil.LockDatabaseFile(m_Filename,ref _OpenedStream);
								m_isNew = false;
								this.Text=Path.GetFileNameWithoutExtension(m_Filename);

							}
							catch(SystemException ex)
							{
								// A failed move leaves the catalog new and its data still in the
								// temporary file.
								XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_Dlg_SaveDbError + ex.Message, "Advanced URL Catalog" , MessageBoxButtons.OK , MessageBoxIcon.Error);
							}
						}
					}
				}
				else if(!m_isNew)
				{
					if(DataBaseChanged)
					{
						SaveDelegate dlg = new SaveDelegate(UpdateDatabase);
						IAsyncResult ar = BeginInvoke(dlg);
						while(!ar.IsCompleted)Application.DoEvents();
						EndInvoke(ar);

						// The change flag is cleared here for an existing catalog; for a new one
						// UpdateDatabase clears it from HasChanges once the data is written.
						this._Ischanged = false;
					}
				}
			}
		}

	}
}
