/*
 * Supplies the Hungarian display text for the application's main window, dialogs, context menus
 * and import/export wizard as read-only string properties, each returning one fixed literal. The
 * class has no fields and no state, so its properties can be read in any order and any number of
 * times, and each read of a given property yields the same interned string. Name prefixes group
 * the text by the area that shows it, and a Hint_ property usually pairs a sentence-length
 * description with the shorter caption of the same suffix, such as MainForm_rbf_New and
 * MainForm_Hint_rbf_New. Markers inside the text, namely '&', '{0}', '\n' and a '/' separator, are
 * returned unchanged, and the code that displays each string decides what they mean.
 */
using System;

namespace AdUrlCatalog.Languages
{
    /// <summary>
    /// Implements the members of ILanguageBase as plain getters, so an object held through that
    /// type yields Hungarian text. There is no constructor, so only the default parameterless one
    /// exists. Because every getter returns a literal, creating several instances costs nothing and
    /// they all return identical strings.
    /// </summary>
    public class Hungarian : ILanguageBase
    {
        /// <summary>
        /// The '&amp;' stays in the returned text. In a caption that treats '&amp;' as an
        /// access-key marker it picks the letter after it, here 'Ú'. Across this menu group the
        /// marked letters are Ú, M, B, N, s and t (Save marks the final 's', Save As marks the
        /// 't'), so they do not repeat. Moving one '&amp;' can make two items in the same menu
        /// share a key.
        /// </summary>
        public string MainForm_rbf_New
        {
            get { return "&Új"; }
        }

        public string MainForm_rbf_Open
        {
            get { return "&Megnyitás"; }
        }

        public string MainForm_rbf_Close
        {
            get { return "&Bezárás"; }
        }

        public string MainForm_rbf_Print
        {
            get { return "&Nyomtatás"; }
        }


        /// <summary>
        /// A group caption with no '&amp;', unlike the item captions around it. The property name
        /// is kept exactly as it is, because renaming it must match ILanguageBase and every reader
        /// of the property.
        /// </summary>
        public string MainForm_ribbbonFileGroup
        {
            get { return "Fájl"; }
        }


        public string MainForm_ribbonHome
        {
            get { return "Kezdõlap"; }
        }

        /// <summary>
        /// Same word as MainForm_rbf_Save below but without an '&amp;'. These are two separate
        /// properties, so translating one leaves the other unchanged.
        /// </summary>
        public string MainForm_rb_Save_mnu
        {
            get { return "Mentés"; }
        }

        public string MainForm_rbf_Save
        {
            get { return "Menté&s"; }
        }

        public string MainForm_rbf_SaveAs
        {
            get { return "Men&tés másként"; }
        }

        /// <summary>
        /// Has no '&amp;', so this caption marks no access key, unlike its neighbours in the same
        /// group.
        /// </summary>
        public string MainForm_rbf_SaveAll
        {
            get { return "Mindent ment"; }
        }

        /// <summary>
        /// Sentence-length partner of MainForm_rbf_SaveAll, ending with a period in the way the
        /// other Hint_ strings do.
        /// </summary>
        public string MainForm_Hint_rbf_SaveAll
        {
            get { return "Minden aktív adatbázis mentése."; }
        }

        public string MainForm_rbc_Add
        {
            get { return "Hozzá&ad"; }
        }

        public string MainForm_rbb_Modify
        {
            get { return "&Módosít"; }
        }

        public string MainForm_rbc_Rename
        {
            get { return "Át&nevez"; }
        }

        /// <summary>
        /// Returns the same word as MainForm_rbe_Copy. Each is a separate literal, so a change here
        /// does not affect the edit-group copy caption.
        /// </summary>
        public string MainForm_rbc_CopyTo
        {
            get { return "Másolás"; }
        }

        public string MainForm_rbc_MoveTo
        {
            get { return "Áthelyezés"; }
        }

        public string MainForm_ribbonCategoryGroup
        {
            get { return "Kategória"; }
        }

        public string MainForm_ribbonBookmarksGroup
        {
            get { return "Könyvjelzõk"; }
        }

        /// <summary>
        /// The edit-group captions carry no '&amp;', unlike most file and category captions above.
        /// </summary>
        public string MainForm_rbe_Paste
        {
            get { return "Beillesztés"; }
        }

        public string MainForm_rbe_Cut
        {
            get { return "Kivágás"; }
        }

        public string MainForm_rbe_Delete
        {
            get { return "Törlés"; }
        }

        public string MainForm_rbe_Copy
        {
            get { return "Másolás"; }
        }

        public string MainForm_RibbonEditGroup
        {
            get { return "Szerkesztés"; }
        }


        /// <summary>
        /// Caption for duplicate removal. The matching description is in
        /// MainForm_Hint_rbd_removeDuplicates further down.
        /// </summary>
        public string MainForm_rbd_removeDuplicates
        {
            get { return "Másolatok törlése"; }
        }

        public string MainForm_rbdDeleteInvalidUrls
        {
            get { return "Érvénytelen URL-ek törlése"; }
        }

        /// <summary>
        /// Same text as MainForm_ProgressBarItem. Both must be edited separately to stay identical.
        /// </summary>
        public string MainForm_rbdVerifyUrls
        {
            get { return "Könyvjelzõk ellenõrzése"; }
        }

        public string MainForm_ribbonTools
        {
            get { return "Eszközök"; }
        }

        /// <summary>
        /// The '&amp;' marks 'R', the first letter of the Hungarian verb.
        /// </summary>
        public string MainForm_rbd_Grab   
        {
            get { return "&Rögzítés"; }
        }

        public string MainForm_rbd_import
        {
            get { return "Importálás"; }
        }

        public string MainForm_rbd_export
        {
            get { return "Exportálás"; }
        }

        public string MainForm_rbd_syncronize
        {
            get { return "Szinkronizálás"; }
        }

        /// <summary>
        /// Group caption spanning the import, export, synchronize and grab items above. It has no
        /// '&amp;'.
        /// </summary>
        public string MainForm_ribbonImportGroup
        {
            get { return "Adateszközök"; }
        }

