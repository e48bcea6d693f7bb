/*
 * Holds one flat Bookmarks table whose rows carry a name, URL, description, two dates, an
 * ID_PARENT number and two flags, IS_CATEGORY and CHECK. TypedDataSet's constructor calls
 * InitClass to build the table. After deserialization or cloning, InitVars finds the table by name
 * and repoints its column fields. Each BookmarksRow reads and writes its values through them.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace AdUrlCatalog.Datasets
{
    /// <summary>
    /// Staging set of the import: the folders and bookmarks read from a browser before they go into the catalog.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class DS_SYNCRON : TypedDataSet
    {
        private BookmarksDataTable tableBookmarks;

        /// <summary>
        /// Empty because TypedDataSet's constructor runs InitClass, which sets tableBookmarks
        /// before this body runs.
        /// </summary>
        public DS_SYNCRON()
        {
        }

        /// <summary>
        /// Rebuilds the set from serialized data through TypedDataSet, which ends by calling
        /// InitVars so tableBookmarks is set again.
        /// </summary>
        protected DS_SYNCRON(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public BookmarksDataTable Bookmarks { get { return tableBookmarks; } }

        internal override void InitVars()
        {
            // Looked up by the name InitClass gave; if the serialized set has no table of that
            // name, the field stays null and the Bookmarks property returns null.
            tableBookmarks = (BookmarksDataTable)Tables["Bookmarks"];
            if (tableBookmarks != null) tableBookmarks.InitVars();
        }

        protected override void InitClass()
        {
            DataSetName = "DS_SYNCRON";
            tableBookmarks = new BookmarksDataTable();
            Tables.Add(tableBookmarks);
        }

        [Serializable]
        public partial class BookmarksDataTable : TypedTableBase<BookmarksRow>
        {
            private DataColumn columnID;
            private DataColumn columnNAME;
            private DataColumn columnID_PARENT;
            private DataColumn columnURL;
            private DataColumn columnDESCRIPTION;
            private DataColumn columnADD_DATE;
            private DataColumn columnLAST_VISIT;
            private DataColumn columnIS_CATEGORY;
            private DataColumn columnCHECK;

            /// <summary>
            /// BeginInit and EndInit bracket InitClass so the columns and constraint are added as
            /// one initialization of the table.
            /// </summary>
            public BookmarksDataTable() { TableName = "Bookmarks"; BeginInit(); InitClass(); EndInit(); }
            internal BookmarksDataTable(DataTable table) : this() { }
            protected BookmarksDataTable(SerializationInfo info, StreamingContext context) : base(info, context) { InitVars(); }

            public DataColumn IDColumn { get { return columnID; } }
            public DataColumn NAMEColumn { get { return columnNAME; } }
            public DataColumn ID_PARENTColumn { get { return columnID_PARENT; } }
            public DataColumn URLColumn { get { return columnURL; } }
            public DataColumn DESCRIPTIONColumn { get { return columnDESCRIPTION; } }
            public DataColumn ADD_DATEColumn { get { return columnADD_DATE; } }
            public DataColumn LAST_VISITColumn { get { return columnLAST_VISIT; } }
            public DataColumn IS_CATEGORYColumn { get { return columnIS_CATEGORY; } }
            public DataColumn CHECKColumn { get { return columnCHECK; } }
            public BookmarksRow this[int index] { get { return (BookmarksRow)Rows[index]; } }

            public void AddBookmarksRow(BookmarksRow row) { Rows.Add(row); }

            /// <summary>
            /// Searches the primary key that InitClass sets on ID and returns null when no row
            /// matches.
            /// </summary>
            public BookmarksRow FindByID(int ID) { return (BookmarksRow)Rows.Find(new object[] { ID }); }
            /// <summary>
            /// base.Clone copies the schema into a table made by CreateInstance; InitVars then
            /// points the column fields at the clone's own columns, found by name.
            /// </summary>
            public override DataTable Clone() { BookmarksDataTable cln = (BookmarksDataTable)base.Clone(); cln.InitVars(); return cln; }
            protected override DataTable CreateInstance() { return new BookmarksDataTable(); }

            /// <summary>
            /// Each name must match one given in InitClass exactly, or the field is left null and
            /// the row properties that use it throw.
            /// </summary>
            internal void InitVars()
            {
                columnID = Columns["ID"];
                columnNAME = Columns["NAME"];
                columnID_PARENT = Columns["ID_PARENT"];
                columnURL = Columns["URL"];
                columnDESCRIPTION = Columns["DESCRIPTION"];
                columnADD_DATE = Columns["ADD_DATE"];
                columnLAST_VISIT = Columns["LAST_VISIT"];
                columnIS_CATEGORY = Columns["IS_CATEGORY"];
                columnCHECK = Columns["CHECK"];
            }

            private void InitClass()
            {
                columnID = new DataColumn("ID", typeof(int), null, MappingType.Element);
                Columns.Add(columnID);
                columnNAME = new DataColumn("NAME", typeof(string), null, MappingType.Element);
                Columns.Add(columnNAME);
                columnID_PARENT = new DataColumn("ID_PARENT", typeof(int), null, MappingType.Element);
                Columns.Add(columnID_PARENT);
                columnURL = new DataColumn("URL", typeof(string), null, MappingType.Element);
                Columns.Add(columnURL);
                columnDESCRIPTION = new DataColumn("DESCRIPTION", typeof(string), null, MappingType.Element);
                Columns.Add(columnDESCRIPTION);
                columnADD_DATE = new DataColumn("ADD_DATE", typeof(DateTime), null, MappingType.Element);
                Columns.Add(columnADD_DATE);
                columnLAST_VISIT = new DataColumn("LAST_VISIT", typeof(DateTime), null, MappingType.Element);
                Columns.Add(columnLAST_VISIT);
                columnIS_CATEGORY = new DataColumn("IS_CATEGORY", typeof(bool), null, MappingType.Element);
                Columns.Add(columnIS_CATEGORY);
                columnCHECK = new DataColumn("CHECK", typeof(bool), null, MappingType.Element);
                Columns.Add(columnCHECK);
                // The true argument makes ID the primary key, which FindByID needs.
                Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { columnID }, true));
                // IDs are handed out from 1 upward in steps of 1, so rows created in order get 1,
                // 2, 3 without the caller setting ID.
                columnID.AutoIncrement = true;
                columnID.AutoIncrementSeed = 1;
                columnID.AutoIncrementStep = 1;
                columnID.AllowDBNull = false;
                columnID.Unique = true;
                // IS_CATEGORY and CHECK start as true on each new row, so a row meant otherwise
                // has to set them to false.
                columnIS_CATEGORY.DefaultValue = true;
                columnCHECK.DefaultValue = true;
            }

            public BookmarksRow NewBookmarksRow() { return (BookmarksRow)NewRow(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new BookmarksRow(builder); }
            protected override Type GetRowType() { return typeof(BookmarksRow); }
        }

        public partial class BookmarksRow : DataRow
        {
            /// <summary>
            /// Cached from Table when the row is built, so every property below reaches its column
            /// through this table's fields.
            /// </summary>
            private BookmarksDataTable tableBookmarks;

            internal BookmarksRow(DataRowBuilder rb) : base(rb) { tableBookmarks = (BookmarksDataTable)Table; }

            /// <summary>
            /// Safe to read on any row made by NewBookmarksRow, since ID is non-null and assigned
            /// automatically.
            /// </summary>
            public int ID { get { return (int)this[tableBookmarks.IDColumn]; } set { this[tableBookmarks.IDColumn] = value; } }
            /// <summary>
            /// NAME, URL and DESCRIPTION throw InvalidCastException when they hold DBNull; the
            /// Is…Null methods below test each column first.
            /// </summary>
            public string NAME { get { return (string)this[tableBookmarks.NAMEColumn]; } set { this[tableBookmarks.NAMEColumn] = value; } }
            /// <summary>
            /// ID_PARENT, ADD_DATE and LAST_VISIT are value types, so reading one that holds DBNull
            /// throws InvalidCastException; check IsID_PARENTNull, IsADD_DATENull or
            /// IsLAST_VISITNull first.
            /// </summary>
            public int ID_PARENT { get { return (int)this[tableBookmarks.ID_PARENTColumn]; } set { this[tableBookmarks.ID_PARENTColumn] = value; } }
            public string URL { get { return (string)this[tableBookmarks.URLColumn]; } set { this[tableBookmarks.URLColumn] = value; } }
            public string DESCRIPTION { get { return (string)this[tableBookmarks.DESCRIPTIONColumn]; } set { this[tableBookmarks.DESCRIPTIONColumn] = value; } }
            public DateTime ADD_DATE { get { return (DateTime)this[tableBookmarks.ADD_DATEColumn]; } set { this[tableBookmarks.ADD_DATEColumn] = value; } }
            public DateTime LAST_VISIT { get { return (DateTime)this[tableBookmarks.LAST_VISITColumn]; } set { this[tableBookmarks.LAST_VISITColumn] = value; } }
            /// <summary>
            /// IS_CATEGORY and CHECK start at true from their defaults, but after
            /// SetIS_CATEGORYNull or SetCHECKNull these getters throw.
            /// </summary>
            public bool IS_CATEGORY { get { return (bool)this[tableBookmarks.IS_CATEGORYColumn]; } set { this[tableBookmarks.IS_CATEGORYColumn] = value; } }
            public bool CHECK { get { return (bool)this[tableBookmarks.CHECKColumn]; } set { this[tableBookmarks.CHECKColumn] = value; } }

            /// <summary>
            /// Each pair tests a column for DBNull or stores DBNull in it; there is no pair for ID,
            /// which does not allow nulls.
            /// </summary>
            public bool IsNAMENull() { return IsNull(tableBookmarks.NAMEColumn); }
            public void SetNAMENull() { this[tableBookmarks.NAMEColumn] = Convert.DBNull; }
            public bool IsID_PARENTNull() { return IsNull(tableBookmarks.ID_PARENTColumn); }
            public void SetID_PARENTNull() { this[tableBookmarks.ID_PARENTColumn] = Convert.DBNull; }
            public bool IsURLNull() { return IsNull(tableBookmarks.URLColumn); }
            public void SetURLNull() { this[tableBookmarks.URLColumn] = Convert.DBNull; }
            public bool IsDESCRIPTIONNull() { return IsNull(tableBookmarks.DESCRIPTIONColumn); }
            public void SetDESCRIPTIONNull() { this[tableBookmarks.DESCRIPTIONColumn] = Convert.DBNull; }
            public bool IsADD_DATENull() { return IsNull(tableBookmarks.ADD_DATEColumn); }
            public void SetADD_DATENull() { this[tableBookmarks.ADD_DATEColumn] = Convert.DBNull; }
            public bool IsLAST_VISITNull() { return IsNull(tableBookmarks.LAST_VISITColumn); }
            public void SetLAST_VISITNull() { this[tableBookmarks.LAST_VISITColumn] = Convert.DBNull; }
            public bool IsIS_CATEGORYNull() { return IsNull(tableBookmarks.IS_CATEGORYColumn); }
            public void SetIS_CATEGORYNull() { this[tableBookmarks.IS_CATEGORYColumn] = Convert.DBNull; }
            public bool IsCHECKNull() { return IsNull(tableBookmarks.CHECKColumn); }
            public void SetCHECKNull() { this[tableBookmarks.CHECKColumn] = Convert.DBNull; }
        }
    }
}
