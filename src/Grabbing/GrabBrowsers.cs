/*
 * Lists the open tabs recorded in each profile's session recovery file, which holds LZ4-compressed
 * JSON. GrabUrls walks the profiles in FirefoxProfiles order, ReadMozLz4 unpacks one file to text,
 * and ReadFirefoxSession appends one item per tab to the shared list. A profile without the file
 * is skipped. A profile whose file fails to read, decode or parse is logged and skipped, so the
 * result keeps whatever the other profiles gave.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using K4os.Compression.LZ4;
using Newtonsoft.Json.Linq;

namespace JS.Grabbing.Classes
{
    /// <summary>
    /// Lists the pages open in the running browsers, from the session a running browser keeps
    /// in its profile.
    /// </summary>
    public static class GrabBrowsers
    {
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly byte[] MozLz4Magic = Encoding.ASCII.GetBytes("mozLz40\0");

        public static List<BookmarkInfo> GrabUrls()
        {
            List<BookmarkInfo> list = new List<BookmarkInfo>();
            foreach (string profile in ClsBookmarksPath.FirefoxProfiles)
            {
                string session = Path.Combine(profile, "sessionstore-backups", "recovery.jsonlz4");
                if (!File.Exists(session)) continue;
                try
                {
                    ReadFirefoxSession(ReadMozLz4(session), list);
                }
                catch (Exception ex)
                {
                    log.Error("Exception thrown while reading the Firefox session " + session, ex);
                }
            }
            return list;
        }

        /// <summary>
        /// A Mozilla LZ4 file: the "mozLz40\0" header, the decoded length (4 bytes, little
        /// endian), then one LZ4 block.
        /// </summary>
        private static string ReadMozLz4(string path)
        {
            byte[] data;
            // The running browser keeps the file open and rewrites it.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            using (MemoryStream ms = new MemoryStream())
            {
                fs.CopyTo(ms);
                data = ms.ToArray();
            }
            // 12 is the 8-byte header plus the 4-byte length. Checking it inside the loop rejects
            // a shorter file before any byte is indexed.
            for (int i = 0; i < MozLz4Magic.Length; i++)
                if (data.Length < 12 || data[i] != MozLz4Magic[i])
                    throw new InvalidDataException("Not a mozLz4 file");

            int length = BitConverter.ToInt32(data, 8);
            byte[] decoded = new byte[length];
            // Decodes the bytes after offset 12 into a buffer of exactly the declared size. A
            // negative count means the block is damaged or does not fit that size.
            int written = LZ4Codec.Decode(data, 12, data.Length - 12, decoded, 0, length);
            if (written < 0)
                throw new InvalidDataException("Damaged LZ4 block");
            // Only the bytes actually written become text, which may be fewer than the declared
            // length.
            return Encoding.UTF8.GetString(decoded, 0, written);
        }

        /// <summary>Each tab of each window gives its current history entry (index is 1-based).</summary>
        private static void ReadFirefoxSession(string json, List<BookmarkInfo> list)
        {
            JObject session = JObject.Parse(json);
            JArray windows = session["windows"] as JArray;
            if (windows == null) return;
            foreach (JToken window in windows)
            {
                JArray tabs = window["tabs"] as JArray;
                if (tabs == null) continue;
                foreach (JToken tab in tabs)
                {
                    JArray entries = tab["entries"] as JArray;
                    if (entries == null || entries.Count == 0) continue;
                    // Without an index, the last entry is taken.
                    int index = tab["index"] != null ? (int)tab["index"] : entries.Count;
                    // The index is 1-based and clamped: with 5 entries, 3 gives entries[2], 9
                    // gives entries[4] and 0 gives entries[0].
                    JToken entry = entries[Math.Max(0, Math.Min(index, entries.Count) - 1)];
                    string url = (string)entry["url"];
                    // Only http, https and ftp addresses are kept, matched ignoring case, so
                    // entries such as about:blank are dropped.
                    if (string.IsNullOrEmpty(url) || !(url.StartsWith("http:", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https:", StringComparison.OrdinalIgnoreCase) || url.StartsWith("ftp:", StringComparison.OrdinalIgnoreCase)))
                        continue;
                    string title = (string)entry["title"];
                    // An empty or missing title falls back to the address.
                    list.Add(new BookmarkInfo(string.IsNullOrEmpty(title) ? url : title, url, "Firefox"));
                }
            }
        }
    }
}
