/*
 * Date order setting. Day-month-year is 0, the default, and month-day-year is 1.
 */
namespace Garteno.DataSchema
{
    public enum uimdts_dateFormat_t
    {
        UIMDTS_DATE_FORMAT_DDMMYYYY,
        UIMDTS_DATE_FORMAT_MMDDYYYY
    }
}
