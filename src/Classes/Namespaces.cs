// Program.cs names these namespaces in using directives; nothing in them is used.
namespace AdUrlCatalog.Classes.Sorting { }
namespace AdUrlCatalog.Classes.Filtering { }
