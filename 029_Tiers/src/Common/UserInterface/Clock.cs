using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common.AlphaLabel;
using Garteno.DataSchema;
using Garteno.Utilities;
using Tiers.T8200;
using Types;
using Garteno.DataSchema.Head;
using Garteno.DataSchema.Torso;
using static Garteno.DataSchema.EnumExtensions;
using static Garteno.DataSchema.ProviderExtensions;
using static Types.NotifyStyle;
using static Types.NotifyResult;
using static Types.TierFieldConfiguration;
using Types.Handlers;

namespace Tiers.Common.UserInterface
{
    /// <summary>
    /// Registers the clock and time zone handlers with the tier: validation, field enabling, record
    /// add and delete, read and write conversion, and compatibility copies between database
    /// versions.
    /// </summary>
    public class Clock : IFeatureModule
    {
        private FunctionKeys _functionKeys;
        private Menu _menu;
        private LabelUtil _labelUtil;


        public Clock(FunctionKeys functionKeys, Menu menu, LabelUtil labelUtil)
        {
            _functionKeys = functionKeys;
            _menu = menu;
            _labelUtil = labelUtil;
        }

        public void Initialize(ITierHooks tierHooks)
        {
            // Supplies the display configuration for the time zone table, currently just the label
            // format.
            tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main.DSDBM_TIME_ZONE_DISPLAY, GetItemConfiguration);

            tierHooks.RegisterFieldEnableHandler("DSDBM_SYNC_CLOCK_FROM_GPS", ShouldSyncRtcFromGpsBeEnabled);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>("DSDBM_CLOCK_ENABLED", ValidateEnableClock);
            tierHooks.RegisterFieldValidatingHandler<string>("DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL", ValidateUtcOffset);
            tierHooks.RegisterFieldValidatingHandler<string>("DSDBM_TIME_ZONE_LABEL", ValidateTimeZoneLabel);

            tierHooks.RegisterFieldValidatedHandler<dsdbm_enable_t>("DSDBM_CLOCK_ENABLED", OnEnableClockValidated);
            tierHooks.RegisterFieldValidatedHandler<dsdbm_enable_t>("DSDBM_GPS_SERIAL_PORT_ENABLED", DisableRtcSync);

            tierHooks.RegisterFinalValidationHandler(FinalValidateLocalTime);

            tierHooks.RegisterAddRecordHandler(dsdbm_items_main.DSDBM_TIME_ZONE_DISPLAY);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_TIME_ZONE_DISPLAY);

            // Offsets are stored in minutes but edited as hh:mm text, so every read converts into
            // the virtual field and every write converts back.
            tierHooks.RegisterPostReadProcessing(Method.Id(this, (Clock c, IProvider provider) => c.PostReadProcessLocalTimeEntries(provider)));
            tierHooks.RegisterPreWriteProcessing(Method.Id(this, (Clock c, IProvider provider) => c.PreWriteProcessLocalTimeEntries(provider)));

            // T7000 only
            tierHooks.RegisterForwardsCompatibility(TierType.T7000L, 135, CopyFromClockFormatToTimeFormat);
            tierHooks.RegisterForwardsCompatibility(TierType.T7000M, 100, CopyFromClockFormatToTimeFormat);
            tierHooks.RegisterBackwardsCompatibility(TierType.T7000L, 129, CopyFromTimeFormatToClockFormat);
            tierHooks.RegisterBackwardsCompatibility(TierType.T7000M, 96, CopyFromTimeFormatToClockFormat);


