using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using AdUrlCatalog.Datasets;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Microsoft.Win32;

namespace AdUrlCatalog.Classes
{
    /// <summary>
    /// Shared helpers: the settings file, the browsers, super tips and the catalog look-ups.
    /// </summary>
    internal static class clsDataUtils
    {
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        // The settings file lives in the startup folder, the folder Program checks for write access.
        private const string ConfigurationFileName = "AdUrlCatalog.settings";
        private const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        private const string RunValue = "Advanced URL Catalog";

        private static string ConfigurationFile
        {
            get { return Path.Combine(Application.StartupPath, ConfigurationFileName); }
        }

        #region Configuration
        /// <summary>
        /// Reads MySettings.Current from the settings file. A missing or unreadable file leaves the
        /// default settings.
        /// </summary>
        public static void LoadConfiguration()
        {
            MySettings.Settings settings = null;
            if (File.Exists(ConfigurationFile))
            {
                try
                {
                    using (FileStream stream = new FileStream(ConfigurationFile, FileMode.Open, FileAccess.Read))
                    {
                        BinaryFormatter formatter = new BinaryFormatter();
                        formatter.Binder = new AllowAllAssemblyVersionsDeserializationBinder();
                        settings = formatter.Deserialize(stream) as MySettings.Settings;
                    }
                }
                catch (Exception ex)
                {
                    log.Error("Settings file could not be read", ex);
                }
            }
            MySettings.Current = settings ?? new MySettings.Settings();
        }

        /// <summary>
        /// Writes MySettings.Current, with its recent-files list, to the settings file.
        /// </summary>
        public static void SaveConfiguration()
        {
            MySettings.Current.FillRecentFiles();
            try
            {
                using (FileStream stream = new FileStream(ConfigurationFile, FileMode.Create, FileAccess.Write))
                    new BinaryFormatter().Serialize(stream, MySettings.Current);
            }
            catch (Exception ex)
            {
                log.Error("Settings file could not be saved", ex);
            }
        }
        #endregion

        #region Browsers
        /// <summary>
        /// Makes the embedded WebBrowser render as the installed Internet Explorer 11 instead of IE7.
        /// </summary>
        public static void SetBrowserFeatureControl()
        {
            string appName = Path.GetFileName(Application.ExecutablePath);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
                key.SetValue(appName, 11001, RegistryValueKind.DWord);
        }

