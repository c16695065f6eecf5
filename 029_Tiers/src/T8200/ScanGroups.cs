using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;

namespace Tiers.T8200
{
    /// <summary>
    /// The scan groups of the conventional tiers.
    /// </summary>
    public class ScanGroups : Common.ScanGroups
    {
        // Members still to write from the tier files that call them (see the issue 5 report).
        /// <summary>
        /// The channels a member of the group may be: those of the zone the group works in.
        /// </summary>
        public virtual IForeignKeyRelationship GetMemberChannelRelationship(IProvider provider, int filterZoneId, int groupId)
        {
            Func<IProvider, int, bool> predicate = (p, recordNumber) =>
                p.Items[(int)dsdbm_items_main.DSDBM_CHANNEL_DHPMT].Fields["ZoneID"].ValueLong(recordNumber) == filterZoneId;

            return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_CHANNEL_DHPMT, "DSDBM_CHANNEL_CHANNEL_NUMBER", "ChannelLabel", true, predicate);
        }
    }
}
