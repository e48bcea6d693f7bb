/*
 * Five byte-sized star ratings, numbered one through five.
 */
namespace AdUrlCatalog.Classes
{
    public enum BookmarkRatings : byte
    {
       N1_Star=1,
       N2_Stars,
       N3_Stars,
       N4_Stars,
       N5_Stars
    }
}