        /// <summary>
        /// In this help group the marked letters are I, s, T, S, m, l, r and N. 'Kere&amp;sés' and
        /// '&amp;Súgó' mark the same letter apart from case.
        /// </summary>
        public string MainForm_rbdIndex
        {
            get { return "&Index"; }
        }

        public string MainForm_rbdSearch
        {
            get { return "Kere&sés"; }
        }

        public string MainForm_rbdContents
        {
            get { return "&Tartalom"; }
        }
        
        public string MainForm_rbHelp
        {
            get { return "&Súgó"; }
        }

        public string MainForm_rbdContact
        {
            get { return "Tá&mogatás"; }
        }

        public string MainForm_rbdCheckUpdates
        {
            get { return "Frissítések e&llenõrzése"; }
        }

        /// <summary>
        /// Keeps the application's name untranslated inside the Hungarian phrase. The '&amp;' marks
        /// the 'r' of the verb, which follows the name.
        /// </summary>
        public string MainForm_rbdRegister
        {
            get { return "Advanced URL Catalog &regisztrálása"; }
        }

        public string MainForm_rbdAbout
        {
            get { return "&Névjegy"; }
        }

        public string MainForm_ribbonHelpGroup
        {
            get { return "Súgó"; }
        }

        /// <summary>
        /// Short caption. Its longer description is MainForm_Hint_qat_paintstyle.
        /// </summary>
        public string MainForm_qat_paintstyle
        {
            get { return "Stílus"; }
        }

        public string MainForm_repHistorySearch
        {
            get { return "Könyvjelzõk keresése"; }
        }

        public string MainForm_btnSettings
        {
            get { return "Beállítások"; }
        }

        /// <summary>
        /// The '&amp;' sits inside the word, on its 'l', rather than on the first letter.
        /// </summary>
        public string MainForm_btnLanguage
        {
            get { return "Nye&lv"; }
        }

        public string MainForm_checkMinimize
        {
            get { return "Lekicsinyít a Tálcára"; }
        }

        /// <summary>
        /// A checkbox-style option label with no '&amp;'. Its neighbours MainForm_checkMinimize and
        /// MainForm_ntfi_ShowDropZone are plain labels as well.
        /// </summary>
        public string MainForm_ntfi_StartWithWindows
        {
            get { return "Indítás a Windows-al"; }
        }

        public string MainForm_ntfi_ShowDropZone
        {
            get { return "Ejtõzóna mutatása"; }
        }

        /// <summary>
        /// Identical to MainForm_rbdVerifyUrls. It is kept as its own property, so the two can
        /// differ if needed.
        /// </summary>
        public string MainForm_ProgressBarItem
        {
            get { return "Könyvjelzõk ellenõrzése"; }
        }

        /// <summary>
        /// A full sentence ending in a period rather than a short caption, matching the style of
        /// the Hint_ descriptions.
        /// </summary>
        public string MainForm_btnStop
        {
            get { return "Könyvjelzõk ellenõrzésének leállítása."; }
        }

        /// <summary>
        /// Ends in a colon, so whatever sits after the label reads as its value.
        /// </summary>
        public string MainForm_labelControl1
        {
            get { return "Új dokumentumok:"; }
        }

        /// <summary>
        /// MainForm_ntfi_showHide and MainForm_ntfi_showHide2 hold the two wording choices of a
        /// hide/show pair: 'El&amp;rejtés' marks 'r' and '&amp;Mutatás' marks 'M'. Whichever text
        /// is shown, its own access key comes with it.
        /// </summary>
        public string MainForm_ntfi_showHide
        {
            get { return "El&rejtés"; }
        }

        public string MainForm_ntfi_showHide2
        {
            get { return "&Mutatás"; }
        }

        /// <summary>
        /// The '&amp;' marks the 'b' of the verb in the middle of the phrase.
        /// </summary>
        public string MainForm_ntfi_Grab
        {
            get { return "URL &begyûjtése az aktív böngészõkbõl"; }
        }

        public string MainForm_rbx_Exit
        {
            get { return "Kilépés"; }
        }

        /// <summary>
        /// Same word as MainForm_rbx_Exit. The two are independent literals.
        /// </summary>
        public string MainForm_ribbonExit
        {
            get { return "Kilépés"; }
        }

        /// <summary>
        /// Returns only a parenthesized word with no leading space, not a complete title. Any code
        /// that joins it to other text has to supply the spacing.
        /// </summary>
        public string MainForm_Title
        {
            get { return "(Próbaverzió)"; }
        }

        public string MainForm_btnSearch
        {
            get { return "Megadott szöveg keresése."; }
        }

        /// <summary>
        /// The article follows Hungarian usage: 'az' before a vowel sound (Internet Explorer,
        /// Opera) and 'a' before a consonant (Firefox, Netscape). Keep this rule when adding
        /// another source.
        /// </summary>
        public string MainForm_rbd_importIe
        {
            get { return "Könyvjelzõk importálása az Internet Explorerbõl"; }
        }

        public string MainForm_rbd_importOpera
        {
            get { return "Könyvjelzõk importálása az Operából"; }
        }

        public string MainForm_rbd_importChrome
        {
            get { return "Könyvjelzõk importálása az Chrome"; }
        }

        public string MainForm_rbd_importEdge
        {
            get { return "Könyvjelzõk importálása az Edge"; }
        }

        public string MainForm_rbd_importFirefox
        {
            get { return "Könyvjelzõk importálása a Firefoxból"; }
        }

        public string MainForm_rbd_importNetscape
        {
            get { return "Könyvjelzõk importálása a Netscapebõl"; }
        }

        /// <summary>
        /// The version range 'v1.xx' is literal text and is not filled from any value.
        /// </summary>
        public string MainForm_rbd_importAUC
        {
            get { return "Könyvjelzõk importálása az Advanced URL Catalog v1.xx verziójából"; }
        }

        public string MainForm_rbd_importDelicious
        {
            get { return "Könyvjelzõk importálása a Del.icio.us-tól"; }
        }

