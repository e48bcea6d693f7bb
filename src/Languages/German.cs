/*
 * Supplies the German text for the user interface. Each member is a read-only property whose
 * getter returns one fixed string literal, and the members are grouped by the window or control
 * they label. Nothing is computed, stored or shared, so the getters can be called in any order and
 * as often as needed, and each call gives the same text. Some strings carry structure that joined
 * text depends on: an ampersand marking an access key, a {0} slot for composite formatting, a
 * slash between a caption and its description, or a space or line break at an edge.
 */
namespace AdUrlCatalog.Languages {
    /// <summary>
    /// Implements ILanguageBase, so code that holds that interface gets these German strings. A
    /// property added here can be reached through the interface only if ILanguageBase declares it
    /// too. The class has no fields and no constructor, so any two instances return the same text.
    /// </summary>
    public class German : ILanguageBase {
        //Main form--------
        public string MainForm_rbf_New { get { return "Neu"; } }
        public string MainForm_rbf_Open { get { return "Öffnen"; } }
        public string MainForm_rbf_Close { get { return "Schließen"; } }
        public string MainForm_rbf_Print { get { return "Drucken"; } }
        public string MainForm_ribbbonFileGroup { get { return "Datei"; } }
        public string MainForm_ribbonHome { get { return "Startseite"; } }
        /// <summary>
        /// This property and the next both read "Sichern". The next one puts an '&amp;' in front so
        /// that S becomes its access key, while this menu variant has none. Keep the two words the
        /// same when rewording, so that the one command looks the same in both places.
        /// </summary>
        public string MainForm_rb_Save_mnu { get { return "Sichern"; } }
        public string MainForm_rbf_Save { get { return "&Sichern"; } } 
        /// <summary>
        /// The '&amp;' stands before the u of "unter", so U is the access key here. S stays free
        /// for the plain save caption two lines up.
        /// </summary>
        public string MainForm_rbf_SaveAs { get { return "Speichern &unter"; } }
        public string MainForm_rbf_SaveAll { get { return "Alles sichern"; } }
        public string MainForm_Hint_rbf_SaveAll { get { return "Alle aktiven Datenbanken sichern"; } }
        public string MainForm_rbc_Add { get { return "Hinzufügen"; } }
        /// <summary>
        /// The '&amp;' stands before Ä, so the access key is the umlaut letter itself and not a
        /// plain A.
        /// </summary>
        public string MainForm_rbb_Modify { get { return "&Ändern"; } }  
        public string MainForm_rbc_Rename { get { return "&Umbenennen"; } }
        public string MainForm_rbc_CopyTo { get { return "Kopieren nach"; } }
        public string MainForm_rbc_MoveTo { get { return "Verschieben nach"; } }
        public string MainForm_ribbonCategoryGroup { get { return "Kategorie"; } }
        public string MainForm_ribbonBookmarksGroup { get { return "Lesezeichen"; } }
        public string MainForm_rbe_Paste { get { return "Einfügen"; } }
        public string MainForm_rbe_Cut { get { return "Auschneiden"; } }
        public string MainForm_rbe_Delete { get { return "Löschen"; } }
        public string MainForm_rbe_Copy { get { return "Kopieren"; } }
        public string MainForm_RibbonEditGroup { get { return "Bearbeiten"; } }
        public string MainForm_rbd_removeDuplicates { get { return "Duplikate löschen"; } }
        public string MainForm_rbdDeleteInvalidUrls { get { return "Ungültige Urls löschen"; } }
        public string MainForm_rbdVerifyUrls { get { return "Lesezeichen überprüfen"; } }
        public string MainForm_ribbonTools { get { return "Werkzeuge"; } }
        /// <summary>
        /// The ampersand sits inside the word, so the shortcut is S rather than the first letter.
        /// The tray menu item MainForm_ntfi_Grab uses the same "erfas&amp;sen" form, so the two captions
        /// share one accelerator letter.
        /// </summary>
        public string MainForm_rbd_Grab { get { return "Erfas&sen"; } }
        public string MainForm_rbd_import { get { return "Import"; } }
        public string MainForm_rbd_export { get { return "Export"; } }
        public string MainForm_rbd_syncronize { get { return "Synchronisieren"; } }
        public string MainForm_ribbonImportGroup { get { return "Datenwerkzeuge"; } }
        public string MainForm_rbdIndex { get { return "Inde&x"; } }
        public string MainForm_rbdSearch { get { return "&Suche"; } }
        public string MainForm_rbdContents { get { return "&Inhalt"; } }
        public string MainForm_rbHelp { get { return "&Hilfe"; } }
        public string MainForm_rbdContact { get { return "&Kontakt zum Support"; } }
        public string MainForm_rbdCheckUpdates { get { return "Prüfen auf &Updates"; } }
        public string MainForm_rbdRegister { get { return "Advanced URL Catalog &registrieren"; } }
        public string MainForm_rbdAbout { get { return "&Über"; } }
        public string MainForm_ribbonHelpGroup { get { return "Hilfe"; } }
        public string MainForm_qat_paintstyle { get { return "Themen"; } }
        public string MainForm_repHistorySearch { get { return "Lesezeichen-Suche"; } }
        public string MainForm_btnSettings { get { return "Einstellungen"; } }
        public string MainForm_btnLanguage { get { return "&Sprache"; } }       
        public string MainForm_checkMinimize { get { return "In Taskleiste minimieren"; } }
        public string MainForm_ntfi_StartWithWindows { get { return "Mit Windows starten"; } }
        public string MainForm_ntfi_ShowDropZone { get { return "DropZone anzeigen"; } }
        /// <summary>
        /// The trailing space is part of the returned text, so anything joined straight after it
        /// stays apart. For example, "Lesezeichen prüfen " + "40%" gives "Lesezeichen prüfen 40%".
        /// </summary>
        public string MainForm_ProgressBarItem { get { return "Lesezeichen prüfen "; } }
        /// <summary>
        /// Holds two texts joined by '/': the short caption "Prüfen stoppen" and the sentence
        /// "Stoppt das Prüfen der Lesezeichen.". The import tooltips at the end of the class use
        /// the same caption/description form. A slash inside either part would make the split
        /// between them unclear.
        /// </summary>
        public string MainForm_btnStop { get { return "Prüfen stoppen/Stoppt das Prüfen der Lesezeichen."; } }
        public string MainForm_labelControl1 { get { return "Neue Dokumente:"; } }
        /// <summary>
        /// This returns the hide wording and the next property returns the show wording. Their
        /// access keys differ: V here, and Z in "An&amp;zeigen".
        /// </summary>
        public string MainForm_ntfi_showHide { get { return "&Verstecken"; } }
        public string MainForm_ntfi_showHide2 { get { return "An&zeigen"; } }
        public string MainForm_ntfi_Grab { get { return "URL vom aktiven Browser erfas&sen"; } }
        /// <summary>
        /// This property and the next both return "Beenden". They are separate members, so either
        /// caption can be reworded alone.
        /// </summary>
        public string MainForm_rbx_Exit { get { return "Beenden"; } }
        public string MainForm_ribbonExit { get { return "Beenden"; } }
        public string MainForm_Title { get { return "(Bewertung)"; } }
        public string MainForm_btnSearch { get { return "Sucht nach dem angegebenen Text."; } }
        /// <summary>
        /// The import and export captions below repeat one sentence frame for each source or target
        /// and change only the name. None of them holds an '&amp;', so none defines an access key.
        /// </summary>
        public string MainForm_rbd_importIe { get { return "Import von Lesezeichen aus dem Internet Explorer"; } }
        public string MainForm_rbd_importOpera { get { return "Import von Lesezeichen aus Opera"; } }           
        public string MainForm_rbd_importChrome { get { return "Import von Lesezeichen aus Chrome"; } }
        public string MainForm_rbd_importEdge { get { return "Import von Lesezeichen aus Edge"; } }
        public string MainForm_rbd_importFirefox { get { return "Import von Lesezeichen aus Firefox"; } }
        public string MainForm_rbd_importNetscape { get { return "Import von Lesezeichen aus dem Netscape"; } }
        public string MainForm_rbd_importAUC { get { return "Import von Lesezeichen aus Advanced URL Catalog v1.xx"; } }        
        public string MainForm_rbd_importDelicious { get { return "Import von Lesezeichen von Del.icio.us"; } }
        public string MainForm_rbd_importHTML { get { return "Import von Lesezeichen aus HTML"; } }
        public string MainForm_rbd_exportToIe { get { return "Lesezeichen zum Internet Explorer exportieren"; } }
        public string MainForm_rbd_exportToOpera { get { return "Lesezeichen zu Opera exportieren"; } }
        public string MainForm_rbd_exportToFirefox { get { return "Lesezeichen zu Firefox exportieren"; } }
        public string MainForm_rbd_exportToNetscape { get { return "Lesezeichen zu Netscape exportieren"; } }
        public string MainForm_rbd_exportToHTML { get { return "Lesezeichen in HTML exportieren"; } }
        public string MainForm_rbd_exportToTXT { get { return "Lesezeichen in TXT exportieren"; } }
        public string MainForm_rbd_exportToDelicious { get { return "Export der Lesezeichen zu Del.icio.us"; } }                
        /// <summary>
        /// The trailing space is returned with the text, so a value joined directly after it stays
        /// separate. For example, "Neue Datenbank " + "1" reads "Neue Datenbank 1".
        /// </summary>
        public string MainForm_NewDb { get { return "Neue Datenbank "; } }
        /// <summary>
        /// A composite format string with its {0} slot inside single quotes. String.Format with
        /// "Test" gives "'Test' wurde nicht gefunden.". Any literal braces added here must be
        /// doubled as {{ or }}, because a lone brace makes String.Format throw a FormatException.
        /// </summary>
        public string MainForm_CantBefound { get { return "'{0}' wurde nicht gefunden."; } }
        //------------frm About---------
        public string frmAbout_lableusername { get { return "Benutzername:"; } }
        public string frmAbout_labelCompany { get { return "Firma:"; } }
        public string frmAbout_labelKey { get { return "Seriennummer:"; } }
        public string frmAbout_groupControlInfo { get { return "Registriert von"; } }
        /// <summary>
        /// Ends in a space like the new-database caption, so a version number joined after it reads
        /// cleanly: "Version " + "3.1" gives "Version 3.1".
        /// </summary>
        public string frmAbout_txtVersion { get { return "Version "; } }
        /// <summary>
        /// The next three strings describe licence state: trial edition, registered edition and not
        /// registered. Each is a complete phrase with no slot to fill.
        /// </summary>
        public string frmAbout_TXTEvalVersion { get { return "Testversion"; } }
        public string frmAbout_TXTRegUser { get { return "Registrierte Version"; } }
        public string frmAbout_TXTEvalUser { get { return "Nicht Registriert"; } }
        //------------frm Grab Urls---------
        public string frm_GrabUrls_groupControlGrabbed { get { return "Erfasste URLs"; } }
        public string frm_GrabUrls_groupControlDetails { get { return "Details"; } }
        public string frm_GrabUrls_labelTitle { get { return "Titel"; } }
        public string frm_GrabUrls_labelUrl { get { return "URL"; } }
        public string frm_GrabUrls_labelDescription { get { return "Beschreibung"; } }
        public string frm_GrabUrls_labelParentFolder { get { return "Eltern Ordner"; } }
        public string frm_GrabUrls_labelPassword { get { return "Passwort"; } }
        public string frm_GrabUrls_colBROWSER { get { return "Browser"; } }
        public string frm_GrabUrls_btnCheckAll { get { return "Alle überprüfen"; } }
        public string frm_GrabUrls_btnUncheckAll { get { return "Alle deaktivieren"; } }
        public string frm_GrabUrls_btnRefresh { get { return "Aktualisieren"; } }
        /// <summary>
        /// These dialog buttons carry the MainForm_ prefix but are grouped here. Only the three
        /// with an '&amp;' define access keys: T in "&amp;Testen", R in "&amp;Registrieren" and J
        /// in "&amp;Jetzt kaufen". "Abbrechen" and "OK" have none.
        /// </summary>
        public string MainForm_btnCancel { get { return "Abbrechen"; } }
        public string MainForm_btnOk { get { return "OK"; } }
        public string MainForm_btnTry { get { return "&Testen"; } }
        public string MainForm_btnRegister { get { return "&Registrieren"; } }
        public string MainForm_btnBuyNow { get { return "&Jetzt kaufen"; } }
        /// <summary>
        /// A confirmation question ending in "?". It has no slot, so it is returned as it stands.
        /// </summary>
        public string MainForm_DlgConfirmCancel { get { return "Sind Sie sicher, dass Sie abbrechen möchten?"; } }
        //------------ remove invalid urls---------
        public string frm_RemInvUrls_labelScanning { get { return "Durchsuchen..."; } }
        //-----------frm protect folder---------
        public string frm_prop_category_labelCreated { get { return "Erstellt"; } }
        public string frm_prop_category_labelname { get { return "Name"; } }
        public string frm_prop_category_GeneralPage { get { return "Allgemein"; } }
        /// <summary>
        /// This property and the next both return "Ordner schützen", one as a page title and one as
        /// a check-box text. They are separate members, so either can be reworded alone.
        /// </summary>
        public string frm_prop_category_ProtectPage { get { return "Ordner schützen"; } }
        public string frm_prop_category_checkPass { get { return "Ordner schützen"; } }
        public string frm_prop_category_groupPassword { get { return "Passwort-Info"; } }
        public string frm_prop_category_labelConfirm { get { return "Bestätigen"; } }
        public string frm_prop_category_Title { get { return "Kategorie-Eigenschaften"; } }
        public string frm_new_category_Title { get { return "Neue Kategorie hinzufügen"; } }
        public string frm_prop_category_Rename { get { return "Kategorie umbenennen"; } }
        /// <summary>
        /// The category dialog's validation messages follow. Each is a complete sentence with its
        /// own final period and no slot.
        /// </summary>
        public string frm_prop_category_PassDontMatch { get { return "Passwörter stimmen nicht überein."; } }
        public string frm_prop_category_CatAlreadyExists { get { return "Diese Kategorie ist bereits vorhanden."; } }
        public string frm_prop_category_CatEnterName { get { return "Bitte Namen für die Kategorie eingeben."; } }
        //-------------Pick Category---------
        public string frm_PickCategory_CatCantSelect { get { return "Diese Kategorie kann nicht ausgewählt werden."; } }
        public string frm_PickCategory_PlSelectCateg { get { return "Bitte wählen Sie eine andere Kategorie aus."; } }
        //--------------frm add/modify bookmarks------------------
        public string frm_add_mod_bookmarks_AddTitle { get { return "Lesezeichen hinzufügen"; } }
        public string frm_add_mod_bookmarks_ModTitle { get { return "Lesezeichen bearbeiten"; } }
        public string frm_add_mod_bookmarks_groupBookmarkInfo { get { return "Lesezeichen-Info"; } }
        public string frm_add_mod_bookmarks_labelOpenWith { get { return "Öffnen mit"; } }
        public string frm_add_mod_bookmarks_labelRating { get { return "Bewertung"; } }
        public string frm_add_mod_bookmarks_checkHotSite { get { return "Als Top-Seite markieren"; } }
        public string frm_add_mod_bookmarks_checkWebSite { get { return "Web-Seite prüfen deaktiv."; } }
        public string frm_add_mod_bookmarks_labelKeywords { get { return "Schlagwörter"; } }
        public string frm_add_mod_bookmarks_AdvancedPage { get { return "Erweitert"; } }
        public string frm_add_mod_bookmarks_groupLoginDetails { get { return "Anmelde-Info"; } }
        public string frm_add_mod_bookmarks_check_ShowPassword { get { return "Passwort anzeigen"; } }
        public string frm_add_mod_bookmarks_groupAutoCheck { get { return "Web-Seite Auto-Prüfen"; } }
        public string frm_add_mod_bookmarks_labelPeriod { get { return "Zeitraum"; } }
        /// <summary>
        /// The label names its unit, seconds, inside the parentheses as plain text.
        /// </summary>
        public string frm_add_mod_bookmarks_labelTimeOut { get { return "TimeOut (s)"; } }
        public string frm_add_mod_bookmarks_labelAttempts { get { return "Versuche"; } }
        public string frm_add_mod_bookmarks_check_name { get { return "URL von Web-Seite aktualisieren"; } }
        public string frm_add_mod_bookmarks_check_description { get { return "URL Beschreibung von Web-Seiten aktualisieren"; } }
        public string frm_add_mod_bookmarks_check_keywords { get { return "URL-Stichwörter von Web-Seiten aktualisieren"; } }
        public string frm_add_mod_bookmarks_check_address { get { return "URL Adresse aktualisieren, wenn Sie zu einem anderen Ort weitergeleitet wird"; } }
        public string frm_add_mod_bookmarks_labelComments { get { return "Kommentare"; } }
        public string frm_add_mod_bookmarks_BookEnterUrl { get { return "Bitte URL-Adresse eingeben."; } }
        public string frm_add_mod_bookmarks_BookEnterValidUrl { get { return "Bitte ein gültiges URL-Format eingeben."; } }
        /// <summary>
        /// The last two validation messages in this group; the second one holds two sentences in a
        /// single string.
        /// </summary>
        public string frm_add_mod_bookmarks_BookAlreadyExistsUrl { get { return "Die URL in dieser Kategorie ist bereits vorhanden."; } }
        public string frm_add_mod_bookmarks_BookCantInsert { get { return "Kann nicht in diese Kategorie eingefügt werden. Bitte wählen Sie eine andere Kategorie."; } }        

