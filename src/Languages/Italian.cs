/*
 * Supplies the Italian wording for the application's screens, menus, hints and dialog messages.
 * Each property of Italian returns one fixed string literal and the class holds no state, so
 * properties can be read in any order and any number of times. Because the class implements
 * ILanguageBase, an instance can be used wherever that interface is expected. Several values carry
 * string.Format placeholders such as {0}, an '&' marking a Windows Forms access key, or leading
 * and trailing spaces and newlines that matter once the text is joined to other values.
 */
using System.IO;
using System.Windows.Forms;

namespace AdUrlCatalog.Languages
{
    /// <summary>
    /// Italian
    /// </summary>
    public class Italian : ILanguageBase
    {
        #region MainForm
        /// <summary>
        /// By the Windows Forms convention, '&amp;' is not displayed: it underlines the letter
        /// after it and makes that letter the access key, so this shows 'Nuovo' with N underlined
        /// and Alt+N selects it. A literal ampersand in such text has to be written '&amp;&amp;'.
        /// </summary>
        public string MainForm_rbf_New { get { return ("&Nuovo"); } }
        public string MainForm_rbf_Open { get { return ("&Apri"); } }
        public string MainForm_rbf_Close { get { return ("&Chiudi"); } }
        public string MainForm_rbf_Print { get { return ("&Stampa"); } }
        public string MainForm_ribbbonFileGroup { get { return ("File"); } }
        public string MainForm_ribbonHome { get { return ("Home"); } }
        /// <summary>
        /// MainForm_rb_Save_mnu and MainForm_rbf_Save hold the same word, one without and one with
        /// an access key, so changing the wording of Save means editing both properties.
        /// </summary>
        public string MainForm_rb_Save_mnu { get { return ("Salva"); } }
        public string MainForm_rbf_Save { get { return ("&Salva"); } }
        public string MainForm_rbf_SaveAs { get { return ("Salva con &nome"); } }
        public string MainForm_rbf_SaveAll { get { return ("Salva Tutti"); } }
        public string MainForm_Hint_rbf_SaveAll { get { return ("Salva tutti i database attivi."); } }
        public string MainForm_rbc_Add { get { return ("&Aggiungi"); } }
        public string MainForm_rbb_Modify { get { return ("&Modifica"); } }
        public string MainForm_rbc_Rename { get { return ("&Rinomina"); } }
        public string MainForm_rbc_CopyTo { get { return ("Copia in"); } }
        public string MainForm_rbc_MoveTo { get { return ("Sposta in"); } }
        public string MainForm_ribbonCategoryGroup { get { return ("Categoria"); } }
        public string MainForm_ribbonBookmarksGroup { get { return ("Segnalibri"); } }
        public string MainForm_rbe_Paste { get { return ("Incolla"); } }
        public string MainForm_rbe_Cut { get { return ("Taglia"); } }
        public string MainForm_rbe_Delete { get { return ("Elimina"); } }
        public string MainForm_rbe_Copy { get { return ("Copia"); } }
        /// <summary>
        /// The same word 'Modifica' also appears in MainForm_rbb_Modify, where it carries an access
        /// key; the two properties are independent, so editing one leaves the other unchanged.
        /// </summary>
        public string MainForm_RibbonEditGroup { get { return ("Modifica"); } }
        public string MainForm_rbd_removeDuplicates { get { return ("Rimuovi Duplicati"); } }
        public string MainForm_rbdDeleteInvalidUrls { get { return ("Rimuovi Url Invalidi"); } }
        public string MainForm_rbdVerifyUrls { get { return ("Verifica Segnalibri"); } }
        public string MainForm_ribbonTools { get { return ("Strumenti"); } }
        public string MainForm_rbd_Grab { get { return ("&Cattura"); } }
        public string MainForm_rbd_import { get { return ("Importa"); } }
        public string MainForm_rbd_export { get { return ("Esporta"); } }
        public string MainForm_rbd_syncronize { get { return ("Sincronizza"); } }
        public string MainForm_ribbonImportGroup { get { return ("Strumenti Dati"); } }
        public string MainForm_rbdIndex { get { return ("&Indice"); } }
        public string MainForm_rbdSearch { get { return ("&Cerca"); } }
        public string MainForm_rbdContents { get { return ("&Sommario"); } }
        public string MainForm_rbHelp { get { return ("&Aiuto"); } }
        public string MainForm_rbdContact { get { return ("&Contatta Supporto"); } }
        public string MainForm_rbdCheckUpdates { get { return ("Controlla &Aggiornamenti"); } }
        public string MainForm_rbdRegister { get { return ("&Registra Advanced URL Catalog"); } }
        public string MainForm_rbdAbout { get { return ("&Informazioni"); } }
        public string MainForm_ribbonHelpGroup { get { return ("Aiuto"); } }
        /// <summary>
        /// The text of a quick-access or group item without '&amp;' gets no access key, so nothing
        /// here needs to avoid clashing letters.
        /// </summary>
        public string MainForm_qat_paintstyle { get { return ("Tema Finestre"); } }
        public string MainForm_repHistorySearch { get { return ("Cerca Segnalibri"); } }
        public string MainForm_btnSettings { get { return ("Impostazioni"); } }
        public string MainForm_btnLanguage { get { return ("&Lingua"); } }
        public string MainForm_checkMinimize { get { return ("Minimizza nella Tray"); } }
        public string MainForm_ntfi_StartWithWindows { get { return ("Avvia con Windows"); } }
        public string MainForm_ntfi_ShowDropZone { get { return ("Mostra DropZone"); } }
        /// <summary>
        /// The value ends with a space, so any text appended directly to it stays separated from
        /// the last word instead of running into it.
        /// </summary>
        public string MainForm_ProgressBarItem { get { return ("Verifica Segnalibri "); } }
        /// <summary>
        /// Holds two phrases joined by a slash: a short label and a longer sentence. The same
        /// 'label/description' layout appears in the ImportExport_SPHint_* values at the end of the
        /// class, so keep exactly one slash between the two parts when editing.
        /// </summary>
        public string MainForm_btnStop { get { return ("Ferma Verifica/Arresta la verifica dei segnalibri."); } }
        public string MainForm_labelControl1 { get { return ("Documenti Recenti:"); } }
        /// <summary>
        /// The pair MainForm_ntfi_showHide and MainForm_ntfi_showHide2 hold the hide ('Nascondi')
        /// and show ('Mostra') wording, each with its own access key, N and M respectively.
        /// </summary>
        public string MainForm_ntfi_showHide { get { return ("&Nascondi"); } }
        public string MainForm_ntfi_showHide2 { get { return ("&Mostra"); } }
        public string MainForm_ntfi_Grab { get { return ("&Cattura URL dai Browser Attivi"); } }
        public string MainForm_rbx_Exit { get { return ("Esci"); } }
        public string MainForm_ribbonExit { get { return ("Esci"); } }
        /// <summary>
        /// Only the word 'Valutazione' in parentheses is returned, not a complete title; the
        /// parentheses belong to the value, so whatever the value is joined to needs no brackets of
        /// its own.
        /// </summary>
        public string MainForm_Title { get { return ("(Valutazione)"); } }
        public string MainForm_btnSearch { get { return ("Cerca il testo specificato."); } }
        /// <summary>
        /// The import entries all follow the pattern 'Importa Segnalibri da &lt;source&gt;', and
        /// the export entries further down follow 'Esporta Segnalibri in &lt;target&gt;'; a new
        /// source or target should keep that wording so the menu reads consistently.
        /// </summary>
        public string MainForm_rbd_importIe { get { return ("Importa Segnalibri da Internet Explorer"); } }
        public string MainForm_rbd_importOpera { get { return ("Importa Segnalibri da Opera"); } }
        public string MainForm_rbd_importChrome { get { return ("Importa Segnalibri da Chrome"); } }
        public string MainForm_rbd_importEdge { get { return ("Importa Segnalibri da Edge"); } }
        public string MainForm_rbd_importFirefox { get { return ("Importa Segnalibri da Firefox"); } }
        public string MainForm_rbd_importNetscape { get { return ("Importa Segnalibri da Netscape"); } }
        public string MainForm_rbd_importAUC { get { return ("Importa Segnalibri da Advanced URL Catalog v1.xx"); } }
        public string MainForm_rbd_importDelicious { get { return ("Importa Segnalibri da Del.icio.us"); } }
        public string MainForm_rbd_importHTML { get { return ("Importa Segnalibri da HTML"); } }
        public string MainForm_rbd_importTXT { get { return ("Importa Segnalibri da TXT"); } }
        #endregion