        /// <summary>
        /// The HTML and TXT lines use the suffix '-bõl' joined to the acronym with a hyphen, as
        /// Hungarian does for abbreviations.
        /// </summary>
        public string MainForm_rbd_importHTML
        {
            get { return "Könyvjelzõk importálása HTML-bõl"; }
        }

        public string MainForm_rbd_importTXT
        {
            get { return "Könyvjelzõk importálása TXT-bõl"; }
        }

        /// <summary>
        /// A file-type description with the pattern in parentheses. It holds no '|' character, so
        /// only the descriptive text is supplied here.
        /// </summary>
        public string importExportForm_TXTFiles
        {
            get { return "TXT könyvjelzõk (*.txt)"; }
        }

        /// <summary>
        /// The export strings use the '-ba'/'-be' suffixes where the import strings use
        /// '-ból'/'-bõl'. Both sets take their article the same way, by the first sound of the
        /// browser name.
        /// </summary>
        public string MainForm_rbd_exportToIe
        {
            get { return "Könyvjelzõk exportálása az Internet Explorerbe"; }
        }

        public string MainForm_rbd_exportToOpera
        {
            get { return "Könyvjelzõk exportálása az Operába"; }
        }

        public string MainForm_rbd_exportToFirefox
        {
            get { return "Könyvjelzõk exportálása a Firefoxba"; }
        }

        public string MainForm_rbd_exportToNetscape
        {
            get { return "Könyvjelzõk exportálása a Netscapebe"; }
        }

        public string MainForm_rbd_exportToHTML
        {
            get { return "Könyvjelzõk exportálása HTML-be"; }
        }

        public string MainForm_rbd_exportToTXT
        {
            get { return "Könyvjelzõk exportálása TXT-be"; }
        }

        public string MainForm_rbd_exportToDelicious
        {
            get { return "Könyvjelzõk exportálása a Del.icio.us-ba"; }
        }

        public string MainForm_NewDb
        {
            get { return "Új adatbázis"; }
        }

        public string MainForm_CantBefound
        {
            // Holds a composite-format slot. For example, string.Format(text, "Munka") gives "A(z)
            // 'Munka' nem található.". 'A(z)' covers both article forms because the first sound of
            // the inserted value is not known in advance.
            get { return "A(z) '{0}' nem található."; }
        }

        /// <summary>
        /// The about-box labels end in a colon. The three status words below them carry no colon.
        /// </summary>
        public string frmAbout_lableusername
        {
            get { return "Felhasználónév:"; }
        }

        public string frmAbout_labelCompany
        {
            get { return "Vállalat:"; }
        }

        public string frmAbout_labelKey
        {
            get { return "Sorozatszám:"; }
        }

        public string frmAbout_TXTEvalVersion
        {
            get { return "Próbaverzió"; }
        }

        public string frmAbout_TXTEvalUser
        {
            get { return "Regisztrálatlan"; }
        }

        public string frmAbout_TXTRegUser
        {
            get { return "Regisztrált verzió"; }
        }

        public string frmAbout_groupControlInfo
        {
            get { return "Regisztrálta"; }
        }

        /// <summary>
        /// Ends with a space, so a value appended directly after it is separated from the word. For
        /// example, "Verzió " + "X" reads "Verzió X".
        /// </summary>
        public string frmAbout_txtVersion
        {
            get { return "Verzió "; }
        }

        /// <summary>
        /// Group captions of the grab dialog. The field labels that follow carry no colon, unlike
        /// the about-box labels.
        /// </summary>
        public string frm_GrabUrls_groupControlGrabbed
        {
            get { return "Begyûjtött URL-ek"; }
        }

        public string frm_GrabUrls_groupControlDetails
        {
            get { return "Részletek"; }
        }

        public string frm_GrabUrls_labelTitle
        {
            get { return "Név"; }
        }

        public string frm_GrabUrls_labelUrl
        {
            get { return "URL"; }
        }

        public string frm_GrabUrls_labelDescription
        {
            get { return "Leírás"; }
        }

        public string frm_GrabUrls_labelParentFolder
        {
            get { return "Szülõmappa"; }
        }

        public string frm_GrabUrls_labelPassword
        {
            get { return "Jelszó"; }
        }

        public string frm_GrabUrls_colBROWSER
        {
            get { return "Böngészõ"; }
        }
        /// <summary>
        /// Dialog button captions. 'Mégse' and 'OK' have no '&amp;', while the try, register and
        /// buy buttons each mark their first letter.
        /// </summary>
        public string MainForm_btnCancel
        {
            get { return "Mégse"; }
        }

        public string MainForm_btnOk
        {
            get { return "OK"; }
        }

        public string MainForm_btnTry
        {
            get { return "&Kipróbálás"; }
        }

        public string MainForm_btnRegister
        {
            get { return "&Regisztrálás"; }
        }

        public string MainForm_btnBuyNow
        {
            get { return "&Vásárlás"; }
        }

        /// <summary>
        /// A yes/no question ending in '?'. The other confirmation strings further down use the
        /// same form.
        /// </summary>
        public string MainForm_DlgConfirmCancel
        {
            get { return "Biztos benne, hogy megszakítja?"; }
        }

        /// <summary>
        /// Ends with three literal dots, so the label reads as an ongoing action.
        /// </summary>
        public string frm_RemInvUrls_labelScanning
        {
            get { return "Ellenõrzés..."; }
        }
        
        /// <summary>
        /// Labels and page names for the category property dialog. None of them carries an '&amp;'
        /// or a colon.
        /// </summary>
        public string frm_prop_category_labelCreated
        {
            get { return "Létrehozva"; }
        }

        public string frm_prop_category_labelname
        {
            get { return "Név"; }
        }

        public string frm_prop_category_GeneralPage
        {
            get { return "Általános"; }
        }

        public string frm_prop_category_ProtectPage
        {
            get { return "Védelem"; }
        }

        public string frm_prop_category_checkPass
        {
            get { return "Védett mappa"; }
        }

        public string frm_prop_category_groupPassword
        {
            get { return "Jelszó információ"; }
        }

        /// <summary>
        /// Label for the second password field. MainForm_DlgPasssInval and
        /// frm_prop_category_PassDontMatch are the related messages.
        /// </summary>
        public string frm_prop_category_labelConfirm
        {
            get { return "Jóváhagy"; }
        }

