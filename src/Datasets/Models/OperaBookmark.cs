/*
 * Plain data classes mirroring a bookmark JSON file, so a deserializer can fill them by matching
 * property names to keys: OperaBookmark is the top level, Roots and Custom_Root hold named
 * folders, and Meta_Info holds metadata strings.
 */
using Newtonsoft.Json;

namespace AdUrlCatalog.Datasets.Models
{
    public class OperaBookmark
    {
        /// <summary>
        /// Names are lowercase with underscores to mirror the file's keys, since no attributes
        /// rename them.
        /// </summary>
        public string checksum { get; set; }
        public Roots roots { get; set; }
        public int version { get; set; }
    }

    public class Roots
    {
        public Bookmark_Bar bookmark_bar { get; set; }
        public Custom_Root custom_root { get; set; }
        /// <summary>
        /// Every root and custom-root folder uses the Bookmark_Bar type, so all folders are read
        /// with one shared shape.
        /// </summary>
        public Bookmark_Bar other { get; set; }
        public Bookmark_Bar synced { get; set; }
    }

    public class Custom_Root
    {
        public Bookmark_Bar pinboard { get; set; }
        public Bookmark_Bar speedDial { get; set; }
        public Bookmark_Bar trash { get; set; }
        public Bookmark_Bar unsorted { get; set; }
        public Bookmark_Bar unsyncedPinboard { get; set; }
        public Bookmark_Bar userRoot { get; set; }
    }

    /// <summary>
    /// Every field is a string, timestamps and positions included, so values stay as raw text and
    /// any numeric use needs parsing elsewhere.
    /// </summary>
    public class Meta_Info
    {
        public string favicon_url { get; set; }
        public string imageData { get; set; }
        public string imageDataType { get; set; }
        public string imageID { get; set; }
        public string imageType { get; set; }
        public string nav_timestamp { get; set; }
        public string nav_timestamp_reset_version { get; set; }
        public string partner_id { get; set; }
        public string partner_image_download_url { get; set; }
        public string partner_url { get; set; }
        public string ping_url { get; set; }
        public string replaceability { get; set; }
        public string revision { get; set; }
        public string server_position { get; set; }
        public string speed_dial_root_folder_guid { get; set; }
    }
}
