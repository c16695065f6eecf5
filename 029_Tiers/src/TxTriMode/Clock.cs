namespace Tiers.TxTriMode
{
    using System;
    using System.Globalization;
    using System.Linq;
    using Tiers.Common;
    using Tiers.Common.AlphaLabel;
    using TerminalSupportSoftwareResources.Properties;
    using Types;
    using XpaCore;
    using Garteno.DataSchema;

    /// <summary>
    /// Clock and time zone support of the TxTriMode tier.
    /// </summary>
    public class Clock : Tiers.Common.UserInterface.Clock
    {
        public Clock(FunctionKeys functionKeys, Tiers.Common.Menu menu, LabelUtil labelUtil)
            : base(functionKeys, menu, labelUtil)
        {
        }

        /// <summary>
        /// A time zone row added on the time zone grid gets its default label (Zone n, n being
        /// its record number) and a zero UTC offset, shown as 00:00 (hh:mm, as the clock shows offsets).
        /// </summary>
        public virtual void ProcessNewTimeZoneEntry(IProvider provider)
        {
            var timeZone = provider.Torso().DSDBM_TIME_ZONE_DISPLAY;
            var entry = timeZone.Last();
            entry.DSDBM_TIME_ZONE_LABEL = string.Format(CultureInfo.CurrentCulture, Resources.Zone_Tk0_, entry.RecordNumber);
            entry.DSDBM_TIME_ZONE_UTC_OFFSET = 0;
            entry.DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL = "00:00";
        }
    }
}