        /// <summary>
        /// Three titles for the category dialog: properties, new category and rename. Each is its
        /// own literal, so they can be changed one at a time.
        /// </summary>
        public string frm_prop_category_Title
        {
            get { return "Kategória tulajdonságok"; }
        }

        public string frm_new_category_Title
        {
            get { return "Új kategória hozzáadása"; }
        }

        public string frm_prop_category_Rename
        {
            get { return "Kategória átnevezése"; }
        }

        /// <summary>
        /// Validation messages for the category dialog. Each is a complete sentence with a final
        /// period and has no format slot.
        /// </summary>
        public string frm_prop_category_PassDontMatch
        {
            get { return "A begépelt jelszavak nem egyeznek."; }
        }

        public string frm_prop_category_CatAlreadyExists
        {
            get { return "Ez a kategória már létezik."; }
        }

        public string frm_prop_category_CatEnterName
        {
            get { return "Kérem adjon meg egy nevet a kategóriának."; }
        }

        /// <summary>
        /// Message and prompt for the category picker. Neither has a placeholder, so no category
        /// name is inserted.
        /// </summary>
        public string frm_PickCategory_CatCantSelect
        {
            get { return "Ön nem választotta ki ezt a kategóriát."; }
        }

        public string frm_PickCategory_PlSelectCateg
        {
            get { return "Kérem válasszon ki egy kategóriát."; }
        }

        /// <summary>
        /// Add and modify titles for the bookmark dialog, held as separate properties.
        /// </summary>
        public string frm_add_mod_bookmarks_AddTitle
        {
            get { return "Könyvjelzõ hozzáadása"; }
        }

        public string frm_add_mod_bookmarks_ModTitle
        {
            get { return "Könyvjelzõ módosítása"; }
        }

        public string frm_add_mod_bookmarks_groupBookmarkInfo
        {
            get { return "Könyvjelzõ információk"; }
        }

        public string frm_add_mod_bookmarks_labelOpenWith
        {
            get { return "Megnyitás más alkalmazásban"; }
        }

        public string frm_add_mod_bookmarks_labelRating
        {
            get { return "Besorolás"; }
        }

        /// <summary>
        /// The word 'Forró' is wrapped in single quotes inside the text. Single quotes need no
        /// escaping in a C# string literal.
        /// </summary>
        public string frm_add_mod_bookmarks_checkHotSite
        {
            get { return "Megjelölés 'Forró' helyként"; }
        }

        public string frm_add_mod_bookmarks_checkWebSite
        {
            get { return "Weblap ellenõrzés letiltása"; }
        }

        public string frm_add_mod_bookmarks_labelKeywords
        {
            get { return "Kulcsszavak"; }
        }

        public string frm_add_mod_bookmarks_AdvancedPage
        {
            get { return "Speciális"; }
        }

        public string frm_add_mod_bookmarks_groupLoginDetails
        {
            get { return "Bejelentkezés részletei"; }
        }

        public string frm_add_mod_bookmarks_check_ShowPassword
        {
            get { return "Jelszó mutatása"; }
        }

        public string frm_add_mod_bookmarks_groupAutoCheck
        {
            get { return "Automatikus weblap ellenõrzés"; }
        }

        public string frm_add_mod_bookmarks_labelPeriod
        {
            get { return "Periódus"; }
        }

        /// <summary>
        /// The unit '(s)' for seconds is part of the label text itself.
        /// </summary>
        public string frm_add_mod_bookmarks_labelTimeOut
        {
            get { return "Idõtúllépés (s)"; }
        }

        public string frm_add_mod_bookmarks_labelAttempts
        {
            get { return "Próbálkozások"; }
        }

        /// <summary>
        /// Four checkbox labels for values taken from the web page. The last one covers updating
        /// the address on redirect.
        /// </summary>
        public string frm_add_mod_bookmarks_check_name
        {
            get { return "URL nevének frissítése a weblapról"; }
        }

        public string frm_add_mod_bookmarks_check_description
        {
            get { return "URL leírásának frissítése a weblapról"; }
        }

        public string frm_add_mod_bookmarks_check_keywords
        {
            get { return "URL kulcsszavak frissítése a weblapról"; }
        }

        public string frm_add_mod_bookmarks_check_address
        {
            get { return "URL cím frissítése amikor átirányításra kerül egy másik helyre"; }
        }

        public string frm_add_mod_bookmarks_labelComments
        {
            get { return "Megjegyzések"; }
        }

        /// <summary>
        /// URL validation messages: empty input, bad format, duplicate in the same category, and a
        /// category that cannot take bookmarks.
        /// </summary>
        public string frm_add_mod_bookmarks_BookEnterUrl
        {
            get { return "Kérem adja meg az URL címet."; }
        }

        public string frm_add_mod_bookmarks_BookEnterValidUrl
        {
            get { return "Kérem adjon meg egy érvényes URL formátumot."; }
        }

        public string frm_add_mod_bookmarks_BookAlreadyExistsUrl
        {
            get { return "Ez az URL már létezik ebben a kategóriában."; }
        }

        public string frm_add_mod_bookmarks_BookCantInsert
        {
            get { return "Nem helyezheti el ebben a kategóriában. Kérem válasszon egy másikat."; }
        }
        
        /// <summary>
        /// Holds a composite-format slot between the application name and the dash. For example,
        /// string.Format(text, "X") yields "... X - Próbaverzió".
        /// </summary>
        public string ctrl_Rec_Title
        {
            get { return "Advanced URL Catalog {0} - Próbaverzió"; }
        }

        /// <summary>
        /// Contains a literal '?' and no '{0}', so string.Format returns this text unchanged. The
        /// '30' is fixed text.
        /// </summary>
        public string ctrl_Rec_TextRemaining
        {
            get { return "? nap van hátra a 30 napból"; }
        }

        /// <summary>
        /// Each feature line begins with a bullet character and a space, so lines shown one under
        /// another line up as a list.
        /// </summary>
        public string ctrl_Rec_labelOrganize
        {
            get { return "• Egy helyen kezelheti a könyvjelzõit"; }
        }