        //-----------ctrl_Registration--------------
        public string ctrl_Rec_Title { get { return "Advanced URL Catalog {0} - Testversion"; } }
        /// <summary>
        /// Contains no format slot. The question mark and the 30 are literal characters, so
        /// String.Format would return this text unchanged.
        /// </summary>
        public string ctrl_Rec_TextRemaining { get { return "? von 30 verbleibenden Tagen"; } }
        /// <summary>
        /// Each feature-list string starts with a bullet character and a space. The bullet is part
        /// of the text, not something a control draws. Every item down to "Mehr!" keeps this
        /// prefix.
        /// </summary>
        public string ctrl_Rec_labelOrganize { get { return "• Organisieren Sie Ihre Lesezeichen an einem Ort"; } }
        public string ctrl_Rec_labelCompBr { get { return "• Kompatibel mit allen Browsern"; } }
        public string ctrl_Rec_labelIntDel { get { return "• Integriert mit del icio.us Services"; } }
        public string ctrl_Rec_labelSync { get { return "• Synchronisiert Lesezeichen zwischen den Browsern"; } }
        public string ctrl_Rec_labelDetect { get { return "• Tote Links und Duplikate erkennen"; } }
        public string ctrl_Rec_labelGrabFrOp { get { return "• URLs von geöffneten Browsern erfassen"; } }
        public string ctrl_Rec_labelPowerfFunc { get { return "• Leistungsfähige Suchfunktion"; } }
        public string ctrl_Rec_labelFulUnicSup { get { return "• Volle Unicode-Unterstützung"; } }
        public string ctrl_Rec_labelMore { get { return "• Mehr!"; } }
        /// <summary>
        /// The registration messages: prompts for a missing name and a missing serial number, a
        /// thank-you, an invalid-number message and a note about administrator rights.
        /// </summary>
        public string ctrl_Rec_DlgEnterName { get { return "Bitte Benutzernamen eingeben."; } }
        public string ctrl_Rec_DlgEnterSn { get { return "Bitte Seriennummer eingeben."; } }
        public string ctrl_Rec_DlgTnxReg { get { return "Vielen Dank, für die Registrierung von Advanced URL Catalog."; } }
        public string ctrl_Rec_DlgInvRM { get { return "Sie haben eine ungültige Seriennummer eingegeben."; } }
        public string ctrl_Rec_DlgInvAP { get { return "Administratorrechte werden eventuell benötigt um diese Anwendung zu registrieren."; } }
        public string ctrl_Rec_groupRegInfo { get { return "Registrierungs-Info"; } }
        //--------------------ctlprotectFolder---------------
        public string MainForm_DlgPasssInval { get { return "Das Passwort ist ungültig."; } }
        public string ctlprotectFolder_Title { get { return "Kategorie ist geschützt"; } }
        //---------------Grabber-------------------
        public string MainForm_btnBack { get { return "< &Zurück"; } }
        public string MainForm_btnNext { get { return "&Weiter >"; } }
        public string MainForm_btnFinish { get { return "F&ertig"; } }
        //--------------------ImportExport-----------------------
        public string importExportForm_FileDirGroup { get { return "Internet Explorer Favoriten-Verzeichnis"; } }
        public string importExportForm_OperaFiles { get { return "Opera Lesezeichen"; } }
        /// <summary>
        /// The patterns in parentheses, such as (*.*) or (*.htm,*.html), are literal display text.
        /// None of these file-type strings contains a '|' separator, so each one is only a
        /// description.
        /// </summary>
        public string importExportForm_ChromeFiles { get { return "Chrome Lesezeichen (*.*)"; } }
        public string importExportForm_EdgeFiles { get { return "Edge Lesezeichen (*.*)"; } }
        public string importExportForm_FirefoxFiles { get { return "Firefox Lesezeichendateien (*.htm,*.html)"; } }
        public string importExportForm_FirefoxFiles3x { get { return "Firefox 3.x Lesezeichendateien (*.sqlite)"; } }
        public string importExportForm_HTMLFiles { get { return "HTML Lesezeichen (*.htm,*.html)"; } }
        public string MainForm_rbd_importTXT { get { return "Import von Lesezeichen aus TXT"; } }
        public string importExportForm_TXTFiles { get { return "TXT Dateien (*.txt)"; } }
        public string importExportForm_NetscapeFiles { get { return "Netscape Lesezeichendateien (*.htm,*.html)"; } }
        /// <summary>
        /// This getter body, the next one and the export notice below each spread over several
        /// source lines. Line breaks in the source outside the quotes do not enter the string, so
        /// each returned text is unchanged.
        /// </summary>
        public string importExportForm_DlgFirefoxRunning { get { return "Firefox läuft derzeit. Schließen Sie den Browser, um den Import von Lesezeichen fortzusetzen.";           
        }}
        public string importExportForm_DlgNetscapeRunning { get {
                return "Netscape läuft derzeit. Schließen Sie den Browser, um den Import von Lesezeichen fortzusetzen."; } }
        public string importExportForm_DlgOperaRunning { get { return "Opera läuft derzeit. Schließen Sie den Browser, um den Import von Lesezeichen fortzusetzen."; } }
        /// <summary>
        /// The \n here is a C# escape that becomes one newline character, not a backslash followed
        /// by n.
        /// </summary>
        public string importExportForm_DlgDeliciousError { get { return "Es trat ein Fehler auf bei der Verbindung mit del.icio.us.\n"; } }
        /// <summary>
        /// The "30 Minuten" figure is literal text and not a {0} slot, so it reads the same
        /// whatever the caller does.
        /// </summary>
        public string importExportForm_DlgDeliciousErrorThr { get { return "Sie wurden gedrosselt weil Sie zu viele Verbindungen zu del.icio.us machten. Bitte versuchen Sie es in 30 Minuten noch einmal."; } }
        /// <summary>
        /// Two \n escapes split this into three lines: the notice sentence, the advice up to "Sie",
        /// and the rest ending in the question. The second break falls in the middle of a sentence,
        /// so a rewording has to move the break along with the words.
        /// </summary>
        public string importExportForm_DlgDeliciousWarning { get { return "Sie haben bereits in den letzten 30 Minuten Lesezeichen importiert von Del.icio.us.\nWarten Sie bitte einige Minuten, bevor Sie den Service wieder benutzen, oder Del.icio.us wird Sie\neine Zeitlang drosseln. Sind Sie sicher dass Sie eine Verbindung versuchen möchten?"; } }
        public string importExportForm_DlgDeliciousPass { get { return "Bitte Passwort eingeben."; } }
        public string importExportForm_SelFileNotFound { get { return "Die gewählte Datei wurde nicht gefunden."; } }
        public string importExportForm_SelFolderNotFound { get { return "Der gewählte Ordner wurde nicht gefunden."; } }
        public string importExportForm_RunFireFoxToCrF { get { return "Bitte starten Sie Firefox, um die Datei zu erstellen und versuchen Sie es erneut."; } }
        public string importExportForm_ExpDlg { get { return "Bitte Ordner auswählen, wohin Sie die Lesezeichen exportieren möchten."; } }
        /// <summary>
        /// Combines a literal "10 Minuten", a \n and a {0} slot. Formatted with 4, the second line
        /// reads "Sie können einen Export erst in 4 Minuten ausführen.".
        /// </summary>
        public string importExportForm_ExpDlgDelicious { get { return "Sie haben bereits Ihre Lesezeichen zu Del.icio.us in den letzten 10 Minuten exportiert.\nSie können einen Export erst in {0} Minuten ausführen.";
            }
        }
        public string importExportForm_ExpFileDlg { get { return "Bitte Datei auswählen, wohin Sie die Lesezeichen exportieren möchten."; } }
        public string importExportForm_ImportGroup { get { return "Import-Einstellungen"; } }
        public string importExportForm_ExportGroup { get { return "Export-Einstellungen"; } }

