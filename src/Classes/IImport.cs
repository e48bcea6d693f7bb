/*
 * An importer fills the catalog passed by ref beneath a parent ID and exposes its parent form.
 */
using AdUrlCatalog.Datasets;
using AdUrlCatalog.Forms;

namespace AdUrlCatalog.Classes
{
    public interface IImport
    {
        void ImportIntoDatabase(ref DS_LEG_BOOKMARKS ds,int id_parent);
        bool IsImporting { get; }
        Database_Bookmarks ParentForm
        {
            get;
            set;
        }
    }
}
