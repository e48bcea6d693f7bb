/*
 * Holds one table of star ratings, keyed by a byte ID with a text NAME. The TypedDataSet
 * constructor calls InitClass, which builds the STARS table and adds it to the set. After
 * deserialization or cloning, InitVars looks the table up by name and has it repoint its column
 * fields. Each STARSRow reads and writes its values through those fields.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace AdUrlCatalog.Datasets
{
    /// <summary>
    /// The star ratings shown by the bookmark grid's rating editor.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class DS_STARS : TypedDataSet
    {
        private STARSDataTable tableSTARS;

        /// <summary>
        /// Empty because TypedDataSet's constructor already runs InitClass, so tableSTARS is set
        /// before this body runs.
        /// </summary>
        public DS_STARS()
        {
        }

        protected DS_STARS(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public STARSDataTable STARS { get { return tableSTARS; } }

        internal override void InitVars()
        {
            // After deserialization the set's tables come from the stream, so the field is found
            // by the name InitClass gave; it stays null if no table has that name.
            tableSTARS = (STARSDataTable)Tables["STARS"];
            if (tableSTARS != null) tableSTARS.InitVars();
        }

        protected override void InitClass()
        {
            DataSetName = "DS_STARS";
            tableSTARS = new STARSDataTable();
            Tables.Add(tableSTARS);
        }

        [Serializable]
        public partial class STARSDataTable : TypedTableBase<STARSRow>
        {
            private DataColumn columnID;
            private DataColumn columnNAME;

            public STARSDataTable() { TableName = "STARS"; BeginInit(); InitClass(); EndInit(); }
            internal STARSDataTable(DataTable table) : this() { }
            protected STARSDataTable(SerializationInfo info, StreamingContext context) : base(info, context) { InitVars(); }

            public DataColumn IDColumn { get { return columnID; } }
            public DataColumn NAMEColumn { get { return columnNAME; } }
            public STARSRow this[int index] { get { return (STARSRow)Rows[index]; } }

            public void AddSTARSRow(STARSRow row) { Rows.Add(row); }

            /// <summary>
            /// Values go into ItemArray in column order, ID then NAME. A second row with an ID
            /// already present makes Rows.Add throw a ConstraintException, and that row is not
            /// added.
            /// </summary>
            public STARSRow AddSTARSRow(byte ID, string NAME)
            {
                STARSRow row = (STARSRow)NewRow();
                row.ItemArray = new object[] { ID, NAME };
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Rows.Find searches the primary key set in InitClass and returns null when no row has
            /// that ID.
            /// </summary>
            public STARSRow FindByID(byte ID) { return (STARSRow)Rows.Find(new object[] { ID }); }
            /// <summary>
            /// base.Clone builds the copy through CreateInstance; InitVars then points the column
            /// fields at the copy's own columns, found by name.
            /// </summary>
            public override DataTable Clone() { STARSDataTable cln = (STARSDataTable)base.Clone(); cln.InitVars(); return cln; }
            protected override DataTable CreateInstance() { return new STARSDataTable(); }

            internal void InitVars()
            {
                columnID = Columns["ID"];
                columnNAME = Columns["NAME"];
            }

            private void InitClass()
            {
                columnID = new DataColumn("ID", typeof(byte), null, MappingType.Element);
                Columns.Add(columnID);
                columnNAME = new DataColumn("NAME", typeof(string), null, MappingType.Element);
                Columns.Add(columnNAME);
                // The true argument makes ID the table's primary key, which FindByID depends on.
                Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { columnID }, true));
                // ID is a byte, so ratings are limited to the IDs 0 to 255, and every row must
                // have one.
                columnID.AllowDBNull = false;
                columnID.Unique = true;
            }

            public STARSRow NewSTARSRow() { return (STARSRow)NewRow(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new STARSRow(builder); }
            protected override Type GetRowType() { return typeof(STARSRow); }
        }

        public partial class STARSRow : DataRow
        {
            private STARSDataTable tableSTARS;

            internal STARSRow(DataRowBuilder rb) : base(rb) { tableSTARS = (STARSDataTable)Table; }

            public byte ID { get { return (byte)this[tableSTARS.IDColumn]; } set { this[tableSTARS.IDColumn] = value; } }
            /// <summary>
            /// NAME may hold DBNull, and casting that to string throws InvalidCastException, so
            /// call IsNAMENull before reading it.
            /// </summary>
            public string NAME { get { return (string)this[tableSTARS.NAMEColumn]; } set { this[tableSTARS.NAMEColumn] = value; } }

            public bool IsNAMENull() { return IsNull(tableSTARS.NAMEColumn); }
            public void SetNAMENull() { this[tableSTARS.NAMEColumn] = Convert.DBNull; }
        }
    }
}
