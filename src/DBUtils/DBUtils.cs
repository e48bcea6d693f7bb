namespace AdUrlCatalog.DBUtils
{
    /// <summary>
    /// Fixed rows that DataSetUtil.CreateLegBookmarks puts into every new catalog.
    /// </summary>
    public static class DBInitialize
    {
        /// <summary>
        /// Root categories with a fixed ID.
        /// </summary>
        public enum Categories : byte
        {
            Recycle = 2
        }
    }

    /// <summary>
    /// Table-level constants of the catalog dataset.
    /// </summary>
    public static class Tables
    {
        public static class Categories
        {
            /// <summary>
            /// Root categories that are views over all bookmarks rather than folders of their own.
            /// </summary>
            public enum TopIDs : byte
            {
                Favorites = 3,
                MostVisited = 4,
                RecentVisited = 5,
                Dead = 6
            }
        }
    }
}
