/*
 * Declares one kind of channel or group reference: reading it, mapping it between storage and UI,
 * and keeping it consistent when zones, channels or groups change number or are cleared. IsMatch
 * lets a caller pick an implementation by uiid, and the Clear methods take an ITier and return
 * bool.
 */
using System;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common.ForeignKeyRelationships;
using Types;

namespace Tiers.Common
{
    public interface IChannelReference
    {
        int GetRecordCount(IProvider provider);

        int GetRefRecord(IProvider provider, int recordNumber);

        bool IsMatch(string uiid);

        bool IsConventionalType(IProvider provider, int recordNumber);

        bool IsConventionalGroupType(IProvider provider, int recordNumber);

        ZoneGroupOrChannelForeignKeyRelationship GetRelationship(IProvider provider);

        /// <summary>
        /// The two mapping directions take different inputs: MapFromUI takes the group table plus a
        /// lookup delegate from a provider and two ints to an int, while MapToUI takes the
        /// channel-in-zone and scan-group tables.
        /// </summary>
        void MapFromUI(IProvider provider, Func<IProvider, int, int, int> getCibRecord, DSDBM_GROUP groups);

        void MapToUI(IProvider provider, DSDBM_CHANNEL_IN_ZONE channelInZone, DSDBM_SCAN_GROUPS_ALL groups);

        void OnTypeValidated(IProvider provider, int recordNumber);

        void OnChannelOrGroupNumberChanged(IProvider provider, int zoneId, int oldNumber, int newNumber);

        void OnZoneValidated(IProvider provider, int recordNumber);

        bool ClearChannelOrGroupAssignment(ITier tier, int zoneId, int number);

        bool ClearZoneAssignment(ITier tier, int zoneId);
    }
}
