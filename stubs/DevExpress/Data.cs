// Stand-in for the DevExpress UI suite (DevExpress.Data): the enums and switches the callers in AdUrlCatalog name.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public partial class CurrencyDataController
    {
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}
