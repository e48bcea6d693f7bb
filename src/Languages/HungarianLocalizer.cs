/*
 * Supplies Hungarian captions for DevExpress editor controls by overriding the localizer's string
 * lookup. A switch maps the listed string identifiers to fixed Hungarian text, and any identifier
 * it does not list falls through to the inherited lookup.
 */
using System;
using DevExpress.XtraEditors.Controls;

namespace AdUrlCatalog.Languages
{
    public class HungarianLocalizer : DevExpress.XtraEditors.Controls.Localizer
    {
        public override String GetLocalizedString(DevExpress.XtraEditors.Controls.StringId id)
        {
            // Only message-box button captions and text-edit context-menu commands are translated
            // here, each returning its literal directly.
            switch (id)
            {
                case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxYesButtonText:				return "Igen";
                case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxOkButtonText:				return "OK";
                case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxNoButtonText:				return "Nem";
                case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxCancelButtonText:			return "Mégse";
                case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxRetryButtonText:			return "újra";
                case DevExpress.XtraEditors.Controls.StringId.TextEditMenuCopy:							return "Másolás";
                case DevExpress.XtraEditors.Controls.StringId.TextEditMenuCut:							return "Kivágás";
                case DevExpress.XtraEditors.Controls.StringId.TextEditMenuPaste:						return "Beillesztés";
                case DevExpress.XtraEditors.Controls.StringId.TextEditMenuDelete:						return "Törlés";
                case DevExpress.XtraEditors.Controls.StringId.TextEditMenuSelectAll:					return "Mindet kijelöl";
                case DevExpress.XtraEditors.Controls.StringId.TextEditMenuUndo:							return "Visszavonás";
            }

            // Every other identifier, including those of other editors, keeps the base localizer's
            // text, so untranslated captions still show up rather than being empty.
            return base.GetLocalizedString(id);
        }
    }
}
