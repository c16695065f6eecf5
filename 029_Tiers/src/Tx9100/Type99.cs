using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Vector;
using Tiers.Common;

namespace Tiers.Tx9100
{
    /// <summary>
    /// The two-tone systems of the P25 phase 1 tier: one per channel profile, kept in step with
    /// the profiles, and carried over database upgrades and downgrades.
    /// </summary>
    public class Type99 : T8200.Type99Base
    {
        private const string NetworkIdField = "T99NetworkID";

        /// <summary>Numeric list fields of a system whose element count differs between database versions.</summary>
        private static readonly string[] ToneListFields =
        {
            "T99TableFreq", "T99ToneSetUpperBound", "T99ToneSetLowerBound", "T99ToneSetRemapTable"
        };

        /// <summary>The two-tone systems of the database being converted from, or null.</summary>
        private IDbItem _sourceSystems;

        /// <summary>The version of the database the systems were taken from; 0 when none are held.</summary>
        private int _sourceVersion;

        /// <summary>
        /// The profile (record) gets its two-tone system: a copy of the system of profile
        /// previousProfileId when it has one, else a system with the default settings.
        /// </summary>
        public void AddTwoToneSigSystem(ITier tier, int profileRecord, int previousProfileId)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem systems = provider.Items[TwoToneItem];
            int profileId = provider.get_Field("DSDBM_NETWORK_ID").get_ValueLong(profileRecord);

            int copyFrom = previousProfileId != 0 ? systems.Fields[NetworkIdField].FindLong(previousProfileId) : -1;
            int newRecord = systems.AddRecord();
            if (copyFrom > 0)
            {
                systems.CopyRecordToItem(copyFrom, systems, newRecord);
            }
            systems.Fields[NetworkIdField].set_ValueLong(newRecord, profileId);
        }

        /// <summary>The deleted profile's two-tone system, encode entries and decode definitions go.</summary>
        public void RemoveTwoToneSignallingSystem(ITier tier, int profileId)
        {
            IProvider provider = tier.CurrentProvider;
            provider.Items[TwoToneItem].EmptyItemByFilterLong(NetworkIdField, profileId);

            if (provider.Items.Exists((int)dsdbm_items_main.DSDBM_T99_ENCODE))
            {
                provider.Items[(int)dsdbm_items_main.DSDBM_T99_ENCODE].EmptyItemByFilterLong("DSDBM_T99_ENCODE_PROFILE_ID", profileId);
            }
        }

        /// <summary>
        /// After a read every profile has exactly its one two-tone system: systems of profiles
        /// that do not exist go, missing ones are added with the default settings, and the
        /// systems are in profile id order.
        /// </summary>
        public void CorrectTwoToneConfiguration(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem systems = provider.Items[TwoToneItem];
            IDbField networkIdField = provider.get_Field("DSDBM_NETWORK_ID");
            var profileIds = networkIdField.RecordNumbers.Select(r => networkIdField.get_ValueLong(r)).ToList();

            foreach (int orphan in systems.RecordNumbers.Select(r => systems.Fields[NetworkIdField].get_ValueLong(r))
                                          .Where(id => !profileIds.Contains(id)).Distinct().ToList())
            {
                systems.EmptyItemByFilterLong(NetworkIdField, orphan);
            }

            foreach (int profileId in profileIds)
            {
                if (systems.Fields[NetworkIdField].FindLong(profileId) == -1)
                {
                    int newRecord = systems.AddRecord();
                    systems.Fields[NetworkIdField].set_ValueLong(newRecord, profileId);
                }
            }

            systems.SortValuesByField(NetworkIdField);
        }

        /// <summary>
        /// Holds the systems of a database being upgraded; of several hops the oldest source
        /// between 320 and 346 is kept.
        /// </summary>
        public void RegisterUpgradeSource(IProvider sourceProvider)
        {
            int version = Convert.ToInt16(sourceProvider.Version);
            if ((_sourceVersion == 0 || version < _sourceVersion) && version >= 320 && version < 347)
            {
                _sourceVersion = version;
                _sourceSystems = sourceProvider.Items[TwoToneItem];
            }
        }

        /// <summary>Holds the systems of a database being downgraded, replacing any held before.</summary>
        public void RegisterDowngradeSource(IProvider sourceProvider)
        {
            _sourceVersion = Convert.ToInt16(sourceProvider.Version);
            _sourceSystems = sourceProvider.Items[TwoToneItem];
        }

        /// <summary>Upgrading to 347: the held systems are written in 347's layout.</summary>
        public void UpgradeToDatabase347(IProvider destProvider)
        {
            RebuildFromSource(destProvider);
        }

        /// <summary>Downgrading to 320: the held systems are written in 320's layout.</summary>
        public void DowngradeToDatabase320(IProvider destProvider)
        {
            RebuildFromSource(destProvider);
        }

        /// <summary>At the end of a downgrade to a 347 layout the held systems are written in it.</summary>
        public void ForceDatabase347Compatibility(IProvider destProvider)
        {
            RebuildFromSource(destProvider);
        }

        /// <summary>At the end of a downgrade to a 320 layout the held systems are written in it.</summary>
        public void ForceDatabase320Compatibility(IProvider destProvider)
        {
            RebuildFromSource(destProvider);
        }

        /// <summary>
        /// The destination's systems become the held ones, field by field as far as the layouts
        /// share fields; tone lists take the destination's element count (cut, or filled from its
        /// defaults). The held systems are then let go.
        /// </summary>
        private void RebuildFromSource(IProvider destProvider)
        {
            if (_sourceSystems == null)
            {
                return;
            }

            IDbItem systems = destProvider.Items[TwoToneItem];
            systems.EmptyItem(true);
            foreach (int sourceRecord in _sourceSystems.RecordNumbers)
            {
                int record = systems.AddRecord();
                _sourceSystems.CopyRecordToItem(sourceRecord, systems, record);

                foreach (string name in ToneListFields.Where(f => systems.Fields.Exists(f)))
                {
                    IDbField field = systems.Fields[name];
                    VLong defaults = field.DefaultValueNumList;
                    VLong values = field.get_ValueNumList(record);
                    if (defaults == null || values == null || values.Count == defaults.Count)
                    {
                        continue;
                    }

                    var fitted = new VLong(values.Take(defaults.Count).Concat(defaults.Skip(values.Count)));
                    field.set_ValueNumList(record, fitted);
                }
            }
            systems.SortValuesByField(NetworkIdField);

            _sourceSystems = null;
            _sourceVersion = 0;
        }
    }
}
