// Stand-in for the IE DOM interop type mshtml.HTMLAnchorElementClass (the <a> element behind
// HtmlElement.DomElement), of which Database_Bookmarks.PopupsAndBrowser.cs reads only href.
// Compiled into the program by src/AdUrlCatalog.csproj; no embedded browser here hands out such an
// object.
namespace mshtml
{
    public class HTMLAnchorElementClass
    {
        public virtual string href { get; set; }
    }
}
