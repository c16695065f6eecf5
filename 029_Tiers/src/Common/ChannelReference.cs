/*
 * Links rows of a table to a channel or scan group. It translates between two forms: a stored
 * zero-based record reference plus a type value, and the zone ID and channel-or-group number shown
 * in the UI. The property setters compile expressions into getters and setters for these row
 * fields, and they must all be assigned, together with Item and the type values, before other
 * members run. MapFromUI writes references from the UI fields and MapToUI rebuilds the UI fields
 * from references. The validation and change handlers keep zone, number and type consistent when
 * the user edits them or when zones, channels or groups are renumbered or removed.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common.ForeignKeyRelationships;
using XpaCore;

namespace Tiers.Common
{
    public class ChannelReference<TRow, TType> : IChannelReference
        where TRow : Row, new()
        where TType : struct, IConvertible
    {
        protected Func<TRow, TType> _typeGetter;
        protected Action<TRow, TType> _typeSetter;
        /// <summary>
        /// Property names captured from the expressions; IsMatch compares incoming field ids
        /// against them, and GetRelationship passes the zone and type names on.
        /// </summary>
        protected string _typeUiid;
        protected Func<TRow, int> _refGetter;
        protected Action<TRow, int> _refSetter;
        System.Func<TRow, int> _zoneIdGetter;
        System.Action<TRow, int> _zoneIdSetter;
        string _zoneIdUiid;
        System.Func<TRow, int> _channelGroupNumberGetter;
        System.Action<TRow, int> _channelGroupNumberSetter;
        string _channelGroupNumberUiid;

        /// <summary>
        /// Resolves the table for a given provider; every member calls it afresh rather than
        /// keeping a result.
        /// </summary>
        public System.Func<Types.IProvider, Garteno.DataSchema.DataSchemaItem<TRow>> Item { get; set; }

        /// <summary>
        /// Compiles the expression into a getter and a matching setter and records the property
        /// name as this field's id.
        /// </summary>
        public System.Linq.Expressions.Expression<System.Func<TRow, TType>> TypeProperty
        {
            set
            {
                _typeGetter = value.Compile();
                _typeSetter = XpaCore.ReflectionHelpers.MakeSetter(value).Compile();
                _typeUiid = XpaCore.ReflectionHelpers.GetPropertyName(value);
            }
        }

        /// <summary>
        /// No name is recorded here, so IsMatch never reports the reference field itself.
        /// </summary>
        public System.Linq.Expressions.Expression<System.Func<TRow, int>> RefProperty
        {
            set
            {
                _refGetter = value.Compile();
                _refSetter = XpaCore.ReflectionHelpers.MakeSetter(value).Compile();
            }
        }
        public System.Linq.Expressions.Expression<System.Func<TRow, int>> ZoneIdProperty
        {
            set
            {
                _zoneIdGetter = value.Compile();
                _zoneIdSetter = XpaCore.ReflectionHelpers.MakeSetter(value).Compile();
                _zoneIdUiid = XpaCore.ReflectionHelpers.GetPropertyName(value);
            }
        }

        public System.Linq.Expressions.Expression<System.Func<TRow, int>> ChannelGroupNumberProperty
        {
            set
            {
                _channelGroupNumberGetter = value.Compile();
                _channelGroupNumberSetter = XpaCore.ReflectionHelpers.MakeSetter(value).Compile();
                _channelGroupNumberUiid = XpaCore.ReflectionHelpers.GetPropertyName(value);
            }
        }

        public TType NoneType { get; set; }

        public TType ChannelType { get; set; }

        public TType GroupType { get; set; }

        /// <summary>
        /// When true the row's type is not chosen by the user but derived in MapFromUI from whether
        /// a channel record is found, and GetRelationship then offers both channels and groups.
        /// </summary>
        public bool IncludeBoth { get; set; }

        /// <summary>
        /// A table that does not exist for this provider counts as zero records.
        /// </summary>
        public int GetRecordCount(Types.IProvider provider)
        {
            var item = Item(provider);
            if (!item.Exists())
                return 0;
            return item.Count();
        }


        /// <summary>
        /// Stored references are zero-based, so 1 is added to give the record number; a stored 4
        /// yields record 5.
        /// </summary>
        public int GetRefRecord(Types.IProvider provider, int recordNumber) => _refGetter(Item(provider)[recordNumber]) + 1;

        public virtual bool IsMatch(string uiid) => _zoneIdUiid == uiid || _channelGroupNumberUiid == uiid || _typeUiid == uiid;

        public bool IsConventionalType(Types.IProvider provider, int recordNumber)
        {
            var type = _typeGetter(Item(provider)[recordNumber]);
            return type.Equals(ChannelType) || type.Equals(GroupType);
        }

        public bool IsConventionalGroupType(Types.IProvider provider, int recordNumber) => _typeGetter(Item(provider)[recordNumber]).Equals(GroupType);

        public ZoneGroupOrChannelForeignKeyRelationship GetRelationship(Types.IProvider provider)
        {
            // Only scan groups that the scan group support reports as foreground are offered as
            // group choices.
            bool groupSelector(Types.IProvider p, int r)
            {
                var groups = TierSupportHelpers.SupportBase(p).T8200.ScanGroups;
                var groupRow = p.Torso().DSDBM_SCAN_GROUPS_ALL[r];
                return groups.IsForeground(groupRow.DSDBM_1016_GROUP_TYPE, groupRow.DSDBM_SCAN_TYPE);
            }
            // With IncludeBoth both type predicates accept any value; otherwise each accepts only
            // the integer value of its own type, and every channel record is accepted.
            return new ZoneGroupOrChannelForeignKeyRelationship(Item(provider).DbItem.ItemId, _zoneIdUiid, _typeUiid, i => IncludeBoth || i == Convert.ToInt32(ChannelType), i => IncludeBoth || i == Convert.ToInt32(GroupType), (p, r) => true, groupSelector);
        }

        /// <summary>
        /// Walks every row and turns its zone and number into a stored reference. For example, with
        /// zone 3, number 5 and ChannelType, a getCibRecord result of 12 stores reference 11.
        /// </summary>
        public virtual void MapFromUI(Types.IProvider provider, System.Func<Types.IProvider, int, int, int> getCibRecord, DSDBM_GROUP groups)
        {
            foreach (var item in Item(provider))
            {
                var zoneId = _zoneIdGetter(item);
                var channelGroupNumber = _channelGroupNumberGetter(item);
                int? cibRecord = null;
                // With IncludeBoth the stored type is ignored and starts as NoneType, to be
                // replaced below.
                var type = IncludeBoth ? NoneType : _typeGetter(item);
                if (zoneId != 0)
                {
                    if (IncludeBoth || type.Equals(ChannelType))
                    {
                        cibRecord = getCibRecord(provider, zoneId, channelGroupNumber);
                        // A positive channel record makes the row a channel; otherwise it becomes
                        // GroupType and falls through to the group lookup.
                        if (IncludeBoth)
                            type = cibRecord > 0 ? ChannelType : GroupType;
                    }
                    if (type.Equals(GroupType))
                    {
                        // First throws when no group row matches both the zone and the group
                        // number.
                        cibRecord = groups.Where(groupRow => groupRow.DSDBM_16_ZONE_ID == zoneId && groupRow.DSDBM_GROUP_GROUP_NUMBER == channelGroupNumber).Select(groupRow => groupRow.RecordNumber).First();
                    }
                }

                if (IncludeBoth)
                    _typeSetter(item, type);
                // A null or non-positive record stores 0, so rows with zone 0 always end with
                // reference 0.
                _refSetter(item, cibRecord > 0 ? cibRecord.Value - 1 : 0);
            }
        }

        public void MapToUI(Types.IProvider provider, DSDBM_CHANNEL_IN_ZONE channelInZone, DSDBM_SCAN_GROUPS_ALL groups)
        {
            foreach (var item in Item(provider))
            {
                // Converts the zero-based reference back to a record number for indexing
                // channelInZone or groups.
                var cibRecord = _refGetter(item) + 1;
                int zoneId, channelGroupNumber;
                var type = _typeGetter(item);
                if (type.Equals(ChannelType))
                {
                    zoneId = channelInZone[cibRecord].DSDBM_CIB_ZONE_ID;
                    channelGroupNumber = channelInZone[cibRecord].DSDBM_CIB_CHANNEL_NUMBER;
                }
                else if (type.Equals(GroupType))
                {
                    zoneId = groups[cibRecord].DSDBM_ZONE_ID;
                    channelGroupNumber = groups[cibRecord].DSDBM_GROUP_GROUP_NUMBER;
                }
                else
                {
                    // Any type other than channel or group clears both UI fields.
                    zoneId = 0;
                    channelGroupNumber = 0;
                }
                _zoneIdSetter(item, zoneId);
                _channelGroupNumberSetter(item, channelGroupNumber);
            }
        }

        public void OnZoneValidated(Types.IProvider provider, int recordNumber)
        {
            var item = Item(provider)[recordNumber];
            var zoneId = _zoneIdGetter(item);
            var channelGroupNumber = 0;
            if (zoneId != 0)
                channelGroupNumber = GetRelationship(provider).GetChannelOrGroupRelationship(provider, recordNumber).GetItems(provider).First().Key;
            _channelGroupNumberSetter(item, channelGroupNumber);
        }

        public void OnChannelOrGroupNumberChanged(Types.IProvider provider, int zoneId, int oldNumber, int newNumber)
        {
            // Renumbers every row that pointed at the old number in that zone, leaving the type
            // and reference untouched.
            foreach (var item in Item(provider))
            {
                if (_zoneIdGetter(item) == zoneId && _channelGroupNumberGetter(item)== oldNumber)
                    _channelGroupNumberSetter(item, newNumber);
            }
        }

        public bool ClearChannelOrGroupAssignment(Types.ITier tier, int zoneId, int number)
        {
            var modified = false;
            foreach (var item in Item(tier.CurrentProvider))
            {
                if (_zoneIdGetter(item) == zoneId && _channelGroupNumberGetter(item)== number)
                {
                    modified = true;
                    // Resets are queued as validator side effects rather than applied during the
                    // loop; the return value only tells whether any row used that zone and number.
                    tier.Validator.AddSideEffect(() => ResetChannelOrGroup(tier.CurrentProvider, item.RecordNumber));
                }
            }
            return modified;
        }

        public bool ClearZoneAssignment(Types.ITier tier, int zoneId)
        {
            var modified = false;
            foreach (var item in Item(tier.CurrentProvider))
            {
                if (_zoneIdGetter(item) == zoneId)
                {
                    modified = true;
                    // Any row in the removed zone is queued for reset, whatever its number.
                    tier.Validator.AddSideEffect(() => ResetChannelOrGroup(tier.CurrentProvider, item.RecordNumber));
                }
            }
            return modified;
        }

        public virtual void OnTypeValidated(Types.IProvider provider, int recordNumber)
        {
            var item = Item(provider)[recordNumber];
            var type = _typeGetter(item);
            // A channel or group type gets the first offered zone; any other type gets zone 0, and
            // OnZoneValidated then refreshes the number to match.
            if (type.Equals(ChannelType) || type.Equals(GroupType))
            {
                var zoneId = GetRelationship(provider).GetZoneRelationship(provider, recordNumber).GetItems(provider).First().Key;
                _zoneIdSetter(item, zoneId);
            }
            else
            {
                _zoneIdSetter(item, 0);
            }
            OnZoneValidated(provider, recordNumber);
        }

        private void ResetChannelOrGroup(Types.IProvider provider, int recordNumber)
        {
            var item = Item(provider)[recordNumber];
            // With IncludeBoth the type is left alone, since MapFromUI derives it; otherwise it
            // returns to NoneType.
            if (!IncludeBoth)
               _typeSetter(item, NoneType);
            _zoneIdSetter(item, 0);
            _channelGroupNumberSetter(item, 0);
        }
    }
}
