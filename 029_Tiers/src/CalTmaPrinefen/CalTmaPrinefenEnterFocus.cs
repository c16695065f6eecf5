/*
 * Handles a field gaining focus, matching its UIID case-insensitively. Transmit power sliders
 * select their power level and return true, and driver bias sliders 0 to 4 return their own
 * handler's result. Any other UIID returns true.
 */
namespace Tiers.CalTmaPrinefen
{
    using System;

    using Types;

    internal static class CalTmaPrinefenEnterFocus
    {
        public static bool EnterFocusByUIID(string uiid, object value, ICalTier tier)
        {
            switch (uiid.ToUpperInvariant())
            {
                case "TXPWRDACSLIDERVL":
                case "TXPWRDACSLIDERL":
                case "TXPWRDACSLIDERM":
                case "TXPWRDACSLIDERH":
                    CalPwrControl.SelectPowerLevelSlider(tier, Convert.ToString(uiid), Convert.ToString(value));
                    break;
                case "TXDRIVERBIAS0":
                case "TXDRIVERBIAS1":
                case "TXDRIVERBIAS2":
                case "TXDRIVERBIAS3":
                case "TXDRIVERBIAS4":
                    return CalHPMClampPower.SelectHPMClampPowerSlider(tier, Convert.ToString(uiid), Convert.ToString(value));
            }

            return true;
        }
    }
}
