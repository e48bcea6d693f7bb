/*
 * Declares the operations an implementer must provide: imports from browser and file formats,
 * exports to fewer targets, saving, printing, query search and language setting. Firefox and
 * Netscape share one import and one export method, told apart by a Boolean flag.
 */
using System;

namespace AdUrlCatalog.Classes
{
    public interface IDataBookmarks
    {
        void ImportFromIE();
        void ImportFromOpera();
        void ImportFromEdge();
        void ImportFromChrome();
        void ImportFirefoxNetscape(bool IsNetscape);
        void ImportFromAUC();
        void ImportFromDelicious();
        void ImportFromHTML();
        void ImportFromTXT();

        void ExportToIE();
        void ExportToOpera();
        void ExportToFirefoxNetscape(bool IsNetscape);
        void ExportToHTML();
        void ExportToTxt();
        void ExportToDelicious();
        
        
        void SaveDatabase();
        void SaveAsDatabase();
        void PrintBookmarks();
        void SearchBookmarks(String querry);
        void SetLanguage();
    }
}
