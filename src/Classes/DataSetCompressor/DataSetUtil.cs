/*
 * Turns a bookmark DataSet into Deflate-compressed binary serialization, in memory or straight
 * into a file, and reads the file form back through a type binder. Catalogs read without a
 * ScreenShots table are moved into the current typed schema. LockDatabaseFile and
 * DeblockLockDatabaseFile share a caller-owned FileStream passed by ref, so they must be paired on
 * the same variable. CreateLegBookmarks hands out copies of a cached empty catalog holding the
 * default root categories.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;

namespace AdUrlCatalog.Classes.DataSetCompressor
{
    class DataSetUtil
    {
        /// <summary>
        /// This method opens the database file and keeps it open,
        /// so that other users can only read it.
        /// It returns true if the database file exists and isn't
        /// locked/opened by other user
        /// </summary>
        public static bool LockDatabaseFile(string FilePath,ref System.IO.FileStream _OpenedStream)
        {
            // Closing an earlier stream first lets a repeated call move the lock instead of
            // leaving the old handle open.
            if (_OpenedStream != null)
                _OpenedStream.Close();
            if (!File.Exists(FilePath))
                return false;
            try
            {

                // Read access with FileShare.Read lets others read but makes any open for writing
                // fail; if another process already writes the file, this throws and returns false.
                _OpenedStream = new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// this procedure deblock and let it be readable to other users
        /// </summary>
        public static bool DeblockLockDatabaseFile(ref System.IO.FileStream _OpenedStream)
        {
            if (_OpenedStream != null)
            {
                // Close errors are ignored and the result is true in every case; the null stops a
                // later LockDatabaseFile from closing the same stream again.
                try
                {
                    _OpenedStream.Close();
                    _OpenedStream = null;
                }
                catch { }
            }
            return true;
        }

        public static bool IsDatabaseOpenedByOtherUser(string Filepath)
        {
            try
            {
                // Any failure counts as in use, so a missing file, a denied permission or this
                // process's own LockDatabaseFile lock all return true.
                System.IO.FileStream fs = new System.IO.FileStream(Filepath, System.IO.FileMode.Open, System.IO.FileAccess.Write);
                fs.Close();
            }
            catch
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Sets the binary remoting format and returns CompressDataSet's bytes; CompressDataSet
        /// sets the same format itself, so the output is identical.
        /// </summary>
        public static byte[] PrepareDataSet(DataSet ds)
        {
            ds.RemotingFormat = SerializationFormat.Binary;
            return DataSetUtil.CompressDataSet(ds);
        }

        public static byte[] CompressDataSet(DataSet ds)
        {

            ds.RemotingFormat = SerializationFormat.Binary;

            BinaryFormatter _BinaryFormatter = new BinaryFormatter();
            MemoryStream _MemoryStream = new MemoryStream();
            //write stream to memory so can be archive.
            _BinaryFormatter.Serialize(_MemoryStream, ds);
            byte[] serialized_stream = _MemoryStream.ToArray();
            //then write byte array to stream
            System.IO.MemoryStream memo = new System.IO.MemoryStream();
            System.IO.Compression.DeflateStream _DeflateStream = new System.IO.Compression.DeflateStream(memo, System.IO.Compression.CompressionMode.Compress);
            _DeflateStream.Write(serialized_stream, 0, serialized_stream.Length);
            _DeflateStream.Flush();
            // Only closing the DeflateStream writes its final compressed block, so it must come
            // before memo.ToArray, which still works on a closed MemoryStream.
            _DeflateStream.Close();
            byte[] gzBuffer = memo.ToArray();
            _DeflateStream.Dispose();
            return gzBuffer;
        }



        public static void CompressDataSetToFile(string FilePath, DataSet ds)
        {
            // Committing pending changes first means rows are saved, and stay in the caller's
            // DataSet, with state Unchanged.
            ds.AcceptChanges();
            SymmetricAlgorithm Crypto = System.Security.Cryptography.Rijndael.Create();
            ds.RemotingFormat = SerializationFormat.Binary;
            BinaryFormatter _binaryFormatter = new BinaryFormatter();
            _binaryFormatter.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;


            //open a file
            FileStream fs = new FileStream(FilePath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            Crypto.KeySize = 128;
            Crypto.Key = Kbytes;
            //create a deflate version of file stream
            System.IO.Compression.DeflateStream _DeflateStream = new System.IO.Compression.DeflateStream(fs, System.IO.Compression.CompressionMode.Compress);
            try
            {
                _binaryFormatter.Serialize(_DeflateStream, ds);
            }
            catch (SystemException ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            finally
            {
                // The DeflateStream is closed first so its last block reaches fs; closing it also
                // closes fs, leaving the later calls nothing to do.
                _DeflateStream.Close();
                fs.Close();
                _DeflateStream.Dispose();
                _DeflateStream = null;
                fs.Dispose();
                fs = null;
                _binaryFormatter = null;
            }
            GC.Collect();//collect garbage after all these operations!!!
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        /// <summary>
        /// A missing file returns the passed-in ds itself after AcceptChanges; any failure while
        /// reading returns null.
        /// </summary>
        public static DataSet DeCompressDataSetToFile(string FilePath, DataSet ds)
        {
            if (File.Exists(FilePath))
            {
                SymmetricAlgorithm Crypto = System.Security.Cryptography.Rijndael.Create();
                ds.RemotingFormat = SerializationFormat.Binary;
                BinaryFormatter _binaryFormatter = new BinaryFormatter();
                _binaryFormatter.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;
                // The binder limits deserialization to CatalogTypes; an unlisted type raises
                // SerializationException, which the catch below turns into a null result.
                _binaryFormatter.Binder = new CatalogBinder();
                //open a file

                using (FileStream fs = new FileStream(FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    Crypto.KeySize = 128;
                    Crypto.Key = Kbytes;

                    //create a Deflate version of file stream
                    using (System.IO.Compression.DeflateStream _DeflateStream = new System.IO.Compression.DeflateStream(fs, System.IO.Compression.CompressionMode.Decompress))
                    {
                        try
                        {
                            // A root object that is not a DataSet gives null here, and the next
                            // call then throws NullReferenceException, also a SystemException, so
                            // the result is again null.
                            ds = _binaryFormatter.Deserialize(_DeflateStream) as DataSet;
							FillScreenShotTable(ref ds);
                        }
                        catch (SystemException ex)
                        {
                            Console.WriteLine(ex.Message);
                            return null;
                        }
                        finally
                        {
                            _DeflateStream.Close();
                            fs.Close();
                            _DeflateStream.Dispose();
                            fs.Dispose();
                            _binaryFormatter = null;
                        }
                    }
                }


            }

            // ds is null here only when the caller passed null and the file was missing.
            if (ds != null)
                ds.AcceptChanges();
            GC.Collect();//collect garbage after all these operations!!!
            GC.WaitForPendingFinalizers();
            GC.Collect();
            return ds;
        }


        /// <summary>
        /// Admits only the types a catalog file holds: the catalog (or the plain DataSet of a file
        /// without screenshots) and the framework types of its binary form. Any other type stops
        /// the read, so the file is not opened.
        /// </summary>
        class CatalogBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Matching uses the full type name alone and ignores the assembly name, so
            /// System.Data.DataSet from any assembly version binds to the loaded DataSet type.
            /// </summary>
            static readonly Type[] CatalogTypes = { typeof(Datasets.DS_LEG_BOOKMARKS), typeof(DataSet), typeof(PropertyCollection), typeof(SerializationFormat),
                typeof(System.Collections.ArrayList), typeof(System.Collections.BitArray), typeof(System.Collections.Hashtable), typeof(Version) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in CatalogTypes)
                    if (type.FullName == typeName)
                        return type;
                throw new System.Runtime.Serialization.SerializationException("Not a catalog type: " + typeName);
            }
        }

		/// <summary>
		/// Runs only when the read catalog has no ScreenShots table: rows are copied table by table
		/// into a fresh DS_LEG_BOOKMARKS, and through ref the caller then holds the new set. Rows
		/// whose table is missing there, or that break its constraints, are dropped by the empty
		/// catch.
		/// </summary>
		static void FillScreenShotTable(ref DataSet ds)
		{
			//fill screenshots table with the new screenshots data object
			if (!ds.Tables.Contains("ScreenShots"))
			{
				Datasets.DS_LEG_BOOKMARKS dsnew = new Datasets.DS_LEG_BOOKMARKS();
				foreach (DataTable t in ds.Tables)
				{
					foreach (DataRow row in t.Rows)
					{
						try
						{
							dsnew.Tables[t.TableName].ImportRow(row);
						}
						catch { }
					}
				}
				ds = dsnew;
			}
		}

        static AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS _ds = null;
        static byte[] Kbytes = System.Text.Encoding.UTF8.GetBytes("REPLACE_KEY_16B!");
        /// <summary>
        /// The template is built once in _ds and each call returns a Copy, so callers never alter
        /// it; ADD_DATE is set once, so every copy carries the first call's time.
        /// </summary>
        public static Datasets.DS_LEG_BOOKMARKS CreateLegBookmarks()
        {
            if (_ds != null)
                return (AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS)_ds.Copy();
            _ds = new AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS();
            AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS.CategoriesRow row = null;

            // Six root categories follow, each with ID_PARENT 0 and PRIORITY counting up from 0 to
            // 5 in the order they are added.
            row = _ds.Categories.NewCategoriesRow();
            row.BeginEdit();
            row.CATEGORY = "URL Bookmarks";
            row.ID_PARENT = 0;
            row.PRIORITY = 0;
            row.ADD_DATE = DateTime.Now;
            row.EndEdit();
            _ds.Categories.AddCategoriesRow(row);

            row = _ds.Categories.NewCategoriesRow();
            row.BeginEdit();
            row.CATEGORY = "Trash";
            row.ID_PARENT = 0;
            row.PRIORITY = 1;
            row.ADD_DATE = DateTime.Now;
            row.EndEdit();
            _ds.Categories.AddCategoriesRow(row);

            row = _ds.Categories.NewCategoriesRow();
            row.BeginEdit();
            row.CATEGORY = "Hot Sites";
            row.ID_PARENT = 0;
            row.PRIORITY = 2;
            row.ADD_DATE = DateTime.Now;
            row.EndEdit();
            _ds.Categories.AddCategoriesRow(row);


            row = _ds.Categories.NewCategoriesRow();
            row.BeginEdit();
            row.CATEGORY = "Top Sites";
            row.ID_PARENT = 0;
            row.PRIORITY = 3;
            row.ADD_DATE = DateTime.Now;
            row.EndEdit();
            _ds.Categories.AddCategoriesRow(row);


            row = _ds.Categories.NewCategoriesRow();
            row.BeginEdit();
            row.CATEGORY = "Search Results";
            row.ID_PARENT = 0;
            row.PRIORITY = 4;
            row.ADD_DATE = DateTime.Now;
            row.EndEdit();
            _ds.Categories.AddCategoriesRow(row);


            row = _ds.Categories.NewCategoriesRow();
            row.BeginEdit();
            row.CATEGORY = "Invalid Bookmarks";
            row.ID_PARENT = 0;
            row.PRIORITY = 5;
            row.ADD_DATE = DateTime.Now;
            row.EndEdit();
            _ds.Categories.AddCategoriesRow(row);
            // The six rows become Unchanged, so a copied catalog saved untouched carries no
            // pending inserts.
            _ds.AcceptChanges();
            return (AdUrlCatalog.Datasets.DS_LEG_BOOKMARKS)_ds.Copy();
        }
    }
}