        public string ctrl_Rec_labelCompBr
        {
            get { return "• Kompatibilitás az összes böngészõvel"; }
        }

        public string ctrl_Rec_labelIntDel
        {
            get { return "• Integráció a Del.icio.us szolgáltatással"; }
        }

        public string ctrl_Rec_labelSync
        {
            get { return "• Könyvjelzõk szinkronizálása a böngészõk között"; }
        }

        public string ctrl_Rec_labelDetect
        {
            get { return "• Halott és duplikált hivatkozások azonosítása"; }
        }

        public string ctrl_Rec_labelGrabFrOp
        {
            get { return "• URL-ek begyûjtése a megnyitott böngészõkbõl"; }
        }

        public string ctrl_Rec_labelPowerfFunc
        {
            get { return "• Erõteljes keresési lehetõség"; }
        }

        public string ctrl_Rec_labelFulUnicSup
        {
            get { return "• Teljes Unicode támogatás"; }
        }

        public string ctrl_Rec_labelMore
        {
            get { return "• És még több!"; }
        }

        /// <summary>
        /// Registration dialog messages. Each is a complete sentence with no placeholder.
        /// </summary>
        public string ctrl_Rec_DlgEnterName
        {
            get { return "Kérem adja meg a felhasználói nevet."; }
        }

        public string ctrl_Rec_DlgEnterSn
        {
            get { return "Kérem adja meg a sorozatszámot."; }
        }

        public string ctrl_Rec_DlgTnxReg
        {
            get { return "Köszönjük a regisztrálást."; }
        }

        public string ctrl_Rec_DlgInvRM
        {
            get { return "Ön egy érvénytelen sorozatszámot adott meg."; }
        }

        /// <summary>
        /// Gives a possible cause in fixed wording ('lehet, hogy') rather than naming a specific
        /// error.
        /// </summary>
        public string ctrl_Rec_DlgInvAP
        {
            get { return "A program regisztráláshoz lehet, hogy rendszergazdai jogosultság szükséges."; }
        }

        public string ctrl_Rec_groupRegInfo
        {
            get { return "Regisztrálási információ"; }
        }

        /// <summary>
        /// A single-sentence message with no slot for the category or bookmark name.
        /// </summary>
        public string MainForm_DlgPasssInval
        {
            get { return "A jelszó hibás."; }
        }

        public string ctlprotectFolder_Title
        {
            get { return "A kategória védett"; }
        }

        /// <summary>
        /// The angle brackets are literal characters. '&lt;' comes before the word for back and
        /// '&gt;' comes after the word for next, and each word has its first letter marked.
        /// </summary>
        public string MainForm_btnBack
        {
            get { return "< &Vissza"; }
        }

        public string MainForm_btnNext
        {
            get { return "&Tovább >"; }
        }

        public string MainForm_btnFinish
        {
            get { return "&Kész"; }
        }

        /// <summary>
        /// Directory label for the Internet Explorer source. Unlike the file-type entries below, it
        /// has no parenthesized pattern.
        /// </summary>
        public string importExportForm_FileDirGroup
        {
            get { return "Internet Explorer kedvencek könyvtár"; }
        }

        public string importExportForm_OperaFiles
        {
            get { return "Opera könyvjelzõk"; }
        }

        public string importExportForm_ChromeFiles
        {
            get { return "Chrome könyvjelzõk (*.*)"; }
        }

        public string importExportForm_EdgeFiles
        {
            get { return "Edge könyvjelzõk (*.*)"; }
        }

        public string importExportForm_FirefoxFiles
        {
            get { return "Firefox könyvjelzõ fájlok (*.htm,*.html)"; }
        }

        /// <summary>
        /// The '3.x' and '*.sqlite' in this entry are fixed text that sets it apart from the
        /// HTML-based Firefox entry above.
        /// </summary>
        public string importExportForm_FirefoxFiles3x 
        {
            get { return "Firefox 3.x könyvjelzõ fájlok (*.sqlite)"; }
        }

        public string importExportForm_HTMLFiles
        {
            get { return "HTML könyvjelzõ fájlok (*.htm,*.html)"; }
        }

        public string importExportForm_NetscapeFiles
        {
            get { return "Netscape könyvjelzõ fájlok (*.htm,*.html)"; }
        }

        /// <summary>
        /// Each browser-running message names its browser and the operation in fixed words, so it
        /// must be edited directly if either changes.
        /// </summary>
        public string importExportForm_DlgFirefoxRunning
        {
            get { return "A FireFox jelenleg fut. Kérem zárja be a böngészõt a könyvjelzõk importálásának folytatásához."; }
        }

        public string importExportForm_DlgNetscapeRunning
        {
            get { return "A Netscape jelenleg fut. Kérem zárja be a böngészõt a könyvjelzõk exportálásának folytatásához."; }
        }

        public string importExportForm_DlgOperaRunning
        {
            get { return "Az Opera jelenleg fut. Kérem zárja be a böngészõt a könyvjelzõk exportálásának folytatásához."; }
        }

        /// <summary>
        /// Ends with '\n'. Text appended after it, such as error details, therefore starts on a new
        /// line.
        /// </summary>
        public string importExportForm_DlgDeliciousError
        {
            get { return "Hiba történt a del.icio.us-hoz történõ kapcsolódás során.\n"; }
        }

        public string importExportForm_DlgDeliciousErrorThr
        {
            get { return "Pillanatnyilag túl sokan kapcsolódnak a del.icio.us-hoz. Kérem próbálja meg újra kb. 30 perc múlva."; }
        }

        /// <summary>
        /// Contains two '\n' breaks, so it shows as three lines. The '30' minutes and the
        /// capitalized word are literal text.
        /// </summary>
        public string importExportForm_DlgDeliciousWarning
        {
            get { return "Az elmúlt 30 perben Ön már importált könyvjelzõket a Del.icio.us-tól.\nKérem várjon pár percig, mielõtt a Del.icio.us szolgáltatást újra használná, mert ha nem\nLELASSÍTJA a szolgáltatást. Biztos benne, hogy mégis megpróbálja a kapcsolódást?"; }
        }

