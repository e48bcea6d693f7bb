/*
 * Finds each browser's bookmark store under the current user's special folders. File and folder
 * lookups come back as a full path or an empty string, so callers test for "" rather than null or
 * exceptions. FileOrEmpty joins path pieces and checks that the file exists, while FirstInProfiles
 * scans folders in order and returns the first one that holds a given file. FirefoxProfiles sets
 * that order for both profile getters and the version check, so its sorting decides which profile
 * wins. Nothing is cached: every property reads the file system again on each call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace JS.Grabbing.Classes
{
    /// <summary>
    /// Where each browser keeps its bookmarks, found under the user's profile folders as the
    /// running platform gives them (ApplicationData, LocalApplicationData, Favorites,
    /// UserProfile). Every path is "" when the file or folder is not there.
    /// </summary>
    public static class ClsBookmarksPath
    {
        private static string AppData
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); }
        }

        private static string LocalAppData
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData); }
        }

        /// <summary>
        /// Returns "" when any piece is null or empty, instead of letting Path.Combine throw on
        /// null or build a relative path that File.Exists would resolve against the working
        /// directory.
        /// </summary>
        private static string FileOrEmpty(params string[] parts)
        {
            if (parts.Any(string.IsNullOrEmpty)) return "";
            string path = Path.Combine(parts);
            return File.Exists(path) ? path : "";
        }

        /// <summary>
        /// The Firefox profile folders (ApplicationData/Mozilla/Firefox/Profiles/*), the default
        /// profiles first.
        /// </summary>
        internal static List<string> FirefoxProfiles
        {
            get
            {
                // An unset ApplicationData gives no root, so the list comes back empty rather than
                // scanning a relative folder.
                string root = string.IsNullOrEmpty(AppData) ? "" : Path.Combine(AppData, "Mozilla", "Firefox", "Profiles");
                if (root == "" || !Directory.Exists(root)) return new List<string>();
                // Folders whose name contains ".default" (case-sensitive match) sort first and the
                // rest after, each group by path ignoring case. For example, "x.default-release",
                // "a.extra" and "A.other" come out in that order.
                return Directory.GetDirectories(root)
                    .OrderBy(d => Path.GetFileName(d).Contains(".default") ? 0 : 1)
                    .ThenBy(d => d, StringComparer.OrdinalIgnoreCase)
                    .ToList();
            }
        }

        /// <summary>
        /// Looks for the file directly inside each folder in the order given and returns the first
        /// hit, or "" for an empty sequence or no match.
        /// </summary>
        private static string FirstInProfiles(IEnumerable<string> profiles, string file)
        {
            foreach (string profile in profiles)
            {
                string path = Path.Combine(profile, file);
                if (File.Exists(path)) return path;
            }
            return "";
        }

        public static string GetIeFavoritesFolder
        {
            get
            {
                string path = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
                // When the platform reports no Favorites location, the Favorites folder under the
                // user profile is tried instead.
                if (string.IsNullOrEmpty(path))
                {
                    string profile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                    path = string.IsNullOrEmpty(profile) ? "" : Path.Combine(profile, "Favorites");
                }
                // The result is kept only if the folder exists, so a fallback path that was never
                // created still gives "".
                return path != "" && Directory.Exists(path) ? path : "";
            }
        }

        /// <summary>Opera's (Chromium) bookmark file, read by the JSON importer.</summary>
        public static string GetOperaBookmarkFile
        {
            get { return FileOrEmpty(AppData, "Opera Software", "Opera Stable", "Bookmarks"); }
        }

        /// <summary>The hotlist of the older Opera versions.</summary>
        public static string GetOperaAdrFile
        {
            get
            {
                // bookmarks.adr is tried first; opera6.adr in the profile subfolder is used only
                // when it is missing.
                string path = FileOrEmpty(AppData, "Opera", "Opera", "bookmarks.adr");
                return path != "" ? path : FileOrEmpty(AppData, "Opera", "Opera", "profile", "opera6.adr");
            }
        }

        public static string GetGoogleChromeBookmarkFile
        {
            get { return FileOrEmpty(LocalAppData, "Google", "Chrome", "User Data", "Default", "Bookmarks"); }
        }

        public static string GetEdgeChromeBookmarkFile
        {
            get { return FileOrEmpty(LocalAppData, "Microsoft", "Edge", "User Data", "Default", "Bookmarks"); }
        }

        /// <summary>The bookmark file of the installed Firefox: places.sqlite from version 3 on,
        /// bookmarks.html before.</summary>
        public static string GetFirefoxBookmarkFile
        {
            get
            {
                // places.sqlite wins across all profiles. If an earlier profile holds only
                // bookmarks.html and a later one holds places.sqlite, the later one's
                // places.sqlite is returned.
                string path = GetFirefox3BookmarkFile;
                return path != "" ? path : GetFirefox2BookmarkFile;
            }
        }

        public static string GetFirefox2BookmarkFile
        {
            get { return FirstInProfiles(FirefoxProfiles, "bookmarks.html"); }
        }

        public static string GetFirefox3BookmarkFile
        {
            get { return FirstInProfiles(FirefoxProfiles, "places.sqlite"); }
        }

        public static string GetNetscapeBookmarkFile
        {
            get
            {
                // Without ApplicationData neither root below can be built, so the lookup ends at
                // once.
                if (string.IsNullOrEmpty(AppData)) return "";
                string path = "";
                string root = Path.Combine(AppData, "Netscape", "Navigator", "Profiles");
                if (Directory.Exists(root))
                    path = FirstInProfiles(Directory.GetDirectories(root), "bookmarks.html");
                // The second root is searched two folder levels down, in the subfolders of each
                // profile folder, and only when the first search found nothing.
                root = Path.Combine(AppData, "Mozilla", "Profiles");
                if (path == "" && Directory.Exists(root))
                    path = FirstInProfiles(Directory.GetDirectories(root).SelectMany(Directory.GetDirectories), "bookmarks.html");
                return path;
            }
        }

        /// <summary>3 when a Firefox profile holds places.sqlite, 2 when it holds only
        /// bookmarks.html, 0 when no Firefox profile is found.</summary>
        public static int FireFoxVersion
        {
            get
            {
                // The places.sqlite check runs first, so profiles holding both files report 3.
                if (GetFirefox3BookmarkFile != "") return 3;
                if (GetFirefox2BookmarkFile != "") return 2;
                return 0;
            }
        }
    }
}
