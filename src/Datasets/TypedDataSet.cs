using System;
using System.Data;
using System.Runtime.Serialization;

namespace AdUrlCatalog.Datasets
{
    /// <summary>
    /// What the typed data sets share: building their tables, reading them back from a
    /// serialized set (DataSetUtil writes the binary remoting format) and cloning, each of which
    /// leaves the typed table fields set.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public abstract class TypedDataSet : DataSet
    {
        protected TypedDataSet()
        {
            BeginInit();
            InitClass();
            EndInit();
        }

        protected TypedDataSet(SerializationInfo info, StreamingContext context) : base(info, context, false)
        {
            if (IsBinarySerialized(info, context))
            {
                InitVars();
                return;
            }
            string strSchema = (string)info.GetValue("XmlSchema", typeof(string));
            if (DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
            {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                InitClass();
                Merge(ds, false, MissingSchemaAction.Add);
            }
            else
                ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            GetSerializationData(info, context);
            InitVars();
        }

        public override DataSet Clone()
        {
            TypedDataSet cln = (TypedDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }

        /// <summary>Creates the tables (and relations) of a new set.</summary>
        protected abstract void InitClass();

        /// <summary>Points the typed table fields at the set's tables.</summary>
        internal abstract void InitVars();
    }
}
