/*
 * Writes the user's edits from the sortable indicator list (item 1117) back into the raw indicator
 * table (item 4). When option prog data exists, it groups the item 60 records by tone set,
 * indicator id and option. It then points each raw record's ProgIndex and cadence count at the
 * records for the chosen option and applies option-specific settings. Each configuration is also
 * copied onto a listed counterpart indicator, and the enabled bits for two indicators are gathered
 * into one UI flag word, which is written to both torso and head.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Tiers.Common;
using Tiers.Common.ForeignKeyRelationships;
using Types;

namespace Tiers.T8200
{
    public partial class AudibleIndicators
    {
        /// <summary>
        /// A value-equal key of tone set, indicator id and option id, used to group item 60 records
        /// in OnPreWrite. Without the Equals and GetHashCode overrides, a freshly built key would
        /// never find an existing entry.
        /// </summary>
        private class AudibleIndicator
        {
            internal pcapps_mptToneSet_t Toneset { get; set; }
            internal uicmau_audibleIndicatorIdList_t IndicatorId { get; set; }
            internal int OptionId { get; set; }

            public AudibleIndicator(pcapps_mptToneSet_t tonesetValue,
                uicmau_audibleIndicatorIdList_t indicatorIdValue, int optionIdValue)
            {
                Toneset = tonesetValue;
                IndicatorId = indicatorIdValue;
                OptionId = optionIdValue;
            }

            public override bool Equals(object obj)
            {
                var other = obj as AudibleIndicator;
                if (other == null)
                {
                    return false;
                }

                return Equals(other);
            }

            public bool Equals(AudibleIndicator other)
            {
                // other must not be null; the object overload filters out nulls before calling
                // this one.
                return Toneset == other.Toneset
                    && IndicatorId == other.IndicatorId
                    && OptionId == other.OptionId;
            }

            public override int GetHashCode()
            {
                // Uses only the three fields that Equals compares, so equal keys always produce
                // the same hash.
                return (int)Toneset << 2
                    + ((int)IndicatorId) << 5
                    + OptionId;
            }
        }

        /// <summary>
        /// Maps from the indicator id that is configured to the last index indicator id, 
        /// the configuration of the second will overwrite the first.
        /// </summary>
        private static readonly IDictionary<uicmau_audibleIndicatorIdList_t, uicmau_audibleIndicatorIdList_t>
            _indicatorConfigToCopy = new Dictionary<uicmau_audibleIndicatorIdList_t, uicmau_audibleIndicatorIdList_t>
                {
                   { uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_MPT_INTERNATIONAL,
                     uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_MPT_INTERNATIONAL_P2},
                   { uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_GRANT_CONFIRM_EVENT,
                     uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_GRANT_CONFIRM},
                   { uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_NETWORK_REGISTER_FAILED_EVENT,
                     uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_NETWORK_REGISTER_FALIED},
                   { uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_CALL_TIMEOUT_EVENT,
                     uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_CALL_TIMEOUT},
                   { uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_OOR_BACK_TO_CAMPED_EVENT,
                     uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_OOR_EVENT},
                   { uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_BATTERY_EMPTY_EVENT,
                     uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_BATTERY_EMPTY},                                                            
                   { uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_DISABLED_FOR_MAINTENANCE_EVENT,
                     uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_MAINTENANCE_MODE},       
                   { uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_TW9_RC_COMPLIANT_ID,
                     uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_RCP},   
                   { uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_MASKING_ID,
                     uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_MASKING},  
                   { uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_SPACING_ID,
                     uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_SPACING},   
                   { uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_MPT_UNKNOWN_CALL,
                     uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_MPT_UNKNOWN_SELCALL_TERM},                                  
                };

        /// <summary>
        /// Contains indicator Ids that need to have their repeat configuration set to 0 when a tone is configured
        /// in continuous mode.
        /// </summary>
        private static readonly IEnumerable<uicmau_audibleIndicatorIdList_t> _indicatorsRequiringRepeatOnContinuous =
                    new[]{uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_RADIO_OUT_OF_RANGE,
                       uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_RADIO_FRAME_LOST,
                       uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_CALL_TIMEOUT,
                       uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_MPT_EMERGENCY_CALL,
                    };

        /// <summary>
        /// Index of the item 4 record that Db26ToDb30AudibleIndicatorToneset reads after adding
        /// one.
        /// </summary>
        private const short _uimchMptGtcTone = 46;
        /// <summary>
        /// The option id that UpdateConfigurationForSelectedOption treats as the default choice.
        /// </summary>
        private const int _defaultToneOptionId = 0;

        /// <summary>
        /// This callout checks if the selected indicator can have an option.
        /// If no options are available the corresponding field in UI is disabled.
        /// </summary>
        public bool CanSelectIndicatorOption(IProvider provider, int recordNumber)
        {
            // True only when the indicator has more than one option and its row in the sorted list
            // is enabled, so a disabled indicator keeps its option field locked.
            var audibleIndicatorsForeignKeyRelationship = new AudibleIndicatorsForeignKeyRelationship();
            return audibleIndicatorsForeignKeyRelationship.HasMoreThanOneOption(provider, recordNumber)
                   && provider.Items[1117].Fields["EnabledFlag"].get_ValueLong(recordNumber) == 1;
		}

        /// <summary>
        /// Copies the configuration from the sortable user-defined section back into the
        /// DSDBM_AUDIBLE_INDICS table, applying the selected options and enabled flags.
        /// </summary>

        public void OnPreWrite(IProvider provider)
        {
            // Uses the same tone set choice as OnPostRead: the value in section 113 when that
            // section exists, otherwise the primary set. Records are therefore looked up the same
            // way they were listed.
            var toneSetId = pcapps_mptToneSet_t.pcapps_mptToneSetPirmary;
            if (provider.Items.Exists(113))
            {
                toneSetId = (pcapps_mptToneSet_t)provider.Items[113].Fields["DSDBM_AUDIBLE_INDICATOR_TONESET"].get_ValueLong(1);
            }
            var indicators = provider.Items[4];
            var descriptions = provider.Items[60];
            var sortedIndicators = provider.Items[1117];
            var indicatorRecordsWithOption = new Dictionary<AudibleIndicator, IList<int>>();
            // Databases without the option id field skip all option handling and only copy
            // settings back.
            bool hasOptionProgData = descriptions.Fields.Exists("DSDBM_AUDIBLE_INDICATOR_OPTION_ID");
            if (hasOptionProgData)
            {
                // Records with the same tone set, id and option are collected into one list, in
                // the order RecordNumbers yields them. Each list holds the cadences for that
                // option.
                foreach (int recordNumber in descriptions.RecordNumbers)
                {
                    var indicator = new AudibleIndicator(
                        (pcapps_mptToneSet_t)descriptions.Fields["DSDBM_AUDIBLE_INDICATOR_TONESET"].get_ValueLong(recordNumber),
                        (uicmau_audibleIndicatorIdList_t)descriptions.Fields["DSDBM_AUDIBLE_INDICATOR_ID"].get_ValueLong(recordNumber),
                        descriptions.Fields["DSDBM_AUDIBLE_INDICATOR_OPTION_ID"].get_ValueLong(recordNumber));
                    if (!indicatorRecordsWithOption.ContainsKey(indicator))
                    {
                        indicatorRecordsWithOption.Add(indicator, new List<int>());
                    }

                    indicatorRecordsWithOption[indicator].Add(recordNumber);
                }
            }

            uicmau_indicatorEnabledFlag_t enabledFlag = 0;
            var torso = provider.Torso();
            // The enabled flag word is built and written only when the UI table has the
            // INDICATORS_ENABLED field.
            var supportsDataConverged = (torso.DSDBM_UI.DSDBM_UI_INDICATORS_ENABLED != null);

            for (int recordNumber = 1; recordNumber <= sortedIndicators.RecordCount; recordNumber++)
            {
                uicmau_audibleIndicatorIdList_t indicatorId =
                    (uicmau_audibleIndicatorIdList_t)sortedIndicators.Fields["DSDBM_AUDIBLE_INDICATORS_ID"].get_ValueLong(recordNumber);

                // A sorted row is skipped when its indicator has no raw record in either the
                // chosen tone set or the default one.
                int indicatorRecord = FindRawIndicatorRecord(indicators, toneSetId, indicatorId);
                if (indicatorRecord != 0)
                {
                    if (hasOptionProgData)
                    {
                        // The key uses the raw record's prog data id rather than the list's
                        // indicator id, because the item 60 groups are keyed by that id.
                        var audibleIndicatorId = (uicmau_audibleIndicatorIdList_t)indicators.Fields["DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID"].get_ValueLong(indicatorRecord);
                        var optionId = sortedIndicators.Fields["DSDBM_AUDIBLE_INDICATORS_OPTION"].get_ValueLong(recordNumber);
                        var configuredIndicator = new AudibleIndicator(toneSetId, audibleIndicatorId, optionId);
                        IList<int> matchingIndicatorRecords;
                        // When nothing matches the chosen tone set, the default tone set is tried.
                        // If that also has no entry, the dictionary indexer throws
                        // KeyNotFoundException.
                        if (!indicatorRecordsWithOption.TryGetValue(configuredIndicator, out matchingIndicatorRecords))
                        {
                            //Indicator has options, but non have matched so fall back to the default toneset.
                            configuredIndicator.Toneset = default(pcapps_mptToneSet_t);
                            matchingIndicatorRecords = indicatorRecordsWithOption[configuredIndicator];
                        }

                        // ProgIndex is stored as the first matching record minus one. For example,
                        // matches at records 12, 13 and 14 give ProgIndex 11 and a cadence count
                        // of 3, and GetCadence later reads record 11 + 1.
                        indicators.Fields["ProgIndex"].set_ValueLong(indicatorRecord, matchingIndicatorRecords[0] - 1);
                        indicators.Fields["DSDBM_AUDIBLE_INDICATOR_NUMBER_CADENCES"].set_ValueLong(indicatorRecord, matchingIndicatorRecords.Count);
                        UpdateConfigurationForSelectedOption(provider, indicatorId, optionId, indicatorRecord);
                    }

                    if (supportsDataConverged && sortedIndicators["EnabledFlag"].get_ValueLong(recordNumber) == 1)
                    {
                        // Bits are ORed together, so each enabled indicator that maps to a flag
                        // adds its bit, and indicators that map to 0 add nothing.
                        enabledFlag |= MapToEnabledFlag(indicatorId);
                    }

                    // The two id fields are left out so the target record keeps its own identity.
                    // This matters when the same row is copied to a counterpart indicator below.
                    string[] fieldsToExcludeFromIndicatorCopy = 
                        {"DSDBM_AUDIBLE_INDICATORS_ID",
                        "DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID"};

                    sortedIndicators.CopyRecordToItem(recordNumber, indicators, indicatorRecord,
                        fieldsToExcludeFromIndicatorCopy);

                    //Copy stored configuration for config copied indicators over to their counter parts.
                    uicmau_audibleIndicatorIdList_t configuredIndicatorId;
                    // Listed indicators share one configuration, so the same sorted row is also
                    // written to the raw record of the mapped indicator.
                    if (_indicatorConfigToCopy.TryGetValue(indicatorId, out configuredIndicatorId))
                    {
                        indicatorRecord = FindRawIndicatorRecord(indicators, toneSetId, configuredIndicatorId);
                        // A counterpart with no raw record in either tone set is skipped.
                        if (indicatorRecord > 0)
                        {
                            sortedIndicators.CopyRecordToItem(recordNumber, indicators, indicatorRecord,
                                fieldsToExcludeFromIndicatorCopy);
                        }
                    }
                }
            }

            if (supportsDataConverged)
            {
                // The word starts at 0, so any indicator not enabled in the list leaves its bit
                // clear; torso and head receive the same value.
                torso.DSDBM_UI[1].DSDBM_UI_INDICATORS_ENABLED = enabledFlag;
                provider.Head().DSDBM_UI[1].DSDBM_UI_INDICATORS_ENABLED = enabledFlag;
            }
        }

        /// <summary>
        /// Maps an indicator from a configured id (where there is backward compatability issues),
        /// to the corresponding enabled flags bit.
        /// </summary>
        /// <param name="indicatorId">Id of the configured indicator</param>
        /// <returns></returns>
        internal virtual uicmau_indicatorEnabledFlag_t MapToEnabledFlag(uicmau_audibleIndicatorIdList_t indicatorId)
        {
            // Only these two indicators have a bit. Every other id returns 0 and contributes
            // nothing.
            switch (indicatorId)
            {
                case uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_GRANT_CONFIRM:
                    return uicmau_indicatorEnabledFlag_t.uicmaul_enabledFlag_GrantConfirm;

                case uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_RX_CALL_ON_OTHER_CHAN:
                    return uicmau_indicatorEnabledFlag_t.uicmaul_enabledFlag_RxCallOnOtherChan;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Finds the record that contains the indicator configured in the source partition,
        /// if a matching record is not found the indicator configured in the destination
        /// will be searched for.
        /// </summary>
        /// <param name="indicators">Incator partition to search in.</param>
        /// <param name="toneset">Toneset configured by the user in source partition.</param>
        /// <param name="indicatorId">Id of the indicator to find.</param>
        /// <returns></returns>
        internal virtual int FindRawIndicatorRecord(IDbItem indicators,
            pcapps_mptToneSet_t toneset, uicmau_audibleIndicatorIdList_t indicatorId)
        {
            // Both key fields must match: the given tone set is tried first, then the default tone
            // set. A result of 0 means no record, which OnPostRead, OnPreWrite and the cadence
            // code treat as not found.
            int indicatorRecord = indicators.FindMatchBinary(
                new[]{"DSDBM_AUDIBLE_INDICATORS_TONESET",
                      "DSDBM_AUDIBLE_INDICATORS_ID"},
                new object[]{toneset, indicatorId});

            // When toneset is already the default, this fallback repeats the same search.
            if (indicatorRecord == 0)
            {
                //Could not find indicator id configured in the provider tha the user has configured,
                //So look for it in the destination provider using the default toneset
                indicatorRecord = indicators.FindMatchBinary(
                    new[]{"DSDBM_AUDIBLE_INDICATORS_TONESET",
                      "DSDBM_AUDIBLE_INDICATORS_ID"},
                    new object[]{default(pcapps_mptToneSet_t), indicatorId});
            }

            return indicatorRecord;
        }

        private void UpdateConfigurationForSelectedOption(IProvider provider,
            uicmau_audibleIndicatorIdList_t id, int optionId, int recordNumber)
        {
            if (id == uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_BATTERY_EMPTY)
            {
                //Preserve the Selected Options value between reads/writes
                var annunciatorDuration = provider.Items[3]["AnnunciatorDuration"];
                // A fixed record in item 3 that holds the battery-empty annunciator duration.
                int recordForBatteryEmpty = 20;
                // The default option restores the duration from the record's default value, and
                // any other option stores 1. int.Parse throws if that default value is not an
                // integer.
                int valueFromProdProg = optionId == _defaultToneOptionId ? int.Parse(annunciatorDuration.get_DefaultRecordValue(recordForBatteryEmpty)) : 1;
                annunciatorDuration.set_ValueLong(recordForBatteryEmpty, valueFromProdProg);
                // The record is copied to the head partition as well, so both partitions hold the
                // same duration.
                provider.Items[3].CopyRecordToItem(
                    recordForBatteryEmpty,
                    provider.HeadPartition.Items[3], recordForBatteryEmpty);
            }

            var torso = provider.Torso();
            // Indexed by the raw item 4 record number passed in, which is the record OnPreWrite is
            // updating.
            var destRecord = torso.DSDBM_AUDIBLE_INDICS[recordNumber];

            if (_indicatorsRequiringRepeatOnContinuous.Contains(id))
            {
                // The default option clears the repeat flag, and any other option enables it.
                if (optionId == _defaultToneOptionId)
                {
                    destRecord.DSDBM_AUDIBLE_INDICATORS_REPEAT_FLAG = 0;
                }
                else
                {
                    destRecord.DSDBM_AUDIBLE_INDICATORS_REPEAT_FLAG = dsdbm_enable_t.dsdbml_enable;
                }
            }

            if (id == uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_GRANT_CONFIRM_EVENT)
            {
                // The default option gives the grant confirm event high priority, and any other
                // option gives it low priority.
                if (optionId == _defaultToneOptionId)
                {
                    destRecord.DSDBM_AUDIBLE_INDICATOR_PRIORITY = uicmau_indicatorPriority_t.uicmaul_indicatorPriority_High;
                }
                else
                {
                    destRecord.DSDBM_AUDIBLE_INDICATOR_PRIORITY = uicmau_indicatorPriority_t.uicmaul_indicatorPriority_Low;
                }
            }
        }
    }
}