        #region api
        /// <summary>
        /// Holds only the visible description of a file type with no '|' separator, so on its own
        /// it is not a complete Windows Forms FileDialog.Filter string; the pattern part is not
        /// included here.
        /// </summary>
        public string importExportForm_TXTFiles { get { return ("File Segnalibro TXT (*.txt)"); } }
        #endregion
        #region MainForm

        /// <summary>
        /// Regions only fold code in the editor and do not change the compiled class, so members
        /// can sit in any region. Because the class implements ILanguageBase, renaming or changing
        /// the type of a property the interface declares breaks the build.
        /// </summary>
        public string MainForm_rbd_exportToIe { get { return ("Esporta Segnalibri in Internet Explorer"); } }
        public string MainForm_rbd_exportToOpera { get { return ("Esporta Segnalibri in Opera"); } }
        public string MainForm_rbd_exportToFirefox { get { return ("Esporta Segnalibri in Firefox"); } }
        public string MainForm_rbd_exportToNetscape { get { return ("Esporta Segnalibri in Netscape"); } }
        public string MainForm_rbd_exportToHTML { get { return ("Esporta Segnalibri in HTML"); } }
        public string MainForm_rbd_exportToTXT { get { return ("Esporta Segnalibri in TXT"); } }
        public string MainForm_rbd_exportToDelicious { get { return ("Esporta Segnalibri in Del.icio.us"); } }
        /// <summary>
        /// The trailing space is part of the value, so anything appended directly, such as a
        /// number, follows after a space rather than touching 'Database'.
        /// </summary>
        public string MainForm_NewDb { get { return ("Nuovo Database "); } }
        /// <summary>
        /// string.Format replaces {0} with its first argument: with 'Preferiti' the result is
        /// "'Preferiti' non può essere trovato." The single quotes are plain text, since only
        /// braces are special to string.Format, and a literal brace here would have to be doubled.
        /// </summary>
        public string MainForm_CantBefound { get { return ("'{0}' non può essere trovato."); } }

