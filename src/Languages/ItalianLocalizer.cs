/*
 * Supplies Italian text for DevExpress message box buttons and the text editor context menu by
 * overriding the localizer lookup. Each StringId listed maps to a fixed Italian string. Every
 * other id falls back to the base localizer, so texts not listed here keep their default wording.
 */
using DevExpress.XtraEditors.Controls;

namespace AdUrlCatalog.Languages
{
    public class ItalianLocalizer : DevExpress.XtraEditors.Controls.Localizer
    {
        public override string GetLocalizedString(DevExpress.XtraEditors.Controls.StringId id)
        {
            switch (id)
            {
                case StringId.XtraMessageBoxOkButtonText:
                    return "OK";

                case StringId.XtraMessageBoxCancelButtonText:
                    return "Annulla";

                case StringId.XtraMessageBoxYesButtonText:
                    return "Si";

                case StringId.XtraMessageBoxNoButtonText:
                    return "No";

                case StringId.XtraMessageBoxRetryButtonText:
                    return "Riprova";

                case StringId.TextEditMenuUndo:
                    return "Disfare";

                case StringId.TextEditMenuCut:
                    return "Taglia";

                case StringId.TextEditMenuCopy:
                    return "Copia";

                case StringId.TextEditMenuPaste:
                    return "Incolla";

                case StringId.TextEditMenuDelete:
                    return "Elimina";

                case StringId.TextEditMenuSelectAll:
                    return "Seleziona Tutti";

                default:
                    // Falling back to the base class keeps every other editor string available
                    // instead of returning nothing.
                    return base.GetLocalizedString(id);
            }
        }
    }
}