        /// <summary>
        /// Import option check-box texts. Each begins with "Keine", so a ticked box reads as
        /// leaving that kind of item out of the import.
        /// </summary>
        public string importExportForm_check_duplicates { get { return "Keine Duplikate importieren"; } }
        public string importExportForm_check_emptyfolders { get { return "Keine leeren Ordner importieren"; } }
        /// <summary>
        /// {0} appears once here. ImportExport_SPHint_checkImportExclFolder repeats the placeholder twice, and both
        /// occurrences take the same single argument.
        /// </summary>
        public string importExportForm_checkImportExclFolder { get { return "Import in '{0}' Ordner"; } }
        public string importExportForm_checkReplaceFile { get { return "Zieldatei ersetzen"; } }
        public string importExportForm_ProgressGroupImp { get { return "Importieren..."; } }
        public string importExportForm_ProgressGroupExp { get { return "Exportieren..."; } }
        /// <summary>
        /// The progress labels end in a colon with no trailing space, unlike the new-database
        /// caption. A value joined directly after one of them therefore follows the colon with no
        /// gap.
        /// </summary>
        public string importExportForm_labelProcessFolder { get { return "Verarbeite Ordner:"; } }
        public string importExportForm_labelTotFolders { get { return "Ordner insgesamt:"; } }
        public string importExportForm_labelTotBookmarks { get { return "Lesezeichen insgesamt:"; } }
        public string importExportForm_labelSelFolder { get { return "Ausgewählte Ordner:"; } }
        public string importExportForm_labelSelBookmarks { get { return "Ausgewählte Lesezeichen:"; } }
        /// <summary>
        /// One explanatory sentence split over three labels. This part ends with the service name,
        /// the next carries on with the file name, and the third finishes the sentence. A
        /// translation has to keep the break points where the three labels meet.
        /// </summary>
        public string importExportForm_labelInfoDel1 { get { return "Advanced URL Catalog erstellt eine Datei auf Ihrem Desktop, sie enthält Del.icio.us"; } }
        /// <summary>
        /// The quoted file name stays in its own form inside the German text, because it names a
        /// file rather than being prose.
        /// </summary>
        public string importExportForm_labelInfoDel2 { get { return "Lesezeichen namens 'Del.icio.us Bookmarks.jauc'. Nach Verbindung zum Server von del.icio.us"; } }
        public string importExportForm_labelInfoDel3 { get { return "ein Datei öffnen Dialog wird angezeigt, Sie nachfragen die Datei auszuwählen und auf dem Desktop erstellen."; } }
        //-----------------------Database---------------
        public string Database_Bookmarks_pcr_empty { get { return "Papierkorb leeren"; } }
        public string Database_Bookmarks_PopCategoryRecycle { get { return "Papierkorbmenü"; } }
        public string Database_Bookmarks_PopCategoryTree { get { return "Kategorie-Menü"; } }
        public string Database_Bookmarks_pc_Add_Category { get { return "Kategorie hinzufügen"; } }       
        public string Database_Bookmarks_pc_Properties { get { return "Eigenschaften"; } }
        /// <summary>
        /// Under the Windows mnemonic rule, "&amp;&amp;" shows as one ampersand and sets no access
        /// key, so the item reads "Überprüfen &amp; Sammeln …". A single '&amp;' here would mark
        /// the space after it instead.
        /// </summary>
        public string Database_Bookmarks_pc_Collect { get { return "Überprüfen && Sammeln von WebSite-Informationen"; } }
        public string Database_Bookmarks_popBookmarks { get { return "Lesezeichen-Menü"; } }
        /// <summary>
        /// The '&amp;' before URL makes U the access key of this menu entry. The other
        /// bookmark-menu entries around it have none.
        /// </summary>
        public string Database_Bookmarks_pb_OpenUrl { get { return "&URL öffnen"; } }
        public string Database_Bookmarks_pb_AddUrl { get { return "URL hinzufügen"; } }
        public string Database_Bookmarks_pb_CopyUrlAddress { get { return "URL Adresse kopieren"; } }
        public string Database_Bookmarks_pb_SelectAll { get { return "Alle auswählen"; } }
        public string Database_Bookmarks_btn_System_Default_Browser { get { return "System Standard-Browser "; } }
        /// <summary>
        /// Grid column headings follow, down to the address text. None of them holds an '&amp;'.
        /// </summary>
        public string Database_Bookmarks_colADD_DATE { get { return "Einfügedatum"; } }
        public string Database_Bookmarks_colLAST_VISITED { get { return "Zuletzt besucht"; } }
        public string Database_Bookmarks_colCOUNT_VISIT { get { return "Besucht"; } }
        public string Database_Bookmarks_colPRIORITY { get { return "Priorität"; } }
        public string Database_Bookmarks_colSTATUS { get { return "Status"; } }
        public string Database_Bookmarks_colLAST_CHECKED { get { return "Letzte Überprüfung"; } }
        public string Database_Bookmarks_AddressLayout { get { return "Adresse"; } }
        /// <summary>
        /// The trailing space is returned as part of the text, the same way as in Database_Bookmarks_btn_System_Default_Browser.
        /// </summary>
        public string Database_Bookmarks_NavigationMenu { get { return "Navigations-Menü "; } }
        //-----------------------MainForm------------------
        public string MainForm_Dlg_SaveDlg { get { return "Möchten Sie die Änderungen an der Datenbank speichern "; } }
        public string MainForm_Dlg_DbCorrupt { get { return "Datenbank-Datei ist beschädigt."; } }
        /// <summary>
        /// Like importExportForm_DlgDeliciousError, this ends with "\n" so that appended error detail sits on its own line.
        /// </summary>
        public string MainForm_Dlg_SaveDbError { get {return "Die Datenbank-Datei konnte nicht gespeichert werden.\n"; } }
        public string MainForm_Dlg_CancelImport { get { return "Möchten Sie den Import abbrechen?"; } }
        public string MainForm_Dlg_ExpBookmarksCompl { get { return "Die Lesezeichen wurden exportiert."; } }
        public string MainForm_Dlg_DelPermBooks { get { return "Sind Sie sicher, dass Sie diese Lesezeichen dauerhaft löschen möchten?"; } }
        /// <summary>
        /// The {0} slot takes the verb. Formatted with the text of the next property it reads "Die
        /// ausgewählten Lesezeichen wurden erfolgreich kopiert."; with the property after that it
        /// reads "… erfolgreich verschoben.". The two participles carry no period, because this
        /// frame supplies it.
        /// </summary>
        public string MainForm_Dlg_CopMovBooks { get { return "Die ausgewählten Lesezeichen wurden erfolgreich {0}."; } }    
        public string MainForm_Dlg_CopMovBooks_Cop { get { return "kopiert"; } }
        public string MainForm_Dlg_CopMovBooks_Mov { get { return "verschoben"; } }
        /// <summary>
        /// Deletion questions for categories, for bookmarks, and a shorter bookmark question. The
        /// question about permanent deletion is four lines up.
        /// </summary>
        public string MainForm_Dlg_DelCateg { get { return "Sind Sie sicher, dass Sie die ausgewählten Kategorien löschen möchten?"; } }
        public string MainForm_Dlg_DelBooks { get { return "Sind Sie sicher, dass Sie die ausgewählten Lesezeichen löschen möchten?"; } }
        public string MainForm_Dlg_RemBooks { get { return "Möchten Sie die Lesezeichen löschen?"; } }

