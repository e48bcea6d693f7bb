/*
 * Supplies German captions for DevExpress message box buttons and text editor context menu entries
 * by overriding the localizer lookup; unhandled ids fall through to the base class.
 */
using DevExpress.XtraEditors.Controls;
namespace AdUrlCatalog.Languages
{
public class GermanLocalizer : Localizer
{
    public override string GetLocalizedString(StringId id)
    {
        switch (id)
        {
            case StringId.XtraMessageBoxYesButtonText:return "Ja";
            case StringId.XtraMessageBoxOkButtonText:return "OK";
            case StringId.XtraMessageBoxNoButtonText:return "Nein";
            case StringId.XtraMessageBoxCancelButtonText:return "Abbrechen";
            case StringId.XtraMessageBoxRetryButtonText:return "Wiederholen";
            case StringId.TextEditMenuCopy:return "Kopieren";
            case StringId.TextEditMenuCut:return "Auschneiden";
            case StringId.TextEditMenuPaste:return "Einfügen";
            case StringId.TextEditMenuDelete:return "Löschen";
            case StringId.TextEditMenuSelectAll:return "Alle auswählen";
            // The ampersand marks the following letter as the menu item's access key.
            case StringId.TextEditMenuUndo:return "&Undo";
        }
        // Reached for every id without a case above, which keeps the base localizer's text for
        // those.
        return base.GetLocalizedString(id);
    }
}
}
