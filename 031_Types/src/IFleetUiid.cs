/*
 * Declares one mapped uiid with its record number and navigator guide uiid.
 */
namespace Types
{
    public interface IFleetUiid
    {
        string Uiid { get; set; }
        int RecordNumber { get; set; }
        string NavigatorGuideUiid { get; set; }
        string ToObfuscatedString();
    }
}
