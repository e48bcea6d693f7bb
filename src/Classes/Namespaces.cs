// Program.cs and Database_Bookmarks.BrowserAndGridEvents.cs name these namespaces in using
// directives; nothing in them is used.
namespace AdUrlCatalog.Classes.Sorting { }
namespace AdUrlCatalog.Classes.Filtering { }
namespace AdUrlCatalog.Enums { }
