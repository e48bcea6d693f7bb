/*
 * Pairs a bookmarks row with the worker thread handling it, as two public fields set at
 * construction.
 */
using System.Windows.Forms;
using System.Threading;

using AdUrlCatalog.Datasets;

namespace AdUrlCatalog.Classes {
    public class ThreadInfo {
        public DS_LEG_BOOKMARKS.BookmarksRow Row;
        public Thread Wrk_Thread;
        public ThreadInfo(DS_LEG_BOOKMARKS.BookmarksRow row, Thread thr) {
            this.Row = row;
            this.Wrk_Thread = thr;
        }
    }
}
