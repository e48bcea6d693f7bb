// Database_Bookmarks.5.cs imports this namespace; nothing the program uses is declared in it.
namespace AdUrlCatalog.Enums
{
}
