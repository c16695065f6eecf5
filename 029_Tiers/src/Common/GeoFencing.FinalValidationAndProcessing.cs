/*
 * Runs the geofencing checks made at final validation and reshapes the geofencing tables after a
 * read, before a write and after a transfer. Each validator reads tables from provider.Torso(),
 * mostly record 1 of singleton tables such as UI, data and GPS. It returns Result.Success or a
 * Result.Failure built from a resource string plus field labels and enum display text. The one
 * exception is the region/action check, which returns Result.Cancel when the user declines to
 * continue. After a read, region IDs are set on points and actions, point data goes to the virtual
 * table, values are mapped to the UI and actions are sorted before base processing; writing
 * reverses this. Several checks rely on helper fields for zones, assignment references,
 * auto/manual mode, PA speaker, lone worker and function keys.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Garteno.VoiceAnnunciation;
using Types;
using Types.Vector;
using XpaCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tiers.Common
{
    using Properties = TerminalSupportSoftwareResources.Properties;

#pragma warning disable CA1001 // Types that own disposable fields should be disposable.
    public partial class GeoFencing : EntityWithChildItemBase<DSDBM_GEO_FENCING_REGIONS, DSDBM_GEO_FENCING_POINTS, DSDBM_GEO_FENCING_POINTS_VIRTUAL>, IGeoFencing
#pragma warning restore CA1001 // Types that own disposable fields should be disposable.
    {
        #region AutoCorrectPointOrder Function

        /// <summary>
        /// Only temporary regions are corrected. Point record 1 is read as the bottom-left corner
        /// and record 2 as the top-right. Each axis is checked and swapped on its own, so after
        /// this call record 1 always holds the smaller latitude and the smaller longitude. For
        /// example, latitudes 10 and 20 with longitudes 30 and 5 end up as record 1 = (10, 5) and
        /// record 2 = (20, 30).
        /// </summary>
        internal virtual void AutoCorrectPointOrder(IProvider provider)
        {
            DSDBM_GEO_FENCING_REGIONS regions = provider.Torso().DSDBM_GEO_FENCING_REGIONS;
            // The Any check short-circuits first because with no regions there is no current
            // record to index. Only rectangle regions go on; every other region type returns
            // untouched.
            if (!regions.Any() || regions[GetCurrentEntityRecord(provider)].DSDBM_GEO_FENCING_REGION_TYPE !=
               dsdbm_geoFencingRegion_t.DSDBM_GEO_FENCING_REGION_RECTANGLE)
            {
                return;
            }

            // Corner values are held as strings in the virtual points table, so a swap moves the
            // text as-is and never reformats it.
            DSDBM_GEO_FENCING_POINTS_VIRTUAL points = provider.Torso().DSDBM_GEO_FENCING_POINTS_VIRTUAL;

            // All four strings are captured before any write, so swapping latitude on one record
            // cannot overwrite a value still needed for the other record.
            string latBotLeft = points[1].DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL;
            string lonBotLeft = points[1].DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL;
            string latTopRight = points[2].DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL;
            string lonTopRight = points[2].DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL;

            // Values are compared after conversion, not as text. Latitudes are converted against
            // MaxLatitudeDegrees and longitudes against MaxLongitudeDegrees.
            if (ConvertPointFromString(latBotLeft, MaxLatitudeDegrees) > ConvertPointFromString(latTopRight, MaxLatitudeDegrees))
            {
                points[1].DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL = latTopRight;
                points[2].DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL = latBotLeft;
            }

            if (ConvertPointFromString(lonBotLeft, MaxLongitudeDegrees) > ConvertPointFromString(lonTopRight, MaxLongitudeDegrees))
            {
                points[1].DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL = lonTopRight;
                points[2].DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL = lonBotLeft;
            }
        }

        #endregion

        #region IEntityWithChildItemBase

        #region FinalValidation Function

        /// <summary>
        /// Only when geofencing records exist and global auto mode is enabled on UI record 1 is the
        /// source checked. An external source needs CCDI or RAP enabled. An internal source needs
        /// the GPS serial port enabled unless the messenger reports an alpha build. Every other
        /// combination passes.
        /// </summary>
        public virtual ValidationResult FinalValidation(IProvider provider)
        {
            if (!Item(provider).Exists())
            {
                return Result.Success();
            }

            DSDBM_UI ui = provider.Torso().DSDBM_UI;
            if (ui[1].DSDBM_GLOBAL_ALLOW_AUTO_MODE != dsdbm_enable_t.DSDBM_ENABLE_EN)
            {
                return Result.Success();
            }

            // CCDI and RAP flags come from data record 1, and the GPS flag from GPS record 1.
            bool ccdiEnabled = provider.Torso().DSDBM_DATA[1].DSDBM_DATA_CCDI_ENABLED.ToBool();
            bool rapEnabled = provider.Torso().DSDBM_DATA[1].DSDBM_DATA_RAP_ENABLED.ToBool();
            bool gpsEnabled = provider.Torso().DSDBM_GPS[1].DSDBM_GPS_SERIAL_PORT_ENABLED.ToBool();

            string allowAutoManualModeText = ui.DSDBM_GLOBAL_ALLOW_AUTO_MODE.GetFieldLabel();
            var source = ui[1].DSDBM_GEO_FENCING_SOURCE;
            string sourceText = ui.DSDBM_GEO_FENCING_SOURCE.GetFieldLabel();
            string sourceValue = ui.DSDBM_GEO_FENCING_SOURCE.GetEnumString((int)source);
            // An external source with both CCDI and RAP off fails. The message gets the auto mode
            // label, the source label and its current value, then the CCDI and RAP names.
            if (source == dsdbm_geoFencingSource_t.DSDBM_GEO_FENCING_EXTERNAL && !(ccdiEnabled || rapEnabled))
            {
                return Result.Failure(Properties.Resources.GeoFencingFinalValidationExternal,
                    allowAutoManualModeText,
                    sourceText,
                    sourceValue,
                    Properties.Resources.Ccdi,
                    Properties.Resources.Rap);
            }
            
            // Alpha builds skip the GPS requirement. Mobile targets get a message that also
            // carries the source label and value, while others get the portable message with only
            // the auto mode label.
            if (source == dsdbm_geoFencingSource_t.DSDBM_GEO_FENCING_INTERNAL && !gpsEnabled && !provider.Messenger.IsAlphaBuild)
            {
                if (provider.IsMobile())
                {
                    return Result.Failure(Properties.Resources.GeoFencingFinalValidationInternalMobile, allowAutoManualModeText, sourceText, sourceValue);
                }
                return Result.Failure(Properties.Resources.GeoFencingFinalValidationInternalPortable, allowAutoManualModeText);
            }

            return Result.Success();
        }

        #endregion

        #region FinalValidateSelectors Function

        /// <summary>
        /// Applies only to portable targets whose auto mode is anything other than disabled. This
        /// is looser than FinalValidation, which requires exactly enabled. Conventional
        /// channel-change actions and trunked group-change actions are each checked against startup
        /// and selector settings.
        /// </summary>
        internal virtual ValidationResult FinalValidateSelectors(IProvider provider)
        {
            if (!provider.IsPortable() || provider.Torso().DSDBM_UI[1].DSDBM_GLOBAL_ALLOW_AUTO_MODE ==
                dsdbm_enable_t.DSDBM_ENABLE_DI)
            {
                return Result.Success();
            }

            Torso torso = provider.Torso();
            DSDBM_PORTABLERow conventionalSelectors = torso.DSDBM_PORTABLE[1];
            DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED temporaryTrunkedSelectors = torso.DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED;
            // The trunked virtual table may have no records. The row is then null,
            // TrunkedSelectorsInvalid returns false and the trunked check is skipped.
            DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKEDRow trunkedSelectors = temporaryTrunkedSelectors.Exists() ? temporaryTrunkedSelectors[1] : null;

            bool conventionalActionsExist = IsAnyActionOfType(provider, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_SEND_CONVENTIONAL_CHANNEL_CHANGED_CC_MESSAGE) ||
                   IsAnyActionOfType(provider, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_SEND_CONVENTIONAL_CHANNEL_CHANGED_CC_MESSAGE_AND_NO_TONE);
            bool trunkedActionsExist = IsAnyActionOfType(provider, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_SEND_GROUP_CHANGED_CC_MESSAGE);

            // Any one of the three conditions yields the same message. Its arguments are fixed
            // enum display strings naming the settings to use, not the values currently
            // configured.
            if (ConventionalStartupInvalid(torso, conventionalActionsExist) ||
                ConventionalSelectorsInvalid(conventionalSelectors, conventionalActionsExist) ||
                TrunkedSelectorsInvalid(trunkedSelectors, trunkedActionsExist))
            {
                string startupLabel = torso.DSDBM_STARTUP_CHANNEL_GROUP.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.GetFieldLabel();
                string startupValue = torso.DSDBM_STARTUP_CHANNEL_GROUP.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.GetEnumString((int)pscvcs_startupOnChannelOrGroup_t.PSCVCS_STARTUP_ON_SELECTED_GROUP);
                string selectorsLabel = torso.DSDBM_PORTABLE.DSDBM_3WAY_SELECTOR_OPERATION.GetEnumString((int)iohp_portableSelectorOperation_t.IOHP_SELECTOR_3WAY_GROUPS_16WAY_CHANNELS);
                string selectorsValue = torso.DSDBM_PORTABLE.DSDBM_3WAY_SELECTOR_ASSIGNMENT.GetEnumString((int)iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGNMENTS_CHANNEL1_CHANNEL2_CHANNEL3);
                return Result.Failure(Properties.Resources.GeoFencingFinalValidationSelectors, startupLabel, startupValue, selectorsLabel, selectorsValue);
            }

            return Result.Success();
        }

        private static bool ConventionalStartupInvalid(Torso torso, bool conventionalActionsExist)
        {
            // True only when a conventional channel-change action exists and startup record 1 is
            // set to start on the selected group.
            return conventionalActionsExist && torso.DSDBM_STARTUP_CHANNEL_GROUP[1].DSDBM_STARTUP_ON_CHANNEL_OR_GROUP == pscvcs_startupOnChannelOrGroup_t.PSCVCS_STARTUP_ON_SELECTED_GROUP;
        }

        private static bool ConventionalSelectorsInvalid(DSDBM_PORTABLERow conventionalSelectors, bool conventionalActionsExist)
        {
            // Flags the 3-way selector assigned to groups 1-3, or the 16-way selector assigned to
            // groups 1-16, when that selector's operation is
            // IOHP_SELECTOR_3WAY_CHANNELS_16WAY_GROUPS. Either match fails when conventional
            // actions exist.
            return conventionalActionsExist && ((conventionalSelectors.DSDBM_3WAY_SELECTOR_ASSIGNMENT == iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGNMENTS_GROUP1_GROUP2_GROUP3 &&
                                                 conventionalSelectors.DSDBM_3WAY_SELECTOR_OPERATION == iohp_portableSelectorOperation_t.IOHP_SELECTOR_3WAY_CHANNELS_16WAY_GROUPS) ||
                                                (conventionalSelectors.DSDBM_16WAY_SELECTOR_ASSIGNMENT == iohp_portable16WayAssignment_t.IOHP_16WAY_ASSIGNMENTS_GROUP1_THROUGH_GROUP16 &&
                                                 conventionalSelectors.DSDBM_16WAY_SELECTOR_OPERATION == iohp_portableSelectorOperation_t.IOHP_SELECTOR_3WAY_CHANNELS_16WAY_GROUPS));
        }

        private static bool TrunkedSelectorsInvalid(DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKEDRow trunkedSelectors, bool trunkedActionsExist)
        {
            if (trunkedSelectors == null)
            {
                return false;
            }

            // Because && binds tighter than ||, this reads as: actions exist && ((3-way assignment
            // in the two group sets && 3-way operation) || (16-way assignment in the four listed
            // sets && 16-way operation)). For example, with trunked actions, 3-way assignment
            // CHANNEL4_GROUP1_GROUP2_GROUP3 and 3-way operation
            // IOHP_SELECTOR_3WAY_CHANNELS_16WAY_GROUPS, the result is true whatever the 16-way
            // settings are.
            return trunkedActionsExist && ((trunkedSelectors.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED == iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGNMENTS_GROUP1_GROUP2_GROUP3 ||
                                            trunkedSelectors.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED == iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGNMENTS_CHANNEL4_GROUP1_GROUP2_GROUP3) &&
                                           trunkedSelectors.DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED == iohp_portableSelectorOperation_t.IOHP_SELECTOR_3WAY_CHANNELS_16WAY_GROUPS ||
                                           (trunkedSelectors.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED == iohp_portable16WayAssignment_t.IOHP_16WAY_ASSIGNMENTS_CHANNEL1_THROUGH_CHANNEL4_GROUP13_THROUGH_GROUP16 ||
                                            trunkedSelectors.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED == iohp_portable16WayAssignment_t.IOHP_16WAY_ASSIGNMENTS_CHANNEL1_THROUGH_CHANNEL4_GROUP7_THROUGH_GROUP16 ||
                                            trunkedSelectors.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED == iohp_portable16WayAssignment_t.IOHP_16WAY_ASSIGNMENTS_CHANNEL1_THROUGH_GROUP4_GROUP13_THROUGH_GROUP16 ||
                                            trunkedSelectors.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED == iohp_portable16WayAssignment_t.IOHP_16WAY_ASSIGNMENTS_CHANNEL1_THROUGH_GROUP4_GROUP7_THROUGH_GROUP16) &&
                                           trunkedSelectors.DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED == iohp_portableSelectorOperation_t.IOHP_SELECTOR_3WAY_CHANNELS_16WAY_GROUPS);
        }

        #endregion

        #region FinalValidateActions Function

        /// <summary>
        /// Lists regions that no non-None action refers to by region ID and asks a Yes/No question.
        /// Any answer other than Yes returns Cancel, not Failure, and no such regions means Success
        /// without a prompt.
        /// </summary>
        internal virtual ValidationResult FinalValidateActions(IProvider provider)
        {
            DSDBM_GEO_FENCING_REGIONS regions = provider.Torso().DSDBM_GEO_FENCING_REGIONS;
            DSDBM_GEO_FENCING_ACTIONS actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;

            // Actions set to None are ignored, so a region whose only actions are None is still
            // listed as lacking actions. Duplicate region IDs collapse to one entry.
            var regionIdsWithActions = actions.Where(a => a.DSDBM_GEO_FENCING_ACTION != dsdbm_geoFencingAction_t.None).Select(a => a.DSDBM_GEO_FENCING_ACTION_REGION_ID).Distinct().ToArray();
            string[] invalidRegionNames = regions
                .Where(r => !regionIdsWithActions.Contains(r.DSDBM_GEO_FENCING_REGION_ID))
                .Select(r => r.DSDBM_GEO_FENCING_REGION_NAME)
                .ToArray();

            if (invalidRegionNames.Any())
            {
                // Collate a list of no more than 20 region names.
                string result = string.Join(Environment.NewLine, invalidRegionNames.Take(20));
                // For example, 23 names give the first 20 joined by newlines. The remainder count
                // of 3 is then appended on its own line, in parentheses, through the ExtraItems
                // resource.
                int remainderCount = invalidRegionNames.Skip(20).Count();
                if (remainderCount > 0)
                {
                    result += Environment.NewLine + "(" + string.Format(Properties.Resources.ExtraItems, remainderCount) + ")";
                }
                // The prompt is filled with the regions table description, the actions table
                // description and the collated name list.
                NotifyResult notifyResult = provider.Messenger.Notify(
                    Properties.Resources._Without_DoYouWishToContinue,
                    NotifyStyle.YesNo,
                    regions.DbItem.Description,
                    actions.DbItem.Description,
                    result);
                if (notifyResult != NotifyResult.Yes)
                {
                    return Result.Cancel();
                }
            }

            return Result.Success();
        }

        #endregion

        #region FinalValidateSource Function

        /// <summary>
        /// An external source always passes. For any other source, two rules are checked in order.
        /// First, a geographic zone referenced by assignments needs a group-changed CC message
        /// action. Second, with auto/manual mode allowed, at least one of AutoModeActions must be
        /// configured.
        /// </summary>
        internal virtual ValidationResult FinalValidateSource(IProvider provider)
        {
            DSDBM_UI ui = provider.Torso().DSDBM_UI;
            if (ui[1].DSDBM_GEO_FENCING_SOURCE == dsdbm_geoFencingSource_t.DSDBM_GEO_FENCING_EXTERNAL)
            {
                return Result.Success();
            }

            // When _assignmentReferences is null the geographic zone rule is skipped entirely.
            if (_assignmentReferences != null)
            {
                var geoZone = _dmrZones.GeographicZoneName(provider);
                // The zone name comes from _dmrZones. Any assignment reference set to it fails
                // unless some action sends a group-changed CC message.
                if (_assignmentReferences.AnyReferenceSetToGeographicZone(provider, geoZone) &&
                    !IsAnyActionOfType(provider, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_SEND_GROUP_CHANGED_CC_MESSAGE))
                {
                    return Result.Failure(Properties.Resources.GeoFencingGeographicZoneConfigured);
                }
            }

            if (_autoManualMode.IsAllowAutoManualModeSet(provider) &&
                !AutoModeActions.Any(a => IsAnyActionOfType(provider, a)))
            {
                string allowAutoManualModeText = ui.DSDBM_GLOBAL_ALLOW_AUTO_MODE.GetFieldLabel();
                DSDBM_GEO_FENCING_ACTIONS_DEFAULT defaultActions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS_DEFAULT;
                // The message lists only those AutoModeActions found among the default action
                // combo items for record 1. Items are matched by the enum's integer written as a
                // string, then sorted by display text, one per line.
                var validOptions = provider.Messenger.GetComboItemsByUiid(defaultActions.DSDBM_GEO_FENCING_DEFAULT_ACTION.UIID, 1);
                var autoModeActions = AutoModeActions.Where(a => validOptions.ContainsKey(((int)a).ToString()));
                string defaultActionsText = string.Join(Environment.NewLine,
                    autoModeActions.Select(a => defaultActions.DSDBM_GEO_FENCING_DEFAULT_ACTION.GetEnumString((int)a)).OrderBy(e => e));
                return Result.Failure(Properties.Resources.GeoFencingAutoModeNoActions, allowAutoManualModeText, defaultActionsText);
            }

            return Result.Success();
        }

        #endregion

        /// <summary>
        /// Any say-text-in-PA-speaker action requires the PA speaker to be enabled. The failure
        /// names that action by its display text.
        /// </summary>
        internal ValidationResult FinalValidatePASpeakerActions(IProvider provider)
        {
            DSDBM_GEO_FENCING_ACTIONS actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;

            var sayTextActions = actions.Where(action => action.DSDBM_GEO_FENCING_ACTION == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_SAY_TEXT_IN_PA_SPEAKER);
            if (sayTextActions.Any() && !_paSpeaker.IsPASpeakerEnabled(provider))
            {
                string speakerBarHasBeenConfiguredToSayText = actions.DSDBM_GEO_FENCING_ACTION.GetEnumString((int)dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_SAY_TEXT_IN_PA_SPEAKER);
                return Result.Failure(Properties.Resources.PASpeakerGeoFencingActionRequiresPASpeakerEnabled, speakerBarHasBeenConfiguredToSayText);
            }

            return Result.Success();
        }

        /// <summary>
        /// Lone worker test message or sound actions need a selectable lone worker record. On DMR
        /// the DMR record is tried first, then the conventional one; other targets try only the
        /// conventional record.
        /// </summary>
        internal ValidationResult FinalValidateLoneWorkerActions(IProvider provider)
        {
            DSDBM_GEO_FENCING_ACTIONS actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;

            IEnumerable<DSDBM_GEO_FENCING_ACTIONSRow> loneWorkerActions = actions.Where(action => action.DSDBM_GEO_FENCING_ACTION == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_SEND_LONE_WORKER_TEST_MESSAGE ||
                                                                                                  action.DSDBM_GEO_FENCING_ACTION == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_SOUND_LONE_WORKER_TEST_SOUND);

            bool isDmr = provider.IsDmr();
            // -1 stands for no DMR record. It is never passed to IsLoneWorkerSelectable, because
            // !isDmr short-circuits before it is used.
            int dmrRecord = isDmr ? _loneWorker.GetRecordNumber(provider, true) : -1;
            // The conventional record number is fetched even when there are no lone worker
            // actions.
            int conventionalRecord = _loneWorker.GetRecordNumber(provider, false);

            if (loneWorkerActions.Any())
            {
                if (!isDmr || !_loneWorker.IsLoneWorkerSelectable(provider, dmrRecord))
                {
                    if (!_loneWorker.IsLoneWorkerSelectable(provider, conventionalRecord))
                    {
                        // The message names the first matching action in table order.
                        string loneWorkerGeofencingAction = actions.DSDBM_GEO_FENCING_ACTION.GetEnumString((int)loneWorkerActions.First().DSDBM_GEO_FENCING_ACTION);
                        return Result.Failure(Properties.Resources.LoneWorkerGeoFencingActionRequiresLoneWorkerSelectable, loneWorkerGeofencingAction);
                    }
                }
            }

            return Result.Success();
        }

        /// <summary>
        /// Enable-wifi or disable-wifi actions need at least one wifi profile record. The failure
        /// names the first such action in table order.
        /// </summary>
        private ValidationResult FinalValidateWifiActions(IProvider provider)
        {
            DSDBM_GEO_FENCING_ACTIONS actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;

            IEnumerable<DSDBM_GEO_FENCING_ACTIONSRow> wifiActions = actions.Where(a => a.DSDBM_GEO_FENCING_ACTION == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ENABLE_WIFI ||
                                                                           a.DSDBM_GEO_FENCING_ACTION == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_DISABLE_WIFI);

            bool wifiProfileExists = provider.Torso().DSDBM_WIFI_PROFILE.Any();

            if (wifiActions.Any() && !wifiProfileExists)
            {
                var geofencingWifiAction = actions.DSDBM_GEO_FENCING_ACTION.GetEnumString((int)wifiActions.First().DSDBM_GEO_FENCING_ACTION);
                return Result.Failure(Properties.Resources.WifiGeoFencingActionRequiresWifiProfile, geofencingWifiAction);
            }

            return Result.Success();
        }

        internal ValidationResult FinalValidateDigitalOutputActions(IProvider provider)
        {
            DSDBM_GEO_FENCING_ACTIONS actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;

            // Each digital-output-key action's function key is resolved through _functionKeys to
            // its assigned primary actions. The first action whose set lacks the
            // toggle-digital-output action fails the whole check.
            IEnumerable<DSDBM_GEO_FENCING_ACTIONSRow> digitalOutputKeyActions = actions.Where(IsDigitalOutputKeyAction);
            foreach (var digitalOutputKeyAction in digitalOutputKeyActions)
            {
                var initialFunctionKey = digitalOutputKeyAction.DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_FUNCTION_KEY;
                var remappedFunctionKey = _functionKeys.GetAssignedPrimaryActions(provider, initialFunctionKey);

                if (!remappedFunctionKey.Contains(pcapps_functionKey_t.FUNCTION_KEY_TOGGLE_DIGITAL_OUTPUT_N_ON_YM_OFF))
                {
                    string functionKeyLabel = actions.DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_FUNCTION_KEY.GetFieldLabel();
                    string digitalOutputAction = provider.Torso().DSDBM_FUNCTION_KEYS_UI.DSDBM_PRIMARY_ACTION.GetEnumString((int)iohfkm_uiFunctionKey_t.FUNCTION_KEY_TOGGLE_DIGITAL_OUTPUT_N_ON_YM_OFF);
                    return Result.Failure(Properties.Resources.GeoFencingActionFunctionKeyMustBeDigitalAction, functionKeyLabel, digitalOutputAction);
                }
            }

            return Result.Success();
        }

        #endregion

        #region IEntityBase

        #region PostTransferProcessing Function

        /// <summary>
        /// After a transfer, the source on UI record 1 is forced to internal, whatever it was
        /// before.
        /// </summary>
        public virtual void PostTransferProcessing(IProvider provider)
        {
            provider.Torso().DSDBM_UI[1].DSDBM_GEO_FENCING_SOURCE = dsdbm_geoFencingSource_t.DSDBM_GEO_FENCING_INTERNAL;
        }

        #endregion

        #region PostReadProcessing Function

        /// <summary>
        /// Does nothing when there are no geofencing records. SortActionsByRegions reads the action
        /// region ID field, so it runs after SetActionRegionIds. Base processing then works on the
        /// sorted actions, and digital output parameters and message status updates are moved to
        /// the UI last.
        /// </summary>
        public override void PostReadProcessing(IProvider provider)
        {
            if (!Item(provider).Exists())
            {
                return;
            }

            SetPointRegionIds(provider);
            SetActionRegionIds(provider);
            ConvertPointDataToVirtual(provider);
            MapToUI(provider);
            SortActionsByRegions(provider);

            base.PostReadProcessing(provider);

            TransferDigitalOutputParametersToUI(provider);
            PostReadProcessMessageStatusUpdates(provider);
        }

        #endregion

        #region PreWriteProcessing Function

        /// <summary>
        /// Sorts actions before base processing, like the read path. Pointers, point data and UI
        /// values are then carried back to the stored form, followed by digital output parameters
        /// and message status updates.
        /// </summary>
        public override void PreWriteProcessing(IProvider provider)
        {
            if (!Item(provider).Exists())
            {
                return;
            }

            SortActionsByRegions(provider);

            base.PreWriteProcessing(provider);

            UpdateRegionPointers(provider);
            UpdateActionPointers(provider);
            ConvertPointDataFromVirtual(provider);

            // CIB records are looked up by zone and channel, one-based, when mapping from the UI.
            MapFromUI(provider, (p, z, c) => provider.SupportBase().T8200.CibTable.FindCibRecord(p, z, c, VectorBase.One));

            TransferDigitalOutputParametersFromUI(provider);
            PreWriteProcessMessageStatusUpdates(provider);
        }
        #endregion

        /// <summary>
        /// Collects region IDs in the regions table's record order and passes them to
        /// SortFieldsByCriteria. The sort keys are the action region ID and trigger fields. For
        /// example, records 1 and 2 holding IDs 7 and 3 give the criteria array [7, 3].
        /// </summary>
        internal void SortActionsByRegions(IProvider provider)
        {
            DSDBM_GEO_FENCING_ACTIONS actionsTorso = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;
            DSDBM_GEO_FENCING_REGIONS regions = provider.Torso().DSDBM_GEO_FENCING_REGIONS;
            int[] regionIds = regions.DSDBM_GEO_FENCING_REGION_ID.RecordNumbers.Select(record => regions[record].DSDBM_GEO_FENCING_REGION_ID).ToArray();
            actionsTorso.DbItem.SortFieldsByCriteria(new IDbField[] { actionsTorso.DSDBM_GEO_FENCING_ACTION_REGION_ID, actionsTorso.DSDBM_GEO_FENCING_ACTION_TRIGGER },
                                                     regionIds, false);
        }

        #endregion
    }
}