        //frmAbout
        public string frmAbout_lableusername { get { return ("Nome Utente:"); } }
        public string frmAbout_labelCompany { get { return ("Società:"); } }
        public string frmAbout_labelKey { get { return ("Numero Seriale:"); } }
        /// <summary>
        /// The three status texts that follow name the evaluation version, an unregistered user and
        /// the registered version; each is a complete phrase with no placeholder.
        /// </summary>
        public string frmAbout_TXTEvalVersion { get { return ("Versione di Valutazione"); } }
        public string frmAbout_TXTEvalUser { get { return ("Non Registrato"); } }
        public string frmAbout_TXTRegUser { get { return ("Versione Registrata"); } }
        public string frmAbout_groupControlInfo { get { return ("Registrato a"); } }
        /// <summary>
        /// Ends with a space, so text appended directly after it reads as a separate word following
        /// 'Versione'.
        /// </summary>
        public string frmAbout_txtVersion { get { return ("Versione "); } }

        //frm_GrabUrls
        public string frm_GrabUrls_groupControlGrabbed { get { return ("Url Catturati"); } }
        /// <summary>
        /// These labels have no trailing colon, unlike the About labels above, so any separator
        /// between a label and its value has to come from the layout.
        /// </summary>
        public string frm_GrabUrls_groupControlDetails { get { return ("Dettagli"); } }
        public string frm_GrabUrls_labelTitle { get { return ("Titolo"); } }
        public string frm_GrabUrls_labelUrl { get { return ("URL"); } }
        public string frm_GrabUrls_labelDescription { get { return ("Descrizione"); } }
        public string frm_GrabUrls_labelParentFolder { get { return ("Cartella Radice"); } }
        public string frm_GrabUrls_labelPassword { get { return ("Password"); } }
        public string frm_GrabUrls_colBROWSER { get { return ("Browser"); } }

        /// <summary>
        /// The shared dialog buttons 'Annulla' and 'OK' carry no access key, while Prova, Registra
        /// and Compra Ora each underline a different first letter: P, R and C.
        /// </summary>
        public string MainForm_btnCancel { get { return ("Annulla"); } }
        public string MainForm_btnOk { get { return ("OK"); } }
        public string MainForm_btnTry { get { return ("&Prova"); } }
        public string MainForm_btnRegister { get { return ("&Registra"); } }
        public string MainForm_btnBuyNow { get { return ("&Compra Ora"); } }
        public string MainForm_DlgConfirmCancel { get { return ("Sei sicuro di voler annullare?"); } }
        /// <summary>
        /// The ellipsis is three separate full stops inside the literal rather than a single
        /// ellipsis character.
        /// </summary>
        public string frm_RemInvUrls_labelScanning { get { return ("Scansione..."); } }
        #endregion

