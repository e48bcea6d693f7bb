/*
 * Holds one grabbed page. The constructor sets the title, address and browser name, and
 * Description stays null until a caller assigns it.
 */
namespace JS.Grabbing.Classes
{
    /// <summary>A page open in a running browser.</summary>
    public class BookmarkInfo
    {
        public BookmarkInfo(string title, string url, string browser)
        {
            Title = title;
            Url = url;
            Browser = browser;
        }

        public string Title { get; set; }
        public string Url { get; set; }
        public string Description { get; set; }
        public string Browser { get; set; }
    }
}
