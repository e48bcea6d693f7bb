/*
 * Internal choice between copy and cut, with Copy as zero and default.
 */
namespace AdUrlCatalog.Classes
{
    enum ClipAction
    {
        Copy, Cut
    }
}
