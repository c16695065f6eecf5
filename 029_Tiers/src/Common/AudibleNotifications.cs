/*
 * Registers handlers that keep the audible-notification table consistent while it is edited and
 * before it is accepted. Enable handlers make the playback fields editable only for records with a
 * file name. Validated handlers keep continuous play, play count and duration as alternatives
 * through SetFields. Form and final checks then reject records with no playback mode, and warn
 * about continuous notifications nothing can stop or records that other tables reference without a
 * file. Backwards-compatibility checks, registered per tier predicate and number, refuse values
 * that must stay zero or default.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.T8200;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers.Common
{
    /// <summary>
    /// Holds no state, so every handler reads and writes the provider's current Torso tables each
    /// time it is called.
    /// </summary>
    public class AudibleNotifications : IFeatureModule
    {
        public void Initialize(ITierHooks tierHooks)
        {
            // Continuous, duration, uninterruptible and RX audio override are enabled only when
            // the record has a file name; play count also resets itself to 1 when it becomes
            // disabled.
            tierHooks.RegisterFieldEnableHandler(nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_CONTINUOUS), NotificationConfigured);
            tierHooks.RegisterFieldEnableHandler(nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_PLAY_COUNT), SetDefaultIfDisable);
            tierHooks.RegisterFieldEnableHandler(nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_DURATION), NotificationConfigured);
            tierHooks.RegisterFieldEnableHandler(nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_UNINTERRUPTIBLE), NotificationConfigured);
            tierHooks.RegisterFieldEnableHandler(nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_RXD_AUDIO_OVERRIDE), NotificationConfigured);
            // Each of the four fields enabled by NotificationConfigured is registered with the
            // file-name field through ResetIfDisabled.
            tierHooks.ResetIfDisabled(nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_CONTINUOUS), nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME));
            tierHooks.ResetIfDisabled(nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_DURATION), nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME));
            tierHooks.ResetIfDisabled(nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_UNINTERRUPTIBLE), nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME));
            tierHooks.ResetIfDisabled(nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_RXD_AUDIO_OVERRIDE), nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME));
            // These handlers run after a single field is validated and adjust its sibling fields
            // so one playback mode stays active.
            tierHooks.RegisterFieldValidatedHandler(nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_CONTINUOUS), OnContinuousValidated);
            tierHooks.RegisterFieldValidatedHandler(nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_PLAY_COUNT), OnPlayCountValidated);
            tierHooks.RegisterFieldValidatedHandler(nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_DURATION), OnDurationValidated);
            // The same record check is attached to two forms, named by their control names.
            tierHooks.RegisterFormValidationHandler("usrctlDMRUIPreferences", FormValidateNotificationSettings);
            tierHooks.RegisterFormValidationHandler("usrctlUIPreferencesP25Phase2", FormValidateNotificationSettings);
            // Both final checks run over the whole table, not just the record being edited.
            tierHooks.RegisterFinalValidationHandler(FinalValidateContinuous);
            tierHooks.RegisterFinalValidationHandler(FinalValidateNotificationExists);
            // Each registration pairs a tier predicate and a number with a check; the
            // uninterruptible and RX-override checks are registered for both tier predicates.
            tierHooks.RegisterBackwardsCompatibility(TierProperties.IsDmrType1PortableValueAdd, 340, BackwardsCompatibilityCheckForAudibleNotifications);
            tierHooks.RegisterBackwardsCompatibility(TierProperties.IsP25PhaseIIMobValueAdd, 351, BackwardsCompatibilityCheckForUninterruptable);
            tierHooks.RegisterBackwardsCompatibility(TierProperties.IsDmrType1PortableValueAdd, 351, BackwardsCompatibilityCheckForUninterruptable);
            tierHooks.RegisterBackwardsCompatibility(TierProperties.IsP25PhaseIIMobValueAdd, 451, BackwardsCompatibilityCheckForOverrideRxAudio);
            tierHooks.RegisterBackwardsCompatibility(TierProperties.IsDmrType1PortableValueAdd, 451, BackwardsCompatibilityCheckForOverrideRxAudio);
        }

        /// <summary>
        /// Doubles as an enable handler: with no file name, play count is written back to 1 before
        /// the field is reported disabled.
        /// </summary>
        bool SetDefaultIfDisable(IProvider provider, int recordNumber)
        {
            if (!NotificationConfigured(provider, recordNumber))
            {
                provider.Torso().DSDBM_AUDIBLE_NOTIFICATIONS.DSDBM_AUDIBLE_NOTIFICATION_PLAY_COUNT.ValueLong(recordNumber, 1);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A record counts as configured as soon as its file name is non-empty; the content of the
        /// name is not checked.
        /// </summary>
        bool NotificationConfigured(IProvider provider, int recordNumber)
        {
            return !string.IsNullOrEmpty(provider.Torso().DSDBM_AUDIBLE_NOTIFICATIONS[recordNumber].DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME);
        }

        /// <summary>
        /// Disabling continuous falls back to a play count of 1 with no duration, leaving
        /// continuous untouched. Enabling it writes enabled again and zeroes both play count and
        /// duration.
        /// </summary>
        void OnContinuousValidated(IProvider provider, int recordNumber)
        {
            if(provider.Torso().DSDBM_AUDIBLE_NOTIFICATIONS[recordNumber].DSDBM_AUDIBLE_NOTIFICATION_CONTINUOUS == dsdbm_enable_t.detDisabled)
            {
                SetFields(provider, recordNumber, null, 1, 0);
            }
            else
            {
                SetFields(provider, recordNumber, dsdbm_enable_t.detEnabled, 0, 0);
            }
        }

        /// <summary>
        /// Editing the play count switches continuous off and clears duration, leaving the entered
        /// count as it is.
        /// </summary>
        void OnPlayCountValidated(IProvider provider, int recordNumber)
        {
            SetFields(provider, recordNumber, dsdbm_enable_t.detDisabled, null, 0);
        }

        void OnDurationValidated(IProvider provider, int recordNumber)
        {
            // A positive duration replaces the play count, e.g. duration 5 gives continuous
            // disabled, count 0, duration 5. A zero duration falls back to count 1.
            if (provider.Torso().DSDBM_AUDIBLE_NOTIFICATIONS[recordNumber].DSDBM_AUDIBLE_NOTIFICATION_DURATION > 0)
            {
                SetFields(provider, recordNumber, dsdbm_enable_t.detDisabled, 0, null);
            }
            else
            {
                SetFields(provider, recordNumber, dsdbm_enable_t.detDisabled, 1, null);
            }
        }

        /// <summary>
        /// A null argument leaves that field alone. A given value is written only when it differs
        /// from the current one, so unchanged fields are never assigned.
        /// </summary>
        static void SetFields(IProvider provider, int recordNumber, dsdbm_enable_t? continous, int? playCount, int? duration)
        {
            var row = provider.Torso().DSDBM_AUDIBLE_NOTIFICATIONS[recordNumber];
            if (continous != null && row.DSDBM_AUDIBLE_NOTIFICATION_CONTINUOUS != continous) row.DSDBM_AUDIBLE_NOTIFICATION_CONTINUOUS = continous.Value;
            if (playCount != null && row.DSDBM_AUDIBLE_NOTIFICATION_PLAY_COUNT != playCount) row.DSDBM_AUDIBLE_NOTIFICATION_PLAY_COUNT = playCount.Value;
            if (duration != null && row.DSDBM_AUDIBLE_NOTIFICATION_DURATION != duration) row.DSDBM_AUDIBLE_NOTIFICATION_DURATION = duration.Value;
        }

        private bool FormValidateNotificationSettings(IProvider provider)
        {
            var notifications = provider.Torso().DSDBM_AUDIBLE_NOTIFICATIONS;
            // The whole table is checked, so one bad record anywhere fails the form.
            if(notifications.Any(n => IsAudibleNotificationRecordInvalid(n)))
            {
                var labels = new IDbField[]
                {
                    notifications.DSDBM_AUDIBLE_NOTIFICATION_CONTINUOUS,
                    notifications.DSDBM_AUDIBLE_NOTIFICATION_PLAY_COUNT,
                    notifications.DSDBM_AUDIBLE_NOTIFICATION_DURATION
                };

                // The message lists the labels of the three mode fields, one per line, so the user
                // knows which settings to fix.
                var labelsString = string.Join(System.Environment.NewLine, labels.Select(f => f.GetFieldLabel()));
                provider.Messenger.Notify(Resources.AudibleNotificationConfigurationInvalid, NotifyStyle.Exclamation, labelsString);
                // Returning false keeps the form from being accepted.
                return false;
            }

            return true;

        }

        /// <summary>
        /// Invalid means a file is set but no mode is active. For example, a file name with
        /// continuous disabled, count 0 and duration 0 fails, while the same record with count 1
        /// passes. Records without a file name never fail.
        /// </summary>
        private bool IsAudibleNotificationRecordInvalid(DSDBM_AUDIBLE_NOTIFICATIONSRow row)
        {
            return !string.IsNullOrEmpty(row.DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME) && row.DSDBM_AUDIBLE_NOTIFICATION_CONTINUOUS == dsdbm_enable_t.detDisabled
                && row.DSDBM_AUDIBLE_NOTIFICATION_PLAY_COUNT == 0 && row.DSDBM_AUDIBLE_NOTIFICATION_DURATION == 0;
        }

        /// <summary>
        /// Warns when a continuous notification has no stop action anywhere. The user may choose to
        /// continue anyway.
        /// </summary>
        private ValidationResult FinalValidateContinuous(IProvider provider)
        {
            var notifications = provider.Torso().DSDBM_AUDIBLE_NOTIFICATIONS;
            List<DSDBM_AUDIBLE_NOTIFICATIONSRow> continuousNotifications = notifications.Where(n => n.DSDBM_AUDIBLE_NOTIFICATION_CONTINUOUS == dsdbm_enable_t.detEnabled).ToList();
            // With no continuous record there is nothing to stop, so the check succeeds at once.
            if (!continuousNotifications.Any()) return Result.Success();

            var errors = new List<string>();
            foreach (var notification in continuousNotifications)
            {
                // Record numbers start at 1, so record 1 maps to stopAudibleNotification1 and
                // record 3 to stopAudibleNotification1 + 2, for both enumerations.
                var matchingControlType = dsdbm_controlType_t.dsdbm_controlType_stopAudibleNotification1 + (notification.RecordNumber - 1);
                var matchingSelcallControlType = rdclcm_controlType_t.rdclcm_controlType_stopAudibleNotification1 + (notification.RecordNumber - 1);

                // Status lists only count for DMR providers and message lists only for P25 Phase
                // 2. The other sources count whenever their table exists.
                bool stopStatusConfigured = StopAudibleNotificationsConfigured(provider.Torso().DSDBM_STATUSID, r => StatusLists.IsStopNotificationConfigured(r, matchingControlType), provider.IsDmr());
                bool stopMessageConfigured = StopAudibleNotificationsConfigured(provider.Torso().DSDBM_MESSAGEID, r => MessageLists.IsStopNotificationConfigured(r, matchingControlType), provider.IsP25Phase2());
                bool stopSelCallControlStatusConfigured = StopAudibleNotificationsConfigured(provider.Torso().DSDBM_SELCALL_CONTROL_STATUS, r => Statuses.IsStopNotificationConfigured(r, matchingSelcallControlType));
                bool stopMptStatusMessageConfigured = StopAudibleNotificationsConfigured(provider.Torso().DSDBM_MPT_STATUS_MESSAGES, r => MptStatusMessage.IsStopNotificationConfigured(r, matchingControlType));
                // Geofencing actions refer to the notification by its record number rather than by
                // a control type.
                bool stopGeoFecingConfigured = StopAudibleNotificationsConfigured(provider.Torso().DSDBM_GEO_FENCING_ACTIONS, r => GeoFencing.IsStopNotificationConfigured(r, notification.RecordNumber));
                
                // A record is reported only if none of the five sources can stop it.
                if (!stopStatusConfigured && !stopMessageConfigured && !stopSelCallControlStatusConfigured && !stopMptStatusMessageConfigured && !stopGeoFecingConfigured) 
                {
                    errors.Add(notification.ToUserText());
                }
            }

            if (errors.Any())
            {
                // Answering Yes accepts the configuration despite the listed records; any other
                // answer cancels the operation.
                if (provider.Messenger.Notify(Resources.AudibleNotificationCannotBeStopped_DoYouWishToContinue, NotifyStyle.YesNo, notifications.DSDBM_AUDIBLE_NOTIFICATION_CONTINUOUS.GetFieldLabel(), string.Join(System.Environment.NewLine, errors)) == NotifyResult.Yes)
                {
                    return Result.Success();
                }
                return Result.Cancel();
            }

            return Result.Success();
        }

        /// <summary>
        /// Returns false when the table does not exist or the extra condition is false; otherwise
        /// true if any row satisfies the predicate.
        /// </summary>
        private bool StopAudibleNotificationsConfigured<TRow>(DataSchemaItem<TRow> item, System.Func<TRow, bool> isStopControlStatus, bool extraCondition = true) where TRow : Row, new()
        {
            if (item.Exists() && extraCondition)
            {
                return item.Any(isStopControlStatus);
            }

            return false;
        }

        /// <summary>
        /// Returns one failure for each record that has no file name but is still assigned
        /// elsewhere; an empty list means no problems.
        /// </summary>
        internal IEnumerable<ValidationResult> FinalValidateNotificationExists(IProvider provider)
        {
            var notifications = provider.Torso().DSDBM_AUDIBLE_NOTIFICATIONS;
            // Control types from status lists, message lists and MPT status messages are merged
            // and de-duplicated, so all three sources are checked together.
            var dmrControlTypes = provider.Support().StatusLists.GetConfiguredControlTypes(provider).Concat(provider.Support().MessageLists.GetConfiguredControlTypes(provider)).Concat(provider.Support().MptStatusMsg.GetConfiguredControlTypes(provider)).Distinct().ToList();

            var allCtrlStatusTypes = provider.Support().Statuses.GetConfiguredControlTypes(provider);
            var allGeoControlTypes = TierSupportHelpers.SupportBase(provider).TxDmr.GeoFencing.GetConfiguredAudibleNotifications(provider);
            List<ValidationResult> errors = new List<ValidationResult>();
            // Record v is matched against base + v, e.g. record 2 against dtmfDecode + 2 and
            // SelCallDecode1 + 2; geofencing matches v itself.
            dsdbm_controlType_t dsdbm_startingSetControlType = dsdbm_controlType_t.dsdbm_controlType_dtmfDecode;
            rdclcm_controlType_t rdcslcm_startingControlType = rdclcm_controlType_t.rdclcm_controlType_SelCallDecode1;

            // Indexing runs from 1 to Count inclusive, matching the 1-based record numbers.
            for (int v = 1; v <= notifications.Count(); v++)
            {
                if (string.IsNullOrEmpty(notifications[v].DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME))
                {
                    // Only records without a file name are checked. A reference from any one
                    // source is enough to report the record.
                    if (dmrControlTypes.Contains(dsdbm_startingSetControlType + v) || allCtrlStatusTypes.Contains(rdcslcm_startingControlType + v) || allGeoControlTypes.Contains(v))
                    {
                        errors.Add(Result.Failure(Resources.AudibleNotificationAssignedButNotConfigured, v));
                    }
                }                
            }            

            return errors;
        }

        bool BackwardsCompatibilityCheckForAudibleNotifications(ITier tier)
        {
            var provider = tier.CurrentProvider;
            var notifications = provider.Torso().DSDBM_AUDIBLE_NOTIFICATIONS;
            // Fails when any record has a non-zero slot number, and tells the user to clear the
            // table in the target database.
            if (notifications.Any(a => a.DSDBM_AUDIBLE_NOTIFICATION_SLOT_NUMBER != 0))
            {
                provider.Messenger.Notify(Resources.ThereAreMore_ThanZeroInTargetDatabaseClear, NotifyStyle.Exclamation, notifications.DbItem.Description);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Passes only if every uninterruptible value is at its default; the message names the UI
        /// preferences form joined with the table description.
        /// </summary>
        private bool BackwardsCompatibilityCheckForUninterruptable(IProvider provider)
        {
            var notifications = provider.Torso().DSDBM_AUDIBLE_NOTIFICATIONS;

            return provider.Support().BackwardsCompatibility.EnsureValuesAreDefault(provider, dsdbm_items_main.dsdbm_audible_notification, 
                nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_UNINTERRUPTIBLE), 
                Resources.FormName_usrctlDMRUIPreferences.FormJoin(notifications.DbItem.Description));        
        }

        /// <summary>
        /// Same check as the uninterruptible one, applied to the RX audio override column.
        /// </summary>
        private bool BackwardsCompatibilityCheckForOverrideRxAudio(IProvider provider)
        {
            DSDBM_AUDIBLE_NOTIFICATIONS notifications = provider.Torso().DSDBM_AUDIBLE_NOTIFICATIONS;

            return provider.Support().BackwardsCompatibility.EnsureValuesAreDefault(provider, dsdbm_items_main.dsdbm_audible_notification, 
                nameof(DSDBM_AUDIBLE_NOTIFICATIONSRow.DSDBM_AUDIBLE_NOTIFICATION_RXD_AUDIO_OVERRIDE), 
                Resources.FormName_usrctlDMRUIPreferences.FormJoin(notifications.DbItem.Description));            
        }
    }
}
