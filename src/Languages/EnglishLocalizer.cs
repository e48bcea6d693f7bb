using DevExpress.XtraEditors.Controls;

namespace AdUrlCatalog.Languages
{
  /// <summary>
  /// English wording for message-box buttons and text-edit menu commands; takes effect only once
  /// an instance is assigned as the active localizer.
  /// </summary>
  public class EnglishLocalizer : Localizer
  {
    public override string GetLocalizedString(StringId id)
    {
      switch (id)
      {
        case StringId.XtraMessageBoxYesButtonText:
          return "Yes";
        case StringId.XtraMessageBoxOkButtonText:
          return "OK";
        case StringId.XtraMessageBoxNoButtonText:
          return "No";
        case StringId.XtraMessageBoxCancelButtonText:
          return "Cancel";
        case StringId.XtraMessageBoxRetryButtonText:
          return "Retry";
        case StringId.TextEditMenuCopy:
          return "Copy";
        case StringId.TextEditMenuCut:
          return "Cut";
        case StringId.TextEditMenuPaste:
          return "Paste";
        case StringId.TextEditMenuDelete:
          return "Delete";
        case StringId.TextEditMenuSelectAll:
          return "Select All";
        case StringId.TextEditMenuUndo:
          return "Undo";
        default:
          return base.GetLocalizedString(id);
      }
    }
  }
}
