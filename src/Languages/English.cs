/*
 * Supplies the English interface text through the ILanguageBase contract: every property is a
 * getter that returns one fixed string literal, so the class holds no state and its members can be
 * read in any order and any number of times. The strings are grouped by the form, control or
 * dialog whose caption, label, tooltip or message they feed, and prefixes such as MainForm_, frm_,
 * ctrl_ and importExportForm_ keep the groups apart. Several values carry markers that the code
 * reading them depends on: an ampersand before an access-key letter, a {0} composite-format
 * placeholder, a slash between a short heading and its longer text, or leading and trailing spaces
 * or line breaks that matter when the value is joined with other text.
 */
using System;
using System.Data.SQLite;
using System.IO;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace AdUrlCatalog.Languages
{
	/// <summary>
	/// Because the class implements ILanguageBase, it must have a public property for every member
	/// of that interface; a member added to the interface without a matching property here stops
	/// this class from compiling.
	/// </summary>
	public class English : ILanguageBase
	{
		//------------------Main Form----------------------//
		public string MainForm_rbf_New { get { return @"&New"; } }
		/// <summary>
		/// An ampersand before a letter marks that letter as the keyboard access key in Windows
		/// Forms and DevExpress captions, so "&amp;Open" shows as Open with O as its mnemonic; when
		/// you reword a caption, keep one ampersand and avoid letters already used by sibling items
		/// in the same menu.
		/// </summary>
		public string MainForm_rbf_Open { get { return @"&Open"; } }
		public string MainForm_rbf_Close { get { return @"&Close"; } }
		public string MainForm_rbf_Print { get { return @"&Print"; } }
		public string MainForm_ribbbonFileGroup { get { return @"File"; } }
		public string MainForm_ribbonHome { get { return @"Home"; } }
		/// <summary>
		/// There are two Save captions, and they are separate values: this one has no access key,
		/// while MainForm_rbf_Save below has "&amp;Save". Editing one leaves the other unchanged.
		/// </summary>
		public string MainForm_rb_Save_mnu { get { return @"Save"; } }
		public string MainForm_rbf_Save { get { return @"&Save"; } }
		public string MainForm_rbf_SaveAs { get { return @"Save &As"; } }
		public string MainForm_rbf_SaveAll { get { return @"Save All"; } }
		/// <summary>
		/// Hint properties hold the longer help text for the caption property of the same base
		/// name, here MainForm_rbf_SaveAll; keep the wording of both pairs consistent when either
		/// changes.
		/// </summary>
		public string MainForm_Hint_rbf_SaveAll { get { return @"Saves all the active databases."; } }

		public string MainForm_rbc_Add { get { return @"&Add"; } }
		public string MainForm_rbb_Modify { get { return @"&Modify"; } }
		public string MainForm_rbc_Rename { get { return @"&Rename"; } }
		public string MainForm_rbc_CopyTo { get { return @"Copy To"; } }
		public string MainForm_rbc_MoveTo { get { return @"Move To"; } }
		/// <summary>
		/// Group captions such as Category and Bookmarks have no ampersand, unlike the item
		/// captions above them, so these headers get no mnemonic.
		/// </summary>
		public string MainForm_ribbonCategoryGroup { get { return @"Category"; } }
		public string MainForm_ribbonBookmarksGroup { get { return @"Bookmarks"; } }

		public string MainForm_rbe_Paste { get { return @"Paste"; } }
		public string MainForm_rbe_Cut { get { return @"Cut"; } }
		public string MainForm_rbe_Delete { get { return @"Delete"; } }
		public string MainForm_rbe_Copy { get { return @"Copy"; } }
		public string MainForm_RibbonEditGroup { get { return @"Edit"; } }
		public string MainForm_rbd_removeDuplicates { get { return @"Remove Duplicates"; } }
		public string MainForm_rbdDeleteInvalidUrls { get { return @"Remove Invalid Urls"; } }
		public string MainForm_rbdVerifyUrls { get { return @"Verify Bookmarks"; } }
		public string MainForm_ribbonTools { get { return @"Tools"; } }
		public string MainForm_rbd_Grab { get { return @"&Grab"; } }
		public string MainForm_rbd_import { get { return @"Import"; } }
		public string MainForm_rbd_export { get { return @"Export"; } }
		public string MainForm_rbd_syncronize { get { return @"Syncronize"; } }
		public string MainForm_ribbonImportGroup { get { return @"Data Utils"; } }
		public string MainForm_rbdIndex { get { return @"&Index"; } }
		public string MainForm_rbdSearch { get { return @"&Search"; } }
		public string MainForm_rbdContents { get { return @"&Contents"; } }
		/// <summary>
		/// This is a regular literal rather than a verbatim @ literal like its neighbours; because
		/// it contains no backslash, both forms give the same text.
		/// </summary>
		public string MainForm_rbHelp { get { return "&Help"; } }
		public string MainForm_rbdContact { get { return @"&Contact Support"; } }
		public string MainForm_rbdCheckUpdates { get { return @"Check For &Updates"; } }
		public string MainForm_rbdRegister { get { return @"&Register Advanced URL Catalog"; } }
		public string MainForm_rbdAbout { get { return @"&About"; } }
		public string MainForm_ribbonHelpGroup { get { return @"Help"; } }

		public string MainForm_qat_paintstyle { get { return @"Paint Style"; } }

		public string MainForm_repHistorySearch { get { return @"Search Bookmarks"; } }


		public string MainForm_btnSettings { get { return @"Settings"; } }
		public string MainForm_btnLanguage { get { return @"&Language"; } }
		public string MainForm_checkMinimize { get { return @"Minimize to Tray"; } }
		public string MainForm_ntfi_StartWithWindows { get { return @"Start with Windows"; } }
		public string MainForm_ntfi_ShowDropZone { get { return @"Show DropZone"; } }

		/// <summary>
		/// The trailing space is part of the value, so any text joined after it, such as a count or
		/// a name, stays separated by one space; trimming it would run the two words together.
		/// </summary>
		public string MainForm_ProgressBarItem { get { return @"Checking Bookmarks "; } }
		/// <summary>
		/// The value has two parts separated by a slash, a short heading "Stop Checking" and a
		/// longer sentence; the same layout appears in the ImportExport_SPHint_ values at the end
		/// of the class, so keep exactly one slash between the two parts when translating.
		/// </summary>
		public string MainForm_btnStop { get { return @"Stop Checking/Stops the checking of bookmarks."; } }
		public string MainForm_labelControl1 { get { return "Recent Documents:"; } }
		public string MainForm_ntfi_showHide { get { return @"&Hide"; } }
		/// <summary>
		/// Hide and Show are separate values with different access keys, H and S, so a single tray
		/// item can switch between the two captions without sharing a mnemonic.
		/// </summary>
		public string MainForm_ntfi_showHide2 { get { return @"&Show"; } }
		public string MainForm_ntfi_Grab { get { return @"&Grab URL from Active Browsers"; } }
		public string MainForm_rbx_Exit { get { return @"Exit"; } }

		public string MainForm_ribbonExit { get { return @"Exit"; } }

		/// <summary>
		/// The value is only a parenthesised word with no placeholder, so it can be joined to other
		/// title text without formatting.
		/// </summary>
		public string MainForm_Title { get { return @"(Evaluation)"; } }

		public string MainForm_btnSearch { get { return @"Searches for the specified text."; } }

		public string MainForm_rbd_importIe { get { return @"Import Bookmarks from Internet Explorer"; } }
		public string MainForm_rbd_importOpera { get { return @"Import Bookmarks from Opera"; } }
		public string MainForm_rbd_importChrome { get { return @"Import Bookmarks from Chrome"; } }
		public string MainForm_rbd_importEdge { get { return @"Import Bookmarks from Edge"; } }
		public string MainForm_rbd_importFirefox { get { return @"Import Bookmarks from Firefox"; } }
		public string MainForm_rbd_importNetscape { get { return @"Import Bookmarks from Netscape"; } }
		public string MainForm_rbd_importAUC { get { return @"Import Bookmarks from Advanced URL Catalog v1.xx"; } }
		public string MainForm_rbd_importDelicious { get { return @"Import Bookmarks from Del.icio.us"; } }
		public string MainForm_rbd_importHTML { get { return @"Import Bookmarks from HTML"; } }
		public string MainForm_rbd_importTXT { get { return @"Import Bookmarks from TXT File"; } }

		/// <summary>
		/// Only the descriptive text of a file filter is held here, with the pattern written inside
		/// the parentheses as plain text; the text itself contains no "|" separator.
		/// </summary>
		public string importExportForm_TXTFiles { get { return @"TXT files (*.txt)"; } }

		public string MainForm_rbd_exportToIe { get { return @"Export Bookmarks to Internet Explorer"; } }
		public string MainForm_rbd_exportToOpera { get { return @"Export Bookmarks to Opera"; } }
		public string MainForm_rbd_exportToFirefox { get { return @"Export Bookmarks to Firefox"; } }
		public string MainForm_rbd_exportToNetscape { get { return @"Export Bookmarks to Netscape"; } }
		public string MainForm_rbd_exportToHTML { get { return @"Export Bookmarks to HTML"; } }
		public string MainForm_rbd_exportToTXT { get { return @"Export Bookmarks to TXT"; } }
		public string MainForm_rbd_exportToDelicious { get { return @"Export Bookmarks to Del.icio.us"; } }
		/// <summary>
		/// The trailing space separates this prefix from anything joined after it; for example,
		/// joining a 2 gives "New Database 2".
		/// </summary>
		public string MainForm_NewDb { get { return "New Database "; } }
		/// <summary>
		/// The {0} placeholder is meant for String.Format: formatting with "C:\db.auc" gives
		/// "'C:\db.auc' cannot be found."; a translation that drops the quotes still works, but one
		/// that drops {0} loses the name.
		/// </summary>
		public string MainForm_CantBefound { get { return @"'{0}' cannot be found."; } }

		//--------------FrmAbout----------------//
		public string frmAbout_lableusername { get { return "User Name:"; } }
		public string frmAbout_labelCompany { get { return "Company:"; } }
		public string frmAbout_labelKey { get { return "Serial Number:"; } }
		public string frmAbout_TXTEvalVersion { get { return "Evaluation Version"; } }
		public string frmAbout_TXTEvalUser { get { return @"Unregistered"; } }
		public string frmAbout_TXTRegUser { get { return @"Registered Version"; } }
		public string frmAbout_groupControlInfo { get { return @"Registered to"; } }
		/// <summary>
		/// The trailing space keeps a version number joined after it apart, so joining "2.0" gives
		/// "Version 2.0".
		/// </summary>
		public string frmAbout_txtVersion { get { return @"Version "; } }

		//--------------FrmGrabWindow-----------//
		public string frm_GrabUrls_groupControlGrabbed { get { return @"Grabbed Urls"; } }
		public string frm_GrabUrls_groupControlDetails { get { return @"Details"; } }

		public string frm_GrabUrls_labelTitle { get { return @"Title"; } }
		public string frm_GrabUrls_labelUrl { get { return @"URL"; } }
		public string frm_GrabUrls_labelDescription { get { return @"Description"; } }
		public string frm_GrabUrls_labelParentFolder { get { return @"Parent Folder"; } }
		public string frm_GrabUrls_labelPassword { get { return @"Password"; } }
		public string frm_GrabUrls_colBROWSER { get { return @"Browser"; } }

		//---------------Controls--------------//
		public string MainForm_btnCancel { get { return "Cancel"; } }
		public string MainForm_btnOk { get { return "OK"; } }
		public string MainForm_btnTry { get { return @"&Try"; } }
		public string MainForm_btnRegister { get { return @"&Register"; } }
		public string MainForm_btnBuyNow { get { return @"&Buy Now"; } }
		/// <summary>
		/// The value is a complete question with no placeholder, so it can go straight into a
		/// confirmation dialog.
		/// </summary>
		public string MainForm_DlgConfirmCancel { get { return @"Are you sure you want to cancel?"; } }

		//---------frm_scanning activity-------//
		public string frm_RemInvUrls_labelScanning { get { return "Scanning..."; } }

		//----------------FrmAddNewCategory---------------//
		public string frm_prop_category_labelCreated { get { return "Created"; } }
		
		public string frm_prop_category_labelname { get { return "Name"; } }
		public string frm_prop_category_GeneralPage { get { return "General"; } }
		public string frm_prop_category_ProtectPage { get { return "Protect"; } }
		public string frm_prop_category_checkPass { get { return "Protect Folder"; } }
		public string frm_prop_category_groupPassword { get { return "Password Info"; } }
		public string frm_prop_category_labelConfirm { get { return "Confirm"; } }
		public string frm_prop_category_Title { get { return "Category Properties"; } }
		public string frm_new_category_Title { get { return "Add New Category"; } }
		public string frm_prop_category_Rename { get { return @"Rename Category"; } }
		/// <summary>
		/// The validation messages here, 148 to 150, are ordinary sentences without placeholders;
		/// the category name is not inserted into any of them.
		/// </summary>
		public string frm_prop_category_PassDontMatch { get { return "The passwords you typed does not match."; } }
		public string frm_prop_category_CatAlreadyExists { get { return "This category already exists."; } }
		public string frm_prop_category_CatEnterName { get { return "Please enter a name for category."; } }

		//----------frmPickCategory-------------//
		public string frm_PickCategory_CatCantSelect { get { return @"You can't select this category."; } }
		public string frm_PickCategory_PlSelectCateg { get { return @"Please select a category."; } }

		//------------frm-add-mod-bookmarks----------//
		public string frm_add_mod_bookmarks_AddTitle { get { return @"Add Bookmark"; } }
		/// <summary>
		/// The Add and Modify titles share one form prefix, so a single form can pick its title
		/// from whichever of the two values fits the mode it opens in.
		/// </summary>
		public string frm_add_mod_bookmarks_ModTitle { get { return @"Modify Bookmark"; } }
		public string frm_add_mod_bookmarks_groupBookmarkInfo { get { return @"Bookmark Info"; } }
		public string frm_add_mod_bookmarks_labelOpenWith { get { return @"Open With"; } }
		public string frm_add_mod_bookmarks_labelRating { get { return @"Rating"; } }
		public string frm_add_mod_bookmarks_checkHotSite { get { return @"Mark as Hot Site"; } }
		public string frm_add_mod_bookmarks_checkWebSite { get { return @"Disable Web Page Checking"; } }
		public string frm_add_mod_bookmarks_labelKeywords { get { return @"Keywords"; } }
		public string frm_add_mod_bookmarks_AdvancedPage { get { return @"Advanced"; } }
		public string frm_add_mod_bookmarks_groupLoginDetails { get { return @"Login Details"; } }
		public string frm_add_mod_bookmarks_check_ShowPassword { get { return @"Show Password"; } }

		public string frm_add_mod_bookmarks_groupAutoCheck { get { return @"Web Page Auto Checking"; } }
		public string frm_add_mod_bookmarks_labelPeriod { get { return @"Period"; } }
		/// <summary>
		/// The label states its unit, seconds, in "(s)" inside the text, so a translation must keep
		/// the unit visible.
		/// </summary>
		public string frm_add_mod_bookmarks_labelTimeOut { get { return @"TimeOut (s)"; } }
		public string frm_add_mod_bookmarks_labelAttempts { get { return @"Attempts"; } }
		public string frm_add_mod_bookmarks_check_name { get { return @"Update Url Name from Web Page"; } }
		public string frm_add_mod_bookmarks_check_description { get { return @"Update URL Description from Web Page"; } }
		public string frm_add_mod_bookmarks_check_keywords { get { return @"Update URL Keywords from Web Page"; } }
		/// <summary>
		/// These Update ... checkbox labels are plain text with no access keys, unlike the
		/// ampersand captions on the main form.
		/// </summary>
		public string frm_add_mod_bookmarks_check_address { get { return @"Update Url Address when is redirected to another location"; } }


		public string frm_add_mod_bookmarks_labelComments { get { return @"Comments"; } }


		//---------------Errors--------------// 
		public string frm_add_mod_bookmarks_BookEnterUrl { get { return @"Please enter the url address."; } }
		public string frm_add_mod_bookmarks_BookEnterValidUrl { get { return @"Please enter a valid URL format."; } }
		public string frm_add_mod_bookmarks_BookAlreadyExistsUrl { get { return @"The url already exists in this category."; } }
		/// <summary>
		/// The four bookmark error messages are complete sentences without placeholders, so the URL
		/// and category names are not inserted into them.
		/// </summary>
		public string frm_add_mod_bookmarks_BookCantInsert { get { return @"You can't insert into this category. Please select another category."; } }

		//-----------ctrls-----------//
		//------------ctrl_rec-----------//
		public string ctrl_Rec_Title { get { return @"Advanced URL Catalog {0} - Evaluation Version"; } }

		/// <summary>
		/// The "?" is literal text, not a composite-format placeholder: String.Format leaves it
		/// unchanged, so any day count has to be put in by replacing the character itself rather
		/// than by formatting.
		/// </summary>
		public string ctrl_Rec_TextRemaining { get { return @"? of 30 days remaining"; } }
		/// <summary>
		/// Each feature line starts with a bullet character that is stored in the literal itself,
		/// so the file's encoding must preserve it.
		/// </summary>
		public string ctrl_Rec_labelOrganize { get { return @"• Organize Your Bookmarks In One Place"; } }
		public string ctrl_Rec_labelCompBr { get { return @"• Compatible With All Browsers"; } }
		public string ctrl_Rec_labelIntDel { get { return @"• Integrates With Del.icio.us Services"; } }
		public string ctrl_Rec_labelSync { get { return @"• Synchronize Bookmarks Between Browsers"; } }
		public string ctrl_Rec_labelDetect { get { return @"• Detects Dead Links And Duplicates"; } }
		public string ctrl_Rec_labelGrabFrOp { get { return @"• Grab Urls From Opened Browsers"; } }
		public string ctrl_Rec_labelPowerfFunc { get { return @"• Powerful Search Function"; } }
		public string ctrl_Rec_labelFulUnicSup { get { return @"• Full Unicode Support"; } }
		public string ctrl_Rec_labelMore { get { return @"• Lots more!"; } }

		public string ctrl_Rec_DlgEnterName { get { return "Please enter the user name."; } }
		public string ctrl_Rec_DlgEnterSn { get { return "Please enter the serial number."; } }
		public string ctrl_Rec_DlgTnxReg { get { return "Thank you for registering."; } }
		/// <summary>
		/// The registration dialog messages here, 203 to 207, have no placeholders, so the user
		/// name and serial number are never echoed back in them.
		/// </summary>
		public string ctrl_Rec_DlgInvRM { get { return "You have entered an invalid serial number."; } }
		public string ctrl_Rec_DlgInvAP { get { return "Administrative privileges may be required in order to register this application."; } }
		public string ctrl_Rec_groupRegInfo { get { return "Registration Info"; } }
		public string MainForm_DlgPasssInval { get { return "The password is incorect."; } }

		//--------------ctlProtectfolder--------//

		public string ctlprotectFolder_Title { get { return @"Category is Protected"; } }

		//-------------frmImporExport--------//
		public string MainForm_btnBack { get { return "< &Back"; } }
		/// <summary>
		/// The angle bracket is literal text matching "&lt; &amp;Back" above, which gives the
		/// wizard buttons their arrow look; the access keys stay on B, N and F.
		/// </summary>
		public string MainForm_btnNext { get { return "&Next >"; } }
		public string MainForm_btnFinish { get { return "&Finish"; } }

		public string importExportForm_FileDirGroup { get { return @"Internet Explorer Favorites Directory"; } }
		public string importExportForm_ChromeFiles { get { return "Chrome Bookmarks (*.*)"; } }
		public string importExportForm_EdgeFiles { get { return "Edge Bookmarks (*.*)"; } }
		public string importExportForm_OperaFiles { get { return @"Opera Bookmarks"; } }
		public string importExportForm_FirefoxFiles { get { return @"Firefox Bookmark files (*.htm,*.html)"; } }
		/// <summary>
		/// The file type and extension are only named inside the description text; this value
		/// selects no files by itself.
		/// </summary>
		public string importExportForm_FirefoxFiles3x { get { return "Firefox 3.x Bookmark files (*.sqlite)"; } }
		public string importExportForm_HTMLFiles { get { return @"HTML Bookmark files (*.htm,*.html)"; } }
		public string importExportForm_NetscapeFiles { get { return @"Netscape Bookmark files (*.htm,*.html)"; } }
		public string importExportForm_DlgFirefoxRunning { get { return @"FireFox is currently running. Please close the browser to continue the import of bookmarks."; } }
		public string importExportForm_DlgNetscapeRunning { get { return @"Netscape is currently running. Please close the browser to continue the export of bookmarks."; } }
		/// <summary>
		/// The three browser-running messages differ in the browser name and in the word import or
		/// export, so each must be translated separately rather than built from a shared template.
		/// </summary>
		public string importExportForm_DlgOperaRunning { get { return @"Opera is currently running. Please close the browser to continue the export of bookmarks."; } }
		/// <summary>
		/// Because this is a regular literal, \n becomes a real newline, which puts any detail text
		/// joined after it on its own line; written as a verbatim @ literal, it would show a
		/// backslash and an n.
		/// </summary>
		public string importExportForm_DlgDeliciousError { get { return "There was an error on connecting to del.icio.us.\n"; } }
		public string importExportForm_DlgDeliciousErrorThr { get { return @"You have been throttled for making to many connections to del.icio.us. Please try again later in 30 minutes."; } }
		/// <summary>
		/// The three \n escapes break the warning into four display lines at fixed points, so the
		/// wording of each segment decides where the lines break.
		/// </summary>
		public string importExportForm_DlgDeliciousWarning { get { return "You have already imported bookmarks from Del.icio.us in the last 30 minutes.\nPlease wait several minutes before using this service again or Del.icio.us will\nTHROTTLE you for a period of time. Are you sure you want to try to connect?"; } }
		public string importExportForm_DlgDeliciousPass { get { return @"Please enter the password."; } }
		public string importExportForm_SelFileNotFound { get { return "The selected file doesn't exist."; } }
		public string importExportForm_SelFolderNotFound { get { return "The selected folder doesn't exist."; } }
		public string importExportForm_RunFireFoxToCrF { get { return @"Please run Firefox to create the file and then try again."; } }
		public string importExportForm_ExpDlg { get { return @"Please select the folder where you want to export the bookmarks."; } }
		/// <summary>
		/// Both escapes and formatting apply here: \n breaks the line, and {0} takes the minutes
		/// left, so formatting with 7 gives a second line that reads "You can make another export
		/// in 7 minutes."
		/// </summary>
		public string importExportForm_ExpDlgDelicious { get { return "You have already exported your bookmarks to Del.icio.us in the last 10 minutes.\nYou can make another export in {0} minutes."; } }

		public string importExportForm_ExpFileDlg { get { return @"Please select the file where you want to export the bookmarks."; } }

		//Import Export controls properties
		public string importExportForm_ImportGroup { get { return @"Import Settings"; } }
		public string importExportForm_ExportGroup { get { return @"Export Settings"; } }

		public string importExportForm_check_duplicates { get { return @"Don't Import duplicates"; } }
		public string importExportForm_check_emptyfolders { get { return @"Don't Import empty folders"; } }
		/// <summary>
		/// The {0} placeholder takes a folder name; formatting with "Imported" gives "Import in
		/// 'Imported' folder".
		/// </summary>
		public string importExportForm_checkImportExclFolder { get { return @"Import in '{0}' folder"; } }
		/// <summary>
		/// The label has no hint text of its own; its longer explanation is in
		/// ImportExport_SPHint_checkReplaceFile below.
		/// </summary>
		public string importExportForm_checkReplaceFile { get { return @"Replace Destination File"; } }

		public string importExportForm_ProgressGroupImp { get { return @"Importing..."; } }
		public string importExportForm_ProgressGroupExp { get { return @"Exporting..."; } }
		/// <summary>
		/// The progress labels each end with a colon, which leaves the counts they introduce to
		/// appear beside them.
		/// </summary>
		public string importExportForm_labelProcessFolder { get { return @"Processing Folders:"; } }
		public string importExportForm_labelTotFolders { get { return @"Total Folders:"; } }
		public string importExportForm_labelTotBookmarks { get { return @"Total Bookmarks:"; } }
		public string importExportForm_labelSelFolder { get { return @"Selected Folders:"; } }
		public string importExportForm_labelSelBookmarks { get { return @"Selected Bookmarks:"; } }
		/// <summary>
		/// The three labelInfoDel values make up one sentence split across separate labels, and
		/// each value ends mid-phrase, so rewording one means keeping the other two in step so the
		/// text still reads straight through.
		/// </summary>
		public string importExportForm_labelInfoDel1 { get { return @"Advanced URL Catalog will create a file on your Desktop that contains Del.icio.us"; } }
		public string importExportForm_labelInfoDel2 { get { return @"bookmarks named 'Del.icio.us Bookmarks.jauc'. After connecting to del.icio.us server"; } }
		public string importExportForm_labelInfoDel3 { get { return @"an open file dialog will show requesting you to select the file created on Desktop."; } }

		//-----------------BookListView-----------------//
		public string Database_Bookmarks_pcr_empty { get { return "Empty Recycle"; } }
		public string Database_Bookmarks_PopCategoryRecycle { get { return "Recycle Menu"; } }
		public string Database_Bookmarks_PopCategoryTree { get { return @"Category Menu"; } }
		public string Database_Bookmarks_pc_Add_Category { get { return "Add Category"; } }
		public string Database_Bookmarks_pc_Properties { get { return @"Properties"; } }
		/// <summary>
		/// A doubled ampersand shows as one literal "&amp;" in access-key-aware captions, so the
		/// item reads "Verify &amp; Collect Site Information" with no mnemonic; a single ampersand
		/// here would underline the next character instead.
		/// </summary>
		public string Database_Bookmarks_pc_Collect { get { return "Verify && Collect Site Information"; } }
		public string Database_Bookmarks_popBookmarks { get { return "Bookmarks Menu"; } }
		public string Database_Bookmarks_pb_OpenUrl { get { return "&Open URL"; } }
		public string Database_Bookmarks_pb_AddUrl { get { return "Add URL"; } }
		public string Database_Bookmarks_pb_CopyUrlAddress { get { return "Copy URL Address"; } }
		public string Database_Bookmarks_pb_SelectAll { get { return "Select All"; } }
		/// <summary>
		/// Captions from here on have no ampersands, so these menu entries and buttons get no
		/// mnemonics.
		/// </summary>
		public string Database_Bookmarks_btn_System_Default_Browser { get { return "System Default Browser"; } }

		public string frm_GrabUrls_btnCheckAll { get { return @"Check All"; } }
		public string frm_GrabUrls_btnUncheckAll { get { return @"Uncheck All"; } }
		public string frm_GrabUrls_btnRefresh { get { return @"Refresh"; } }


		// Database_Bookmarks
		public string Database_Bookmarks_colADD_DATE { get { return "Add Date"; } }
		public string Database_Bookmarks_colLAST_VISITED { get { return "Last Visited"; } }
		public string Database_Bookmarks_colCOUNT_VISIT { get { return "Visits"; } }
		public string Database_Bookmarks_colPRIORITY { get { return "Priority"; } }
		public string Database_Bookmarks_colSTATUS { get { return "Status"; } }
		public string Database_Bookmarks_colLAST_CHECKED { get { return "Last Checked"; } }
		public string Database_Bookmarks_AddressLayout { get { return "Address"; } }
		/// <summary>
		/// The column and layout captions are single words or short phrases with no placeholders.
		/// </summary>
		public string Database_Bookmarks_NavigationMenu { get { return "Navigation Menu"; } }


		#region MainForm
		/// <summary>
		/// The value ends with a space, so it is joined with a database name placed after it; for
		/// example, "Bookmarks" gives "Do you want to save the changes to database Bookmarks".
		/// </summary>
		public string MainForm_Dlg_SaveDlg { get { return "Do you want to save the changes to database "; } }
		public string MainForm_Dlg_DbCorrupt { get { return "Database File is corrupt."; } }
		/// <summary>
		/// The trailing \n, which is a real newline because this is a regular literal, moves any
		/// error detail joined after it onto the next line.
		/// </summary>
		public string MainForm_Dlg_SaveDbError { get { return "The database file couldn't be saved.\n"; } }
		public string MainForm_Dlg_CancelImport { get { return "Do you want to cancel the import?"; } }
		public string MainForm_Dlg_ExpBookmarksCompl { get { return "The bookmarks have been exported."; } }
		public string MainForm_Dlg_DelPermBooks { get { return "Are you sure you want to permanently delete these bookmarks?"; } }
		/// <summary>
		/// The {0} placeholder takes one of the two words that follow: formatting with
		/// MainForm_Dlg_CopMovBooks_Cop gives "The selected bookmarks have been succesfully
		/// copied.", so any translation must keep the sentence grammatical with both words.
		/// </summary>
		public string MainForm_Dlg_CopMovBooks { get { return "The selected bookmarks have been succesfully {0}."; } }
		public string MainForm_Dlg_CopMovBooks_Cop { get { return "copied"; } }
		/// <summary>
		/// This value and the one before it are fragments meant only to fill the {0} above; they
		/// are lowercase and carry no punctuation of their own.
		/// </summary>
		public string MainForm_Dlg_CopMovBooks_Mov { get { return "moved"; } }
		public string MainForm_Dlg_DelCateg { get { return "Are you sure you want to delete selected categories?"; } }
		public string MainForm_Dlg_DelBooks { get { return "Are you sure you want to delete selected bookmarks?"; } }
		public string MainForm_Dlg_RemBooks { get { return "Do you want to remove the bookmarks?"; } }
		public string MainForm_Dlg_NoBooksFound { get { return "No urls has been found."; } }
		/// <summary>
		/// The value starts with a space, so a count joined in front of it stays separated, for
		/// example 12 gives "12 urls has been removed."; trimming the space would produce "12urls".
		/// </summary>
		public string MainForm_Dlg_BooksRemoved { get { return " urls has been removed."; } }
		public string MainForm_Dlg_CancelChecking { get { return "Are you sure you want to cancel the checking?"; } }
		/// <summary>
		/// The {0} placeholder takes the number of selected bookmarks, so formatting with 8 gives
		/// "You have selected 8 bookmarks. Do you want to open them all?"
		/// </summary>
		public string MainForm_Dlg_OpenMultipleFiles { get { return "You have selected {0} bookmarks. Do you want to open them all?"; } }
		public string MainForm_Dlg_OpenMultipleFilesBlock { get { return @"You can't open more then 15 bookmarks at the same time."; } }
		public string MainForm_Dlg_BlankPage { get { return @"Blank Page"; } }
		/// <summary>
		/// "(Ctrl+T)" is only display text; this property returns a string and binds no shortcut
		/// key.
		/// </summary>
		public string MainForm_Dlg_NewTab { get { return @"New Tab (Ctrl+T)"; } }
		#endregion

		#region ToolTips
		/// <summary>
		/// The tooltip region pairs each Hint_ value with the caption property of the same base
		/// name earlier in the class; these values are plain sentences without access keys.
		/// </summary>
		public string MainForm_Hint_rbf_New { get { return @"Creates a new, blank database file."; } }
		public string MainForm_Hint_rbf_Open { get { return @"Open database file."; } }
		public string MainForm_Hint_rbf_Close { get { return @"Closes the active database file."; } }
		public string MainForm_Hint_rbf_Print { get { return @"Prints the active bookmarks."; } }
		public string MainForm_Hint_rb_Save_mnu { get { return @"Saves the active database."; } }
		public string MainForm_Hint_rbf_SaveAs { get { return @"Saves the active database with a different file name."; } }
		public string MainForm_Hint_rbc_Add { get { return @"Add a new category to database."; } }
		public string MainForm_Hint_rbc_Rename { get { return @"Renames the selected category."; } }
		public string MainForm_Hint_rbc_CopyTo { get { return @"Copies the selected categories into a new category."; } }
		public string MainForm_Hint_rbc_MoveTo { get { return @"Moves the selected categories into a new category."; } }
		public string MainForm_Hint_rbb_Add { get { return @"Add a new bookmark to database."; } }
		public string MainForm_Hint_rbb_Modify { get { return @"Modifies the selected bookmark."; } }
		public string MainForm_Hint_rbb_CopyTo { get { return @"Copies the selected bookmarks into a new category."; } }
		public string MainForm_Hint_rbb_MoveTo { get { return @"Moves the selected bookmarks into a new category."; } }
		/// <summary>
		/// The clipboard hints, 330 to 333, describe the Edit group actions and contain no
		/// placeholders.
		/// </summary>
		public string MainForm_Hint_rbe_paste { get { return @"Inserts the contents of the Clipboard at the insertion point."; } }
		public string MainForm_Hint_rbe_Cut { get { return @"Removes the selection from the active document and places it on the Clipboard."; } }
		public string MainForm_Hint_rbe_Copy { get { return @"Copies the selection to the Clipboard."; } }
		public string MainForm_Hint_rbe_Delete { get { return @"Deletes the selection."; } }
		public string MainForm_Hint_rbd_Grab { get { return @"Grab bookmarks from active browsers."; } }
		public string MainForm_Hint_rbd_import { get { return @"Imports Bookmarks from browsers and online social bookmarks managers."; } }
		public string MainForm_Hint_rbd_export { get { return @"Exports Bookmarks to browsers and online social bookmarks managers."; } }
		public string MainForm_Hint_rbd_syncronize { get { return @"Synchronizes selected bookmarks between different browsers."; } }
		public string MainForm_Hint_rbHelp { get { return @"Open the help file."; } }
		public string MainForm_Hint_rbx_Exit { get { return @"Closes the program."; } }
		public string MainForm_Hint_btnSettings { get { return @"Change the application settings."; } }
		/// <summary>
		/// This hint goes with MainForm_qat_paintstyle, the quick-access Paint Style caption.
		/// </summary>
		public string MainForm_Hint_qat_paintstyle { get { return @"Select a paint scheme."; } }
		
		public string MainForm_Hint_rbd_removeDuplicates { get { return @"Search and remove duplicates."; } }
		public string MainForm_Hint_rbdDeleteInvalidUrls { get { return @"Search and remove invalid bookmarks."; } }
		public string MainForm_Hint_rbdVerifyUrls { get { return @"Verify bookmarks for availability."; } }

		/// <summary>
		/// Each SPHint value repeats its checkbox caption before the slash and gives the
		/// explanation after it, so a translated heading should match the translated caption.
		/// </summary>
		public string ImportExport_SPHint_check_duplicates { get { return @"Don't Import Duplicates/When this option is checked duplicate bookmarks located at the same folder will not be imported."; } }
		public string ImportExport_SPHint_check_emptyfolders { get { return @"Don't Import Empty Folders/When this option is checked folders that doesn't contains bookmarks will not be imported."; } }
		/// <summary>
		/// The {0} placeholder appears twice, and String.Format puts the same argument into both
		/// places: with "Imported", both the heading and the explanation name 'Imported'. If a
		/// translation omits either occurrence, only that spot loses the name.
		/// </summary>
		public string ImportExport_SPHint_checkImportExclFolder { get { return @"Import in '{0}' folder/When this option is checked all the bookmarks will be imported in '{0}' parent folder. This option is disabled for top category 'URL Bookmarks'."; } }
		/// <summary>
		/// The text names the backup extension '.jbak' as literal text, so a translation should
		/// keep the extension exactly as written.
		/// </summary>
		public string ImportExport_SPHint_checkReplaceFile { get { return @"Replace Destination File/By checking this option the destination file will be overwritten. The original file will be saved with the extension '.jbak'."; } }


		#endregion
	}
}