            // Moving to an older database fails unless the GPS display options are supported there
            // and the time zone table is empty.
            tierHooks.RegisterBackwardsCompatibility(TierType.T7000L, 241, BackwardsCompatibilityTimeZones);
            tierHooks.RegisterBackwardsCompatibility(TierType.T7000M, 207, BackwardsCompatibilityTimeZones);
        }

        private TierItemConfiguration GetItemConfiguration()
        {
            TierItemConfiguration config = new TierItemConfiguration(false);
            config.Add("DSDBM_TIME_ZONE_LABEL", SetFormat(() => Resources.Zone_Tk0_, false));
            return config;
        }

        public virtual bool IsClockEnabled(IProvider provider)
        {
            return provider.Head().DSDBM_UI[1].DSDBM_CLOCK_ENABLED.ToBool();
        }

        /// <summary>
        /// RTC sync from GPS is only offered when both the GPS serial port and the clock are
        /// enabled.
        /// </summary>
        public virtual bool ShouldSyncRtcFromGpsBeEnabled(IProvider provider)
        {
            return provider.Torso().DSDBM_GPS[1].DSDBM_GPS_SERIAL_PORT_ENABLED.ToBool() && IsClockEnabled(provider);
        }

        /// <summary>
        /// Runs after a change to either the GPS serial port or the clock enable. Sync is turned
        /// off only when the changed field was previously enabled and sync was on, and the user is
        /// told about it.
        /// </summary>
        public virtual void DisableRtcSync(IProvider provider, dsdbm_enable_t oldValue)
        {
            DSDBM_GPS gps = provider.Torso().DSDBM_GPS;
            if ((oldValue == dsdbm_enable_t.ENABLE) && (gps[1].DSDBM_SYNC_CLOCK_FROM_GPS == dsdbm_enable_t.ENABLE))
            {
                gps[1].DSDBM_SYNC_CLOCK_FROM_GPS = dsdbm_enable_t.DISABLE;
                string clockSyncField = gps.DSDBM_SYNC_CLOCK_FROM_GPS.GetFieldLabel();
                provider.Messenger.Notify(Resources._Tk0_HasAlsoBeenDisabled, Error, clockSyncField);
            }
        }

        /// <summary>
        /// Turning on a clock function key or menu item forces the clock on. The follow-up runs
        /// with DISABLE as the old value, so no menu items or keys are cleared.
        /// </summary>
        public virtual void OnFunctionKeyOrMenuItemEnabled(IProvider provider)
        {
            var ui = provider.Head().DSDBM_UI[1];
            if (ui.DSDBM_CLOCK_ENABLED == dsdbm_enable_t.DISABLE)
            {
                ui.DSDBM_CLOCK_ENABLED = dsdbm_enable_t.ENABLE;
                OnEnableClockValidated(provider, dsdbm_enable_t.DISABLE);
            }
        }

        /// <summary>
        /// Disabling the clock needs the user's confirmation; any answer other than OK rejects the
        /// change.
        /// </summary>
        public virtual bool ValidateEnableClock(IMessenger messenger, dsdbm_enable_t newValue)
        {
            if (newValue == dsdbm_enable_t.DISABLE)
            {
                NotifyResult result = messenger.Notify(
                    Resources.DisablingTheClockWillDeactiveClockFunctionKeysAndMenus,
                    WarningOKCancel);

                if (result != NotifyResult.OK)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The RTC sync check runs first. Clock menu items and function keys are cleared only on a
        /// change away from ENABLE.
        /// </summary>
        public virtual void OnEnableClockValidated(IProvider provider, dsdbm_enable_t oldValue)
        {
            DisableRtcSync(provider, oldValue);

            if (oldValue == dsdbm_enable_t.ENABLE)
            {
                ClearClockMenuItems(provider);

                _functionKeys.ResetFunctionKeysToNone(
                    provider, pcapps_functionKey_t.CLOCK);
            }
        }

        /// <summary>
        /// Turns off every clock menu action in each of the four function key and display
        /// locations, giving twelve updates in all.
        /// </summary>
        private void ClearClockMenuItems(IProvider provider)
        {
            uichwm_menuActionId_t[] clockMenuItems = (new uichwm_menuActionId_t[]
                        {
                            uichwm_menuActionId_t.CLOCK_ON,
                            uichwm_menuActionId_t.CLOCK_OFF,
                            uichwm_menuActionId_t.SHOW_CLOCK
                        });

            dsdbm_items_head[] locations = (new dsdbm_items_head[] {
                dsdbm_items_head.DSDBM_FUNCTION_KEYS_UI_ACTION_MOBILE,
                dsdbm_items_head.DSDBM_FUNCTION_KEYS_UI_ACTION_HANDSET,
                dsdbm_items_head.DSDBM_FUNCTION_KEYS_UI_ACTION_DESKSET,
                dsdbm_items_head.DSDBM_FUNCTION_KEYS_UI_ACTION_DISPLAY_MOBILE
            });

            foreach (dsdbm_items_head location in locations)
            {
                foreach (uichwm_menuActionId_t menuItem in clockMenuItems)
                {
                    _menu.SetMenuItemState(provider, menuItem, dsdbm_enable_t.DISABLE, location);
                }
            }
        }

        /// <summary>
        /// Valdidates that there is only one entry in the DSDBM_TIME_ZONE_DISPLAY if remote status is not enabled
        /// </summary>
        public virtual IEnumerable<ValidationResult> FinalValidateLocalTime(IProvider provider)
        {
            ValidationResultSet results = new ValidationResultSet();

            bool remoteStatusIsEnabled = _menu.IsMenuItemEnabledInEitherMode(provider, uichwm_menuActionId_t.LOCAL_TIME);

            // When time zones exist, the only rule is that more than one entry needs remote status
            // enabled. The local time checks below are skipped.
            if (provider.Torso().DSDBM_TIME_ZONE_DISPLAY.Any())
            {
                if (provider.Torso().DSDBM_TIME_ZONE_DISPLAY.Count() > 1 && !remoteStatusIsEnabled)
                {
                    results.Add(Resources.MultipleTimeZoneConfigurationNotValid);
                }
                return results;
            } 

            // With no time zone entries, neither the LOCAL_TIME menu item nor a SHOW_TIME GPS
            // display option has any zone to show.
            if(remoteStatusIsEnabled)
            {
                results.Add(Resources.LocalTimeConfigurationNotValid);
            }

            var gpsDisplaySettings = provider.Torso().DSDBM_GPS_DISPLAY_OPTIONS_VIRTUAL;
            bool localTimeSpecified = gpsDisplaySettings.Any(r => r.DSDBM_GPS_DISPLAY_OPTION == uichwm_gpsScroll_t.SHOW_TIME);

            if (localTimeSpecified)
            {
                results.Add(Resources.LocalTimeLocationDisplayOptionNotValid);
            }

            return results;
        }

        /// <summary>
        /// Validates that a label (for new or existing entry) is unique
        /// </summary>
        private bool ValidateTimeZoneLabel(IProvider provider, string value, int recordNumber)
        {
            DSDBM_TIME_ZONE_DISPLAY table = provider.Torso().DSDBM_TIME_ZONE_DISPLAY;
            return _labelUtil.ValidateLabelUnique(provider.Messenger, table.DbItem, table.DSDBM_TIME_ZONE_LABEL.UIID, value.ToString(), recordNumber);
        }

        /// <summary>
        /// Writing the offset back in its normalised form is queued as a validator side effect
        /// rather than done here. For example, "5:30" is stored as "05:30".
        /// </summary>
        public virtual bool ValidateUtcOffset(ITier tier, string newValue, int recordNumber)
        {
            // Conversion of the Utc Format will occur as a side effect (the value returned by 
            // TryConvertUtcOffset needs to be converted back to the str.
            var converted = TryConvertUtcOffset(newValue);
            if (!converted.Successful)
            {
                tier.Messenger.Notify(converted.ErrorMessage, Error);
                return converted.Successful;
            }

            var timeZone = tier.CurrentProvider.Torso().DSDBM_TIME_ZONE_DISPLAY[recordNumber];
            tier.Validator.AddSideEffect(() => {
                timeZone.DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL = FormatTimeSpan(converted.Result);
            });

            return converted.Successful;
        }

        private ValidationResult<TimeSpan> TryConvertUtcOffset(string value)
        {
            TimeSpan result;
            // If parsing fails the result stays at TimeSpan.Zero, which is inside the range, so
            // validity rests on parseResult as well.
            var parseResult = TimeSpan.TryParse(value, out result);
            
            // Whilst TimeSpan does support time up to -24 hours and +24 hours
            // the wider framework (which includes .net) is not consistent in
            // converting between timespan and other representations in a sane way.
            // Reason being "time zone" is arbitrary ... sometimes men decide there
            // is a new time zone for the hell of it.
            bool validHours = (result.TotalHours >= -12.0 && result.TotalHours <= 14);

            // The error text includes the current UI culture's time separator so the user sees the
            // expected format.
            return new ValidationResult<TimeSpan>(parseResult && validHours,
                string.Format(Resources.UtcOffsetIsNotValid_,
                    System.Globalization.CultureInfo.CurrentUICulture.DateTimeFormat.TimeSeparator), result);
        }

        private string FormatTimeSpan(TimeSpan value)
        {
            // It's important to make sure what you think you are converting from is what the parser
            // thinks you are converting from. Especially if negative numbers are involved
            // Even though the original intention of "XE0" may be to contain the string "-10"
            // the sign should make its way into the value which is passed to the parser.

            // The intermediatary construction of a TimeSpan can change a given "time", in combination
            // with whether or not the sign has been made, it can lead to a parse error when the
            // parser processes the validated value.
            return value.ToString(value < TimeSpan.Zero ? @"\-hh\:mm" : "hh\\:mm");
        }

        /// <summary>
        /// Converts Utc Offset from/to minute-based representation used in terminal to hh:mm string and copy source data into destination.
        /// </summary>
        /// <remarks>
        /// ***IMPORTANT***:
        /// DSDBM_TIME_ZONE_DISPLAY_ITEM and DSDBM_TIME_ZONE_LABEL_ITEM were not originally intended to be in the 
        /// same btl db file, see BTIL-62722. For this reason we should use terminal db labels (not pccapps labels) with
        /// these items.
        /// </remarks>
        public virtual void PostReadProcessLocalTimeEntries(IProvider provider)
        {
            // Turns stored minutes into hh:mm text, e.g. -330 becomes "-05:30". Labels are then
            // copied out of the alpha label item.
            DSDBM_TIME_ZONE_DISPLAY timeZone = provider.Torso().DSDBM_TIME_ZONE_DISPLAY;

            foreach(var timeZoneEntry in timeZone)
            {
                int p25UtcOffsetMinutes = timeZoneEntry.DSDBM_TIME_ZONE_UTC_OFFSET;
                timeZoneEntry.DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL = 
                    FormatTimeSpan(TimeSpan.FromMinutes(p25UtcOffsetMinutes));
            }

            _labelUtil.CopyLabelsFromAlphaLabelItem(provider, timeZone.DbItem, timeZone.DSDBM_TIME_ZONE_LABEL,
                        timeZone.DSDBM_TIME_ZONE_LABEL_POINTER);
        }

        /// <summary>
        /// Converts Utc Offset from/to minute-based representation used in terminal to hh:mm string and copy
        /// source data into destination.
        /// </summary>
        /// <remarks>
        /// ***IMPORTANT***:
        /// DSDBM_TIME_ZONE_DISPLAY_ITEM and DSDBM_TIME_ZONE_LABEL_ITEM were not originally intended to be in the 
        /// same db file, see BIL-126. For this reason we should use terminal db labels (not pccapps labels) with
        /// these items.
        /// </remarks>
        public virtual void PreWriteProcessLocalTimeEntries(IProvider provider)
        {
            DSDBM_TIME_ZONE_DISPLAY timeZone = provider.Torso().DSDBM_TIME_ZONE_DISPLAY;

            foreach(var timeZoneEntry in timeZone)
            {
                // Success is not checked here: text that fails to parse writes an offset of 0
                // minutes.
                TimeSpan utcOffsetSpan = TryConvertUtcOffset(timeZoneEntry.DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL)
                    .Result;
                // The cast drops any fractional minutes. For example, "05:30" gives 330.
                timeZoneEntry.DSDBM_TIME_ZONE_UTC_OFFSET = (int) utcOffsetSpan.TotalMinutes;
            }

            _labelUtil.CopyLabelsToAlphaLabelItem(provider, timeZone.DbItem, timeZone.DSDBM_TIME_ZONE_LABEL,
                timeZone.DSDBM_TIME_ZONE_LABEL_POINTER, dsdbm_alphaLabelType_t.TIME_ZONE);
        }

        /// <summary>
        /// Only record 1 of DSDBM_UI is copied.
        /// </summary>
        public void CopyFromTimeFormatToClockFormat(IProvider sourceProvider, IProvider destinationProvider)
        {
            IDbItem sourceItem = sourceProvider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_UI];
            IDbItem destinationItem = destinationProvider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_UI];
            destinationItem.Fields["DSDBM_CLOCK_FORMAT"].set_ValueLong(1, sourceItem.Fields["DSDBM_TIME_FORMAT"].get_ValueLong(1));
        }

        public void CopyFromClockFormatToTimeFormat(IProvider sourceProvider, IProvider destinationProvider)
        {
            IDbItem sourceItem = sourceProvider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_UI];
            IDbItem destinationItem = destinationProvider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_UI];
            destinationItem.Fields["DSDBM_TIME_FORMAT"].set_ValueLong(1, sourceItem.Fields["DSDBM_CLOCK_FORMAT"].get_ValueLong(1));
        }

        private bool BackwardsCompatibilityTimeZones(IProvider sourceProvider, IProvider destProvider)
        {
            var backwardsCompatibility = TierSupportHelpers.SupportBase(sourceProvider).T8200.BackwardsCompatibility;
            return backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, dsdbm_items_head.DSDBM_GPS_DISPLAY_OPTIONS, "DSDBM_GPS_DISPLAY_OPTION")
                && backwardsCompatibility.CheckRecordCountZero(sourceProvider, dsdbm_items_main.DSDBM_TIME_ZONE_DISPLAY);
        }

    }
}
