/*
 * Byte-sized browser choices numbered from zero in declaration order, so System_Default_Browser is
 * the default, and inserting a member renumbers every later one.
 */
namespace AdUrlCatalog.Classes
{
    public enum Browsers : byte
    {
        System_Default_Browser = 0,
        Internal_Browser,
        Internet_Explorer,
        Opera,
        Firefox,
        Google_Chrome,
        Netscape,
        Mozilla,
        Maxthon,
        Avant_Browser,
        AOL_Explorer,
        MSN_Explorer,
        NetCaptor,
        SeaMonkey,
        Crazy_Browser,
        Slim_Browser,
        Enigma_Browser,
        Acoo_Browser,
        GoSuRF
    }
}
