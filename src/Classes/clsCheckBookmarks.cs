/*
 * Checks queued bookmark rows one after another on a worker thread and writes the results back
 * into the catalog's data set. StartChecking sets the run flags and starts CheckAll, which takes a
 * RowInfo snapshot of the next row through OnOwner, checks it off the UI thread in CheckUrl, and
 * hands the CheckResult back to WriteRow through OnOwner again. The worker and the UI thread share
 * the volatile flags, the request being sent (so StopChecking can abort it) and _position, which
 * drives the progress bar. EndRun clears the queue and hides the progress bar once the loop ends.
 * GetFavIconFromIEBrowser is a separate helper that reuses the favicon lookup and download for a
 * browser tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AdUrlCatalog.Datasets;
using AdUrlCatalog.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace AdUrlCatalog.Classes
{
    /// <summary>
    /// Verifies the queued bookmarks of one catalog window on a background thread: status,
    /// last checked date, the site information the row's UP_* flags allow, the favicon and the
    /// page thumbnail. Every write to the data set runs on the window's UI thread.
    /// </summary>
    internal class clsCheckBookmarks
    {
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The status values the catalog views filter on. CLIENT_NOT_CHECK is a bookmark whose
        /// site could not be reached: it is stored as BookmarkStatus.Unavailable (2).
        /// </summary>
        public enum BOOKMARK_STATUS : byte
        {
            CLIENT_NOT_CHECK = (byte)BookmarkStatus.Unavailable
        }

        /// <summary>
        /// In seconds, because CreateRequest multiplies by 1000. ReadRow uses it when the row's
        /// TIMEOUT is null or 0, so such a row gets a 20 000 ms request timeout.
        /// </summary>
        private const int DefaultTimeout = 20;
        private const int DefaultAttempts = 3;
        /// <summary>
        /// A cap on the bytes ReadPage keeps. The length is checked before each 8192-byte read, so
        /// up to 524 288 + 8191 = 532 479 bytes can be decoded.
        /// </summary>
        private const int MaxPageLength = 512 * 1024;
        /// <summary>
        /// 320×240 has the same 4:3 ratio as the 1024×768 browser rendering, so UrlPreview shrinks
        /// the page by 3.2 on each axis without distortion.
        /// </summary>
        private const int ThumbnailWidth = 320;
        private const int ThumbnailHeight = 240;

        private readonly Database_Bookmarks _owner;
        private readonly BarEditItem _progressItem;
        private readonly RibbonStatusBar _statusBar;
        private readonly List<DS_LEG_BOOKMARKS.BookmarksRow> _checkUrlsData = new List<DS_LEG_BOOKMARKS.BookmarksRow>();
        /// <summary>
        /// Volatile because the worker thread and the UI thread both read and write these fields.
        /// StopChecking uses _currentRequest to abort a GetResponse that is blocking the worker.
        /// </summary>
        private volatile bool _isChecking;
        private volatile bool _stop;
        private volatile HttpWebRequest _currentRequest;
        /// <summary>
        /// Set by WriteRow and read by EndRun, and both run on the UI thread through OnOwner.
        /// </summary>
        private bool _changed;

        /// <summary>Rows checked so far in the current run (MainForm shows it in its progress bar).</summary>
        internal int _position = 0;

        /// <summary>
        /// progressItem may be null. ShowProgress and IsOwnerActive then skip every progress
        /// update.
        /// </summary>
        public clsCheckBookmarks(Database_Bookmarks owner, BarEditItem progressItem, RibbonStatusBar statusBar)
        {
            _owner = owner;
            _progressItem = progressItem;
            _statusBar = statusBar;
        }

        /// <summary>
        /// The queue. It is read and changed on the UI thread only; rows added while a run is
        /// going are checked in the same run. It is emptied when a run ends.
        /// </summary>
        public List<DS_LEG_BOOKMARKS.BookmarksRow> CheckUrlsData
        {
            get { return _checkUrlsData; }
        }

        public bool IsChecking
        {
            get { return _isChecking; }
        }

        public int MaxCheckUrl
        {
            get { return _checkUrlsData.Count; }
        }

        /// <summary>
        /// Starts checking the queue in the background and returns at once. Does nothing while a
        /// run is going.
        /// </summary>
        public void StartChecking()
        {
            // _isChecking is cleared only when a run ends. Rows queued during a run are still
            // reached, because CheckAll reads the queue's Count again on every pass.
            if (_isChecking) return;

            // Set before the thread starts, so IsChecking is already true when this method
            // returns.
            _isChecking = true;
            _stop = false;
            _changed = false;
            _position = 0;
            ShowProgress(true);

            // A background thread, so an unfinished run does not keep the process alive after the
            // last window closes.
            Thread worker = new Thread(CheckAll);
            worker.IsBackground = true;
            worker.Name = "CheckBookmarks";
            worker.Start();
        }

        /// <summary>
        /// Ends the run after the row being checked; the request in progress is aborted.
        /// </summary>
        public void StopChecking()
        {
            _stop = true;
            // Copied to a local because the worker can set the field to null between the null
            // check and Abort. An aborted request makes GetResponse throw a WebException, and
            // CheckUrl's retry loop then ends on _stop.
            HttpWebRequest request = _currentRequest;
            if (request != null)
            {
                try { request.Abort(); }
                catch (Exception ex) { log.Debug("Abort", ex); }
            }
        }

        #region Worker

        /// <summary>
        /// A copy of the row's values, taken on the UI thread, so CheckUrl never reads the DataRow
        /// from the worker thread.
        /// </summary>
        private class RowInfo
        {
            public DS_LEG_BOOKMARKS.BookmarksRow Row;
            public string Url;
            public int Timeout;
            public int Attempts;
            public bool NeedsThumbnail;
        }

        private class CheckResult
        {
            /// <summary>
            /// Unavailable until a response arrives. If no attempt runs at all, for example when
            /// ATTEMPTS is negative, the row is written as Unavailable.
            /// </summary>
            public BookmarkStatus Status = BookmarkStatus.Unavailable;
            public string Title;
            public string Description;
            public string Keywords;
            public string RedirectedUrl;
            public byte[] FavIcon;
            public string FavIconUrl;
            public byte[] Thumbnail;
        }

        private void CheckAll()
        {
            try
            {
                while (!_stop)
                {
                    RowInfo info = null;
                    bool more = false;
                    // The queue and the row are read on the UI thread, which owns them.
                    if (!OnOwner(() =>
                    {
                        // Invoke blocks until this delegate has run, so more and info are set once
                        // OnOwner returns. A false result (window gone) and an empty remainder
                        // both end the loop.
                        more = _position < _checkUrlsData.Count;
                        if (more) info = ReadRow(_checkUrlsData[_position]);
                    }) || !more)
                        break;

                    // ReadRow gives null for deleted, detached or URL-less rows. They are skipped,
                    // but _position still advances so the progress count matches the queue.
                    if (info != null)
                    {
                        CheckResult result = CheckUrl(info);
                        // The result of a stopped run is dropped, so an aborted request is not
                        // written as an unreachable site.
                        if (_stop) break;
                        if (!OnOwner(() => WriteRow(info, result))) break;
                        if (result.Thumbnail != null)
                            _owner.ReReadThumbnail();
                    }

                    _position++;
                    OnOwner(UpdateProgress);
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown while checking bookmarks", ex);
            }
            finally
            {
                // When the window is gone EndRun cannot run. Only the flag is reset then, and the
                // queue keeps its rows.
                if (!OnOwner(EndRun))
                    _isChecking = false;
            }
        }

        /// <summary>Runs the action on the owner's UI thread; false when the window is gone.</summary>
        private bool OnOwner(Action action)
        {
            try
            {
                // Invoke needs a window handle. The catch clauses cover a window that is disposed
                // between this check and the Invoke call.
                if (_owner.IsDisposed || !_owner.IsHandleCreated) return false;
                _owner.Invoke(action);
                return true;
            }
            catch (ObjectDisposedException) { return false; }
            catch (InvalidOperationException) { return false; }
        }

        private RowInfo ReadRow(DS_LEG_BOOKMARKS.BookmarksRow row)
        {
            if (row == null || row.RowState == System.Data.DataRowState.Deleted || row.RowState == System.Data.DataRowState.Detached || row.IsURLNull())
                return null;

            RowInfo info = new RowInfo();
            info.Row = row;
            info.Url = row.URL;
            // Example: a row with TIMEOUT 0 and ATTEMPTS 5 gets Timeout 20 and Attempts 5.
            info.Timeout = (row.IsTIMEOUTNull() || row.TIMEOUT == 0) ? DefaultTimeout : row.TIMEOUT;
            info.Attempts = (row.IsATTEMPTSNull() || row.ATTEMPTS == 0) ? DefaultAttempts : row.ATTEMPTS;
            // A thumbnail is fetched only when the row has no thumbnail id or the id is not found
            // in ScreenShots. An existing thumbnail is never fetched again.
            info.NeedsThumbnail = row.IsID_THUMBNAILNull() || row.Table.DataSet == null
                || ((DS_LEG_BOOKMARKS)row.Table.DataSet).ScreenShots.FindByID(row.ID_THUMBNAIL) == null;
            return info;
        }

        private void WriteRow(RowInfo info, CheckResult result)
        {
            DS_LEG_BOOKMARKS.BookmarksRow row = info.Row;
            // Checked again because the user may have deleted the row while the worker was waiting
            // on the network.
            if (row.RowState == System.Data.DataRowState.Deleted || row.RowState == System.Data.DataRowState.Detached)
                return;
            DS_LEG_BOOKMARKS ds = (DS_LEG_BOOKMARKS)row.Table.DataSet;

            // BeginEdit and EndEdit apply all the field changes below as one edit of the row.
            row.BeginEdit();
            row.STATUS = (byte)result.Status;
            row.LAST_CHECKED = DateTime.Now;
            // Only Unavailable marks the bookmark dead. TimeOut and Unauthorized leave IS_DEAD
            // false.
            row.IS_DEAD = result.Status == BookmarkStatus.Unavailable;

            // Title, description, keywords, address and images change only on success. A failed
            // check keeps the stored values and updates just the status and date.
            if (result.Status == BookmarkStatus.Online)
            {
                if (!row.IsUP_TITLENull() && row.UP_TITLE && !string.IsNullOrEmpty(result.Title))
                    row.TITLE = result.Title;
                if (!row.IsUP_DESCRIPTIONNull() && row.UP_DESCRIPTION && !string.IsNullOrEmpty(result.Description))
                    row.DESCRIPTION = result.Description;
                if (!row.IsUP_KEYWORDSNull() && row.UP_KEYWORDS && !string.IsNullOrEmpty(result.Keywords))
                    row.KEYWORDS = result.Keywords;
                // With UP_ADDRESS set, the bookmark takes the final address after redirects.
                if (!row.IsUP_ADDRESSNull() && row.UP_ADDRESS && !string.IsNullOrEmpty(result.RedirectedUrl))
                    row.URL = result.RedirectedUrl;

                // Each bookmark owns its favicon and thumbnail rows (deleting a bookmark deletes
                // them), so an existing row is updated and a new one is never shared.
                if (result.FavIcon != null)
                {
                    DS_LEG_BOOKMARKS.FavIconsRow icon = row.IsID_FAVICONNull() ? null : ds.FavIcons.FindByID(row.ID_FAVICON);
                    if (icon == null)
                    {
                        icon = ds.FavIcons.NewFavIconsRow();
                        icon.FAV_ICON = result.FavIcon;
                        icon.FAV_PATH = result.FavIconUrl;
                        ds.FavIcons.AddFavIconsRow(icon);
                    }
                    else
                    {
                        icon.FAV_ICON = result.FavIcon;
                        icon.FAV_PATH = result.FavIconUrl;
                    }
                    row.ID_FAVICON = icon.ID;
                }

                if (result.Thumbnail != null)
                {
                    // Always a new row. CheckUrl fetches a thumbnail only when ReadRow found no
                    // existing one.
                    DS_LEG_BOOKMARKS.ScreenShotsRow shot = ds.ScreenShots.NewScreenShotsRow();
                    shot.IMAGE = result.Thumbnail;
                    ds.ScreenShots.AddScreenShotsRow(shot);
                    row.ID_THUMBNAIL = shot.ID;
                }
            }
            row.EndEdit();
            _changed = true;
        }

        private void UpdateProgress()
        {
            // The progress bar is shared with other windows, so only the active window updates it.
            // Maximum is set on every update because the queue can grow during a run.
            if (!IsOwnerActive()) return;
            RepositoryItemProgressBar bar = _progressItem.Edit as RepositoryItemProgressBar;
            if (bar != null) bar.Maximum = MaxCheckUrl;
            _progressItem.EditValue = _position;
        }

        private void EndRun()
        {
            // The queue is emptied even after a stop, so rows that were not reached must be queued
            // again.
            _checkUrlsData.Clear();
            _isChecking = false;
            // DataBaseChanged is set only when at least one row was written.
            if (_changed) _owner.DataBaseChanged = true;
            ShowProgress(false);
        }

        /// <summary>
        /// Shows or hides the progress item and the Stop button (kept in the item's Tag) when
        /// this window is the active one; MainForm switches them when another window is activated.
        /// </summary>
        private void ShowProgress(bool visible)
        {
            if (_progressItem == null || !IsOwnerActive()) return;
            BarItemVisibility visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            if (visible) UpdateProgress();
            _progressItem.Visibility = visibility;
            BarItem stop = _progressItem.Tag as BarItem;
            if (stop != null) stop.Visibility = visibility;
        }

        private bool IsOwnerActive()
        {
            // A window with no MDI parent always counts as active.
            return _progressItem != null && (_owner.MdiParent == null || _owner.MdiParent.ActiveMdiChild == _owner);
        }

        #endregion

        #region Checking one URL

        private CheckResult CheckUrl(RowInfo info)
        {
            CheckResult result = new CheckResult();
            // A success, a ProtocolError or a non-web failure ends the loop after one pass. Other
            // WebExceptions retry. Example: with 3 attempts, two timeouts and then a response give
            // Online, and three timeouts give TimeOut.
            for (int attempt = 0; attempt < info.Attempts && !_stop; attempt++)
            {
                string html = null;
                Uri responseUri = null;
                try
                {
                    HttpWebRequest request = CreateRequest(info.Url, info.Timeout);
                    _currentRequest = request;
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        responseUri = response.ResponseUri;
                        result.Status = BookmarkStatus.Online;
                        // A response with no Content-Type is read as HTML. Non-HTML responses
                        // count as Online but have no page to parse.
                        if (string.IsNullOrEmpty(response.ContentType) || response.ContentType.IndexOf("html", StringComparison.OrdinalIgnoreCase) >= 0)
                            html = ReadPage(response);
                    }
                }
                catch (WebException wex)
                {
                    result.Status = StatusFromException(wex);
                    log.Debug("Check " + info.Url + ": " + wex.Status);
                    // A page the server refuses or does not have will not change on a new attempt.
                    if (wex.Status == WebExceptionStatus.ProtocolError) break;
                    continue;
                }
                catch (Exception ex)
                {
                    // An address that is not an http(s) URL.
                    result.Status = BookmarkStatus.Unavailable;
                    log.Debug("Check " + info.Url, ex);
                    break;
                }
                finally
                {
                    // Cleared whatever the outcome, so StopChecking never aborts a finished
                    // request.
                    _currentRequest = null;
                }

                if (html != null) ReadSiteInformation(html, result);
                if (responseUri != null && !string.Equals(responseUri.AbsoluteUri, info.Url, StringComparison.Ordinal)
                    && !string.Equals(responseUri.AbsoluteUri, new Uri(info.Url).AbsoluteUri, StringComparison.Ordinal))
                    result.RedirectedUrl = responseUri.AbsoluteUri;

                // After a redirect, relative icon links and the thumbnail use the final address.
                Uri pageUri = responseUri ?? new Uri(info.Url);
                result.FavIconUrl = FindFavIconUrl(html, pageUri);
                if (!_stop && result.FavIconUrl != null)
                {
                    result.FavIcon = DownloadImage(result.FavIconUrl, info.Timeout);
                    // The URL is dropped with a failed download, so the stored path always belongs
                    // to stored bytes.
                    if (result.FavIcon == null) result.FavIconUrl = null;
                }

                if (!_stop && info.NeedsThumbnail)
                {
                    // Seconds are converted to milliseconds here. The page is loaded a second
                    // time, in an embedded browser, to render the thumbnail.
                    using (Bitmap thumb = UrlPreview.GetWebSiteThumbnail(pageUri.AbsoluteUri, info.Timeout * 1000, ThumbnailWidth, ThumbnailHeight))
                    {
                        if (thumb != null)
                        {
                            using (MemoryStream ms = new MemoryStream())
                            {
                                thumb.Save(ms, ImageFormat.Jpeg);
                                result.Thumbnail = ms.ToArray();
                            }
                        }
                    }
                }
                // Reached only after a response, so a successful check runs exactly once.
                break;
            }
            return result;
        }

        private static HttpWebRequest CreateRequest(string url, int timeoutSeconds)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.AllowAutoRedirect = true;
            request.MaximumAutomaticRedirections = 15;
            request.Timeout = timeoutSeconds * 1000;
            request.ReadWriteTimeout = timeoutSeconds * 1000;
            request.UserAgent = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 6.0)";
            // The proxy from the settings applies to page, favicon and retry requests alike.
            if (MySettings.Current.UseProxy)
                request.Proxy = MySettings.Current.CurrentProxy;
            return request;
        }

        private static BookmarkStatus StatusFromException(WebException wex)
        {
            switch (wex.Status)
            {
                case WebExceptionStatus.Timeout:
                    return BookmarkStatus.TimeOut;
                case WebExceptionStatus.ProtocolError:
                    HttpWebResponse response = wex.Response as HttpWebResponse;
                    if (response != null)
                    {
                        HttpStatusCode code = response.StatusCode;
                        // The error response is closed once its code has been read, which frees
                        // its connection.
                        response.Close();
                        // 401, 403 and 407 give Unauthorized. Other HTTP errors, such as 404 or
                        // 500, give Unavailable.
                        if (code == HttpStatusCode.Unauthorized || code == HttpStatusCode.Forbidden || code == HttpStatusCode.ProxyAuthenticationRequired)
                            return BookmarkStatus.Unauthorized;
                    }
                    return BookmarkStatus.Unavailable;
                // Name-resolution, connection and cancellation failures all give Unavailable.
                default:
                    return BookmarkStatus.Unavailable;
            }
        }

        private static string ReadPage(HttpWebResponse response)
        {
            using (Stream stream = response.GetResponseStream())
            using (MemoryStream ms = new MemoryStream())
            {
                byte[] buffer = new byte[8192];
                int read;
                while (ms.Length < MaxPageLength && (read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    ms.Write(buffer, 0, read);
                Encoding encoding = clsDataUtils.GetEncodingFromWebResponse(response);
                // GetBuffer avoids copying the data. The length bounds decoding to the bytes
                // actually written, not to the buffer's spare capacity.
                return encoding.GetString(ms.GetBuffer(), 0, (int)ms.Length);
            }
        }

        /// <summary>
        /// The lazy match with Singleline takes the first title, even when it spans several lines.
        /// </summary>
        private static readonly Regex TitleRegex = new Regex(@"<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex MetaRegex = new Regex(@"<meta\s[^>]*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex LinkRegex = new Regex(@"<link\s[^>]*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static string GetAttribute(string tag, string name)
        {
            // The value may be in double quotes (group 1), single quotes (group 2) or unquoted up
            // to whitespace or '>' (group 3). For example, name=description yields "description"
            // from group 3.
            Match m = Regex.Match(tag, @"\b" + name + @"\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+))", RegexOptions.IgnoreCase);
            if (!m.Success) return null;
            return m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
        }

        private static string CleanText(string text)
        {
            // Decodes entities such as &amp; and collapses runs of whitespace and line breaks into
            // single spaces.
            return Regex.Replace(WebUtility.HtmlDecode(text), @"\s+", " ").Trim();
        }

        private static void ReadSiteInformation(string html, CheckResult result)
        {
            Match title = TitleRegex.Match(html);
            if (title.Success) result.Title = CleanText(title.Groups[1].Value);

            // When a page has several description or keywords tags, the last one wins.
            foreach (Match meta in MetaRegex.Matches(html))
            {
                string name = GetAttribute(meta.Value, "name");
                string content = GetAttribute(meta.Value, "content");
                if (name == null || content == null) continue;
                if (name.Equals("description", StringComparison.OrdinalIgnoreCase))
                    result.Description = CleanText(content);
                else if (name.Equals("keywords", StringComparison.OrdinalIgnoreCase))
                    result.Keywords = CleanText(content);
            }
        }

        /// <summary>The page's icon link, else /favicon.ico on the page's server.</summary>
        private static string FindFavIconUrl(string html, Uri pageUri)
        {
            if (html != null)
            {
                foreach (Match link in LinkRegex.Matches(html))
                {
                    string rel = GetAttribute(link.Value, "rel");
                    string href = GetAttribute(link.Value, "href");
                    // The first link whose rel contains "icon" is used, so "shortcut icon" and
                    // "apple-touch-icon" both match.
                    if (rel != null && href != null && rel.IndexOf("icon", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        Uri iconUri;
                        // The href is decoded because HTML writes & inside attributes as &amp;.
                        // Relative links resolve against the page address.
                        if (Uri.TryCreate(pageUri, WebUtility.HtmlDecode(href), out iconUri))
                            return iconUri.AbsoluteUri;
                    }
                }
            }
            // The /favicon.ico fallback applies only to http and https pages. Other schemes give
            // no icon.
            if (pageUri.Scheme != Uri.UriSchemeHttp && pageUri.Scheme != Uri.UriSchemeHttps) return null;
            return new Uri(pageUri, "/favicon.ico").AbsoluteUri;
        }

        /// <summary>The bytes at the URL when they are an icon or an image, else null.</summary>
        private static byte[] DownloadImage(string url, int timeoutSeconds)
        {
            try
            {
                HttpWebRequest request = CreateRequest(url, timeoutSeconds);
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (MemoryStream ms = new MemoryStream())
                {
                    stream.CopyTo(ms);
                    byte[] bytes = ms.ToArray();
                    // The download is only tried as an image. The original bytes, not a re-encoded
                    // image, are what is kept.
                    using (Image image = ImageFromBytes(bytes))
                        return image != null ? bytes : null;
                }
            }
            catch (Exception ex)
            {
                log.Debug("Favicon " + url, ex);
                return null;
            }
        }

        /// <summary>Icon files (header 0,0,1,0) through Icon, other images through Image.</summary>
        private static Image ImageFromBytes(byte[] bytes)
        {
            // Fewer than four bytes cannot hold the icon header and give null.
            if (bytes == null || bytes.Length < 4) return null;
            try
            {
                // The stream is left open because Image.FromStream needs it for as long as the
                // image is used.
                MemoryStream ms = new MemoryStream(bytes);
                if (bytes[0] == 0 && bytes[1] == 0 && bytes[2] == 1 && bytes[3] == 0)
                    using (Icon icon = new Icon(ms))
                        return icon.ToBitmap();
                return Image.FromStream(ms);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        /// <summary>
        /// The favicon of the page shown in an embedded browser tab: the page's icon link, else
        /// /favicon.ico on its server; null when there is none.
        /// </summary>
        public static Image GetFavIconFromIEBrowser(WebBrowser browser)
        {
            if (browser == null || browser.Url == null) return null;
            try
            {
                string iconUrl = null;
                if (browser.Document != null)
                {
                    // The browser has already parsed the page, so its DOM is searched instead of
                    // the regexes. Relative hrefs resolve against the tab's address.
                    foreach (HtmlElement link in browser.Document.GetElementsByTagName("link"))
                    {
                        string rel = link.GetAttribute("rel");
                        string href = link.GetAttribute("href");
                        Uri iconUri;
                        if (!string.IsNullOrEmpty(rel) && !string.IsNullOrEmpty(href) && rel.IndexOf("icon", StringComparison.OrdinalIgnoreCase) >= 0
                            && Uri.TryCreate(browser.Url, href, out iconUri))
                        {
                            iconUrl = iconUri.AbsoluteUri;
                            break;
                        }
                    }
                }
                // With no icon link, FindFavIconUrl is called with no HTML, which gives the
                // /favicon.ico fallback or null for non-http pages.
                if (iconUrl == null) iconUrl = FindFavIconUrl(null, browser.Url);
                if (iconUrl == null) return null;
                // Runs on the UI thread (the tab's DocumentCompleted), so the wait is kept short.
                return ImageFromBytes(DownloadImage(iconUrl, 5));
            }
            catch (Exception ex)
            {
                log.Debug("GetFavIconFromIEBrowser", ex);
                return null;
            }
        }
    }
}
