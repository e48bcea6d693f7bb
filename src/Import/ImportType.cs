/*
 * Serializable import sources numbered from zero in order, so TXT is 8, Chrome 9 and Edge 10.
 */
using System;

namespace AdUrlCatalog.Import
{
    [Serializable()]
    public enum ImportType
    {
        InternetExplorer = 0,
        Firefox,
        Netscape,
        Opera,
        AdvancedURLCatalog,
        Delicious,
        Digg,
        HTML,
        TXT,
        Chrome,
        Edge
    }
}