        #region Categoria
        /// <summary>
        /// 'Creata il' is feminine and agrees with 'categoria', so a creation label for a different
        /// kind of item needs its own wording rather than this value.
        /// </summary>
        public string frm_prop_category_labelCreated { get { return ("Creata il"); } }
        public string frm_prop_category_labelname { get { return ("Nome"); } }
        public string frm_prop_category_GeneralPage { get { return ("Generale"); } }
        public string frm_prop_category_ProtectPage { get { return ("Protetto"); } }
        public string frm_prop_category_checkPass { get { return ("Cartella Protetta"); } }
        public string frm_prop_category_groupPassword { get { return ("Informazioni Password"); } }
        public string frm_prop_category_labelConfirm { get { return ("Conferma"); } }
        public string frm_prop_category_Title { get { return ("Proprietà Categoria"); } }
        public string frm_new_category_Title { get { return ("Aggiungi Nuova Categoria"); } }
        public string frm_prop_category_Rename { get { return ("Rinomina Categoria"); } }
        /// <summary>
        /// The three validation messages below are full sentences ending with a full stop, suited
        /// to display on their own in a message box.
        /// </summary>
        public string frm_prop_category_PassDontMatch { get { return ("Le password che hai inserito non corrispondono."); } }
        public string frm_prop_category_CatAlreadyExists { get { return ("Questa categoria già esiste."); } }
        public string frm_prop_category_CatEnterName { get { return ("Per favore inserisci un nome per la categoria."); } }
        #endregion
        #region frm_PickCategory
        public string frm_PickCategory_CatCantSelect { get { return ("Non puoi selezionare questa categoria."); } }
        public string frm_PickCategory_PlSelectCateg { get { return ("Per favore seleziona una categoria."); } }
        #endregion
        #region frm_add_mod_bookmarks
        public string frm_add_mod_bookmarks_AddTitle { get { return ("Aggiungi Segnalibro"); } }
        public string frm_add_mod_bookmarks_ModTitle { get { return ("Modifica Segnalibro"); } }
        public string frm_add_mod_bookmarks_groupBookmarkInfo { get { return ("Informazioni Segnalibro"); } }
        public string frm_add_mod_bookmarks_labelOpenWith { get { return ("Apri con"); } }
        public string frm_add_mod_bookmarks_labelRating { get { return ("Voto"); } }
        public string frm_add_mod_bookmarks_checkHotSite { get { return ("Segna come Sito Hot"); } }
        public string frm_add_mod_bookmarks_checkWebSite { get { return ("Disabilita Verifica Pagina Web"); } }
        public string frm_add_mod_bookmarks_labelKeywords { get { return ("Parole chiave"); } }
        public string frm_add_mod_bookmarks_AdvancedPage { get { return ("Avanzate"); } }
        public string frm_add_mod_bookmarks_groupLoginDetails { get { return ("Dettagli Login"); } }
        public string frm_add_mod_bookmarks_check_ShowPassword { get { return ("Mostra Password"); } }
        public string frm_add_mod_bookmarks_groupAutoCheck { get { return ("Verifica Automatica Pagina Web"); } }
        public string frm_add_mod_bookmarks_labelPeriod { get { return ("Frequenza"); } }
        /// <summary>
        /// The unit of the timeout, seconds, appears only in the label text as '(s)'; nothing in
        /// this class converts or checks the value.
        /// </summary>
        public string frm_add_mod_bookmarks_labelTimeOut { get { return ("TimeOut (s)"); } }
        public string frm_add_mod_bookmarks_labelAttempts { get { return ("Tentativi"); } }
        public string frm_add_mod_bookmarks_check_name { get { return ("Aggiorna Nome Url da Pagina Web"); } }
        public string frm_add_mod_bookmarks_check_description { get { return ("Aggiorna Descrizione URL da Pagina Web"); } }
        public string frm_add_mod_bookmarks_check_keywords { get { return ("Aggiorna Parole chiave URL da Pagina Web"); } }
        /// <summary>
        /// The longest checkbox caption in the bookmark dialog; any control showing it needs room
        /// for the whole sentence, or it will be cut off.
        /// </summary>
        public string frm_add_mod_bookmarks_check_address { get { return ("Aggiorna Indirizzo Url quando è reindirizzata a un altro indirizzo"); } }
        public string frm_add_mod_bookmarks_labelComments { get { return ("Commenti"); } }
        public string frm_add_mod_bookmarks_BookEnterUrl { get { return ("Per favore inserisci l'indirizzo url."); } }
        public string frm_add_mod_bookmarks_BookEnterValidUrl { get { return ("Per favore inserisci un formato URL valido."); } }
        public string frm_add_mod_bookmarks_BookAlreadyExistsUrl { get { return ("Questo url esiste già in questa categoria."); } }
        public string frm_add_mod_bookmarks_BookCantInsert { get { return ("Non è possibile inserire in questa categoria. Per favore seleziona un'altra categoria."); } }
        #endregion
        #region ctrl_Rec
        /// <summary>
        /// {0} is the only placeholder; with the argument '2' string.Format gives 'Advanced URL
        /// Catalog 2 - Versione di Valutazione'.
        /// </summary>
        public string ctrl_Rec_Title { get { return ("Advanced URL Catalog {0} - Versione di Valutazione"); } }
        public string ctrl_Rec_TextRemaining { get { return ("? di 30 giorni rimanenti"); } }
        /// <summary>
        /// Each feature line starts with a bullet character and a space inside the string itself,
        /// so a plain label shows the bullet without extra formatting. That character, like the
        /// accented letters used throughout the class, needs a source-file encoding that preserves
        /// non-ASCII text.
        /// </summary>
        public string ctrl_Rec_labelOrganize { get { return ("• Organizza i tuoi segnalibri in un unico posto"); } }
        public string ctrl_Rec_labelCompBr { get { return ("• Compatibile con tutti i browser"); } }
        public string ctrl_Rec_labelIntDel { get { return ("• Si integra con i servizi Del.icio.us"); } }
        public string ctrl_Rec_labelSync { get { return ("• Sincronizza i segnalibri tra i browser"); } }
        public string ctrl_Rec_labelDetect { get { return ("• Rileva link non funzionanti e duplicati"); } }
        public string ctrl_Rec_labelGrabFrOp { get { return ("• Cattura gli indirizzi url da i browser aperti"); } }
        public string ctrl_Rec_labelPowerfFunc { get { return ("• Potente funzione di ricerca"); } }
        public string ctrl_Rec_labelFulUnicSup { get { return ("• Supporto Unicode completo"); } }
        public string ctrl_Rec_labelMore { get { return ("• Molto altro!"); } }
        /// <summary>
        /// The registration messages are complete sentences with no placeholders, so the entered
        /// name or serial number is never inserted into them.
        /// </summary>
        public string ctrl_Rec_DlgEnterName { get { return ("Per favore inserisci il nome utente."); } }
        public string ctrl_Rec_DlgEnterSn { get { return ("Per favore inserisci il numero seriale."); } }
        public string ctrl_Rec_DlgTnxReg { get { return ("Grazie per esserti registrato."); } }
        public string ctrl_Rec_DlgInvRM { get { return ("Hai inserito un numero seriale non valido."); } }
        public string ctrl_Rec_DlgInvAP { get { return ("Privilegi amministrativi potrebbero essere necessari per registrare questa applicazione."); } }
        public string ctrl_Rec_groupRegInfo { get { return ("Informazioni Registratione"); } }
        #endregion
        #region MainForm