        public string importExportForm_DlgDeliciousPass
        {
            get { return "Kérem adja meg a jelszót."; }
        }

        public string importExportForm_SelFileNotFound
        {
            get { return "A kiválasztott fájl nem létezik."; }
        }

        public string importExportForm_SelFolderNotFound
        {
            get { return "A kiválasztott mappa nem létezik."; }
        }

        public string importExportForm_RunFireFoxToCrF
        {
            get { return "Kérem futtassa a Firefox-t a fájl létrehozásához, majd próbálja újra."; }
        }

        public string importExportForm_ExpDlg
        {
            get { return "Kérem válassza ki azt a mappát, ahová exportálni szeretné a könyvjelzõket."; }
        }

        public string importExportForm_ExpDlgDelicious
        {
            // The '10' is fixed and '{0}' takes the remaining wait. For example,
            // string.Format(text, 7) ends with "7 perc múlva végezheti el.". A single '\n' splits
            // the two sentences.
            get { return "Az elmúlt 10 percben Ön már exportálta a könyvjelzõit a Del.icio.us-hoz.\nAz újabb exportálást {0} perc múlva végezheti el."; }
        }

        public string importExportForm_ExpFileDlg
        {
            get { return "Kérem válassza ki azt a fájlt, amelybe exportálni szeretné a könyvjelzõket."; }
        }

        public string importExportForm_ImportGroup
        {
            get { return "Importálási beállítások"; }
        }

        public string importExportForm_ExportGroup
        {
            get { return "Exportálási beállítások"; }
        }

        /// <summary>
        /// Matches the text before the '/' in ImportExport_SPHint_check_duplicates word for word.
        /// The two are separate literals and must be changed together to stay identical.
        /// </summary>
        public string importExportForm_check_duplicates
        {
            get { return "Ne importálja a duplikátumokat"; }
        }

        public string importExportForm_check_emptyfolders
        {
            get { return "Ne importálja az üres mappákat"; }
        }

        /// <summary>
        /// '{0}' takes a folder name inside single quotes. The same wording and slot appear before
        /// the '/' in ImportExport_SPHint_checkImportExclFolder.
        /// </summary>
        public string importExportForm_checkImportExclFolder
        {
            get { return "Importálás a(z) '{0}' mappába"; }
        }

        public string importExportForm_checkReplaceFile
        {
            get { return "Célfájl lecserélése"; }
        }

        /// <summary>
        /// Progress group captions. They end with three dots, as the scanning label does.
        /// </summary>
        public string importExportForm_ProgressGroupImp
        {
            get { return "Importálás..."; }
        }

        public string importExportForm_ProgressGroupExp
        {
            get { return "Exportálás..."; }
        }

        /// <summary>
        /// Counter labels ending in a colon. They carry no format slot, so the number is shown
        /// outside this text.
        /// </summary>
        public string importExportForm_labelProcessFolder
        {
            get { return "Mappák feldolgozása:"; }
        }

        public string importExportForm_labelTotFolders
        {
            get { return "Összes mappa:"; }
        }

        public string importExportForm_labelTotBookmarks
        {
            get { return "Összes könyvjelzõ:"; }
        }

        public string importExportForm_labelSelFolder
        {
            get { return "Kijelölt mappák:"; }
        }

        public string importExportForm_labelSelBookmarks
        {
            get { return "Kijelölt könyvjelzõk:"; }
        }

        /// <summary>
        /// This sentence and the next two properties form one running text split over three
        /// strings. The second and third start in lowercase because each continues the previous
        /// one.
        /// </summary>
        public string importExportForm_labelInfoDel1
        {
            get { return "Az Advanced URL Catalog létre fog hozni egy fájlt az Asztalán, a Del.ici.us tartalommal."; }
        }

        /// <summary>
        /// The quoted file name is literal text, so changing the name used elsewhere does not
        /// change this string.
        /// </summary>
        public string importExportForm_labelInfoDel2
        {
            get { return "a könyvjelzõ elnevezése 'Del.icio.us Bookmarks.jauc'. Miután csatlakozik a del.ici.us kiszolgálóhoz"; }
        }

        public string importExportForm_labelInfoDel3
        {
            get { return "egy fájl megnyitása ablak fog megjelenni és Ön kiválaszthatja az Asztalán létrehozott fájlt."; }
        }

        /// <summary>
        /// Recycle-bin menu texts. 'Lomtár' is used in both entries.
        /// </summary>
        public string Database_Bookmarks_pcr_empty
        {
            get { return "Lomtár kiürítése"; }
        }

        public string Database_Bookmarks_PopCategoryRecycle
        {
            get { return "Lomtár menü"; }
        }

        /// <summary>
        /// '{0}' takes the number of selected bookmarks. For example, string.Format(text, 4) gives
        /// "Az Ön által kiválasztott 4 könyvjelzőket. ...".
        /// </summary>
        public string MainForm_Dlg_OpenMultipleFiles
        {
            get { return "Az Ön által kiválasztott {0} könyvjelzőket. Szeretné, hogy nyissa meg őket?"; }
        }

        /// <summary>
        /// The '15' is literal text inside the string. A limit stored anywhere else does not update
        /// it.
        /// </summary>
        public string MainForm_Dlg_OpenMultipleFilesBlock
        {
            get { return "Nem tudja megnyitni több mint 15 könyvjelzők közé ugyanabban az időben."; }
        }

        public string Database_Bookmarks_PopCategoryTree
        {
            get { return "Kategória menü"; }
        }

        public string Database_Bookmarks_pc_Add_Category
        {
            get { return "Kategória hozzáadása"; }
        }

        public string Database_Bookmarks_pc_Properties
        {
            get { return "Tulajdonságok"; }
        }

        /// <summary>
        /// The longest item in the category menu, describing both collecting and checking site
        /// information.
        /// </summary>
        public string Database_Bookmarks_pc_Collect
        {
            get { return "Webhely információinak összegyûjtése és ellenõrzése"; }
        }

