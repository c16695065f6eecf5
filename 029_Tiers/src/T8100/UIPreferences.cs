/*
 * Converts the PA timer between its raw field and its displayed field. Get divides the raw value
 * by 60 with integer division, so 125 shows as 2. Set multiplies by 60, so 2 writes back 120.
 */
using System;
using Types;
using Garteno.DataSchema;

namespace Tiers.T8100
{
    internal static class UIPreferences
    {
        #region PATimer

        public static void GetPATimer(IProvider provider)
        {
            provider.get_Field("34.PATimer").set_ValueLong(1, Convert.ToInt32(provider.get_Field("34.PATimerRaw").get_ValueLong(1) / 60));
        }

        public static void SetPATimer(IProvider provider)
        {
            provider.get_Field("34.PATimerRaw").set_ValueLong(1, (provider.get_Field("34.PATimer").get_ValueLong(1) * 60));
        }

        #endregion  
    }
}
