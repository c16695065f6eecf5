/*
 * Builds relationships for a record of item _uiItemId whose zone field and type field point at
 * either a zone channel or a zone scan group. GetChannelOrGroupRelationship combines a
 * zone-channel and a zone-group child relationship for one zone. Each side is gated by a type
 * predicate, so for a given type usually only one side can give items. GetZoneRelationship returns
 * a zone relationship whose selector keeps only the zones where that combined relationship has
 * items. The overloads that take a provider and record read the zone id and type from that record,
 * then delegate.
 */
using System;
using System.Linq;
using Types;

namespace Tiers.Common.ForeignKeyRelationships
{
    public class ZoneGroupOrChannelForeignKeyRelationship
    {
        private int _uiItemId;
        private string _uiZoneIdUiid;
        private string _uiTypeUiid;
        /// <summary>
        /// The two type predicates decide whether a type value means channel or group; both are
        /// invoked without a null check, so they must be supplied.
        /// </summary>
        private Func<int, bool> _isChannelType;
        private Func<int, bool> _isGroupType;
        /// <summary>
        /// These optional per-record filters narrow the channel or group candidates; when null, the
        /// type predicate alone decides.
        /// </summary>
        private Func<IProvider, int, bool> _channelSelector;
        private Func<IProvider, int, bool> _groupSelector;

        public ZoneGroupOrChannelForeignKeyRelationship(int uiItemId, string uiZoneIdUiid, string uiTypeUiid, Func<int, bool> isChannelType, Func<int, bool> isGroupType,
            Func<IProvider, int, bool> channelSelector = null, Func<IProvider, int, bool> groupSelector = null)
        {
            _uiItemId = uiItemId;
            _uiZoneIdUiid = uiZoneIdUiid;
            _uiTypeUiid = uiTypeUiid;
            _isChannelType = isChannelType;
            _isGroupType = isGroupType;
            _channelSelector = channelSelector;
            _groupSelector = groupSelector;
        }

        public IForeignKeyRelationship GetZoneRelationship(IProvider provider, int recordNumber)
        {
            var type = provider.Items[_uiItemId].Fields[_uiTypeUiid].ValueLong(recordNumber);

            return GetZoneRelationship(type);
        }

        public IForeignKeyRelationship GetZoneRelationship(int type)
        {
            // The selector runs for each zone record r. A zone qualifies only if it holds at least
            // one channel or group allowed for this type. Example: for a channel type, a zone
            // without channels is left out.
            Func<IProvider, int, bool> selector = (p, r) =>
            {
                var zoneId = p.Items[8].Fields["DSDBM_ZONE_ID"].ValueLong(r);

                return GetChannelOrGroupRelationship(zoneId, type).GetItems(p).Any();
            };

            return new ForeignKeyRelationship(8,
                "DSDBM_ZONE_ID", "DSDBM_ZONE_LABEL", true, selector);
        }

        public IForeignKeyRelationship GetChannelOrGroupRelationship(IProvider provider, int recordNumber)
        {
            int zoneId = provider.Items[_uiItemId].Fields[_uiZoneIdUiid].ValueLong(recordNumber);

            return GetChannelOrGroupRelationship(zoneId, provider, recordNumber);
        }

        public IForeignKeyRelationship GetChannelOrGroupRelationship(int zoneId, IProvider provider, int recordNumber)
        {
            int type = provider.Items[_uiItemId].Fields[_uiTypeUiid].ValueLong(recordNumber);

            return GetChannelOrGroupRelationship(zoneId, type);
        }

        public IForeignKeyRelationship GetChannelOrGroupRelationship(int zoneId, int type)
        {
            // The type is captured in this closure. If _isChannelType(type) is false, every
            // channel record is rejected, so the channel side yields nothing.
            Func<IProvider, int, bool> channelSelector = (IProvider p, int r) =>
            {
                if (_channelSelector != null)
                {
                    return _isChannelType.Invoke(type) && _channelSelector.Invoke(p, r);
                }
                else
                {
                    return _isChannelType.Invoke(type);
                }
            };

            Func<IProvider, int, bool> groupSelector = (IProvider p, int r) =>
            {
                if (_groupSelector != null)
                {
                    return _isGroupType.Invoke(type) && _groupSelector.Invoke(p, r);
                }
                else
                {
                    return _isGroupType.Invoke(type);
                }
            };

            // Both sides are always added. If a type value satisfies both predicates, channels and
            // groups both contribute items.
            var combinedRelationship = new CombinedForeignKeyRelationship();
            combinedRelationship.AddRelationship(new ZoneChannelForeignKeyRelationship(channelSelector).GetChildRelationship(zoneId));
            combinedRelationship.AddRelationship(new ZoneScangroupForeignKeyRelationship(groupSelector).GetChildRelationship(zoneId));

            return combinedRelationship;
        }
    }
}
