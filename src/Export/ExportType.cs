/*
 * Serializable list of export targets, numbered from zero in declaration order.
 */
using System;

namespace AdUrlCatalog.Export
{
    [Serializable()]
    public enum ExportType
    {
        InternetExplorer = 0,
        Firefox,
        Netscape,
        Opera,
        Delicious,
        HTML,
        TXT,
    }
}
