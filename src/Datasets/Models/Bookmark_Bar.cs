using System.Collections.Generic;

namespace AdUrlCatalog.Datasets.Models
{
    /// <summary>
    /// A folder or a bookmark of the Chromium bookmarks JSON file (type "folder" or "url"). The
    /// lowercase names are matched by Newtonsoft.Json to the file's keys.
    /// </summary>
    public class Bookmark_Bar
    {
        public List<Bookmark_Bar> children { get; set; }
        public string date_added { get; set; }
        public string date_last_used { get; set; }
        public string date_modified { get; set; }
        public string guid { get; set; }
        public string id { get; set; }
        public Meta_Info meta_info { get; set; }
        public string name { get; set; }
        public string type { get; set; }
        public string url { get; set; }
    }
}