        public string MainForm_DlgPasssInval { get { return ("La password è sbagliata."); } }
        #endregion
        #region ctlprotectFolder
        public string ctlprotectFolder_Title { get { return ("Categoria Protetta"); } }
        #endregion
        #region MainForm
        /// <summary>
        /// The arrows '&lt;' and '&gt;' are typed into the captions themselves, and the wizard
        /// buttons take I, A and F as their access keys.
        /// </summary>
        public string MainForm_btnBack { get { return ("< &Indietro"); } }
        public string MainForm_btnNext { get { return ("&Avanti >"); } }
        public string MainForm_btnFinish { get { return ("&Fine"); } }

        #endregion
        #region frm_ImportExport
        /// <summary>
        /// This value names the Internet Explorer favourites folder for a group caption and is not
        /// a file type description like the filter texts that follow.
        /// </summary>
        public string importExportForm_FileDirGroup { get { return ("Cartella Preferiti di Internet Explorer"); } }
        public string importExportForm_OperaFiles { get { return ("Segnalibri di Opera"); } }
        /// <summary>
        /// The '(*.*)' wildcard is only part of the visible description; Chrome and Edge entries
        /// name no specific extension.
        /// </summary>
        public string importExportForm_ChromeFiles { get { return ("Segnalibri di Chrome (*.*)"); } }
        public string importExportForm_EdgeFiles { get { return ("Segnalibri di Edge (*.*)"); } }
        public string importExportForm_FirefoxFiles { get { return ("File Segnalibro di Firefox (*.htm,*.html)"); } }
        public string importExportForm_FirefoxFiles3x { get { return ("File Segnalibro di Firefox 3.x (*.sqlite)"); } }
        public string importExportForm_HTMLFiles { get { return ("File Segnalibro HTML (*.htm,*.html)"); } }
        public string importExportForm_NetscapeFiles { get { return ("File Segnalibro di Netscape (*.htm,*.html)"); } }
        /// <summary>
        /// Each message names the running browser: the Firefox one speaks of importing, while the
        /// Netscape and Opera ones speak of exporting.
        /// </summary>
        public string importExportForm_DlgFirefoxRunning { get { return ("FireFox è in esecuzione. Per favore chiudi il browser per continuare l'importazione dei segnalibri."); } }
        public string importExportForm_DlgNetscapeRunning { get { return ("Netscape è in esecuzione. Per favore chiudi il browser per continuare l'esportazione dei segnalibri."); } }
        public string importExportForm_DlgOperaRunning { get { return ("Opera è in esecuzione. Per favore chiudi il browser per continuare l'esportazione dei segnalibri."); } }

        /// <summary>
        /// The trailing newline means any detail appended directly, such as an error text, starts
        /// on its own line in the message.
        /// </summary>
        public string importExportForm_DlgDeliciousError { get { return ("Si è verificato un errore nella connessione a Del.icio.us.\n"); } }
        public string importExportForm_DlgDeliciousErrorThr { get { return ("Sei stato bloccato per aver fatto troppe connessioni a Del.icio.us. Per favore riprova non prima di 30 minuti."); } }
        /// <summary>
        /// The embedded '\n' sequences break this message into three lines; the apostrophe in
        /// "BLOCCHERA'" stands in for an accented final letter and is plain text.
        /// </summary>
        public string importExportForm_DlgDeliciousWarning { get { return ("Hai già importato i segnalibri da Del.icio.us negli ultimi 30 minuti.\nPer favore aspetta parecchi minuti prima di usare di nuovo questo servizio oppure Del.icio.us\nti BLOCCHERA' per un certo periodo di tempo. Sei sicuro di voler provare a connetterti?"); } }
        public string importExportForm_DlgDeliciousPass { get { return ("Per favore inserisci la password."); } }
        public string importExportForm_SelFileNotFound { get { return ("Il file selezionato non esiste."); } }
        public string importExportForm_SelFolderNotFound { get { return ("La cartella selezionata non esiste."); } }
        public string importExportForm_RunFireFoxToCrF { get { return ("Per favore esegui Firefox per creare il file e poi prova di nuovo."); } }
        public string importExportForm_ExpDlg { get { return ("Per favore seleziona la cartella nella quale vuoi esportare i segnalibri."); } }
        /// <summary>
        /// The '10 minuti' wait is fixed text, while {0} takes the minutes still remaining: with 7
        /// the second line reads 'Puoi eseguire una nuova esportazione tra 7 minuti.'
        /// </summary>
        public string importExportForm_ExpDlgDelicious { get { return ("Hai già esportato i tuoi segnalibri in Del.icio.us negli ultimi 10 minuti.\nPuoi eseguire una nuova esportazione tra {0} minuti."); } }
        public string importExportForm_ExpFileDlg { get { return ("Per favore seleziona il file dove vuoi esportare i segnalibri."); } }
        public string importExportForm_ImportGroup { get { return ("Importa Impostazioni"); } }
        public string importExportForm_ExportGroup { get { return ("Esporta Impostazioni"); } }

