/*
 * Extends IChannelReference for geofencing actions. It adds trunked network, trunked zone and
 * address-book references that are updated or cleared when their targets change id, name or
 * assignment. The parameterless MapFromUI and MapToUI overload the IChannelReference versions.
 */
using System.Collections.Generic;
using Garteno.DataSchema;
using Types;

namespace Tiers.Common
{
    public interface IGeoFencingReference : IChannelReference
    {
        IForeignKeyRelationship GetTrunkedNetworkRelationship();

        void PopulateTrunkedZoneComboItems(IProvider provider, int recordNumber, ComboItems comboItems);

        void MapFromUI(IProvider provider);

        void MapToUI(IProvider provider);

        void OnTrunkedNetworkValidated(IProvider provider, int recordNumber);

        void OnTrunkedNetworkIdChanged(IProvider provider, int oldNetworkId, int newNetworkId);

        /// <summary>
        /// A trunked zone is identified by a network id plus a zone name, so a rename passes the
        /// network id and both the old and new names.
        /// </summary>
        void OnTrunkedZoneNameChanged(IProvider provider, int networkId, string oldZoneName, string newZoneName);

        bool ClearAddressBookEntryAssignment(ITier tier, int addressBookEntryId);

        bool ClearTrunkedNetworkAssignment(ITier tier, int networkId);

        bool ClearTrunkedZoneAssignment(ITier tier, int networkId, string zoneName);

        bool IsAnyActionOfType(IProvider provider, dsdbm_geoFencingAction_t type);

        /// <summary>
        /// Whether the trunked field named by uiid (network, zone or service) applies to the
        /// action type of the given row.
        /// </summary>
        bool IsTrunkedType(IProvider provider, string uiid, int recordNumber);

        /// <summary>
        /// This has the same signature as IGeoFencing.GetAssignedTrunkedZones, so a class
        /// implementing both interfaces can satisfy both with one public method.
        /// </summary>
        IEnumerable<string> GetAssignedTrunkedZones(IProvider provider, int networkId);
    }
}
