/*
 * Declares UIID lookups for a field's display data. Most return a bool and pass the value found
 * back through a ref argument, which C# requires the caller to initialise first.
 * InitialiseUserInterface receives the tier.
 */
namespace Types
{
    public interface ITierUserInterface
    {
        bool GetCustAccessLevelByUIID(string uiid, ref short custAccessLevel);
        bool InitialiseUserInterface(ITier tier);
        bool GetNavLabelByUIID(string uiid, ref string navLabel);
        bool GetHelpIdByUIID(string uiid, ref int helpId);
        /// <summary>
        /// Width, label and units come back as return values, with no success flag.
        /// </summary>
        int GetUIWidthByUIID(string uiid);
        string GetLabelByUIID(string uiid);
        string GetUnitsByUIID(string uiid, IProvider provider);
        bool GetFactoryVisible(string uiid, ref short factoryVisible);
        bool GetCustVisInFact(string uiid, ref bool custVisInFact);
        bool GetDecimalSymbolByUIID(string uiid, ref bool decimalSymbol);
        bool GetHideBoundsByUIID(string uiid);
    }
}