        public string importExportForm_check_duplicates { get { return ("Non Importare i duplicati"); } }
        public string importExportForm_check_emptyfolders { get { return ("Non Importare le cartelle vuote"); } }
        /// <summary>
        /// {0} takes a folder name: with 'Importati' the caption reads "Importa nella cartella
        /// 'Importati'". The same caption text forms the first part of
        /// ImportExport_SPHint_checkImportExclFolder.
        /// </summary>
        public string importExportForm_checkImportExclFolder { get { return ("Importa nella cartella '{0}'"); } }
        public string importExportForm_checkReplaceFile { get { return ("Sostituisci File Destinatione"); } }

        public string importExportForm_ProgressGroupImp { get { return ("Importazione in corso..."); } }
        public string importExportForm_ProgressGroupExp { get { return ("Esportazione in corso..."); } }
        /// <summary>
        /// The progress labels end with a colon and no trailing space, so any count shown beside
        /// them has to be placed by the layout rather than appended to the string.
        /// </summary>
        public string importExportForm_labelProcessFolder { get { return ("Cartelle Processate:"); } }
        public string importExportForm_labelTotFolders { get { return ("Cartelle Totali:"); } }
        public string importExportForm_labelTotBookmarks { get { return ("Segnalibri Totali:"); } }
        public string importExportForm_labelSelFolder { get { return ("Cartelle Selezionate:"); } }
        public string importExportForm_labelSelBookmarks { get { return ("Segnalibri Selezionati:"); } }

        /// <summary>
        /// The three labelInfoDel values are consecutive pieces of one paragraph: the first ends
        /// mid-sentence, the second ends with a comma, and the third closes the sentence, so their
        /// order and split points must stay aligned if the wording changes.
        /// </summary>
        public string importExportForm_labelInfoDel1 { get { return ("Advanced URL Catalog creerà un file sul tuo Desktop che contiene i segnalibri Del.icio.us"); } }
        public string importExportForm_labelInfoDel2 { get { return ("chiamato 'Del.icio.us Bookmarks.jauc'. Successivamente, durante la connessione al server di Del.icio.us,"); } }
        public string importExportForm_labelInfoDel3 { get { return ("si aprirà una finestra di dialogo chiedendoti di selezionare il file creato sul Desktop."); } }

        #endregion
        #region Bookmarks
        /// <summary>
        /// 'Svuota Cestino' means empty the recycle bin; the next two values are the names of
        /// context menus rather than commands.
        /// </summary>
        public string Database_Bookmarks_pcr_empty { get { return ("Svuota Cestino"); } }
        public string Database_Bookmarks_PopCategoryRecycle { get { return ("Menu Cestino"); } }
        public string Database_Bookmarks_PopCategoryTree { get { return ("Menu Categoria"); } }
        public string Database_Bookmarks_pc_Add_Category { get { return ("Aggiungi Categoria"); } }
        public string Database_Bookmarks_pc_Properties { get { return ("Proprietà"); } }
        public string Database_Bookmarks_pc_Collect { get { return ("Verifica e Raccogli Informazioni dei Siti"); } }
        public string Database_Bookmarks_popBookmarks { get { return ("Menu Segnalibri"); } }
        public string Database_Bookmarks_pb_OpenUrl { get { return ("&Apri URL"); } }
        public string Database_Bookmarks_pb_AddUrl { get { return ("Aggiungi URL"); } }
        public string Database_Bookmarks_pb_CopyUrlAddress { get { return ("Copia Indirizzo URL"); } }
        public string Database_Bookmarks_pb_SelectAll { get { return ("Seleziona Tutti"); } }
        /// <summary>
        /// The label for choosing the system's default browser carries no access key, unlike the
        /// 'Apri URL' entry above.
        /// </summary>
        public string Database_Bookmarks_btn_System_Default_Browser { get { return ("Browser di Default"); } }
        #endregion
        #region frm_GrabUrls
        /// <summary>
        /// 'Seleziona Tutti' is also returned by Database_Bookmarks_pb_SelectAll; the two
        /// properties are separate, so changing one leaves the other as it is.
        /// </summary>
        public string frm_GrabUrls_btnCheckAll { get { return ("Seleziona Tutti"); } }
        public string frm_GrabUrls_btnUncheckAll { get { return ("Deseleziona Tutti"); } }
        public string frm_GrabUrls_btnRefresh { get { return ("Aggiorna"); } }
        #endregion
        /// <summary>
        /// {0} takes a count: with 20 the question reads 'Hai selezionato 20 segnalibri. Vuoi
        /// aprire tutti?'
        /// </summary>
        public string MainForm_Dlg_OpenMultipleFiles { get { return ("Hai selezionato {0} segnalibri. Vuoi aprire tutti?"); } }
        /// <summary>
        /// The limit of 15 is written into the text rather than passed as a placeholder, so
        /// changing the count means editing this string directly.
        /// </summary>
        public string MainForm_Dlg_OpenMultipleFilesBlock { get { return ("Non è possibile aprire più di 15 segnalibri nello stesso tempo."); } }
        /// <summary>
        /// The column headers are short nouns with no colon or access key, as they appear in the
        /// header row of a grid.
        /// </summary>
        public string Database_Bookmarks_colADD_DATE { get { return ("Data Aggiunta"); } }
        public string Database_Bookmarks_colLAST_VISITED { get { return ("Ultima Visita"); } }
        public string Database_Bookmarks_colCOUNT_VISIT { get { return ("Visite"); } }
        public string Database_Bookmarks_colPRIORITY { get { return ("Priorità"); } }
        public string Database_Bookmarks_colSTATUS { get { return ("Stato"); } }
        public string Database_Bookmarks_colLAST_CHECKED { get { return ("Ultimo Controllo"); } }

