/*
 * Supplies the Romanian interface text, with each property returning a fixed literal, so nothing
 * is looked up or changed at run time. The name prefixes group the texts by where they appear: the
 * main window's ribbon, tray and dialogs, the About box, the grab, category and bookmark dialogs,
 * the evaluation panel, the import/export wizard and the bookmark tree menus. Several texts are
 * shaped for joining with other text. A few begin or end with a space or a line break, some hold
 * {0} slots, and several hints join a caption and an explanation with '/'.
 */
namespace AdUrlCatalog.Languages
{
	/// <summary>
	/// The Romanian texts, one read-only property per ILanguageBase member. A single '&amp;' marks the
	/// access key of a caption, '&amp;&amp;' shows one ampersand, and {0} takes the value the caller
	/// formats in, as in the English texts.
	/// </summary>
	public class Romanian : ILanguageBase
	{
		/// <summary>
		/// The '&amp;' before N makes N the underlined access key, and the caption displays as
		/// "Nou".
		/// </summary>
		public string MainForm_rbf_New { get { return "&Nou"; } }
		public string MainForm_rbf_Open { get { return "&Deschide"; } }
		/// <summary>
		/// The marker can sit inside a word: this caption displays as "Închide" with c as its
		/// access key.
		/// </summary>
		public string MainForm_rbf_Close { get { return "În&chide"; } }
		public string MainForm_rbf_Print { get { return "&Tipărește"; } }
		/// <summary>
		/// Group and tab captions like this one carry no '&amp;', so they get no access key.
		/// </summary>
		public string MainForm_ribbbonFileGroup { get { return "Fișier"; } }
		public string MainForm_ribbonHome { get { return "Acasă"; } }
		public string MainForm_rb_Save_mnu { get { return "Salvare"; } }
		public string MainForm_rbf_Save { get { return "&Salvează"; } }
		/// <summary>
		/// The access key is the a of "ca", not the S that "&amp;Salvează" already uses.
		/// </summary>
		public string MainForm_rbf_SaveAs { get { return "Salvează c&a"; } }
		public string MainForm_rbf_SaveAll { get { return "Salvează tot"; } }
		public string MainForm_Hint_rbf_SaveAll { get { return "Salvează toate bazele de date active."; } }
		public string MainForm_rbc_Add { get { return "&Adaugă"; } }
		public string MainForm_rbb_Modify { get { return "&Modifică"; } }
		public string MainForm_rbc_Rename { get { return "&Redenumește"; } }
		public string MainForm_rbc_CopyTo { get { return "Copiază în"; } }
		public string MainForm_rbc_MoveTo { get { return "Mută în"; } }
		public string MainForm_ribbonCategoryGroup { get { return "Categorie"; } }
		/// <summary>
		/// "Semne de carte" is the plural for bookmarks used throughout these texts; the singular
		/// "semn de carte" appears in the add and modify dialog texts.
		/// </summary>
		public string MainForm_ribbonBookmarksGroup { get { return "Semne de carte"; } }
		/// <summary>
		/// The edit captions carry no access keys, unlike most of the file commands above.
		/// </summary>
		public string MainForm_rbe_Paste { get { return "Lipește"; } }
		public string MainForm_rbe_Cut { get { return "Decupează"; } }
		public string MainForm_rbe_Delete { get { return "Șterge"; } }
		public string MainForm_rbe_Copy { get { return "Copiază"; } }
		public string MainForm_RibbonEditGroup { get { return "Editare"; } }
		public string MainForm_rbd_removeDuplicates { get { return "Elimină duplicatele"; } }
		public string MainForm_rbdDeleteInvalidUrls { get { return "Elimină adresele invalide"; } }
		public string MainForm_rbdVerifyUrls { get { return "Verifică semnele de carte"; } }
		public string MainForm_ribbonTools { get { return "Instrumente"; } }
		public string MainForm_rbd_Grab { get { return "&Preia"; } }
		public string MainForm_rbd_import { get { return "Importă"; } }
		public string MainForm_rbd_export { get { return "Exportă"; } }
		public string MainForm_rbd_syncronize { get { return "Sincronizează"; } }
		public string MainForm_ribbonImportGroup { get { return "Utilitare date"; } }
		/// <summary>
		/// Index, Search and Contents take I, C and u as access keys; the u comes from "Cuprins",
		/// whose first letter C is already used by "&amp;Căutare".
		/// </summary>
		public string MainForm_rbdIndex { get { return "&Index"; } }
		public string MainForm_rbdSearch { get { return "&Căutare"; } }
		public string MainForm_rbdContents { get { return "C&uprins"; } }
		public string MainForm_rbHelp { get { return "&Ajutor"; } }
		/// <summary>
		/// The access key is the o of "Contactați", its second letter.
		/// </summary>
		public string MainForm_rbdContact { get { return "C&ontactați asistența"; } }
		public string MainForm_rbdCheckUpdates { get { return "Caută &actualizări"; } }
		/// <summary>
		/// The program's name stays untranslated after the verb, and the access key is n, the
		/// second letter of "Înregistrează".
		/// </summary>
		public string MainForm_rbdRegister { get { return "Î&nregistrează Advanced URL Catalog"; } }
		public string MainForm_rbdAbout { get { return "&Despre"; } }
		public string MainForm_ribbonHelpGroup { get { return "Ajutor"; } }
		public string MainForm_qat_paintstyle { get { return "Stil de afișare"; } }
		public string MainForm_repHistorySearch { get { return "Caută semne de carte"; } }
		public string MainForm_btnSettings { get { return "Setări"; } }
		public string MainForm_btnLanguage { get { return "&Limbă"; } }
		public string MainForm_checkMinimize { get { return "Minimizează în bara de sistem"; } }
		public string MainForm_ntfi_StartWithWindows { get { return "Pornește odată cu Windows"; } }
		public string MainForm_ntfi_ShowDropZone { get { return "Arată zona de plasare"; } }
		/// <summary>
		/// Ends with a space, so any text appended to it stays a separate word.
		/// </summary>
		public string MainForm_ProgressBarItem { get { return "Se verifică semnele de carte "; } }
		/// <summary>
		/// The value holds two texts joined by a literal '/': a short caption, then a longer line
		/// that adds "semnelor de carte", of the bookmarks.
		/// </summary>
		public string MainForm_btnStop { get { return "Oprește verificarea/Oprește verificarea semnelor de carte."; } }
		public string MainForm_labelControl1 { get { return "Documente recente:"; } }
		/// <summary>
		/// This hide text and the show text that follows both take A as access key.
		/// </summary>
		public string MainForm_ntfi_showHide { get { return "&Ascunde"; } }
		public string MainForm_ntfi_showHide2 { get { return "&Arată"; } }
		/// <summary>
		/// The tray grab command shares the verb and access key P with "&amp;Preia" above, and
		/// spells out that it takes addresses from open browsers.
		/// </summary>
		public string MainForm_ntfi_Grab { get { return "&Preia adresele din navigatoarele deschise"; } }
		public string MainForm_rbx_Exit { get { return "Ieșire"; } }
		public string MainForm_ribbonExit { get { return "Ieșire"; } }
		/// <summary>
		/// Holds only the bracketed word for evaluation, with no other title text around it.
		/// </summary>
		public string MainForm_Title { get { return "(Evaluare)"; } }
		/// <summary>
		/// Worded as a full sentence, like a hint, rather than as a button caption.
		/// </summary>
		public string MainForm_btnSearch { get { return "Caută textul specificat."; } }
		/// <summary>
		/// Import items name their source after "din", from. The TXT item uses "dintr-un fișier",
		/// from a file, because the source there is a file taken with the indefinite article.
		/// </summary>
		public string MainForm_rbd_importIe { get { return "Importă semne de carte din Internet Explorer"; } }
		public string MainForm_rbd_importOpera { get { return "Importă semne de carte din Opera"; } }
		public string MainForm_rbd_importChrome { get { return "Importă semne de carte din Chrome"; } }
		public string MainForm_rbd_importEdge { get { return "Importă semne de carte din Edge"; } }
		public string MainForm_rbd_importFirefox { get { return "Importă semne de carte din Firefox"; } }
		public string MainForm_rbd_importNetscape { get { return "Importă semne de carte din Netscape"; } }
		public string MainForm_rbd_importAUC { get { return "Importă semne de carte din Advanced URL Catalog v1.xx"; } }
		public string MainForm_rbd_importDelicious { get { return "Importă semne de carte din Del.icio.us"; } }
		public string MainForm_rbd_importHTML { get { return "Importă semne de carte din HTML"; } }
		public string MainForm_rbd_importTXT { get { return "Importă semne de carte dintr-un fișier TXT"; } }
		/// <summary>
		/// Describes TXT files, with the *.txt pattern written into the text itself.
		/// </summary>
		public string importExportForm_TXTFiles { get { return "Fișiere TXT (*.txt)"; } }
		/// <summary>
		/// Export items name their target after "în", into, and use the definite "semnele de
		/// carte", the bookmarks, where import items use the bare "semne de carte".
		/// </summary>
		public string MainForm_rbd_exportToIe { get { return "Exportă semnele de carte în Internet Explorer"; } }
		public string MainForm_rbd_exportToOpera { get { return "Exportă semnele de carte în Opera"; } }
		public string MainForm_rbd_exportToFirefox { get { return "Exportă semnele de carte în Firefox"; } }
		public string MainForm_rbd_exportToNetscape { get { return "Exportă semnele de carte în Netscape"; } }
		public string MainForm_rbd_exportToHTML { get { return "Exportă semnele de carte în HTML"; } }
		public string MainForm_rbd_exportToTXT { get { return "Exportă semnele de carte în TXT"; } }
		public string MainForm_rbd_exportToDelicious { get { return "Exportă semnele de carte în Del.icio.us"; } }
		/// <summary>
		/// Ends with a space, so a name or number appended to it stays apart.
		/// </summary>
		public string MainForm_NewDb { get { return "Bază de date nouă "; } }
		/// <summary>
		/// {0} sits inside single quotes: the value a.html gives "'a.html' nu poate fi găsit."
		/// </summary>
		public string MainForm_CantBefound { get { return "'{0}' nu poate fi găsit."; } }
		public string frmAbout_lableusername { get { return "Nume utilizator:"; } }
		public string frmAbout_labelCompany { get { return "Companie:"; } }
		public string frmAbout_labelKey { get { return "Număr de serie:"; } }
		/// <summary>
		/// The three states read as evaluation version, unregistered, and registered version.
		/// </summary>
		public string frmAbout_TXTEvalVersion { get { return "Versiune de evaluare"; } }
		public string frmAbout_TXTEvalUser { get { return "Neînregistrat"; } }
		public string frmAbout_TXTRegUser { get { return "Versiune înregistrată"; } }
		public string frmAbout_groupControlInfo { get { return "Înregistrat pentru"; } }
		/// <summary>
		/// Ends with a space, so an appended value such as 2.1 reads "Versiunea 2.1".
		/// </summary>
		public string frmAbout_txtVersion { get { return "Versiunea "; } }
		public string frm_GrabUrls_groupControlGrabbed { get { return "Adrese preluate"; } }
		public string frm_GrabUrls_groupControlDetails { get { return "Detalii"; } }
		public string frm_GrabUrls_labelTitle { get { return "Titlu"; } }
		public string frm_GrabUrls_labelUrl { get { return "URL"; } }
		public string frm_GrabUrls_labelDescription { get { return "Descriere"; } }
		/// <summary>
		/// "Dosar părinte" means parent folder; these dialogs call folders "dosar", while the
		/// category texts use "categorie".
		/// </summary>
		public string frm_GrabUrls_labelParentFolder { get { return "Dosar părinte"; } }
		public string frm_GrabUrls_labelPassword { get { return "Parolă"; } }
		public string frm_GrabUrls_colBROWSER { get { return "Navigator"; } }
		public string MainForm_btnCancel { get { return "Anulare"; } }
		public string MainForm_btnOk { get { return "OK"; } }
		/// <summary>
		/// Displays as "Încearcă", with c as access key.
		/// </summary>
		public string MainForm_btnTry { get { return "În&cearcă"; } }
		public string MainForm_btnRegister { get { return "Î&nregistrează"; } }
		/// <summary>
		/// The access key is the a of "acum", the second word.
		/// </summary>
		public string MainForm_btnBuyNow { get { return "Cumpără &acum"; } }
		/// <summary>
		/// Asks whether the user is sure about cancelling; MainForm_Dlg_CancelImport and
		/// MainForm_Dlg_CancelChecking below narrow this to the import and the check.
		/// </summary>
		public string MainForm_DlgConfirmCancel { get { return "Sigur doriți să anulați?"; } }
		public string frm_RemInvUrls_labelScanning { get { return "Se scanează..."; } }
		/// <summary>
		/// "Creată" is the feminine form, agreeing with "categorie", the item whose creation it
		/// labels.
		/// </summary>
		public string frm_prop_category_labelCreated { get { return "Creată"; } }
		public string frm_prop_category_labelname { get { return "Nume"; } }
		public string frm_prop_category_GeneralPage { get { return "General"; } }
		public string frm_prop_category_ProtectPage { get { return "Protecție"; } }
		public string frm_prop_category_checkPass { get { return "Protejează dosarul"; } }
		public string frm_prop_category_groupPassword { get { return "Informații parolă"; } }
		public string frm_prop_category_labelConfirm { get { return "Confirmare"; } }
		public string frm_prop_category_Title { get { return "Proprietăți categorie"; } }
		public string frm_new_category_Title { get { return "Adaugă o categorie nouă"; } }
		public string frm_prop_category_Rename { get { return "Redenumește categoria"; } }
		public string frm_prop_category_PassDontMatch { get { return "Parolele introduse nu se potrivesc."; } }
		public string frm_prop_category_CatAlreadyExists { get { return "Această categorie există deja."; } }
		public string frm_prop_category_CatEnterName { get { return "Introduceți un nume pentru categorie."; } }
		public string frm_PickCategory_CatCantSelect { get { return "Nu puteți selecta această categorie."; } }
		public string frm_PickCategory_PlSelectCateg { get { return "Selectați o categorie."; } }
		public string frm_add_mod_bookmarks_AddTitle { get { return "Adaugă semn de carte"; } }
		public string frm_add_mod_bookmarks_ModTitle { get { return "Modifică semnul de carte"; } }
		public string frm_add_mod_bookmarks_groupBookmarkInfo { get { return "Informații semn de carte"; } }
		public string frm_add_mod_bookmarks_labelOpenWith { get { return "Deschide cu"; } }
		public string frm_add_mod_bookmarks_labelRating { get { return "Evaluare"; } }
		public string frm_add_mod_bookmarks_checkHotSite { get { return "Marchează ca site preferat"; } }
		/// <summary>
		/// Worded as a turning-off option: the text means "disable web page checking".
		/// </summary>
		public string frm_add_mod_bookmarks_checkWebSite { get { return "Dezactivează verificarea paginii web"; } }
		public string frm_add_mod_bookmarks_labelKeywords { get { return "Cuvinte cheie"; } }
		public string frm_add_mod_bookmarks_AdvancedPage { get { return "Avansat"; } }
		public string frm_add_mod_bookmarks_groupLoginDetails { get { return "Date de autentificare"; } }
		public string frm_add_mod_bookmarks_check_ShowPassword { get { return "Arată parola"; } }
		public string frm_add_mod_bookmarks_groupAutoCheck { get { return "Verificare automată a paginii web"; } }
		public string frm_add_mod_bookmarks_labelPeriod { get { return "Perioadă"; } }
		/// <summary>
		/// "(s)" gives the unit, so the timeout is entered in seconds.
		/// </summary>
		public string frm_add_mod_bookmarks_labelTimeOut { get { return "Timp limită (s)"; } }
		public string frm_add_mod_bookmarks_labelAttempts { get { return "Încercări"; } }
		public string frm_add_mod_bookmarks_check_name { get { return "Actualizează numele adresei din pagina web"; } }
		public string frm_add_mod_bookmarks_check_description { get { return "Actualizează descrierea adresei din pagina web"; } }
		public string frm_add_mod_bookmarks_check_keywords { get { return "Actualizează cuvintele cheie ale adresei din pagina web"; } }
		/// <summary>
		/// Translates as "update the address when it is redirected to another location".
		/// </summary>
		public string frm_add_mod_bookmarks_check_address { get { return "Actualizează adresa când este redirecționată în altă locație"; } }
		public string frm_add_mod_bookmarks_labelComments { get { return "Comentarii"; } }
		public string frm_add_mod_bookmarks_BookEnterUrl { get { return "Introduceți adresa URL."; } }
		public string frm_add_mod_bookmarks_BookEnterValidUrl { get { return "Introduceți o adresă URL într-un format valid."; } }
		public string frm_add_mod_bookmarks_BookAlreadyExistsUrl { get { return "Adresa există deja în această categorie."; } }
		/// <summary>
		/// Two sentences: adding is refused in this category, and another category should be
		/// chosen.
		/// </summary>
		public string frm_add_mod_bookmarks_BookCantInsert { get { return "Nu puteți adăuga în această categorie. Selectați altă categorie."; } }
		/// <summary>
		/// {0} sits between the program's name and " - Versiune de evaluare", so the value 2.1
		/// gives "... 2.1 - Versiune de evaluare".
		/// </summary>
		public string ctrl_Rec_Title { get { return "Advanced URL Catalog {0} - Versiune de evaluare"; } }
		/// <summary>
		/// Starts with a literal '?' and writes the total of 30 days into the text.
		/// </summary>
		public string ctrl_Rec_TextRemaining { get { return "? din 30 de zile rămase"; } }
		/// <summary>
		/// Each feature line carries its own bullet and space at the start, so the bullet is part
		/// of the value.
		/// </summary>
		public string ctrl_Rec_labelOrganize { get { return "• Organizați semnele de carte într-un singur loc"; } }
		public string ctrl_Rec_labelCompBr { get { return "• Compatibil cu toate navigatoarele"; } }
		public string ctrl_Rec_labelIntDel { get { return "• Integrare cu serviciile Del.icio.us"; } }
		public string ctrl_Rec_labelSync { get { return "• Sincronizează semnele de carte între navigatoare"; } }
		public string ctrl_Rec_labelDetect { get { return "• Detectează legăturile moarte și duplicatele"; } }
		public string ctrl_Rec_labelGrabFrOp { get { return "• Preia adresele din navigatoarele deschise"; } }
		public string ctrl_Rec_labelPowerfFunc { get { return "• Funcție de căutare puternică"; } }
		public string ctrl_Rec_labelFulUnicSup { get { return "• Suport Unicode complet"; } }
		public string ctrl_Rec_labelMore { get { return "• Și multe altele!"; } }
		public string ctrl_Rec_DlgEnterName { get { return "Introduceți numele de utilizator."; } }
		/// <summary>
		/// The serial-number messages use "număr de serie", the same term as the About box label.
		/// </summary>
		public string ctrl_Rec_DlgEnterSn { get { return "Introduceți numărul de serie."; } }
		public string ctrl_Rec_DlgTnxReg { get { return "Vă mulțumim pentru înregistrare."; } }
		public string ctrl_Rec_DlgInvRM { get { return "Ați introdus un număr de serie invalid."; } }
		/// <summary>
		/// Warns that registering may need administrator rights.
		/// </summary>
		public string ctrl_Rec_DlgInvAP { get { return "Pentru înregistrarea acestei aplicații pot fi necesare drepturi de administrator."; } }
		public string ctrl_Rec_groupRegInfo { get { return "Informații de înregistrare"; } }
		public string MainForm_DlgPasssInval { get { return "Parola este incorectă."; } }
		public string ctlprotectFolder_Title { get { return "Categoria este protejată"; } }
		/// <summary>
		/// The arrows are part of the text. "Înapoi" and "Înainte" share "Îna", and their access
		/// keys are the next letters, p and i.
		/// </summary>
		public string MainForm_btnBack { get { return "< Îna&poi"; } }
		public string MainForm_btnNext { get { return "Îna&inte >"; } }
		/// <summary>
		/// T is the access key of "Terminare", meaning finish.
		/// </summary>
		public string MainForm_btnFinish { get { return "&Terminare"; } }
		public string importExportForm_FileDirGroup { get { return "Dosarul Favorite din Internet Explorer"; } }
		/// <summary>
		/// The patterns in parentheses are part of each description; importExportForm_OperaFiles
		/// carries none.
		/// </summary>
		public string importExportForm_ChromeFiles { get { return "Semne de carte Chrome (*.*)"; } }
		public string importExportForm_EdgeFiles { get { return "Semne de carte Edge (*.*)"; } }
		public string importExportForm_OperaFiles { get { return "Semne de carte Opera"; } }
		public string importExportForm_FirefoxFiles { get { return "Fișiere de semne de carte Firefox (*.htm,*.html)"; } }
		public string importExportForm_FirefoxFiles3x { get { return "Fișiere de semne de carte Firefox 3.x (*.sqlite)"; } }
		public string importExportForm_HTMLFiles { get { return "Fișiere de semne de carte HTML (*.htm,*.html)"; } }
		public string importExportForm_NetscapeFiles { get { return "Fișiere de semne de carte Netscape (*.htm,*.html)"; } }
		/// <summary>
		/// Each running-browser message asks the user to close the browser before continuing.
		/// </summary>
		public string importExportForm_DlgFirefoxRunning { get { return "Firefox rulează în acest moment. Închideți navigatorul pentru a continua importul semnelor de carte."; } }
		public string importExportForm_DlgNetscapeRunning { get { return "Netscape rulează în acest moment. Închideți navigatorul pentru a continua exportul semnelor de carte."; } }
		public string importExportForm_DlgOperaRunning { get { return "Opera rulează în acest moment. Închideți navigatorul pentru a continua exportul semnelor de carte."; } }
		/// <summary>
		/// Ends with a line break, so text appended after it starts on its own line.
		/// </summary>
		public string importExportForm_DlgDeliciousError { get { return "A apărut o eroare la conectarea la del.icio.us.\n"; } }
		/// <summary>
		/// The 30-minute wait is written into the text, not passed through {0}.
		/// </summary>
		public string importExportForm_DlgDeliciousErrorThr { get { return "Ați fost limitat pentru că ați făcut prea multe conexiuni la del.icio.us. Încercați din nou peste 30 de minute."; } }
		/// <summary>
		/// Two fixed line breaks split the text into three lines, the last ending with the
		/// question, and "LIMITA" is in capitals for emphasis.
		/// </summary>
		public string importExportForm_DlgDeliciousWarning { get { return "Ați importat deja semne de carte din Del.icio.us în ultimele 30 de minute.\nAșteptați câteva minute înainte de a folosi din nou acest serviciu, altfel Del.icio.us\nvă va LIMITA accesul pentru o perioadă de timp. Sigur doriți să încercați conectarea?"; } }
		public string importExportForm_DlgDeliciousPass { get { return "Introduceți parola."; } }
		public string importExportForm_SelFileNotFound { get { return "Fișierul selectat nu există."; } }
		public string importExportForm_SelFolderNotFound { get { return "Dosarul selectat nu există."; } }
		public string importExportForm_RunFireFoxToCrF { get { return "Porniți Firefox pentru a crea fișierul, apoi încercați din nou."; } }
		public string importExportForm_ExpDlg { get { return "Selectați dosarul în care doriți să exportați semnele de carte."; } }
		/// <summary>
		/// {0} is the minute count: 4 gives "Puteți face un nou export peste 4 minute." on the line
		/// after the break, while the 10 minutes stay fixed.
		/// </summary>
		public string importExportForm_ExpDlgDelicious { get { return "Ați exportat deja semnele de carte în Del.icio.us în ultimele 10 minute.\nPuteți face un nou export peste {0} minute."; } }
		public string importExportForm_ExpFileDlg { get { return "Selectați fișierul în care doriți să exportați semnele de carte."; } }
		public string importExportForm_ImportGroup { get { return "Setări import"; } }
		public string importExportForm_ExportGroup { get { return "Setări export"; } }
		public string importExportForm_check_duplicates { get { return "Nu importa duplicatele"; } }
		public string importExportForm_check_emptyfolders { get { return "Nu importa dosarele goale"; } }
		/// <summary>
		/// {0} sits in quotes: the value Work gives "Importă în dosarul 'Work'".
		/// </summary>
		public string importExportForm_checkImportExclFolder { get { return "Importă în dosarul '{0}'"; } }
		public string importExportForm_checkReplaceFile { get { return "Înlocuiește fișierul destinație"; } }
		public string importExportForm_ProgressGroupImp { get { return "Se importă..."; } }
		public string importExportForm_ProgressGroupExp { get { return "Se exportă..."; } }
		public string importExportForm_labelProcessFolder { get { return "Dosare procesate:"; } }
		public string importExportForm_labelTotFolders { get { return "Total dosare:"; } }
		public string importExportForm_labelTotBookmarks { get { return "Total semne de carte:"; } }
		public string importExportForm_labelSelFolder { get { return "Dosare selectate:"; } }
		public string importExportForm_labelSelBookmarks { get { return "Semne de carte selectate:"; } }
		/// <summary>
		/// Three labels form one sentence read in order. This one breaks off after "semnele de
		/// carte", the next names the file and the server, and the last finishes the sentence.
		/// </summary>
		public string importExportForm_labelInfoDel1 { get { return "Advanced URL Catalog va crea pe Desktop un fișier care conține semnele de carte"; } }
		public string importExportForm_labelInfoDel2 { get { return "Del.icio.us, numit 'Del.icio.us Bookmarks.jauc'. După conectarea la serverul del.icio.us"; } }
		public string importExportForm_labelInfoDel3 { get { return "se va deschide o fereastră în care trebuie să selectați fișierul creat pe Desktop."; } }
		public string Database_Bookmarks_pcr_empty { get { return "Golește coșul de reciclare"; } }
		public string Database_Bookmarks_PopCategoryRecycle { get { return "Meniu coș de reciclare"; } }
		public string Database_Bookmarks_PopCategoryTree { get { return "Meniu categorie"; } }
		public string Database_Bookmarks_pc_Add_Category { get { return "Adaugă categorie"; } }
		public string Database_Bookmarks_pc_Properties { get { return "Proprietăți"; } }
		/// <summary>
		/// '&amp;&amp;' displays as a single '&amp;', giving "Verifică &amp; colectează informații
		/// despre site" with no access key.
		/// </summary>
		public string Database_Bookmarks_pc_Collect { get { return "Verifică && colectează informații despre site"; } }
		public string Database_Bookmarks_popBookmarks { get { return "Meniu semne de carte"; } }
		/// <summary>
		/// D is the access key of the open-address command.
		/// </summary>
		public string Database_Bookmarks_pb_OpenUrl { get { return "&Deschide adresa URL"; } }
		public string Database_Bookmarks_pb_AddUrl { get { return "Adaugă adresă URL"; } }
		public string Database_Bookmarks_pb_CopyUrlAddress { get { return "Copiază adresa URL"; } }
		public string Database_Bookmarks_pb_SelectAll { get { return "Selectează tot"; } }
		public string Database_Bookmarks_btn_System_Default_Browser { get { return "Navigatorul implicit al sistemului"; } }
		public string frm_GrabUrls_btnCheckAll { get { return "Bifează tot"; } }
		public string frm_GrabUrls_btnUncheckAll { get { return "Debifează tot"; } }
		public string frm_GrabUrls_btnRefresh { get { return "Reîmprospătează"; } }
		/// <summary>
		/// These column headers are noun phrases: date added, last visit, visits, priority, status,
		/// last check.
		/// </summary>
		public string Database_Bookmarks_colADD_DATE { get { return "Data adăugării"; } }
		public string Database_Bookmarks_colLAST_VISITED { get { return "Ultima vizită"; } }
		public string Database_Bookmarks_colCOUNT_VISIT { get { return "Vizite"; } }
		public string Database_Bookmarks_colPRIORITY { get { return "Prioritate"; } }
		public string Database_Bookmarks_colSTATUS { get { return "Stare"; } }
		public string Database_Bookmarks_colLAST_CHECKED { get { return "Ultima verificare"; } }
		public string Database_Bookmarks_AddressLayout { get { return "Adresă"; } }
		public string Database_Bookmarks_NavigationMenu { get { return "Meniu de navigare"; } }
		/// <summary>
		/// Ends with a space and no question mark, so whatever follows, such as a database name, is
		/// joined straight after it.
		/// </summary>
		public string MainForm_Dlg_SaveDlg { get { return "Doriți să salvați modificările în baza de date "; } }
		public string MainForm_Dlg_DbCorrupt { get { return "Fișierul bazei de date este deteriorat."; } }
		/// <summary>
		/// Ends with a line break, so appended text starts on the next line.
		/// </summary>
		public string MainForm_Dlg_SaveDbError { get { return "Fișierul bazei de date nu a putut fi salvat.\n"; } }
		public string MainForm_Dlg_CancelImport { get { return "Doriți să anulați importul?"; } }
		public string MainForm_Dlg_ExpBookmarksCompl { get { return "Semnele de carte au fost exportate."; } }
		public string MainForm_Dlg_DelPermBooks { get { return "Sigur doriți să ștergeți definitiv aceste semne de carte?"; } }
		/// <summary>
		/// {0} takes a plural past participle such as the next two values: "copiate" gives "Semnele
		/// de carte selectate au fost copiate cu succes."
		/// </summary>
		public string MainForm_Dlg_CopMovBooks { get { return "Semnele de carte selectate au fost {0} cu succes."; } }
		public string MainForm_Dlg_CopMovBooks_Cop { get { return "copiate"; } }
		public string MainForm_Dlg_CopMovBooks_Mov { get { return "mutate"; } }
		public string MainForm_Dlg_DelCateg { get { return "Sigur doriți să ștergeți categoriile selectate?"; } }
		public string MainForm_Dlg_DelBooks { get { return "Sigur doriți să ștergeți semnele de carte selectate?"; } }
		public string MainForm_Dlg_RemBooks { get { return "Doriți să eliminați semnele de carte?"; } }
		public string MainForm_Dlg_NoBooksFound { get { return "Nu a fost găsită nicio adresă."; } }
		/// <summary>
		/// Starts with a space, so a number placed before it stays apart: 12 gives "12 adrese au
		/// fost eliminate."
		/// </summary>
		public string MainForm_Dlg_BooksRemoved { get { return " adrese au fost eliminate."; } }
		public string MainForm_Dlg_CancelChecking { get { return "Sigur doriți să anulați verificarea?"; } }
		/// <summary>
		/// {0} is the selected count: 7 gives "Ați selectat 7 semne de carte." ahead of the
		/// question.
		/// </summary>
		public string MainForm_Dlg_OpenMultipleFiles { get { return "Ați selectat {0} semne de carte. Doriți să le deschideți pe toate?"; } }
		/// <summary>
		/// The limit of 15 is written into the text, not passed through {0}.
		/// </summary>
		public string MainForm_Dlg_OpenMultipleFilesBlock { get { return "Nu puteți deschide mai mult de 15 semne de carte în același timp."; } }
		public string MainForm_Dlg_BlankPage { get { return "Pagină goală"; } }
		/// <summary>
		/// The Ctrl+T shortcut is part of the text.
		/// </summary>
		public string MainForm_Dlg_NewTab { get { return "Filă nouă (Ctrl+T)"; } }
		/// <summary>
		/// The hints here are full sentences ending in a full stop.
		/// </summary>
		public string MainForm_Hint_rbf_New { get { return "Creează un fișier nou, gol, de bază de date."; } }
		public string MainForm_Hint_rbf_Open { get { return "Deschide un fișier de bază de date."; } }
		public string MainForm_Hint_rbf_Close { get { return "Închide fișierul bazei de date active."; } }
		public string MainForm_Hint_rbf_Print { get { return "Tipărește semnele de carte active."; } }
		public string MainForm_Hint_rb_Save_mnu { get { return "Salvează baza de date activă."; } }
		public string MainForm_Hint_rbf_SaveAs { get { return "Salvează baza de date activă sub alt nume de fișier."; } }
		public string MainForm_Hint_rbc_Add { get { return "Adaugă o categorie nouă în baza de date."; } }
		public string MainForm_Hint_rbc_Rename { get { return "Redenumește categoria selectată."; } }
		public string MainForm_Hint_rbc_CopyTo { get { return "Copiază categoriile selectate într-o altă categorie."; } }
		public string MainForm_Hint_rbc_MoveTo { get { return "Mută categoriile selectate într-o altă categorie."; } }
		public string MainForm_Hint_rbb_Add { get { return "Adaugă un semn de carte nou în baza de date."; } }
		public string MainForm_Hint_rbb_Modify { get { return "Modifică semnul de carte selectat."; } }
		public string MainForm_Hint_rbb_CopyTo { get { return "Copiază semnele de carte selectate într-o altă categorie."; } }
		public string MainForm_Hint_rbb_MoveTo { get { return "Mută semnele de carte selectate într-o altă categorie."; } }
		public string MainForm_Hint_rbe_paste { get { return "Inserează conținutul Clipboard-ului la punctul de inserare."; } }
		public string MainForm_Hint_rbe_Cut { get { return "Elimină selecția din documentul activ și o plasează în Clipboard."; } }
		public string MainForm_Hint_rbe_Copy { get { return "Copiază selecția în Clipboard."; } }
		public string MainForm_Hint_rbe_Delete { get { return "Șterge selecția."; } }
		public string MainForm_Hint_rbd_Grab { get { return "Preia semne de carte din navigatoarele deschise."; } }
		public string MainForm_Hint_rbd_import { get { return "Importă semne de carte din navigatoare și din servicii online de semne de carte."; } }
		public string MainForm_Hint_rbd_export { get { return "Exportă semne de carte în navigatoare și în servicii online de semne de carte."; } }
		public string MainForm_Hint_rbd_syncronize { get { return "Sincronizează semnele de carte selectate între navigatoare diferite."; } }
		public string MainForm_Hint_rbHelp { get { return "Deschide fișierul de ajutor."; } }
		public string MainForm_Hint_rbx_Exit { get { return "Închide programul."; } }
		public string MainForm_Hint_btnSettings { get { return "Modifică setările aplicației."; } }
		/// <summary>
		/// Unlike the hints around it, this one is an instruction to the user: choose a colour
		/// scheme.
		/// </summary>
		public string MainForm_Hint_qat_paintstyle { get { return "Selectați o schemă de culori."; } }
		public string MainForm_Hint_rbd_removeDuplicates { get { return "Caută și elimină duplicatele."; } }
		public string MainForm_Hint_rbdDeleteInvalidUrls { get { return "Caută și elimină semnele de carte invalide."; } }
		public string MainForm_Hint_rbdVerifyUrls { get { return "Verifică disponibilitatea semnelor de carte."; } }
		/// <summary>
		/// The part before '/' equals importExportForm_check_duplicates, and the part after
		/// explains that duplicates in the same folder are not imported.
		/// </summary>
		public string ImportExport_SPHint_check_duplicates { get { return "Nu importa duplicatele/Când această opțiune este bifată, semnele de carte duplicate aflate în același dosar nu vor fi importate."; } }
		/// <summary>
		/// The explanation defines empty folders as those holding no bookmarks.
		/// </summary>
		public string ImportExport_SPHint_check_emptyfolders { get { return "Nu importa dosarele goale/Când această opțiune este bifată, dosarele care nu conțin semne de carte nu vor fi importate."; } }
		/// <summary>
		/// {0} appears in both halves, so one value fills both, and the main category name 'URL
		/// Bookmarks' stays in English inside quotes.
		/// </summary>
		public string ImportExport_SPHint_checkImportExclFolder { get { return "Importă în dosarul '{0}'/Când această opțiune este bifată, toate semnele de carte vor fi importate în dosarul părinte '{0}'. Opțiunea este dezactivată pentru categoria principală 'URL Bookmarks'."; } }
		/// <summary>
		/// The explanation says the original file is kept with the '.jbak' extension.
		/// </summary>
		public string ImportExport_SPHint_checkReplaceFile { get { return "Înlocuiește fișierul destinație/Când această opțiune este bifată, fișierul destinație va fi suprascris. Fișierul original va fi salvat cu extensia '.jbak'."; } }
	}
}
