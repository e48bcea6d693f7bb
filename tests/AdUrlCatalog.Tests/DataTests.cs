/*
 * Tests the catalog file layer in DataSetUtil: writing a bookmark dataset to a compressed file and
 * reading it back, reading a file saved without the ScreenShots table, refusing a file that holds
 * another serialized type, and the file lock that tells whether a catalog is open elsewhere. Each
 * test instance works in its own temporary folder, which Dispose removes. The assembly attribute
 * below turns off parallel runs for the whole test assembly, so these tests and the window tests
 * run one at a time.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using AdUrlCatalog.Classes.DataSetCompressor;
using AdUrlCatalog.Datasets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AdUrlCatalog.Tests
{
    public class DataTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID per instance keeps separate tests' files apart. Dispose deletes the folder
        /// and ignores any failure, such as a file still held open.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "auc-data-" + Guid.NewGuid().ToString("N"));

        public DataTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { try { Directory.Delete(dir, true); } catch { } }

        [Fact]
        public void CatalogRoundTripsThroughTheCompressedFile()
        {
            // CreateLegBookmarks starts with the six built-in categories listed in the assertion
            // below, IDs 1 to 6. News therefore gets 7, and the row added after reading back gets
            // 8.
            DS_LEG_BOOKMARKS ds = DataSetUtil.CreateLegBookmarks();
            DS_LEG_BOOKMARKS.CategoriesRow cat = ds.Categories.AddCategoriesRow("News", 1, 0, DateTime.Now, "daily", null, false);
            DS_LEG_BOOKMARKS.BookmarksRow bm = ds.Bookmarks.NewBookmarksRow();
            bm.ID_CATEGORY = cat.ID;
            bm.TITLE = "Example";
            bm.URL = "http://example.org/";
            bm.RATING = 3;
            ds.Bookmarks.AddBookmarksRow(bm);
            string file = Path.Combine(dir, "c.aucx");

            DataSetUtil.CompressDataSetToFile(file, ds);
            var back = DataSetUtil.DeCompressDataSetToFile(file, new DS_LEG_BOOKMARKS()) as DS_LEG_BOOKMARKS;

            Assert.NotNull(back);
            Assert.Equal(new[] { "URL Bookmarks", "Trash", "Hot Sites", "Top Sites", "Search Results", "Invalid Bookmarks", "News" },
                back.Categories.Select(c => c.CATEGORY).ToArray());
            Assert.Equal(7, back.Categories.FindByID(cat.ID).ID);
            var row = (DS_LEG_BOOKMARKS.BookmarksRow[])back.Bookmarks.Select("ID_CATEGORY=" + cat.ID);
            Assert.Equal("http://example.org/", row.Single().URL);
            // VERIFY and HOT_SITE were never set on the row, so these assertions check that the
            // column defaults come back from the file.
            Assert.True(row[0].VERIFY);
            Assert.False(row[0].HOT_SITE);
            Assert.Equal((byte)3, row[0].RATING);
            // a new row after the read still takes the next id
            Assert.Equal(8, back.Categories.AddCategoriesRow("More", 1, 0, DateTime.Now, null, null, false).ID);
        }

        [Fact]
        public void FileWithoutScreenShotsIsReadIntoACatalog()
        {
            DS_LEG_BOOKMARKS ds = DataSetUtil.CreateLegBookmarks();
            var old = new DataSet("DS_LEG_BOOKMARKS");
            // Rebuilds the catalog's tables without ScreenShots. Clone of a Copy keeps only each
            // table's schema, and only the categories are merged back in as data.
            foreach (DataTable t in ds.Tables)
                if (t.TableName != "ScreenShots")
                    old.Tables.Add(t.Copy().Clone());
            old.Tables["Categories"].Merge(ds.Categories);
            // Binary remoting format, serialized with BinaryFormatter into a Deflate stream, so
            // the same DeCompressDataSetToFile reads it as a catalog file.
            old.RemotingFormat = SerializationFormat.Binary;
            string file = Path.Combine(dir, "old.aucx");
            using (var fs = File.Create(file))
            using (var z = new System.IO.Compression.DeflateStream(fs, System.IO.Compression.CompressionMode.Compress))
                new BinaryFormatter().Serialize(z, old);

            var back = DataSetUtil.DeCompressDataSetToFile(file, new DS_LEG_BOOKMARKS()) as DS_LEG_BOOKMARKS;

            Assert.NotNull(back);
            // Reading into a DS_LEG_BOOKMARKS still yields a ScreenShots table, and the six
            // categories in the file arrive with their IDs.
            Assert.NotNull(back.ScreenShots);
            Assert.Equal(6, back.Categories.Rows.Count);
            Assert.Equal("Trash", back.Categories.FindByID(2).CATEGORY);
        }

        [Serializable]
        public class NotACatalog
        {
            /// <summary>
            /// Counts OnDeserialized calls, which happen only if an instance is actually rebuilt
            /// from the stream.
            /// </summary>
            public static int Read;
            [System.Runtime.Serialization.OnDeserialized] void Done(System.Runtime.Serialization.StreamingContext c) { Read++; }
        }

        [Fact]
        public void FileHoldingAnotherTypeIsRefusedUnread()
        {
            string file = Path.Combine(dir, "other.aucx");
            using (var fs = File.Create(file))
            using (var z = new System.IO.Compression.DeflateStream(fs, System.IO.Compression.CompressionMode.Compress))
                new BinaryFormatter().Serialize(z, new NotACatalog());
            // Reset after writing, so only the read below can raise the count.
            NotACatalog.Read = 0;

            Assert.Null(DataSetUtil.DeCompressDataSetToFile(file, new DS_LEG_BOOKMARKS()));
            // A null result with the counter still at zero means the file's type was refused
            // before any object in it was built.
            Assert.Equal(0, NotACatalog.Read);
        }

        [Fact]
        public void LockedCatalogIsSeenAsOpenedByAnotherUserUntilReleased()
        {
            string file = Path.Combine(dir, "l.aucx");
            DataSetUtil.CompressDataSetToFile(file, DataSetUtil.CreateLegBookmarks());
            FileStream held = null;

            // LockDatabaseFile keeps the opened stream in held. While that stream is open the file
            // reports as opened by another user, and DeblockLockDatabaseFile releases it through
            // the same reference.
            Assert.True(DataSetUtil.LockDatabaseFile(file, ref held));
            Assert.True(DataSetUtil.IsDatabaseOpenedByOtherUser(file));
            DataSetUtil.DeblockLockDatabaseFile(ref held);
            Assert.False(DataSetUtil.IsDatabaseOpenedByOtherUser(file));
            // A file that does not exist cannot be locked, and false is returned.
            Assert.False(DataSetUtil.LockDatabaseFile(Path.Combine(dir, "missing.aucx"), ref held));
        }
    }
}