        public string Database_Bookmarks_AddressLayout { get { return ("Indirizzo"); } }
        public string Database_Bookmarks_NavigationMenu { get { return ("Menu Navigazione"); } }
        /// <summary>
        /// Ends with a space and no question mark, so text appended directly, such as a database
        /// name, follows after a space and any closing punctuation must come from that appended
        /// part.
        /// </summary>
        public string MainForm_Dlg_SaveDlg { get { return ("Vuoi salvare le modifiche al database "); } }
        public string MainForm_Dlg_DbCorrupt { get { return ("Il file database è corrotto."); } }
        /// <summary>
        /// The trailing newline puts any appended error detail on a separate line under this
        /// sentence.
        /// </summary>
        public string MainForm_Dlg_SaveDbError { get { return ("Non è stato possibile salvare il file database.\n"); } }
        public string MainForm_Dlg_CancelImport { get { return ("Vuoi annullare l'importazione?"); } }
        public string MainForm_Dlg_ExpBookmarksCompl { get { return ("I segnalibri sono stati esportati."); } }

        //copia/sposta/cancella/rimuovo
        public string MainForm_Dlg_DelPermBooks { get { return ("Sei sicuro di voler cancellare permanentemente questi segnalibri?"); } }
        /// <summary>
        /// {0} is meant for one of the two participles that follow: with
        /// MainForm_Dlg_CopMovBooks_Cop as the argument, string.Format gives 'I segnalibri
        /// selezionati sono stati copiati con successo.' Both participles are masculine plural and
        /// agree with 'segnalibri'.
        /// </summary>
        public string MainForm_Dlg_CopMovBooks { get { return ("I segnalibri selezionati sono stati {0} con successo."); } }
        public string MainForm_Dlg_CopMovBooks_Cop { get { return ("copiati"); } }
        public string MainForm_Dlg_CopMovBooks_Mov { get { return ("spostati"); } }
        public string MainForm_Dlg_DelCateg { get { return ("Sei sicuro di voler cancellare le categorie selezionate?"); } }
        public string MainForm_Dlg_DelBooks { get { return ("Sei sicuro di voler cancellare i segnalibri selezionati?"); } }
        public string MainForm_Dlg_RemBooks { get { return ("Vuoi rimuovere i segnalibri?"); } }
        public string MainForm_Dlg_NoBooksFound { get { return ("Nessun url è stato trovato."); } }
        /// <summary>
        /// The leading space lets a number placed directly in front stay separated from the text:
        /// 12 followed by this value reads '12 url sono stati rimossi.'
        /// </summary>
        public string MainForm_Dlg_BooksRemoved { get { return (" url sono stati rimossi."); } }

        //verify
        public string MainForm_Dlg_CancelChecking { get { return ("Sei sicuro di voler annullare la verifica?"); } }

        public string MainForm_Dlg_BlankPage { get { return ("Pagina Vuota"); } }
        /// <summary>
        /// '(Ctrl+T)' is only shown text; this class defines no key binding, so the caption and any
        /// real shortcut are kept in step by hand.
        /// </summary>
        public string MainForm_Dlg_NewTab { get { return ("Nuova Scheda (Ctrl+T)"); } }