        public string Database_Bookmarks_popBookmarks
        {
            get { return "Könyvjelzõk menü"; }
        }

        /// <summary>
        /// The only '&amp;' among the bookmark menu texts, marking 'm' in the second word.
        /// </summary>
        public string Database_Bookmarks_pb_OpenUrl
        {
            get { return "URL &megnyitása"; }
        }
    
        public string Database_Bookmarks_pb_AddUrl
        {
            get { return "URL hozzáadása"; }
        }

        public string Database_Bookmarks_pb_CopyUrlAddress
        {
            get { return "URL cím másolása"; }
        }

        public string Database_Bookmarks_pb_SelectAll
        {
            get { return "Mindet kijelöl"; }
        }

        public string Database_Bookmarks_btn_System_Default_Browser
        {
            get { return "Alapértelmezett böngészõ"; }
        }

        /// <summary>
        /// Grab-dialog buttons for checking all, checking none and refreshing. They have no
        /// '&amp;'.
        /// </summary>
        public string frm_GrabUrls_btnCheckAll
        {
            get { return "Mind kijelöl"; }
        }

        public string frm_GrabUrls_btnUncheckAll 
        {
            get { return "Egyiket sem"; }
        }

        public string frm_GrabUrls_btnRefresh
        {
            get { return "Frissítés"; }
        }

        /// <summary>
        /// Column headings for the bookmark grid. Each is a short noun phrase with no punctuation.
        /// </summary>
        public string Database_Bookmarks_colADD_DATE
        {
            get { return "Hozzáadás dátuma"; }
        }

        public string Database_Bookmarks_colLAST_VISITED
        {
            get { return "Utolsó látogatás"; }
        }

        public string Database_Bookmarks_colCOUNT_VISIT
        {
            get { return "Látogatások"; }
        }

        public string Database_Bookmarks_colPRIORITY
        {
            get { return "Prioritás"; }
        }

        public string Database_Bookmarks_colSTATUS
        {
            get { return "Állapot"; }
        }

        public string Database_Bookmarks_colLAST_CHECKED
        {
            get { return "Legutóbb ellenõrizve"; }
        }

        public string Database_Bookmarks_AddressLayout
        {
            get { return "Cím"; }
        }

        public string Database_Bookmarks_NavigationMenu
        {
            get { return "Navigációs menü"; }
        }

        /// <summary>
        /// Ends with a space and has no question mark. Text joined after it, such as a database
        /// name, follows the space directly.
        /// </summary>
        public string MainForm_Dlg_SaveDlg
        {
            get { return "Szeretné menteni az adatbázis módosításait "; }
        }

        public string MainForm_Dlg_DbCorrupt
        {
            get { return "Az adatbázis fájl sérült."; }
        }

        /// <summary>
        /// The trailing '\n' puts any appended error detail on its own line.
        /// </summary>
        public string MainForm_Dlg_SaveDbError
        {
            get { return "Az adatbázis fájlt nem lehetett elmenteni.\n"; }
        }

        public string MainForm_Dlg_CancelImport
        {
            get { return "Szeretné megszakítani az importálást?"; }
        }

        public string MainForm_Dlg_ExpBookmarksCompl
        {
            get { return "A könyvjelzõk exportálásra kerültek."; }
        }

        public string MainForm_Dlg_DelPermBooks
        {
            get { return "Biztos benne, hogy véglegesen törli ezeket a könyvjelzõket?"; }
        }

        /// <summary>
        /// '{0}' takes one of the two following words. For example, string.Format(text,
        /// MainForm_Dlg_CopMovBooks_Cop) gives "A kijelölt könyvjelzõ(k) sikeresen másolva.".
        /// </summary>
        public string MainForm_Dlg_CopMovBooks
        {
            get { return "A kijelölt könyvjelzõ(k) sikeresen {0}."; }
        }

        /// <summary>
        /// A participle that fits the '{0}' slot of MainForm_Dlg_CopMovBooks, with the sentence's
        /// period supplied by that string.
        /// </summary>
        public string MainForm_Dlg_CopMovBooks_Cop
        {
            get { return "másolva"; }
        }

        public string MainForm_Dlg_CopMovBooks_Mov 
        {
            get { return "áthelyezve"; }
        }

        /// <summary>
        /// Delete confirmations. The '(ka)' and '(ke)' endings in parentheses cover one or more
        /// selected items in a single string.
        /// </summary>
        public string MainForm_Dlg_DelCateg
        {
            get { return "Biztos benne, hogy törli a kijelölt kategóriá(ka)t?"; }
        }

        public string MainForm_Dlg_DelBooks
        {
            get { return "Biztos benne, hogy törli a kijelölt könyvjelzõ(ke)t?"; }
        }

        public string MainForm_Dlg_RemBooks
        {
            get { return "Szeretné törölni a könyvjelzõ(ke)t?"; }
        }

        public string MainForm_Dlg_NoBooksFound
        {
            get { return "Nem találhatók URL-ek."; }
        }

        public string MainForm_Dlg_BooksRemoved
        {
            get { return "Az URL(-ek) törölve."; }
        }

        public string MainForm_Dlg_CancelChecking
        {
            get { return "Biztos benne, hogy megszakítja az ellenõrzést?"; }
        }

        public string MainForm_Dlg_BlankPage
        {
            get { return "Üres lap"; }
        }
        
        /// <summary>
        /// The shortcut '(Ctrl+T)' is fixed text in the caption. Changing the actual key binding
        /// elsewhere leaves it unchanged.
        /// </summary>
        public string MainForm_Dlg_NewTab
        {
            get { return "Új fül (Ctrl+T)"; }
        }

        /// <summary>
        /// Descriptions for the file commands. Each is one sentence with a final period, paired by
        /// suffix with a caption above.
        /// </summary>
        public string MainForm_Hint_rbf_New
        {
            get { return "Egy új, üres adatbázis fájl létrehozása."; }
        }

        public string MainForm_Hint_rbf_Open
        {
            get { return "Adatbázis fájl megnyitása."; }
        }
        
        public string MainForm_Hint_rbf_Close
        {
            get { return "Aktív adatbázis fájl bezárása."; }
        }

