// Stand-in for the AUC converter program that the catalog embeds as Resources.ConvertAuc and
// runs from ctrl_ImportAuc (the real converter cannot be had). Written from its caller's contract:
// arguments (input file, output file); one line per bookmark,
// <START>category path,,title,,url,,description,,added,,visited,,user,,password,,comments</START>.
// It reads a catalog (.aucx) as the program writes it (a DataSet in the binary remoting format,
// BinaryFormatter through a DeflateStream) without referencing the program: the program's typed
// data set and tables are read as plain DataSet/DataTable. A file it cannot read gives no line.
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace ConvertAuc
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
                return 1;
            StringBuilder lines = new StringBuilder();
            try
            {
                DataSet ds = Read(args[0]);
                DataTable categories = ds.Tables["Categories"], bookmarks = ds.Tables["Bookmarks"];
                foreach (DataRow row in bookmarks.Rows)
                    lines.Append("<START>").Append(string.Join(",,", new[] {
                        PathOf(categories, row["ID_CATEGORY"]), Text(row, "TITLE"), Text(row, "URL"), Text(row, "DESCRIPTION"),
                        Date(row, "ADD_DATE"), Date(row, "LAST_VISITED"), Text(row, "USER_NAME"), Text(row, "PASSWORD"), Text(row, "COMMENTS") }))
                        .Append("</START>").AppendLine();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                lines.Clear();
            }
            File.WriteAllText(args[1], lines.ToString());
            return 0;
        }

        static DataSet Read(string file)
        {
            using (FileStream fs = File.OpenRead(file))
            using (DeflateStream deflate = new DeflateStream(fs, CompressionMode.Decompress))
            {
                BinaryFormatter bf = new BinaryFormatter { Binder = new PlainBinder(typeof(Catalog)) };
                return ((Catalog)bf.Deserialize(deflate)).Set;
            }
        }

        /// <summary>"Parent\Child" from the root category down; the root is the row whose parent is 0.</summary>
        static string PathOf(DataTable categories, object id)
        {
            string path = "";
            for (int depth = 0; depth < 100; depth++)
            {
                DataRow[] rows = categories.Select("ID=" + Convert.ToInt32(id));
                if (rows.Length == 0)
                    break;
                path = path == "" ? Clean(rows[0]["CATEGORY"]) : Clean(rows[0]["CATEGORY"]) + "\\" + path;
                id = rows[0]["ID_PARENT"];
                if (id == DBNull.Value || Convert.ToInt32(id) == 0)
                    break;
            }
            return path;
        }

        static string Text(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? Clean(row[column]) : "";
        }

        /// <summary>A missing date is written as 1899-12-30, which the importer reads as "no date".</summary>
        static string Date(DataRow row, string column)
        {
            DateTime date = row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToDateTime(row[column]) : new DateTime(1899, 12, 30);
            return date.ToString("s");
        }

        /// <summary>
        /// A record is one line and its fields are split at ",,", so no value may hold a line end or
        /// ",," or begin or end with ","; the importer trims the spaces put in.
        /// </summary>
        static string Clean(object value)
        {
            string text = value == DBNull.Value ? "" : value.ToString().Replace("\r", " ").Replace("\n", " ").Replace(",,", ", ");
            if (text.StartsWith(","))
                text = " " + text;
            if (text.EndsWith(","))
                text += " ";
            return text;
        }

        /// <summary>Maps the program's own types (not in the framework) to the given plain type.</summary>
        sealed class PlainBinder : SerializationBinder
        {
            readonly Type plain;
            public PlainBinder(Type plain) { this.plain = plain; }

            public override Type BindToType(string assemblyName, string typeName)
            {
                return Type.GetType(typeName + ", " + assemblyName, false) ?? plain;
            }
        }

        /// <summary>
        /// Takes the catalog's serialized fields and rebuilds them as a plain DataSet: each table's
        /// schema (a nested BinaryFormatter stream naming the program's table type) is read as a
        /// plain DataTable and written back before DataSet reads the whole.
        /// </summary>
        [Serializable]
        sealed class Catalog : ISerializable
        {
            public DataSet Set;

            Catalog(SerializationInfo info, StreamingContext context)
            {
                SerializationInfo plain = new SerializationInfo(typeof(DataSet), new FormatterConverter());
                foreach (SerializationEntry entry in info)
                {
                    object value = entry.Value;
                    if (entry.Name.StartsWith("DataSet.Tables_", StringComparison.Ordinal) && value is byte[] schema)
                    {
                        StreamingContext tableContext = new StreamingContext(context.State, false);
                        DataTable table = (DataTable)new BinaryFormatter(null, tableContext) { Binder = new PlainBinder(typeof(DataTable)) }.Deserialize(new MemoryStream(schema));
                        MemoryStream ms = new MemoryStream();
                        new BinaryFormatter(null, tableContext).Serialize(ms, table);
                        value = ms.ToArray();
                    }
                    plain.AddValue(entry.Name, value, entry.ObjectType);
                }
                Set = new PlainSet(plain, context);
            }

            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                throw new NotSupportedException();
            }
        }

        sealed class PlainSet : DataSet
        {
            public PlainSet(SerializationInfo info, StreamingContext context) : base(info, context) { }
        }
    }
}
