using System;
using System.Linq;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources;
using Tiers.Common;
using Types;

namespace Tiers.T8200
{
    public partial class AudibleIndicators
    {
        /// <summary>
        /// Copies the indicators that are visible for the current model from the
        /// DSDBM_AUDIBLE_INDICS table into a user-defined section that can be sorted.
        /// </summary>
        public void OnPostRead(ITier tier)
        {
            string[] indicatorVisibilityFields = null;
            bool maxRecordsReached = false;

            // Each model has its own visibility column. Models that combine two columns show an
            // indicator when either column is 1. An unknown model throws before any data is
            // changed.
            Types.TierType tierType = tier.CurrentTierInfo.TierType;
            switch (tierType)
            {
                case TierType.TM8200:
                    indicatorVisibilityFields = new string[]{
                        "DSDBM_AUDIBLE_INDICATOR_DISPLAY_IN_UI" };
                    break;
                case TierType.TM9300:
                case TierType.T9300sbdc:
                    indicatorVisibilityFields = new string[]{ 
                        "DSDBM_AUDIBLE_INDICATOR_TM9300_VISIBLE" };
                    break;
                case TierType.TP9300:
                case TierType.TP9500: // a TP9300-type DMR portable
                case TierType.T9300rptr:
                case TierType.T9300rem:
                    indicatorVisibilityFields = new string[]{ 
                        "DSDBM_AUDIBLE_INDICATOR_TP9300_VISIBLE" };
                    break;
                case TierType.TM9400:
                case TierType.T9400sbdc:
                    indicatorVisibilityFields = new string[]{ 
                        "DSDBM_AUDIBLE_INDICATOR_TM9400_VISIBLE" };
                    break;
                case TierType.TP9400:
                case TierType.TP9600: // a TP9400-type P25 portable
                case TierType.T9400rptr:
                case TierType.T9400rem:
                    indicatorVisibilityFields = new string[]{ 
                        "DSDBM_AUDIBLE_INDICATOR_TP9400_VISIBLE" };
                    break;
                case TierType.TP9900:
                case TierType.TP9480:
                    indicatorVisibilityFields = new string[]{ 
                        "DSDBM_AUDIBLE_INDICATOR_TP9300_VISIBLE",
                        "DSDBM_AUDIBLE_INDICATOR_TP9400_VISIBLE" };
                    break;
                case TierType.TM9000:
                    indicatorVisibilityFields = new string[]{
                        "DSDBM_AUDIBLE_INDICATOR_TM9100_VISIBLE" };
                    break;
                case TierType.TP9000:
                    indicatorVisibilityFields = new string[]{
                        "DSDBM_AUDIBLE_INDICATOR_TP9100_VISIBLE" };
                    break;
                // The tri-mode radios (MPT and P25) show the indicators of both families.
                case TierType.TM9480:
                case TierType.TM9900:
                    indicatorVisibilityFields = new string[]{
                        "DSDBM_AUDIBLE_INDICATOR_TM9300_VISIBLE",
                        "DSDBM_AUDIBLE_INDICATOR_TM9400_VISIBLE" };
                    break;
                default:
                    throw new ArgumentException(NotTranslated.Exception_CannotDetermineModel);
            }

            var provider = tier.CurrentProvider;
            var indicators = provider.Items[4];
            var boolHelpers = provider.Items[60];
            var sortedIndicators = provider.Items[1117];

            // By clearing out the AudibleIndicators_t9k Item all previously written
            // indicators can be cleared out when leaving this Tier.
            sortedIndicators.EmptyItem(true);

            // Older data without Items[113] always uses the primary toneset.
            pcapps_mptToneSet_t toneSetOption = pcapps_mptToneSet_t.pcapps_mptToneSetPirmary;
            if (provider.Items.Exists(113))
            {
                toneSetOption = (pcapps_mptToneSet_t)provider.Items[113].Fields["DSDBM_AUDIBLE_INDICATOR_TONESET"].get_ValueLong(1);
            }

            // Attempt to load all indicators into a user-defined section
            for (uicmau_audibleIndicatorIdList_t indicatorId = default(uicmau_audibleIndicatorIdList_t);
                 indicatorId < uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_LAST;
                 indicatorId++)
            {
                int indicatorRecord = FindRawIndicatorRecord(indicators, toneSetOption, indicatorId);

                if (indicatorRecord != 0 &&
                    indicatorVisibilityFields.Any((string uiid) => indicators.Fields[uiid].get_ValueLong(indicatorRecord) == 1))
                {
                    // Once the section holds its maximum record count, no more indicators are added.
                    if (sortedIndicators.RecordCount >= sortedIndicators.MaxRecords && !maxRecordsReached)
                    {
                        maxRecordsReached = true;
                        break;
                    }

                    var destRecordNumber = sortedIndicators.AddRecord();

                    // Copy all fields to the user-defined section that can be sorted.
                    indicators.CopyRecordToItem(indicatorRecord, sortedIndicators, destRecordNumber);

                    // Copy the indicator labels to the user-defined section that can be sorted.
                    sortedIndicators.Fields["AudibleIndicators_t9k"].set_ValueString(destRecordNumber,
                        indicators.Fields["DSDBM_AUDIBLE_INDICATOR_LABEL"].get_ValueString(indicatorRecord));

                    // Copy version dependent option
                    if (boolHelpers.Fields.Exists("DSDBM_AUDIBLE_INDICATOR_OPTION_ID"))
                    {
                        // ProgIndex is 0-based into Items[60], hence the +1.
                        var progIndex = indicators.Fields["ProgIndex"].get_ValueLong(indicatorRecord);
                        sortedIndicators.Fields["DSDBM_AUDIBLE_INDICATORS_OPTION"].set_ValueLong(destRecordNumber,
                            boolHelpers.Fields["DSDBM_AUDIBLE_INDICATOR_OPTION_ID"].get_ValueLong(progIndex + 1));
                    }
                }
            }

            // sorted the user-defined section alphabetically
            sortedIndicators.SortValuesByField(new[]{ "AudibleIndicators_t9k" });
        }
    }
}
