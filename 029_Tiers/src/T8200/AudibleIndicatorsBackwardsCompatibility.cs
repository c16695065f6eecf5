using System.Linq;
using Garteno.DataSchema;
using Tiers;
using Tiers.Common;
using Tiers.Common.ForeignKeyRelationships;
using Types;

namespace Tiers.T8200
{
	public partial class AudibleIndicators
	{
        /// <summary>
        /// This can be called when normal BackwardsCompatibility Data Copying routines cannot be used.
        /// E.g. from a post-read callout when an upgrade (version dependent) field needs to be derived from
        /// another (already within the source provider) field; which can only be ascertained using an if statement.
        /// </summary>
        public virtual void BackwardsCompatibilityMigrateQueueNotEmptyTimer(IProvider sourceProvider, IProvider destProvider, bool upgrading)
        {
            // Upgrading copies the old queued alert time fields into the new ones; downgrading
            // copies the new fields back. Both the main and head partitions are copied so that
            // they stay in step.
            if (upgrading)
            {
                // The main partition is copied first and the head partition second; each call
                // copies one named integer field from source to destination.
                TierSupportHelpers.Support(destProvider).BackwardsCompatibility.
                    CopyIntegerField(sourceProvider, destProvider, dsdbm_items_main.el_Main7_037_094,
                        "DSDBM_MPT_CALL_QUEUED_ALERT_TIME",
                        dsdbm_items_main.el_Main7_037_026,
                        "DSDBM_CALL_QUEUED_ALERT_TIME");

                TierSupportHelpers.Support(destProvider).BackwardsCompatibility.
                    CopyIntegerField(sourceProvider, destProvider, dsdbm_items_head.el_Head6_001_064,
                        "DSDBM_MPT_CALL_QUEUED_ALERT_TIME",
                        dsdbm_items_head.el_Head6_001_026,
                        "DSDBM_CALL_QUEUED_ALERT_TIME");

            }
            else
            {
                // This is the reverse of the upgrade mapping. The field pairs must stay the mirror
                // image of the branch above, or a round trip will lose the value.
                TierSupportHelpers.Support(destProvider).BackwardsCompatibility.
                    CopyIntegerField(sourceProvider, destProvider, dsdbm_items_main.el_Main7_037_026,
                        "DSDBM_CALL_QUEUED_ALERT_TIME",
                        dsdbm_items_main.el_Main7_037_094,
                        "DSDBM_MPT_CALL_QUEUED_ALERT_TIME");

                TierSupportHelpers.Support(destProvider).BackwardsCompatibility.
                    CopyIntegerField(sourceProvider, destProvider, dsdbm_items_head.el_Head6_001_026,
                        "DSDBM_CALL_QUEUED_ALERT_TIME",
                        dsdbm_items_head.el_Head6_001_064,
                        "DSDBM_MPT_CALL_QUEUED_ALERT_TIME");
            }
        }

        /// <summary>
        /// This can be called when normal BackwardsCompatibility Data Copying routines cannot be used.
        /// E.g. from a pre-write callout where the source field is a Flag; and this needs to be distilled into an Id 
        /// within the destination provider; which is only applicable for earlier versions.
        /// </summary>
        public virtual void BackwardsCompatibilityMigrateFromConfidenceTonesFlag(IProvider sourceProvider, IProvider destProvider)
        {
            // Record 1 of the ConfidenceTones field holds the single flag. Its value is applied as
            // the enabled state of both indicators below.
            var confidenceTonesEnabled = (dsdbm_enable_t)sourceProvider.Items[38]["ConfidenceTones"].get_ValueLong(1);
            var destIndicatorsItem = destProvider.Items[4];
            // The previous states that UpdateIndicatorRecord returns are ignored here. Only the
            // flag from the source is written.
            UpdateIndicatorRecord(destIndicatorsItem, uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_RX_CALL_ON_OTHER_CHAN, confidenceTonesEnabled);
            UpdateIndicatorRecord(destIndicatorsItem, uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_GRANT_CONFIRM, confidenceTonesEnabled);
        }

        /// <summary>
        /// This can be called when normal BackwardsCompatibility Data Copying routines cannot be used.
        /// E.g. from a pre-write callout where the destination field is a Flag; and this needs to be explicitly set;
        /// which is only applicable for these versions.
        /// </summary>
        public virtual void BackwardsCompatibilityMigrateToConfidenceTonesFlag(IProvider sourceProvider, IProvider destProvider)
        {
            var sourceIndicatorsItem = sourceProvider.Items[4];
            // The state of RX_CALL_ON_OTHER_CHAN from before the update becomes the value of the
            // destination flag. Then both indicators in the source are forced to enabled.
            var enabledFlag = UpdateIndicatorRecord(sourceIndicatorsItem, uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_RX_CALL_ON_OTHER_CHAN, dsdbm_enable_t.dsdbml_enable);
            UpdateIndicatorRecord(sourceIndicatorsItem, uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_GRANT_CONFIRM, dsdbm_enable_t.dsdbml_enable);

            // The destination indicators are also forced to enabled, so that the older flag alone
            // controls the tones.
            var destIndicatorsItem = destProvider.Items[4];
            UpdateIndicatorRecord(destIndicatorsItem, uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_RX_CALL_ON_OTHER_CHAN, dsdbm_enable_t.dsdbml_enable);
            UpdateIndicatorRecord(destIndicatorsItem, uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_GRANT_CONFIRM, dsdbm_enable_t.dsdbml_enable);

            // The flag is written to both the main partition and the head partition so that the
            // two partitions agree.
            destProvider.Items[38]["ConfidenceTones"].set_ValueLong(1, (int)enabledFlag);
            destProvider.HeadPartition.Items[38]["ConfidenceTones"].set_ValueLong(1, (int)enabledFlag);
        }

        /// <summary>
        /// Sets one indicator's EnabledFlag and returns its earlier value. The lookup uses the
        /// default toneset, and FindRawIndicatorRecord falls back to that toneset as well.
        /// </summary>
        private dsdbm_enable_t UpdateIndicatorRecord(IDbItem indicators, uicmau_audibleIndicatorIdList_t indicatorId, dsdbm_enable_t newState)
        {
            // If the indicator is not found, the record is 0. That 0 is then passed on to the
            // field accessors unchanged.
            var indicatorRecord = FindRawIndicatorRecord(indicators, default(pcapps_mptToneSet_t), indicatorId);
            var originalState = indicators["EnabledFlag"].get_ValueLong(indicatorRecord);
            indicators["EnabledFlag"].set_ValueLong(indicatorRecord, (int)newState);
            return (dsdbm_enable_t)originalState;
        }
    }
}
