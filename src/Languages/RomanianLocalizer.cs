/*
 * Supplies Romanian text for the DevExpress message box buttons and text editor context menu
 * commands by overriding the Localizer lookup.
 */
using DevExpress.XtraEditors.Controls;

namespace AdUrlCatalog.Languages
{
  public class RomanianLocalizer : Localizer
  {
    public override string GetLocalizedString(StringId id)
    {
      switch (id)
      {
        case StringId.XtraMessageBoxYesButtonText:
          return "Da";
        case StringId.XtraMessageBoxOkButtonText:
          // The OK button keeps the same text as in English.
          return "OK";
        case StringId.XtraMessageBoxNoButtonText:
          return "Nu";
        case StringId.XtraMessageBoxCancelButtonText:
          return "Anulare";
        case StringId.XtraMessageBoxRetryButtonText:
          return "Reîncercaţi";
        case StringId.TextEditMenuCopy:
          return "Copiere";
        case StringId.TextEditMenuCut:
          return "Tăiere";
        case StringId.TextEditMenuPaste:
          return "Lipire";
        case StringId.TextEditMenuDelete:
          return "Ştergere";
        case StringId.TextEditMenuSelectAll:
          return "Selectează Tot";
        case StringId.TextEditMenuUndo:
          return "Revenire";
        // Any id not matched above goes to the base localizer, so strings without a case here keep
        // the library's own text.
        default:
          return base.GetLocalizedString(id);
      }
    }
  }
}