        public string MainForm_Hint_rbf_Print
        {
            get { return "Aktív könyvjelzõk nyomtatása."; }
        }

        public string MainForm_Hint_rb_Save_mnu
        {
            get { return "Aktív adatbázis mentése."; }
        }

        public string MainForm_Hint_rbf_SaveAs
        {
            get { return "Aktív adatbázis mentése egy másik néven."; }
        }

        public string MainForm_Hint_rbc_Add
        {
            get { return "Új kategória hozzáadása az adatbázishoz."; }
        }

        public string MainForm_Hint_rbc_Rename
        {
            get { return "Kijelölt kategória átnevezése."; }
        }

        /// <summary>
        /// Category copy and move descriptions. The matching bookmark versions use the rbb_
        /// suffixes below.
        /// </summary>
        public string MainForm_Hint_rbc_CopyTo  
        {
            get { return "Kijelölt kategóriák másolása egy új kategóriába."; }
        }

        public string MainForm_Hint_rbc_MoveTo
        {
            get { return "Kijelölt kategóriák áthelyezése egy új kategóriába."; }
        }

        public string MainForm_Hint_rbb_Add
        {
            get { return "Új könyvjelzõ hozzáadása az adatbázishoz."; }
        }

        public string MainForm_Hint_rbb_Modify
        {
            get { return "Kijelölt könyvjelzõ módosítása."; }
        }

        public string MainForm_Hint_rbb_CopyTo
        {
            get { return "Kijelölt könyvjelzõk másolása egy új kategóriába."; }
        }

        public string MainForm_Hint_rbb_MoveTo
        {
            get { return "Kijelölt könyvjelzõk áthelyezése egy új kategóriába."; }
        }

        /// <summary>
        /// Edit-group descriptions. They mention the clipboard and the cursor but hold no
        /// placeholders.
        /// </summary>
        public string MainForm_Hint_rbe_paste
        {
            get { return "Vágólap tartalmának beillesztése a kurzornál."; }
        }

        public string MainForm_Hint_rbe_Cut
        {
            get { return "Kijelölt rész eltávolítása az aktív dokumentumból és a tartalom elhelyezése a Vágólapon."; }
        }

        public string MainForm_Hint_rbe_Copy
        {
            get { return "Kijelölt rész másolása a Vágólapra."; }
        }

        public string MainForm_Hint_rbe_Delete
        {
            get { return "Kijelölt rész törlése."; }
        }

        /// <summary>
        /// Descriptions for the tools group, paired by suffix with MainForm_rbd_Grab, import,
        /// export and syncronize.
        /// </summary>
        public string MainForm_Hint_rbd_Grab
        {
            get { return "Könyvjelzõk begyûjtése az aktív böngészõkbõl."; }
        }

        public string MainForm_Hint_rbd_import
        {
            get { return "Könyvjelzõk importálása a böngészõkbõl és az online közösségi könyvjelzõ kezelõkbõl."; }
        }

        public string MainForm_Hint_rbd_export
        {
            get { return "Könyvjelzõk exportálása a böngészõkbe és az online közösségi könyvjelzõ kezelõkbe."; }
        }

        public string MainForm_Hint_rbd_syncronize
        {
            get { return "A kijelölt könyvjelzõk szinkronizálása a különbözõ böngészõk között."; }
        }

        public string MainForm_Hint_rbHelp
        {
            get { return "Súgófájl megnyitása."; }
        }

        public string MainForm_Hint_rbx_Exit
        {
            get { return "Program bezárása."; }
        }

        public string MainForm_Hint_btnSettings
        {
            get { return "Program beállításainak a módosítása."; }
        }

        public string MainForm_Hint_qat_paintstyle
        {
            get { return "Egy színséma kiválasztása."; }
        }

        /// <summary>
        /// Descriptions for the cleanup and verify commands, paired with
        /// MainForm_rbd_removeDuplicates, MainForm_rbdDeleteInvalidUrls and MainForm_rbdVerifyUrls.
        /// </summary>
        public string MainForm_Hint_rbd_removeDuplicates
        {
            get { return "Duplikátumok keresése és eltávolítása."; }
        }

        public string MainForm_Hint_rbdDeleteInvalidUrls
        {
            get { return "Érvénytelen könyvjelzõk keresése és eltávolítása."; }
        }

        public string MainForm_Hint_rbdVerifyUrls
        {
            get { return "Könyvjelzõk elérhetõségének ellenõrzése."; }
        }

        /// <summary>
        /// A title and a body joined by '/'. The part before the slash equals
        /// importExportForm_check_duplicates, and the rest explains the option.
        /// </summary>
        public string ImportExport_SPHint_check_duplicates
        {
            get { return "Ne importálja a duplikátumokat/Ha az opció ki van jelölve, az azonos mappákban lévõ duplikált könyvjelzõk nem kerülnek importálásra."; }
        }

        public string ImportExport_SPHint_check_emptyfolders
        {
            get { return "Ne importálja az üres mappákat/Amikor ez az opció ki van jelölve, a könyvjelzõket nem tartalmazó mappák, nem kerülnek importálásra."; }
        }

        /// <summary>
        /// '{0}' appears twice, and string.Format fills both with the same argument. For example,
        /// string.Format(text, "Hír") puts 'Hír' in the title part and in the body.
        /// </summary>
        public string ImportExport_SPHint_checkImportExclFolder
        {
            get { return "Importálás a(z) '{0}' mappába/Ha ez az opció ki van jelölve, a könyvjelzõk a(z) '{0}' szülõmappába kerülnek importálásra. A lehetõség a legfelsõ elem 'Könyvjelzõ URL-ek' részére le van tiltva."; }
        }

        /// <summary>
        /// The '.jbak' extension is literal text. Only the first '/' splits title from body, and
        /// the body contains no other slash.
        /// </summary>
        public string ImportExport_SPHint_checkReplaceFile
        {
            get { return "Célfájl lecserélése/Az opció kijelölésével a célfájl felülírásra kerül. Az eredeti fájl a '.jbak' kiterjesztéssel lesz elmentve."; }
        }

    }
}
