/*
 * Byte-sized bookmark states, with Unchecked as zero and so the default value.
 */
namespace AdUrlCatalog.Classes
{
    public enum BookmarkStatus : byte
    {
        Unchecked = 0,
        Online,
        Unavailable,
        Duplicate,
        Deleted,
        Unauthorized,
        TimeOut,
        Disabled
    }
}