        /// <summary>
        /// Writes or removes the Run value that starts the program minimized with the system.
        /// </summary>
        public static void ChangeStartWithWindows(bool start)
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RunKey))
                {
                    if (start)
                        key.SetValue(RunValue, "\"" + Application.ExecutablePath + "\" minimized");
                    else
                        key.DeleteValue(RunValue, false);
                }
                MySettings.Current.StartWithWindows = start;
            }
            catch (Exception ex)
            {
                log.Error("Start with Windows could not be changed", ex);
            }
        }

        /// <summary>
        /// Opens url in the default browser (0) or in the browser given by its Browsers value.
        /// </summary>
        public static void OpenUrlInBrowser(byte browser, string url)
        {
            try
            {
                if (browser == (byte)Browsers.System_Default_Browser)
                {
                    if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                        Process.Start(url);
                    else
                        Process.Start("xdg-open", url);
                }
                else
                    Process.Start(MySettings.Current.GetBrowserPath(browser), url);
            }
            catch (Exception ex)
            {
                log.Error("Url could not be opened: " + url, ex);
            }
        }

        public static bool IsBrowserInstalled(byte browser)
        {
            if (browser == (byte)Browsers.System_Default_Browser || browser == (byte)Browsers.Internal_Browser)
                return true;
            return File.Exists(MySettings.Current.GetBrowserPath(browser));
        }
        #endregion

        #region SuperTips
        /// <summary>
        /// Sets a super tip from "Title/Text": the part before the first '/' is the title.
        /// </summary>
        public static void AddSupertip(BarItem item, string tip)
        {
            item.SuperTip = CreateSupertip(tip);
        }

        public static void AddSupertip(BaseControl control, string tip)
        {
            control.SuperTip = CreateSupertip(tip);
        }

        private static SuperToolTip CreateSupertip(string tip)
        {
            string[] parts = tip.Split(new char[] { '/' }, 2);
            SuperToolTip superTip = new SuperToolTip();
            ToolTipTitleItem title = new ToolTipTitleItem();
            title.Text = parts[0];
            superTip.Items.Add(title);
            ToolTipItem text = new ToolTipItem();
            text.LeftIndent = 6;
            text.Text = parts.Length > 1 ? parts[1] : "";
            superTip.Items.Add(text);
            return superTip;
        }
        #endregion

        #region Catalog look-ups
        /// <summary>
        /// The ID of the category called name under idParent, or -1 when there is none.
        /// </summary>
        public static int GetCategoryID(DS_LEG_BOOKMARKS ds, string name, int idParent)
        {
            foreach (DS_LEG_BOOKMARKS.CategoriesRow row in ds.Categories)
            {
                if (row.RowState == System.Data.DataRowState.Deleted || row.IsID_PARENTNull() || row.IsCATEGORYNull())
                    continue;
                if (row.ID_PARENT == idParent && string.Equals(row.CATEGORY, name, StringComparison.OrdinalIgnoreCase))
                    return row.ID;
            }
            return -1;
        }

        /// <summary>
        /// True when a bookmark of the catalog has the same address (compared by CleanUrl).
        /// </summary>
        public static bool CheckIfDuplicateUrl(DS_LEG_BOOKMARKS ds, string url)
        {
            return FindUrl(ds, url, null);
        }

        /// <summary>
        /// True when a bookmark of category idCategory has the same address (compared by CleanUrl).
        /// </summary>
        public static bool CheckIfDuplicateUrlInCategory(DS_LEG_BOOKMARKS ds, int idCategory, string url)
        {
            return FindUrl(ds, url, idCategory);
        }

        private static bool FindUrl(DS_LEG_BOOKMARKS ds, string url, int? idCategory)
        {
            string key = CleanUrl(url);
            foreach (DS_LEG_BOOKMARKS.BookmarksRow row in ds.Bookmarks)
            {
                if (row.RowState == System.Data.DataRowState.Deleted || row.IsURLNull())
                    continue;
                if (idCategory.HasValue && (row.IsID_CATEGORYNull() || row.ID_CATEGORY != idCategory.Value))
                    continue;
                if (CleanUrl(row.URL) == key)
                    return true;
            }
            return false;
        }
        #endregion

        #region Urls
        /// <summary>
        /// The key two addresses of the same page share: lower case, without the scheme, a leading
        /// "www." and trailing slashes.
        /// </summary>
        public static string CleanUrl(string url)
        {
            string result = url.Trim().ToLowerInvariant();
            int scheme = result.IndexOf("://", StringComparison.Ordinal);
            if (scheme >= 0)
                result = result.Substring(scheme + 3);
            if (result.StartsWith("www.", StringComparison.Ordinal))
                result = result.Substring(4);
            return result.TrimEnd('/');
        }

        /// <summary>
        /// True for an absolute web, ftp or file address.
        /// </summary>
        public static bool IsValidURL(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri))
                return false;
            if (uri.Scheme == Uri.UriSchemeFile)
                return url.Trim().StartsWith("file:", StringComparison.OrdinalIgnoreCase);
            return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeFtp)
                && uri.Host.Length > 0;
        }

        /// <summary>
        /// The encoding the response's character set names, or UTF-8 when it names none known.
        /// </summary>
        public static Encoding GetEncodingFromWebResponse(HttpWebResponse response)
        {
            try
            {
                if (!string.IsNullOrEmpty(response.CharacterSet))
                    return Encoding.GetEncoding(response.CharacterSet.Trim('"', ' '));
            }
            catch (ArgumentException)
            {
            }
            return Encoding.UTF8;
        }
        #endregion

        public static bool CompareTwoByteArray(byte[] first, byte[] second)
        {
            if (first.Length != second.Length)
                return false;
            for (int i = 0; i < first.Length; i++)
                if (first[i] != second[i])
                    return false;
            return true;
        }

        /// <summary>
        /// Replaces the characters Windows forbids in file and folder names with '_'; a folder
        /// name also loses trailing dots and spaces.
        /// </summary>
        public static string ChangeFileFolderNameSpecialChars(string name, bool isFolder)
        {
            StringBuilder result = new StringBuilder(name.Length);
            foreach (char c in name)
                result.Append(c < 32 || "\\/:*?\"<>|".IndexOf(c) >= 0 ? '_' : c);
            string cleaned = result.ToString();
            if (isFolder)
                cleaned = cleaned.TrimEnd('.', ' ');
            return cleaned.Length == 0 ? "_" : cleaned;
        }
    }
}