        //hints
        public string MainForm_Hint_rbf_New { get { return ("Crea un nuovo file database vuoto."); } }
        /// <summary>
        /// Each hint is a full sentence ending with a full stop and pairs with the caption property
        /// of the same suffix defined earlier in the class.
        /// </summary>
        public string MainForm_Hint_rbf_Open { get { return ("Apri il file database."); } }
        public string MainForm_Hint_rbf_Close { get { return ("Chiudi il file database aperto."); } }
        public string MainForm_Hint_rbf_Print { get { return ("Stampa i segnalibri aperti."); } }
        public string MainForm_Hint_rb_Save_mnu { get { return ("Salva il database aperto."); } }
        public string MainForm_Hint_rbf_SaveAs { get { return ("Salva il database aperto con un nome di file differente."); } }
        public string MainForm_Hint_rbc_Add { get { return ("Aggiungi una nuova categoria al database."); } }
        public string MainForm_Hint_rbc_Rename { get { return ("Rinomina la categoria selezionata."); } }
        public string MainForm_Hint_rbc_CopyTo { get { return ("Copia le categorie selezionate in una nuova categoria."); } }
        /// <summary>
        /// The move hints use 'Muovi' while the move caption MainForm_rbc_MoveTo uses 'Sposta'; the
        /// two wordings are stored independently.
        /// </summary>
        public string MainForm_Hint_rbc_MoveTo { get { return ("Muovi le categorie selezionate in una nuova categoria."); } }
        public string MainForm_Hint_rbb_Add { get { return ("Aggiungi un nuovo segnalibro al database."); } }
        public string MainForm_Hint_rbb_Modify { get { return ("Modifica il segnalibro selezionato."); } }
        public string MainForm_Hint_rbb_CopyTo { get { return ("Copia i segnalibri selezionati in una nuova categoria."); } }
        public string MainForm_Hint_rbb_MoveTo { get { return ("Muovi i segnalibri selezionati in una nuova categoria."); } }
        /// <summary>
        /// These four edit hints describe clipboard actions in general terms and name no bookmark
        /// or category.
        /// </summary>
        public string MainForm_Hint_rbe_paste { get { return ("Inserisci il contenuto degli Appunti nella posizione di inserimento."); } }
        public string MainForm_Hint_rbe_Cut { get { return ("Rimuovi la selezione dal documento attivo e inseriscila negli Appunti."); } }
        public string MainForm_Hint_rbe_Copy { get { return ("Copia la selezione negli Appunti."); } }
        public string MainForm_Hint_rbe_Delete { get { return ("Elimina la selezione."); } }
        public string MainForm_Hint_rbd_Grab { get { return ("Cattura segnalibri dai browser attivi."); } }
        public string MainForm_Hint_rbd_import { get { return ("Importa i Segnalibri dai browser e dai servizi sociali online di gestione segnalibri."); } }
        public string MainForm_Hint_rbd_export { get { return ("Esporta i Segnalibri nei browser e nei servizi sociali online di gestione segnalibri."); } }
        public string MainForm_Hint_rbd_syncronize { get { return ("Sincronizza i segnalibri selezionati tra browser differenti."); } }
        public string MainForm_Hint_rbHelp { get { return ("Apri la guida."); } }
        public string MainForm_Hint_rbx_Exit { get { return ("Chiudi il programma."); } }
        public string MainForm_Hint_btnSettings { get { return ("Cambia le impostazioni dell'applicazione."); } }
        public string MainForm_Hint_qat_paintstyle { get { return ("Seleziona un tema per le finestre del programma."); } }
        public string MainForm_Hint_rbd_removeDuplicates { get { return ("Cerca e rimuovi i duplicati."); } }
        public string MainForm_Hint_rbdDeleteInvalidUrls { get { return ("Cerca e rimuovi i segnalibri invalidi."); } }
        public string MainForm_Hint_rbdVerifyUrls { get { return ("Verifica la disponibilità dei segnalibri."); } }
        //frm_ImportExport
        public string ImportExport_SPHint_check_duplicates { get { return ("Non Importare i duplicati/Quando questa opzione è selezionata i segnalibri uguali presenti nella stessa cartella non saranno importati."); } }
        /// <summary>
        /// The text before the slash repeats importExportForm_check_emptyfolders word for word, and
        /// the text after it is the longer explanation, following the 'label/description' layout of
        /// the other SPHint values.
        /// </summary>
        public string ImportExport_SPHint_check_emptyfolders { get { return ("Non Importare le cartelle vuote/Quando questa opzione è selezionata le cartelle che non contengono segnalibri non saranno importate."); } }
        /// <summary>
        /// {0} appears twice and string.Format fills both places with the same first argument: with
        /// 'Importati' the text reads "Importa nella cartella 'Importati'/... cartella radice
        /// 'Importati'. ..." The category name 'URL Segnalibri' is fixed text, not a placeholder.
        /// </summary>
        public string ImportExport_SPHint_checkImportExclFolder { get { return ("Importa nella cartella '{0}'/Quando questa opzione è selezionata tutti i segnalibri saranno importati nella cartella radice '{0}'. Questa opzione è disabilitata per la categoria principale 'URL Segnalibri'."); } }
        /// <summary>
        /// The '.jbak' extension is named only in this text; nothing in this class creates or
        /// checks such a file.
        /// </summary>
        public string ImportExport_SPHint_checkReplaceFile { get { return ("Sostituisci File Destinatione/Selezionando questa opzione il file di destinazione sarà sovrascritto. Il file originale sarà salvato con l'estensione '.jbak'."); } }
    }
}
