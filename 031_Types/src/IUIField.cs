/*
 * Holds one UI field's display data as settable properties, keyed by its Uiid string.
 */
namespace Types
{
    public interface IUIField
    {
        string Uiid { get; set; }

        bool FactButCustVis { get; set; }

        short CustAccessLevel { get; set; }

        int UIWidth { get; set; }

        string Units { get; set; }

        int HelpId { get; set; }

        string Label { get; set; }

        string NavLabel { get; set; }

        bool DecimalSymbol { get; set; }

        bool HideBounds { get; set; }
    }
}