        public string MainForm_Dlg_NoBooksFound { get { return "Keine URLs wurden gefunden."; } }
        /// <summary>
        /// Begins with a space and holds no number; the count is not a format slot here. Joining
        /// "7" with this text gives "7 URLs wurden gelöscht.".
        /// </summary>
        public string MainForm_Dlg_BooksRemoved { get { return " URLs wurden gelöscht."; } }
        public string MainForm_Dlg_CancelChecking { get { return "Sind Sie sicher, dass Sie die Überprüfung abbrechen möchten?"; } }
        public string MainForm_Dlg_BlankPage { get { return "Leere Seite"; } }
        /// <summary>
        /// "(Strg+T)" is literal text inside the caption. It names a key combination but does not
        /// bind it.
        /// </summary>
        public string MainForm_Dlg_NewTab { get { return "Neue Registerkarte (Strg+T)"; } }
        /// <summary>
        /// Tooltip hints for ribbon commands follow, one sentence each, and each ends in a period.
        /// </summary>
        public string MainForm_Hint_rbf_New { get { return "Erstellt eine neue, leere Datenbankdatei."; } }
        public string MainForm_Hint_rbf_Open { get { return "Datenbank öffnen."; } }
        public string MainForm_Hint_rbf_Close { get { return "Schließt die aktive Datenbankdatei."; } }
        public string MainForm_Hint_rbf_Print { get { return "Druckt die aktiven Lesezeichen."; } }
        public string MainForm_Hint_rb_Save_mnu { get { return "Speichert die aktive Datenbank."; } }        
        public string MainForm_Hint_rbf_SaveAs { get { return "Speichert die aktive Datenbank unter einem anderen Datei-Namen."; } }
        public string MainForm_Hint_rbc_Add { get { return "Neue Kategorie zur Datenbank hinzufügen."; } }       
        public string MainForm_Hint_rbc_Rename { get { return "Ausgewählte Kategorie umbenennen."; } }
        public string MainForm_Hint_rbc_CopyTo { get { return "Kopiert die ausgewählten Kategorien in eine neue Kategorie."; } }
        public string MainForm_Hint_rbc_MoveTo { get { return "Verschiebt die ausgewählten Kategorien in eine neue Kategorie."; } }
        public string MainForm_Hint_rbb_Add { get { return "Fügt ein neues Lesezeichen, zur Datenbank hinzu."; } }
        /// <summary>
        /// The {0} slot takes the number of selected bookmarks. With 20, the text starts "Sie haben
        /// 20 Lesezeichen ausgewählt.".
        /// </summary>
        public string MainForm_Dlg_OpenMultipleFiles { get { return "Sie haben {0} Lesezeichen ausgewählt. Wollen Sie, um sie alle zu öffnen?"; } }       
        /// <summary>
        /// The limit 15 is written into the text as a literal, not as a {0} slot.
        /// </summary>
        public string MainForm_Dlg_OpenMultipleFilesBlock { get { return "Sie können mehr als 15 Lesezeichen in der gleichen Zeit nicht öffnen."; } }
        public string MainForm_Hint_rbb_Modify { get { return "Ändert das ausgewählte Lesezeichen."; } }               
        public string MainForm_Hint_rbb_CopyTo { get { return "Kopiert die ausgewählten Lesezeichen in eine neue Kategorie."; } }
        public string MainForm_Hint_rbb_MoveTo { get { return "Verschiebt das ausgewählte Lesezeichen in eine neue Kategorie."; } }
        public string MainForm_Hint_rbe_paste { get { return "Fügt den Inhalt der Zwischenablage an der Einfügemarke ein."; } }
        public string MainForm_Hint_rbe_Cut { get { return "Entfernt die Auswahl aus dem aktiven Dokument und fügt es in die Zwischenablage ein."; } }
        public string MainForm_Hint_rbe_Copy { get { return "Kopiert die Auswahl in die Zwischenablage."; } }
        public string MainForm_Hint_rbe_Delete { get { return "Löscht die Auswahl."; } }
        public string MainForm_Hint_rbd_Grab { get { return "Erfasst Lesezeichen vomm aktiven Browser."; } }
        public string MainForm_Hint_rbd_import { get { return "Import der Lesezeichen vom Browser und Online Social Bookmarks Manager."; } }
        public string MainForm_Hint_rbd_export { get { return "Exportiert die  Lesezeichen zu Browsern und Online Social Bookmarks Manager."; } }
        public string MainForm_Hint_rbd_syncronize { get { return "Synchronisiert ausgewählte Lesezeichen zwischen verschiedenen Browsern."; } }
        public string MainForm_Hint_rbHelp { get { return "Hilfe-Datei öffnen."; } }
        public string MainForm_Hint_rbx_Exit { get { return "Schließt das Programm."; } }
        public string MainForm_Hint_btnSettings { get { return "Ändert die Programm-Einstellungen."; } }
        public string MainForm_Hint_qat_paintstyle { get { return "Ein Farbschema auswählen."; } }
        public string MainForm_Hint_rbd_removeDuplicates { get { return "Suchen und entfernen von Duplikaten."; } }
        public string MainForm_Hint_rbdDeleteInvalidUrls { get { return "Suchen und entfernen von ungültigen Lesezeichen."; } }
        public string MainForm_Hint_rbdVerifyUrls { get { return "Verfügbarkeit der Lesezeichen überprüfen."; } }
        //--------------------------ImportExport SuperToolTip----------------
        public string ImportExport_SPHint_check_duplicates { get { return "Keine Duplikate importieren/Wenn diese Option aktiviert ist, werden doppelte Lesezeichen die im gleichen Ordner liegen nicht importiert."; } }
        /// <summary>
        /// Same form. The caption before the slash equals importExportForm_check_emptyfolders, so
        /// changing one without the other makes the tooltip heading and the check box disagree.
        /// </summary>
        public string ImportExport_SPHint_check_emptyfolders { get { return "Keine leeren Ordner importieren/Wenn diese Option aktiviert ist, werden Ordner der keine Lesezeichen enthält nicht importiert."; } }
        /// <summary>
        /// {0} appears twice and both use the same argument. The text in front of the slash matches
        /// importExportForm_checkImportExclFolder with its placeholder. The quoted 'URL Bookmarks' is a fixed category name and
        /// is not translated.
        /// </summary>
        public string ImportExport_SPHint_checkImportExclFolder { get { return "Import in '{0}' Ordner/Wenn diese Option aktiviert ist, werden alle Lesezeichen im übergeordneten Ordner '{0}' importiert. Diese Option ist deaktiviert, für Top-Kategorie 'URL Bookmarks'."; } }
        /// <summary>
        /// The caption before the slash matches importExportForm_checkReplaceFile. The '.Jbak'
        /// backup extension in the description is literal text; nothing in this class reads it from
        /// a setting.
        /// </summary>
        public string ImportExport_SPHint_checkReplaceFile { get { return "Zieldatei ersetzen/Bei Verwendung dieser Option, wird die Ziel-Datei überschrieben. Die ursprüngliche Datei wird gespeichert mit der Endung '.Jbak'."; } }
    }
}
