/*
 * Byte-sized check periods, daily, weekly or monthly, with Daily as zero.
 */
namespace AdUrlCatalog.Classes
{
    public enum BrowserCheckPeriod : byte
    {
        Daily = 0,
        Weekly,
        Monthly
    }
}
