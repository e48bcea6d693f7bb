/*
 * Defines a typed ADO.NET data set of four tables, Categories, Bookmarks, FavIcons and
 * ScreenShots, each keyed by an auto-incrementing int ID, with typed row classes whose properties
 * read and write through cached DataColumn fields. Two paths fill those fields: InitClass creates
 * tables and columns from scratch, and InitVars looks up ones that already exist by name, as after
 * deserialization or cloning. Bookmarks point to categories through ID_CATEGORY by a relation
 * without constraints, and ID_PARENT holds a parent category's ID for the category tree and
 * GetCategoryID. Value-type and string getters throw on DBNull, so callers test the IsXNull
 * methods first.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace AdUrlCatalog.Datasets
{
    /// <summary>
    /// The catalog: categories, bookmarks, favicons and screenshots, saved as a .aucx file by DataSetUtil.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class DS_LEG_BOOKMARKS : TypedDataSet
    {
        /// <summary>
        /// Cached table references behind the typed properties. InitClass sets them for a new data
        /// set, and InitVars sets them when the tables already exist in Tables.
        /// </summary>
        private CategoriesDataTable tableCategories;
        private BookmarksDataTable tableBookmarks;
        private FavIconsDataTable tableFavIcons;
        private ScreenShotsDataTable tableScreenShots;

        /// <summary>
        /// Adds no code of its own; table set-up lives in the InitClass and InitVars overrides
        /// below.
        /// </summary>
        public DS_LEG_BOOKMARKS()
        {
        }

        /// <summary>
        /// Runtime serialization comes through here. It passes info and context straight to the
        /// base and sets no fields itself, so the typed table fields stay null until InitVars has
        /// run.
        /// </summary>
        protected DS_LEG_BOOKMARKS(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Each returns the cached field, which is null until InitClass or InitVars has run, or
        /// when Tables holds no table of that name.
        /// </summary>
        public CategoriesDataTable Categories { get { return tableCategories; } }
        public BookmarksDataTable Bookmarks { get { return tableBookmarks; } }
        public FavIconsDataTable FavIcons { get { return tableFavIcons; } }
        public ScreenShotsDataTable ScreenShots { get { return tableScreenShots; } }

        /// <summary>
        /// Rebinds every field to the table of the same name already in Tables, then lets each
        /// table rebind its own column fields. A missing table leaves its field null, and a table
        /// of another class makes the cast throw InvalidCastException.
        /// </summary>
        internal override void InitVars()
        {
            tableCategories = (CategoriesDataTable)Tables["Categories"];
            // The null checks keep the binding going past a missing table, so the other tables are
            // still bound.
            if (tableCategories != null) tableCategories.InitVars();
            tableBookmarks = (BookmarksDataTable)Tables["Bookmarks"];
            if (tableBookmarks != null) tableBookmarks.InitVars();
            tableFavIcons = (FavIconsDataTable)Tables["FavIcons"];
            if (tableFavIcons != null) tableFavIcons.InitVars();
            tableScreenShots = (ScreenShotsDataTable)Tables["ScreenShots"];
            if (tableScreenShots != null) tableScreenShots.InitVars();
        }

        /// <summary>
        /// Builds a fresh schema: names the data set, creates the four typed tables, whose
        /// constructors add their own columns and key, and adds them to Tables.
        /// </summary>
        protected override void InitClass()
        {
            DataSetName = "DS_LEG_BOOKMARKS";
            tableCategories = new CategoriesDataTable();
            // Adding the table under its TableName is what lets InitVars find it later through
            // Tables["Categories"].
            Tables.Add(tableCategories);
            tableBookmarks = new BookmarksDataTable();
            Tables.Add(tableBookmarks);
            tableFavIcons = new FavIconsDataTable();
            Tables.Add(tableFavIcons);
            tableScreenShots = new ScreenShotsDataTable();
            Tables.Add(tableScreenShots);
            // Links Categories.ID to Bookmarks.ID_CATEGORY for parent and child navigation. The
            // false argument creates no foreign-key constraint, so a bookmark whose ID_CATEGORY
            // names no category raises no error. Both tables must already be in Tables when the
            // relation is added.
            Relations.Add(new DataRelation("FK_Categories_Bookmarks", tableCategories.IDColumn, tableBookmarks.ID_CATEGORYColumn, false));
        }

        [Serializable]
        public partial class CategoriesDataTable : TypedTableBase<CategoriesRow>
        {
            /// <summary>
            /// Column fields filled by InitClass or InitVars; every accessor of CategoriesRow
            /// indexes through them.
            /// </summary>
            private DataColumn columnID;
            private DataColumn columnCATEGORY;
            private DataColumn columnID_PARENT;
            private DataColumn columnPRIORITY;
            private DataColumn columnADD_DATE;
            private DataColumn columnDESCRIPTION;
            private DataColumn columnPASSWORD;
            private DataColumn columnHAS_PASSWORD;

            /// <summary>
            /// The name "Categories" is the key DS_LEG_BOOKMARKS.InitVars uses to find this table.
            /// InitClass runs between BeginInit and EndInit, so its columns and key are set up as
            /// one initialization.
            /// </summary>
            public CategoriesDataTable() { TableName = "Categories"; BeginInit(); InitClass(); EndInit(); }
            internal CategoriesDataTable(DataTable table) : this() { }
            /// <summary>
            /// Used when the table is deserialized: the DataTable base restores columns and rows
            /// from info, and InitVars then binds the fields by name, since InitClass does not run
            /// on this path.
            /// </summary>
            protected CategoriesDataTable(SerializationInfo info, StreamingContext context) : base(info, context) { InitVars(); }

            /// <summary>
            /// These expose the live DataColumn objects, for DataRow indexers, expressions or
            /// bindings. Each returns null if its field was never bound.
            /// </summary>
            public DataColumn IDColumn { get { return columnID; } }
            public DataColumn CATEGORYColumn { get { return columnCATEGORY; } }
            public DataColumn ID_PARENTColumn { get { return columnID_PARENT; } }
            public DataColumn PRIORITYColumn { get { return columnPRIORITY; } }
            public DataColumn ADD_DATEColumn { get { return columnADD_DATE; } }
            public DataColumn DESCRIPTIONColumn { get { return columnDESCRIPTION; } }
            public DataColumn PASSWORDColumn { get { return columnPASSWORD; } }
            public DataColumn HAS_PASSWORDColumn { get { return columnHAS_PASSWORD; } }
            /// <summary>
            /// Positional access over Rows, including rows marked Deleted; an index outside 0 to
            /// Count-1 throws.
            /// </summary>
            public CategoriesRow this[int index] { get { return (CategoriesRow)Rows[index]; } }

            /// <summary>
            /// Adds a row made by NewCategoriesRow. Adding a row that already belongs to a table,
            /// or one whose ID clashes with an existing row, throws from the row collection.
            /// </summary>
            public void AddCategoriesRow(CategoriesRow row) { Rows.Add(row); }

            /// <summary>
            /// Builds, fills and adds a row in one call. A string passed as null leaves its column
            /// DBNull, because a null item in ItemArray keeps the column's default. The value-type
            /// parameters are always stored.
            /// </summary>
            public CategoriesRow AddCategoriesRow(string CATEGORY, int ID_PARENT, int PRIORITY, DateTime ADD_DATE, string DESCRIPTION, string PASSWORD, bool HAS_PASSWORD)
            {
                CategoriesRow row = (CategoriesRow)NewRow();
                // The items must follow the column order InitClass creates. The leading null lets
                // the auto-increment counter supply the ID, so in an empty new table the first
                // category added gets ID 1 and the next gets 2.
                row.ItemArray = new object[] { null, CATEGORY, ID_PARENT, PRIORITY, ADD_DATE, DESCRIPTION, PASSWORD, HAS_PASSWORD };
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Looks the row up through the primary key on ID set in InitClass; returns null when
            /// no row has that ID.
            /// </summary>
            public CategoriesRow FindByID(int ID) { return (CategoriesRow)Rows.Find(new object[] { ID }); }
            /// <summary>
            /// base.Clone builds a new instance through CreateInstance and copies the schema into
            /// it. InitVars then points the column fields at the clone's own columns by name, so
            /// its typed accessors index the columns the clone actually holds.
            /// </summary>
            public override DataTable Clone() { CategoriesDataTable cln = (CategoriesDataTable)base.Clone(); cln.InitVars(); return cln; }
            /// <summary>
            /// Lets DataTable clone and copy operations create a CategoriesDataTable rather than a
            /// plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new CategoriesDataTable(); }

            /// <summary>
            /// Re-reads each column field from Columns by name. A name that isn't present leaves
            /// that field null, and any accessor using it then throws.
            /// </summary>
            internal void InitVars()
            {
                columnID = Columns["ID"];
                columnCATEGORY = Columns["CATEGORY"];
                columnID_PARENT = Columns["ID_PARENT"];
                columnPRIORITY = Columns["PRIORITY"];
                columnADD_DATE = Columns["ADD_DATE"];
                columnDESCRIPTION = Columns["DESCRIPTION"];
                columnPASSWORD = Columns["PASSWORD"];
                columnHAS_PASSWORD = Columns["HAS_PASSWORD"];
            }

            /// <summary>
            /// Creates the eight columns in the order AddCategoriesRow's ItemArray relies on, then
            /// makes ID the primary key.
            /// </summary>
            private void InitClass()
            {
                columnID = new DataColumn("ID", typeof(int), null, MappingType.Element);
                Columns.Add(columnID);
                columnCATEGORY = new DataColumn("CATEGORY", typeof(string), null, MappingType.Element);
                Columns.Add(columnCATEGORY);
                // ID_PARENT holds another category's ID. TreePopupContainer uses it as the tree's
                // parent field, and GetCategoryID skips rows where it is DBNull.
                columnID_PARENT = new DataColumn("ID_PARENT", typeof(int), null, MappingType.Element);
                Columns.Add(columnID_PARENT);
                columnPRIORITY = new DataColumn("PRIORITY", typeof(int), null, MappingType.Element);
                Columns.Add(columnPRIORITY);
                columnADD_DATE = new DataColumn("ADD_DATE", typeof(DateTime), null, MappingType.Element);
                Columns.Add(columnADD_DATE);
                columnDESCRIPTION = new DataColumn("DESCRIPTION", typeof(string), null, MappingType.Element);
                Columns.Add(columnDESCRIPTION);
                // PASSWORD is the text ctlprotectFolder compares the typed entry with; a DBNull
                // value counts there as the empty string.
                columnPASSWORD = new DataColumn("PASSWORD", typeof(string), null, MappingType.Element);
                Columns.Add(columnPASSWORD);
                // HAS_PASSWORD has no default, so a new row leaves it DBNull until set; nothing in
                // this class ties it to PASSWORD.
                columnHAS_PASSWORD = new DataColumn("HAS_PASSWORD", typeof(bool), null, MappingType.Element);
                Columns.Add(columnHAS_PASSWORD);
                // The true argument makes this unique constraint the table's primary key, which
                // FindByID and Rows.Find need.
                Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { columnID }, true));
                // IDs come from a counter starting at 1 and rising by 1, drawn for each row
                // created through NewRow.
                columnID.AutoIncrement = true;
                columnID.AutoIncrementSeed = 1;
                columnID.AutoIncrementStep = 1;
                // AllowDBNull false and Unique true restate what the primary key already enforces:
                // every row holds a distinct, non-null ID.
                columnID.AllowDBNull = false;
                columnID.Unique = true;
            }

            /// <summary>
            /// The new row already holds its auto-increment ID but stays detached until
            /// AddCategoriesRow or Rows.Add.
            /// </summary>
            public CategoriesRow NewCategoriesRow() { return (CategoriesRow)NewRow(); }
            /// <summary>
            /// DataTable calls this for each new or loaded row, so the rows of this table are
            /// CategoriesRow instances and the casts in the indexer and FindByID hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CategoriesRow(builder); }
            /// <summary>
            /// Tells DataTable which row class this table builds.
            /// </summary>
            protected override Type GetRowType() { return typeof(CategoriesRow); }
        }

        public partial class CategoriesRow : DataRow
        {
            /// <summary>
            /// Owning table, cast once in the constructor so each accessor reaches its column field
            /// without a further cast.
            /// </summary>
            private CategoriesDataTable tableCategories;

            /// <summary>
            /// Rows come from this table's NewRowFromBuilder, so Table is a CategoriesDataTable and
            /// the cast holds.
            /// </summary>
            internal CategoriesRow(DataRowBuilder rb) : base(rb) { tableCategories = (CategoriesDataTable)Table; }

            /// <summary>
            /// ID has no null test: the column disallows DBNull, and the counter gives it a value
            /// as soon as NewRow returns.
            /// </summary>
            public int ID { get { return (int)this[tableCategories.IDColumn]; } set { this[tableCategories.IDColumn] = value; } }
            public string CATEGORY { get { return (string)this[tableCategories.CATEGORYColumn]; } set { this[tableCategories.CATEGORYColumn] = value; } }
            /// <summary>
            /// Casting a DBNull value throws InvalidCastException, as in every value-type getter
            /// here, so test IsID_PARENTNull first, as GetCategoryID does.
            /// </summary>
            public int ID_PARENT { get { return (int)this[tableCategories.ID_PARENTColumn]; } set { this[tableCategories.ID_PARENTColumn] = value; } }
            public int PRIORITY { get { return (int)this[tableCategories.PRIORITYColumn]; } set { this[tableCategories.PRIORITYColumn] = value; } }
            /// <summary>
            /// ADD_DATE has no default; reading it on a row where no date was set throws.
            /// </summary>
            public DateTime ADD_DATE { get { return (DateTime)this[tableCategories.ADD_DATEColumn]; } set { this[tableCategories.ADD_DATEColumn] = value; } }
            public string DESCRIPTION { get { return (string)this[tableCategories.DESCRIPTIONColumn]; } set { this[tableCategories.DESCRIPTIONColumn] = value; } }
            /// <summary>
            /// String getters throw on DBNull too, since DBNull cannot be cast to string;
            /// ctlprotectFolder guards this read with IsPASSWORDNull.
            /// </summary>
            public string PASSWORD { get { return (string)this[tableCategories.PASSWORDColumn]; } set { this[tableCategories.PASSWORDColumn] = value; } }
            /// <summary>
            /// Like ADD_DATE, HAS_PASSWORD has no default, so this getter throws on a new row until
            /// a value is written.
            /// </summary>
            public bool HAS_PASSWORD { get { return (bool)this[tableCategories.HAS_PASSWORDColumn]; } set { this[tableCategories.HAS_PASSWORDColumn] = value; } }

            /// <summary>
            /// Each IsXNull tests its column for DBNull and each SetXNull writes DBNull. ID has no
            /// such pair because it cannot be null.
            /// </summary>
            public bool IsCATEGORYNull() { return IsNull(tableCategories.CATEGORYColumn); }
            public void SetCATEGORYNull() { this[tableCategories.CATEGORYColumn] = Convert.DBNull; }
            public bool IsID_PARENTNull() { return IsNull(tableCategories.ID_PARENTColumn); }
            public void SetID_PARENTNull() { this[tableCategories.ID_PARENTColumn] = Convert.DBNull; }
            public bool IsPRIORITYNull() { return IsNull(tableCategories.PRIORITYColumn); }
            public void SetPRIORITYNull() { this[tableCategories.PRIORITYColumn] = Convert.DBNull; }
            public bool IsADD_DATENull() { return IsNull(tableCategories.ADD_DATEColumn); }
            public void SetADD_DATENull() { this[tableCategories.ADD_DATEColumn] = Convert.DBNull; }
            public bool IsDESCRIPTIONNull() { return IsNull(tableCategories.DESCRIPTIONColumn); }
            public void SetDESCRIPTIONNull() { this[tableCategories.DESCRIPTIONColumn] = Convert.DBNull; }
            public bool IsPASSWORDNull() { return IsNull(tableCategories.PASSWORDColumn); }
            public void SetPASSWORDNull() { this[tableCategories.PASSWORDColumn] = Convert.DBNull; }
            /// <summary>
            /// A row can hold DBNull here while PASSWORD carries text; the two null tests are
            /// independent.
            /// </summary>
            public bool IsHAS_PASSWORDNull() { return IsNull(tableCategories.HAS_PASSWORDColumn); }
            public void SetHAS_PASSWORDNull() { this[tableCategories.HAS_PASSWORDColumn] = Convert.DBNull; }
        }

        [Serializable]
        public partial class BookmarksDataTable : TypedTableBase<BookmarksRow>
        {
            /// <summary>
            /// Deriving from TypedTableBase&lt;BookmarksRow&gt; lets foreach loops, as in FindUrl,
            /// enumerate BookmarksRow directly. These thirty fields follow InitClass order, and a
            /// field left null breaks only the accessor that uses it.
            /// </summary>
            private DataColumn columnID;
            private DataColumn columnID_CATEGORY;
            private DataColumn columnTITLE;
            private DataColumn columnURL;
            private DataColumn columnDESCRIPTION;
            private DataColumn columnKEYWORDS;
            private DataColumn columnCOMMENTS;
            private DataColumn columnADD_DATE;
            private DataColumn columnLAST_VISITED;
            private DataColumn columnLAST_CHECKED;
            private DataColumn columnCOUNT_VISIT;
            private DataColumn columnRATING;
            private DataColumn columnSTATUS;
            private DataColumn columnID_FAVICON;
            private DataColumn columnID_THUMBNAIL;
            private DataColumn columnID_BROWSER;
            private DataColumn columnPRIORITY;
            private DataColumn columnHOT_SITE;
            private DataColumn columnVERIFY;
            private DataColumn columnVERIFY_PERIOD;
            private DataColumn columnATTEMPTS;
            private DataColumn columnTIMEOUT;
            private DataColumn columnIS_DEAD;
            private DataColumn columnUSE_LOGIN_AUTH;
            private DataColumn columnUSER_NAME;
            private DataColumn columnPASSWORD;
            private DataColumn columnUP_ADDRESS;
            private DataColumn columnUP_DESCRIPTION;
            private DataColumn columnUP_KEYWORDS;
            private DataColumn columnUP_TITLE;

            /// <summary>
            /// The name "Bookmarks" is the one DS_LEG_BOOKMARKS.InitVars looks up. Columns and key
            /// are created inside BeginInit and EndInit, as for categories.
            /// </summary>
            public BookmarksDataTable() { TableName = "Bookmarks"; BeginInit(); InitClass(); EndInit(); }
            internal BookmarksDataTable(DataTable table) : this() { }
            /// <summary>
            /// Deserialization path: the columns and rows come from info, and InitVars binds the
            /// thirty fields afterwards.
            /// </summary>
            protected BookmarksDataTable(SerializationInfo info, StreamingContext context) : base(info, context) { InitVars(); }

            public DataColumn IDColumn { get { return columnID; } }
            /// <summary>
            /// ID_CATEGORYColumn is the child side of the FK_Categories_Bookmarks relation built by
            /// the data set.
            /// </summary>
            public DataColumn ID_CATEGORYColumn { get { return columnID_CATEGORY; } }
            public DataColumn TITLEColumn { get { return columnTITLE; } }
            public DataColumn URLColumn { get { return columnURL; } }
            public DataColumn DESCRIPTIONColumn { get { return columnDESCRIPTION; } }
            public DataColumn KEYWORDSColumn { get { return columnKEYWORDS; } }
            public DataColumn COMMENTSColumn { get { return columnCOMMENTS; } }
            public DataColumn ADD_DATEColumn { get { return columnADD_DATE; } }
            public DataColumn LAST_VISITEDColumn { get { return columnLAST_VISITED; } }
            public DataColumn LAST_CHECKEDColumn { get { return columnLAST_CHECKED; } }
            public DataColumn COUNT_VISITColumn { get { return columnCOUNT_VISIT; } }
            public DataColumn RATINGColumn { get { return columnRATING; } }
            public DataColumn STATUSColumn { get { return columnSTATUS; } }
            public DataColumn ID_FAVICONColumn { get { return columnID_FAVICON; } }
            public DataColumn ID_THUMBNAILColumn { get { return columnID_THUMBNAIL; } }
            public DataColumn ID_BROWSERColumn { get { return columnID_BROWSER; } }
            public DataColumn PRIORITYColumn { get { return columnPRIORITY; } }
            public DataColumn HOT_SITEColumn { get { return columnHOT_SITE; } }
            public DataColumn VERIFYColumn { get { return columnVERIFY; } }
            public DataColumn VERIFY_PERIODColumn { get { return columnVERIFY_PERIOD; } }
            public DataColumn ATTEMPTSColumn { get { return columnATTEMPTS; } }
            public DataColumn TIMEOUTColumn { get { return columnTIMEOUT; } }
            public DataColumn IS_DEADColumn { get { return columnIS_DEAD; } }
            public DataColumn USE_LOGIN_AUTHColumn { get { return columnUSE_LOGIN_AUTH; } }
            public DataColumn USER_NAMEColumn { get { return columnUSER_NAME; } }
            public DataColumn PASSWORDColumn { get { return columnPASSWORD; } }
            public DataColumn UP_ADDRESSColumn { get { return columnUP_ADDRESS; } }
            public DataColumn UP_DESCRIPTIONColumn { get { return columnUP_DESCRIPTION; } }
            public DataColumn UP_KEYWORDSColumn { get { return columnUP_KEYWORDS; } }
            public DataColumn UP_TITLEColumn { get { return columnUP_TITLE; } }
            /// <summary>
            /// Rows keep insertion order and include deleted ones, which is why FindUrl checks
            /// RowState before reading a row.
            /// </summary>
            public BookmarksRow this[int index] { get { return (BookmarksRow)Rows[index]; } }

            /// <summary>
            /// Unlike the categories table, there is no overload that takes column values; fill a
            /// NewBookmarksRow and add it here.
            /// </summary>
            public void AddBookmarksRow(BookmarksRow row) { Rows.Add(row); }

            /// <summary>
            /// Returns null for an ID with no row; the search runs on the primary key set in
            /// InitClass.
            /// </summary>
            public BookmarksRow FindByID(int ID) { return (BookmarksRow)Rows.Find(new object[] { ID }); }
            /// <summary>
            /// The clone's thirty columns are new objects, so InitVars rebinds every field to them
            /// by name.
            /// </summary>
            public override DataTable Clone() { BookmarksDataTable cln = (BookmarksDataTable)base.Clone(); cln.InitVars(); return cln; }
            protected override DataTable CreateInstance() { return new BookmarksDataTable(); }

            /// <summary>
            /// Binding is by name only; a column renamed in InitClass needs the same name here, or
            /// its field stays null.
            /// </summary>
            internal void InitVars()
            {
                columnID = Columns["ID"];
                columnID_CATEGORY = Columns["ID_CATEGORY"];
                columnTITLE = Columns["TITLE"];
                columnURL = Columns["URL"];
                columnDESCRIPTION = Columns["DESCRIPTION"];
                columnKEYWORDS = Columns["KEYWORDS"];
                columnCOMMENTS = Columns["COMMENTS"];
                columnADD_DATE = Columns["ADD_DATE"];
                columnLAST_VISITED = Columns["LAST_VISITED"];
                columnLAST_CHECKED = Columns["LAST_CHECKED"];
                columnCOUNT_VISIT = Columns["COUNT_VISIT"];
                columnRATING = Columns["RATING"];
                columnSTATUS = Columns["STATUS"];
                columnID_FAVICON = Columns["ID_FAVICON"];
                columnID_THUMBNAIL = Columns["ID_THUMBNAIL"];
                columnID_BROWSER = Columns["ID_BROWSER"];
                columnPRIORITY = Columns["PRIORITY"];
                columnHOT_SITE = Columns["HOT_SITE"];
                columnVERIFY = Columns["VERIFY"];
                columnVERIFY_PERIOD = Columns["VERIFY_PERIOD"];
                columnATTEMPTS = Columns["ATTEMPTS"];
                columnTIMEOUT = Columns["TIMEOUT"];
                columnIS_DEAD = Columns["IS_DEAD"];
                columnUSE_LOGIN_AUTH = Columns["USE_LOGIN_AUTH"];
                columnUSER_NAME = Columns["USER_NAME"];
                columnPASSWORD = Columns["PASSWORD"];
                columnUP_ADDRESS = Columns["UP_ADDRESS"];
                columnUP_DESCRIPTION = Columns["UP_DESCRIPTION"];
                columnUP_KEYWORDS = Columns["UP_KEYWORDS"];
                columnUP_TITLE = Columns["UP_TITLE"];
            }

            /// <summary>
            /// Builds the thirty columns. Only HOT_SITE, VERIFY and COUNT_VISIT get defaults, so
            /// every other column of a new row apart from ID is DBNull until set.
            /// </summary>
            private void InitClass()
            {
                columnID = new DataColumn("ID", typeof(int), null, MappingType.Element);
                Columns.Add(columnID);
                // ID_CATEGORY is an int with no constraint against Categories. FindUrl filters on
                // it and skips rows where it is DBNull.
                columnID_CATEGORY = new DataColumn("ID_CATEGORY", typeof(int), null, MappingType.Element);
                Columns.Add(columnID_CATEGORY);
                columnTITLE = new DataColumn("TITLE", typeof(string), null, MappingType.Element);
                Columns.Add(columnTITLE);
                // URL is free text. Duplicate checks compare CleanUrl of it, and FindUrl skips
                // rows where it is DBNull.
                columnURL = new DataColumn("URL", typeof(string), null, MappingType.Element);
                Columns.Add(columnURL);
                columnDESCRIPTION = new DataColumn("DESCRIPTION", typeof(string), null, MappingType.Element);
                Columns.Add(columnDESCRIPTION);
                columnKEYWORDS = new DataColumn("KEYWORDS", typeof(string), null, MappingType.Element);
                Columns.Add(columnKEYWORDS);
                columnCOMMENTS = new DataColumn("COMMENTS", typeof(string), null, MappingType.Element);
                Columns.Add(columnCOMMENTS);
                // ADD_DATE, LAST_VISITED and LAST_CHECKED are DateTime columns without defaults.
                columnADD_DATE = new DataColumn("ADD_DATE", typeof(DateTime), null, MappingType.Element);
                Columns.Add(columnADD_DATE);
                columnLAST_VISITED = new DataColumn("LAST_VISITED", typeof(DateTime), null, MappingType.Element);
                Columns.Add(columnLAST_VISITED);
                columnLAST_CHECKED = new DataColumn("LAST_CHECKED", typeof(DateTime), null, MappingType.Element);
                Columns.Add(columnLAST_CHECKED);
                // A UInt16 column, so COUNT_VISIT holds 0 to 65535.
                columnCOUNT_VISIT = new DataColumn("COUNT_VISIT", typeof(UInt16), null, MappingType.Element);
                Columns.Add(columnCOUNT_VISIT);
                // RATING and STATUS are bytes, each limited to 0 to 255.
                columnRATING = new DataColumn("RATING", typeof(byte), null, MappingType.Element);
                Columns.Add(columnRATING);
                columnSTATUS = new DataColumn("STATUS", typeof(byte), null, MappingType.Element);
                Columns.Add(columnSTATUS);
                columnID_FAVICON = new DataColumn("ID_FAVICON", typeof(int), null, MappingType.Element);
                Columns.Add(columnID_FAVICON);
                columnID_THUMBNAIL = new DataColumn("ID_THUMBNAIL", typeof(int), null, MappingType.Element);
                Columns.Add(columnID_THUMBNAIL);
                // ID_BROWSER is a byte with no default, so it is DBNull on a new row.
                columnID_BROWSER = new DataColumn("ID_BROWSER", typeof(byte), null, MappingType.Element);
                Columns.Add(columnID_BROWSER);
                columnPRIORITY = new DataColumn("PRIORITY", typeof(int), null, MappingType.Element);
                Columns.Add(columnPRIORITY);
                columnHOT_SITE = new DataColumn("HOT_SITE", typeof(bool), null, MappingType.Element);
                Columns.Add(columnHOT_SITE);
                columnVERIFY = new DataColumn("VERIFY", typeof(bool), null, MappingType.Element);
                Columns.Add(columnVERIFY);
                // VERIFY_PERIOD, ATTEMPTS and TIMEOUT are bytes, so each holds 0 to 255 in
                // whatever unit callers use.
                columnVERIFY_PERIOD = new DataColumn("VERIFY_PERIOD", typeof(byte), null, MappingType.Element);
                Columns.Add(columnVERIFY_PERIOD);
                columnATTEMPTS = new DataColumn("ATTEMPTS", typeof(byte), null, MappingType.Element);
                Columns.Add(columnATTEMPTS);
                columnTIMEOUT = new DataColumn("TIMEOUT", typeof(byte), null, MappingType.Element);
                Columns.Add(columnTIMEOUT);
                columnIS_DEAD = new DataColumn("IS_DEAD", typeof(bool), null, MappingType.Element);
                Columns.Add(columnIS_DEAD);
                columnUSE_LOGIN_AUTH = new DataColumn("USE_LOGIN_AUTH", typeof(bool), null, MappingType.Element);
                Columns.Add(columnUSE_LOGIN_AUTH);
                columnUSER_NAME = new DataColumn("USER_NAME", typeof(string), null, MappingType.Element);
                Columns.Add(columnUSER_NAME);
                // A per-bookmark PASSWORD, separate from the categories' column of the same name;
                // with USER_NAME it is kept as plain string data here.
                columnPASSWORD = new DataColumn("PASSWORD", typeof(string), null, MappingType.Element);
                Columns.Add(columnPASSWORD);
                // The four UP_ columns are booleans without defaults, DBNull on a new row.
                columnUP_ADDRESS = new DataColumn("UP_ADDRESS", typeof(bool), null, MappingType.Element);
                Columns.Add(columnUP_ADDRESS);
                columnUP_DESCRIPTION = new DataColumn("UP_DESCRIPTION", typeof(bool), null, MappingType.Element);
                Columns.Add(columnUP_DESCRIPTION);
                columnUP_KEYWORDS = new DataColumn("UP_KEYWORDS", typeof(bool), null, MappingType.Element);
                Columns.Add(columnUP_KEYWORDS);
                columnUP_TITLE = new DataColumn("UP_TITLE", typeof(bool), null, MappingType.Element);
                Columns.Add(columnUP_TITLE);
                // Primary key on ID, as in Categories; FindByID depends on it.
                Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { columnID }, true));
                columnID.AutoIncrement = true;
                columnID.AutoIncrementSeed = 1;
                columnID.AutoIncrementStep = 1;
                columnID.AllowDBNull = false;
                columnID.Unique = true;
                // Defaults fill every row made by NewRow: HOT_SITE false, VERIFY true, COUNT_VISIT
                // 0, so those three getters can be read on a new row at once.
                columnHOT_SITE.DefaultValue = false;
                columnVERIFY.DefaultValue = true;
                // The cast gives the default the column's UInt16 type rather than int.
                columnCOUNT_VISIT.DefaultValue = (UInt16)0;
            }

            /// <summary>
            /// The returned row is detached, with its ID already drawn from the counter and the
            /// three defaults in place.
            /// </summary>
            public BookmarksRow NewBookmarksRow() { return (BookmarksRow)NewRow(); }
            /// <summary>
            /// Makes every new or loaded row a BookmarksRow, which the indexer, FindByID and
            /// FindUrl's loop cast to.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new BookmarksRow(builder); }
            protected override Type GetRowType() { return typeof(BookmarksRow); }
        }

        public partial class BookmarksRow : DataRow
        {
            /// <summary>
            /// Owning table, cached once so each of the thirty accessors reaches its column field
            /// directly.
            /// </summary>
            private BookmarksDataTable tableBookmarks;

            /// <summary>
            /// Rows come from this table's NewRowFromBuilder, so the cast of Table holds.
            /// </summary>
            internal BookmarksRow(DataRowBuilder rb) : base(rb) { tableBookmarks = (BookmarksDataTable)Table; }

            /// <summary>
            /// ID needs no null test; its column disallows DBNull.
            /// </summary>
            public int ID { get { return (int)this[tableBookmarks.IDColumn]; } set { this[tableBookmarks.IDColumn] = value; } }
            /// <summary>
            /// Reading ID_CATEGORY on a row without a category throws InvalidCastException; FindUrl
            /// calls IsID_CATEGORYNull first.
            /// </summary>
            public int ID_CATEGORY { get { return (int)this[tableBookmarks.ID_CATEGORYColumn]; } set { this[tableBookmarks.ID_CATEGORYColumn] = value; } }
            public string TITLE { get { return (string)this[tableBookmarks.TITLEColumn]; } set { this[tableBookmarks.TITLEColumn] = value; } }
            /// <summary>
            /// Returns the text exactly as stored; duplicate checks run it through CleanUrl rather
            /// than comparing it raw.
            /// </summary>
            public string URL { get { return (string)this[tableBookmarks.URLColumn]; } set { this[tableBookmarks.URLColumn] = value; } }
            public string DESCRIPTION { get { return (string)this[tableBookmarks.DESCRIPTIONColumn]; } set { this[tableBookmarks.DESCRIPTIONColumn] = value; } }
            public string KEYWORDS { get { return (string)this[tableBookmarks.KEYWORDSColumn]; } set { this[tableBookmarks.KEYWORDSColumn] = value; } }
            public string COMMENTS { get { return (string)this[tableBookmarks.COMMENTSColumn]; } set { this[tableBookmarks.COMMENTSColumn] = value; } }
            public DateTime ADD_DATE { get { return (DateTime)this[tableBookmarks.ADD_DATEColumn]; } set { this[tableBookmarks.ADD_DATEColumn] = value; } }
            public DateTime LAST_VISITED { get { return (DateTime)this[tableBookmarks.LAST_VISITEDColumn]; } set { this[tableBookmarks.LAST_VISITEDColumn] = value; } }
            public DateTime LAST_CHECKED { get { return (DateTime)this[tableBookmarks.LAST_CHECKEDColumn]; } set { this[tableBookmarks.LAST_CHECKEDColumn] = value; } }
            /// <summary>
            /// Returns 0 on a new row thanks to the default; after SetCOUNT_VISITNull it throws
            /// like the other getters.
            /// </summary>
            public UInt16 COUNT_VISIT { get { return (UInt16)this[tableBookmarks.COUNT_VISITColumn]; } set { this[tableBookmarks.COUNT_VISITColumn] = value; } }
            public byte RATING { get { return (byte)this[tableBookmarks.RATINGColumn]; } set { this[tableBookmarks.RATINGColumn] = value; } }
            public byte STATUS { get { return (byte)this[tableBookmarks.STATUSColumn]; } set { this[tableBookmarks.STATUSColumn] = value; } }
            public int ID_FAVICON { get { return (int)this[tableBookmarks.ID_FAVICONColumn]; } set { this[tableBookmarks.ID_FAVICONColumn] = value; } }
            public int ID_THUMBNAIL { get { return (int)this[tableBookmarks.ID_THUMBNAILColumn]; } set { this[tableBookmarks.ID_THUMBNAILColumn] = value; } }
            public byte ID_BROWSER { get { return (byte)this[tableBookmarks.ID_BROWSERColumn]; } set { this[tableBookmarks.ID_BROWSERColumn] = value; } }
            public int PRIORITY { get { return (int)this[tableBookmarks.PRIORITYColumn]; } set { this[tableBookmarks.PRIORITYColumn] = value; } }
            /// <summary>
            /// HOT_SITE and VERIFY can be read on a new row because of their defaults; the other
            /// bool getters cannot.
            /// </summary>
            public bool HOT_SITE { get { return (bool)this[tableBookmarks.HOT_SITEColumn]; } set { this[tableBookmarks.HOT_SITEColumn] = value; } }
            public bool VERIFY { get { return (bool)this[tableBookmarks.VERIFYColumn]; } set { this[tableBookmarks.VERIFYColumn] = value; } }
            public byte VERIFY_PERIOD { get { return (byte)this[tableBookmarks.VERIFY_PERIODColumn]; } set { this[tableBookmarks.VERIFY_PERIODColumn] = value; } }
            public byte ATTEMPTS { get { return (byte)this[tableBookmarks.ATTEMPTSColumn]; } set { this[tableBookmarks.ATTEMPTSColumn] = value; } }
            public byte TIMEOUT { get { return (byte)this[tableBookmarks.TIMEOUTColumn]; } set { this[tableBookmarks.TIMEOUTColumn] = value; } }
            /// <summary>
            /// IS_DEAD has no default, so test IsIS_DEADNull before reading it on a row where it
            /// was never set.
            /// </summary>
            public bool IS_DEAD { get { return (bool)this[tableBookmarks.IS_DEADColumn]; } set { this[tableBookmarks.IS_DEADColumn] = value; } }
            public bool USE_LOGIN_AUTH { get { return (bool)this[tableBookmarks.USE_LOGIN_AUTHColumn]; } set { this[tableBookmarks.USE_LOGIN_AUTHColumn] = value; } }
            public string USER_NAME { get { return (string)this[tableBookmarks.USER_NAMEColumn]; } set { this[tableBookmarks.USER_NAMEColumn] = value; } }
            public string PASSWORD { get { return (string)this[tableBookmarks.PASSWORDColumn]; } set { this[tableBookmarks.PASSWORDColumn] = value; } }
            public bool UP_ADDRESS { get { return (bool)this[tableBookmarks.UP_ADDRESSColumn]; } set { this[tableBookmarks.UP_ADDRESSColumn] = value; } }
            public bool UP_DESCRIPTION { get { return (bool)this[tableBookmarks.UP_DESCRIPTIONColumn]; } set { this[tableBookmarks.UP_DESCRIPTIONColumn] = value; } }
            public bool UP_KEYWORDS { get { return (bool)this[tableBookmarks.UP_KEYWORDSColumn]; } set { this[tableBookmarks.UP_KEYWORDSColumn] = value; } }
            public bool UP_TITLE { get { return (bool)this[tableBookmarks.UP_TITLEColumn]; } set { this[tableBookmarks.UP_TITLEColumn] = value; } }

            /// <summary>
            /// The null tests cover every column except ID; use them before any getter whose column
            /// may be DBNull.
            /// </summary>
            public bool IsID_CATEGORYNull() { return IsNull(tableBookmarks.ID_CATEGORYColumn); }
            public void SetID_CATEGORYNull() { this[tableBookmarks.ID_CATEGORYColumn] = Convert.DBNull; }
            public bool IsTITLENull() { return IsNull(tableBookmarks.TITLEColumn); }
            public void SetTITLENull() { this[tableBookmarks.TITLEColumn] = Convert.DBNull; }
            /// <summary>
            /// FindUrl uses this to skip bookmarks that have no address.
            /// </summary>
            public bool IsURLNull() { return IsNull(tableBookmarks.URLColumn); }
            public void SetURLNull() { this[tableBookmarks.URLColumn] = Convert.DBNull; }
            public bool IsDESCRIPTIONNull() { return IsNull(tableBookmarks.DESCRIPTIONColumn); }
            public void SetDESCRIPTIONNull() { this[tableBookmarks.DESCRIPTIONColumn] = Convert.DBNull; }
            public bool IsKEYWORDSNull() { return IsNull(tableBookmarks.KEYWORDSColumn); }
            public void SetKEYWORDSNull() { this[tableBookmarks.KEYWORDSColumn] = Convert.DBNull; }
            public bool IsCOMMENTSNull() { return IsNull(tableBookmarks.COMMENTSColumn); }
            public void SetCOMMENTSNull() { this[tableBookmarks.COMMENTSColumn] = Convert.DBNull; }
            public bool IsADD_DATENull() { return IsNull(tableBookmarks.ADD_DATEColumn); }
            public void SetADD_DATENull() { this[tableBookmarks.ADD_DATEColumn] = Convert.DBNull; }
            public bool IsLAST_VISITEDNull() { return IsNull(tableBookmarks.LAST_VISITEDColumn); }
            public void SetLAST_VISITEDNull() { this[tableBookmarks.LAST_VISITEDColumn] = Convert.DBNull; }
            public bool IsLAST_CHECKEDNull() { return IsNull(tableBookmarks.LAST_CHECKEDColumn); }
            public void SetLAST_CHECKEDNull() { this[tableBookmarks.LAST_CHECKEDColumn] = Convert.DBNull; }
            /// <summary>
            /// COUNT_VISIT starts at 0, but this setter can still make it DBNull.
            /// </summary>
            public bool IsCOUNT_VISITNull() { return IsNull(tableBookmarks.COUNT_VISITColumn); }
            public void SetCOUNT_VISITNull() { this[tableBookmarks.COUNT_VISITColumn] = Convert.DBNull; }
            public bool IsRATINGNull() { return IsNull(tableBookmarks.RATINGColumn); }
            public void SetRATINGNull() { this[tableBookmarks.RATINGColumn] = Convert.DBNull; }
            public bool IsSTATUSNull() { return IsNull(tableBookmarks.STATUSColumn); }
            public void SetSTATUSNull() { this[tableBookmarks.STATUSColumn] = Convert.DBNull; }
            public bool IsID_FAVICONNull() { return IsNull(tableBookmarks.ID_FAVICONColumn); }
            public void SetID_FAVICONNull() { this[tableBookmarks.ID_FAVICONColumn] = Convert.DBNull; }
            public bool IsID_THUMBNAILNull() { return IsNull(tableBookmarks.ID_THUMBNAILColumn); }
            public void SetID_THUMBNAILNull() { this[tableBookmarks.ID_THUMBNAILColumn] = Convert.DBNull; }
            public bool IsID_BROWSERNull() { return IsNull(tableBookmarks.ID_BROWSERColumn); }
            public void SetID_BROWSERNull() { this[tableBookmarks.ID_BROWSERColumn] = Convert.DBNull; }
            public bool IsPRIORITYNull() { return IsNull(tableBookmarks.PRIORITYColumn); }
            public void SetPRIORITYNull() { this[tableBookmarks.PRIORITYColumn] = Convert.DBNull; }
            public bool IsHOT_SITENull() { return IsNull(tableBookmarks.HOT_SITEColumn); }
            public void SetHOT_SITENull() { this[tableBookmarks.HOT_SITEColumn] = Convert.DBNull; }
            /// <summary>
            /// VERIFY defaults to true, so this returns false on a new row until SetVERIFYNull is
            /// called.
            /// </summary>
            public bool IsVERIFYNull() { return IsNull(tableBookmarks.VERIFYColumn); }
            public void SetVERIFYNull() { this[tableBookmarks.VERIFYColumn] = Convert.DBNull; }
            public bool IsVERIFY_PERIODNull() { return IsNull(tableBookmarks.VERIFY_PERIODColumn); }
            public void SetVERIFY_PERIODNull() { this[tableBookmarks.VERIFY_PERIODColumn] = Convert.DBNull; }
            public bool IsATTEMPTSNull() { return IsNull(tableBookmarks.ATTEMPTSColumn); }
            public void SetATTEMPTSNull() { this[tableBookmarks.ATTEMPTSColumn] = Convert.DBNull; }
            public bool IsTIMEOUTNull() { return IsNull(tableBookmarks.TIMEOUTColumn); }
            public void SetTIMEOUTNull() { this[tableBookmarks.TIMEOUTColumn] = Convert.DBNull; }
            public bool IsIS_DEADNull() { return IsNull(tableBookmarks.IS_DEADColumn); }
            public void SetIS_DEADNull() { this[tableBookmarks.IS_DEADColumn] = Convert.DBNull; }
            public bool IsUSE_LOGIN_AUTHNull() { return IsNull(tableBookmarks.USE_LOGIN_AUTHColumn); }
            public void SetUSE_LOGIN_AUTHNull() { this[tableBookmarks.USE_LOGIN_AUTHColumn] = Convert.DBNull; }
            public bool IsUSER_NAMENull() { return IsNull(tableBookmarks.USER_NAMEColumn); }
            public void SetUSER_NAMENull() { this[tableBookmarks.USER_NAMEColumn] = Convert.DBNull; }
            public bool IsPASSWORDNull() { return IsNull(tableBookmarks.PASSWORDColumn); }
            public void SetPASSWORDNull() { this[tableBookmarks.PASSWORDColumn] = Convert.DBNull; }
            public bool IsUP_ADDRESSNull() { return IsNull(tableBookmarks.UP_ADDRESSColumn); }
            public void SetUP_ADDRESSNull() { this[tableBookmarks.UP_ADDRESSColumn] = Convert.DBNull; }
            public bool IsUP_DESCRIPTIONNull() { return IsNull(tableBookmarks.UP_DESCRIPTIONColumn); }
            public void SetUP_DESCRIPTIONNull() { this[tableBookmarks.UP_DESCRIPTIONColumn] = Convert.DBNull; }
            public bool IsUP_KEYWORDSNull() { return IsNull(tableBookmarks.UP_KEYWORDSColumn); }
            public void SetUP_KEYWORDSNull() { this[tableBookmarks.UP_KEYWORDSColumn] = Convert.DBNull; }
            public bool IsUP_TITLENull() { return IsNull(tableBookmarks.UP_TITLEColumn); }
            public void SetUP_TITLENull() { this[tableBookmarks.UP_TITLEColumn] = Convert.DBNull; }
        }

        [Serializable]
        public partial class FavIconsDataTable : TypedTableBase<FavIconsRow>
        {
            /// <summary>
            /// Three column fields bound by InitClass or InitVars.
            /// </summary>
            private DataColumn columnID;
            private DataColumn columnFAV_ICON;
            private DataColumn columnFAV_PATH;

            /// <summary>
            /// Names the table "FavIcons" for the data set's look-up and builds its three columns
            /// inside BeginInit and EndInit.
            /// </summary>
            public FavIconsDataTable() { TableName = "FavIcons"; BeginInit(); InitClass(); EndInit(); }
            internal FavIconsDataTable(DataTable table) : this() { }
            /// <summary>
            /// Deserialization path: DataTable restores the table from info, then InitVars binds
            /// the three fields.
            /// </summary>
            protected FavIconsDataTable(SerializationInfo info, StreamingContext context) : base(info, context) { InitVars(); }

            public DataColumn IDColumn { get { return columnID; } }
            public DataColumn FAV_ICONColumn { get { return columnFAV_ICON; } }
            public DataColumn FAV_PATHColumn { get { return columnFAV_PATH; } }
            /// <summary>
            /// Positional access over Rows, deleted rows included.
            /// </summary>
            public FavIconsRow this[int index] { get { return (FavIconsRow)Rows[index]; } }

            public void AddFavIconsRow(FavIconsRow row) { Rows.Add(row); }

            /// <summary>
            /// Returns null when no icon row has that ID.
            /// </summary>
            public FavIconsRow FindByID(int ID) { return (FavIconsRow)Rows.Find(new object[] { ID }); }
            /// <summary>
            /// Rebinds the fields to the clone's own columns, as the other tables do.
            /// </summary>
            public override DataTable Clone() { FavIconsDataTable cln = (FavIconsDataTable)base.Clone(); cln.InitVars(); return cln; }
            protected override DataTable CreateInstance() { return new FavIconsDataTable(); }

            /// <summary>
            /// Rebinds the three fields by name after deserialization or cloning.
            /// </summary>
            internal void InitVars()
            {
                columnID = Columns["ID"];
                columnFAV_ICON = Columns["FAV_ICON"];
                columnFAV_PATH = Columns["FAV_PATH"];
            }

            /// <summary>
            /// ID is the key; FAV_ICON and FAV_PATH have no defaults and stay DBNull until set.
            /// </summary>
            private void InitClass()
            {
                columnID = new DataColumn("ID", typeof(int), null, MappingType.Element);
                Columns.Add(columnID);
                // FAV_ICON holds raw bytes with no format imposed here. Array equality in C#
                // compares references, so comparing two icons by content needs an element-wise
                // check such as CompareTwoByteArray.
                columnFAV_ICON = new DataColumn("FAV_ICON", typeof(byte[]), null, MappingType.Element);
                Columns.Add(columnFAV_ICON);
                columnFAV_PATH = new DataColumn("FAV_PATH", typeof(string), null, MappingType.Element);
                Columns.Add(columnFAV_PATH);
                // Primary key on ID, with the same counter from 1 as the other tables; FindByID
                // needs it.
                Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { columnID }, true));
                columnID.AutoIncrement = true;
                columnID.AutoIncrementSeed = 1;
                columnID.AutoIncrementStep = 1;
                columnID.AllowDBNull = false;
                columnID.Unique = true;
            }

            /// <summary>
            /// A new icon row gets its ID from the counter; both of its other columns start as
            /// DBNull.
            /// </summary>
            public FavIconsRow NewFavIconsRow() { return (FavIconsRow)NewRow(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FavIconsRow(builder); }
            protected override Type GetRowType() { return typeof(FavIconsRow); }
        }

        public partial class FavIconsRow : DataRow
        {
            /// <summary>
            /// Owning table, cached once in the constructor for the accessors.
            /// </summary>
            private FavIconsDataTable tableFavIcons;

            /// <summary>
            /// Rows come from this table's NewRowFromBuilder, so the cast of Table holds.
            /// </summary>
            internal FavIconsRow(DataRowBuilder rb) : base(rb) { tableFavIcons = (FavIconsDataTable)Table; }

            public int ID { get { return (int)this[tableFavIcons.IDColumn]; } set { this[tableFavIcons.IDColumn] = value; } }
            /// <summary>
            /// Throws InvalidCastException on DBNull; test IsFAV_ICONNull first.
            /// </summary>
            public byte[] FAV_ICON { get { return (byte[])this[tableFavIcons.FAV_ICONColumn]; } set { this[tableFavIcons.FAV_ICONColumn] = value; } }
            /// <summary>
            /// Throws on DBNull like FAV_ICON; test IsFAV_PATHNull first.
            /// </summary>
            public string FAV_PATH { get { return (string)this[tableFavIcons.FAV_PATHColumn]; } set { this[tableFavIcons.FAV_PATHColumn] = value; } }

            public bool IsFAV_ICONNull() { return IsNull(tableFavIcons.FAV_ICONColumn); }
            public void SetFAV_ICONNull() { this[tableFavIcons.FAV_ICONColumn] = Convert.DBNull; }
            public bool IsFAV_PATHNull() { return IsNull(tableFavIcons.FAV_PATHColumn); }
            public void SetFAV_PATHNull() { this[tableFavIcons.FAV_PATHColumn] = Convert.DBNull; }
        }

        [Serializable]
        public partial class ScreenShotsDataTable : TypedTableBase<ScreenShotsRow>
        {
            /// <summary>
            /// Two fields: the key and the image bytes.
            /// </summary>
            private DataColumn columnID;
            private DataColumn columnIMAGE;

            /// <summary>
            /// Builds a two-column table named "ScreenShots", the name the data set's InitVars
            /// looks up.
            /// </summary>
            public ScreenShotsDataTable() { TableName = "ScreenShots"; BeginInit(); InitClass(); EndInit(); }
            internal ScreenShotsDataTable(DataTable table) : this() { }
            /// <summary>
            /// Deserialization constructor; InitVars binds both fields once the base has restored
            /// the table.
            /// </summary>
            protected ScreenShotsDataTable(SerializationInfo info, StreamingContext context) : base(info, context) { InitVars(); }

            public DataColumn IDColumn { get { return columnID; } }
            public DataColumn IMAGEColumn { get { return columnIMAGE; } }
            /// <summary>
            /// Positional access over Rows, deleted rows included.
            /// </summary>
            public ScreenShotsRow this[int index] { get { return (ScreenShotsRow)Rows[index]; } }

            public void AddScreenShotsRow(ScreenShotsRow row) { Rows.Add(row); }

            /// <summary>
            /// Null when no screenshot row has that ID.
            /// </summary>
            public ScreenShotsRow FindByID(int ID) { return (ScreenShotsRow)Rows.Find(new object[] { ID }); }
            /// <summary>
            /// Rebinds both fields to the clone's own columns.
            /// </summary>
            public override DataTable Clone() { ScreenShotsDataTable cln = (ScreenShotsDataTable)base.Clone(); cln.InitVars(); return cln; }
            protected override DataTable CreateInstance() { return new ScreenShotsDataTable(); }

            /// <summary>
            /// Binding by name; a missing IMAGE column leaves its field null and the IMAGE
            /// accessors throw.
            /// </summary>
            internal void InitVars()
            {
                columnID = Columns["ID"];
                columnIMAGE = Columns["IMAGE"];
            }

            private void InitClass()
            {
                columnID = new DataColumn("ID", typeof(int), null, MappingType.Element);
                Columns.Add(columnID);
                // IMAGE is a byte[] with no default, so a new screenshot row has no image until
                // one is set.
                columnIMAGE = new DataColumn("IMAGE", typeof(byte[]), null, MappingType.Element);
                Columns.Add(columnIMAGE);
                // ID becomes the primary key; counting from 1, the first screenshot row of an
                // empty new table gets ID 1.
                Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { columnID }, true));
                columnID.AutoIncrement = true;
                columnID.AutoIncrementSeed = 1;
                columnID.AutoIncrementStep = 1;
                columnID.AllowDBNull = false;
                columnID.Unique = true;
            }

            /// <summary>
            /// The row comes back detached with its ID assigned; add it with AddScreenShotsRow.
            /// </summary>
            public ScreenShotsRow NewScreenShotsRow() { return (ScreenShotsRow)NewRow(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ScreenShotsRow(builder); }
            protected override Type GetRowType() { return typeof(ScreenShotsRow); }
        }

        public partial class ScreenShotsRow : DataRow
        {
            private ScreenShotsDataTable tableScreenShots;

            /// <summary>
            /// Caches the owning table once, as the other row classes do.
            /// </summary>
            internal ScreenShotsRow(DataRowBuilder rb) : base(rb) { tableScreenShots = (ScreenShotsDataTable)Table; }

            public int ID { get { return (int)this[tableScreenShots.IDColumn]; } set { this[tableScreenShots.IDColumn] = value; } }
            /// <summary>
            /// Throws on DBNull; call IsIMAGENull first.
            /// </summary>
            public byte[] IMAGE { get { return (byte[])this[tableScreenShots.IMAGEColumn]; } set { this[tableScreenShots.IMAGEColumn] = value; } }

            public bool IsIMAGENull() { return IsNull(tableScreenShots.IMAGEColumn); }
            /// <summary>
            /// Clears the image by writing DBNull; the row and its ID remain.
            /// </summary>
            public void SetIMAGENull() { this[tableScreenShots.IMAGEColumn] = Convert.DBNull; }
        }
    }
}
