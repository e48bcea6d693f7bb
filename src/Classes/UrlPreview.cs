using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace AdUrlCatalog.Classes
{
    /// <summary>
    /// Page thumbnails: the page is loaded in an embedded browser on its own STA thread and its
    /// rendering is drawn into a bitmap, then scaled down.
    /// </summary>
    public static class UrlPreview
    {
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public const int BrowserWidth = 1024;
        public const int BrowserHeight = 768;

        /// <summary>
        /// Gives the page's thumbnail, or null when the page did not load within the timeout
        /// (or the embedded browser has no rendering engine, as under Mono).
        /// </summary>
        public static Bitmap GetWebSiteThumbnail(string url, int timeoutMilliseconds, int thumbnailWidth, int thumbnailHeight)
        {
            Bitmap result = null;
            Thread thread = new Thread(() => result = Capture(url, timeoutMilliseconds, thumbnailWidth, thumbnailHeight));
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            thread.Join();
            return result;
        }

        private static Bitmap Capture(string url, int timeoutMilliseconds, int thumbnailWidth, int thumbnailHeight)
        {
            try
            {
                using (WebBrowser browser = new WebBrowser())
                {
                    browser.ScrollBarsEnabled = false;
                    browser.ScriptErrorsSuppressed = true;
                    browser.Size = new Size(BrowserWidth, BrowserHeight);
                    bool completed = false;
                    browser.DocumentCompleted += (s, e) => completed = browser.ReadyState == WebBrowserReadyState.Complete;
                    browser.Navigate(url);

                    Stopwatch watch = Stopwatch.StartNew();
                    while (!completed && watch.ElapsedMilliseconds < timeoutMilliseconds)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                        // A browser that has not even started to load has no engine behind it.
                        if (browser.ReadyState == WebBrowserReadyState.Uninitialized && watch.ElapsedMilliseconds > 2000)
                            break;
                    }
                    if (!completed) return null;

                    using (Bitmap page = new Bitmap(BrowserWidth, BrowserHeight))
                    {
                        browser.DrawToBitmap(page, new Rectangle(0, 0, BrowserWidth, BrowserHeight));
                        Bitmap thumbnail = new Bitmap(thumbnailWidth, thumbnailHeight);
                        using (Graphics g = Graphics.FromImage(thumbnail))
                        {
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.DrawImage(page, 0, 0, thumbnailWidth, thumbnailHeight);
                        }
                        return thumbnail;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Debug("Thumbnail " + url, ex);
                return null;
            }
        }
    }
}
