/*
 * Manages location (GPS) configuration in the radio programming database. Report trigger profiles
 * are the parent rows, with distance/speed threshold rows as their children, and the generic base
 * class does the shared entity work. Initialize registers field enable, validation, add-record and
 * read/write mapping handlers with the tier hooks, and it also registers checks that run when a
 * database moves between versions. The upgrade and downgrade methods convert between a single set
 * of GPS settings and per-profile settings. Most single-row items are read and written at record
 * 1, and a profile ID of 0 means no profile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Garteno.DataSchema;
using Garteno.DataSchema.Head;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.Common.AlphaLabel;
using Tiers.T8200;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Handlers;
using XpaCore;

namespace Tiers.Common
{
    /// <summary>
    /// Ties the base entity logic to report trigger profiles, each owning zero or more
    /// distance/speed threshold rows. The threshold rows are edited through a virtual copy.
    /// Networks and MPT data parameter rows refer to profiles by ID.
    /// </summary>
    public class LocationServices : EntityWithChildItemBase<DSDBM_GPS_REPORT_TRIGGERS,
            DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS, DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL>,
        IFeatureModule
    {
        public const string BroadcastAddress = "FFFFFF";
        /// <summary>
        /// Used only by the backwards-compatibility checks near the end of the class. The internal
        /// parameterless constructor passes null here, so those checks need an instance built with
        /// the public constructor.
        /// </summary>
        protected readonly ICommonBackwardsCompatibility _backwardsCompatibility;

        /// <summary>
        /// Display options that show UTM-based coordinates. They are only meaningful when UTM
        /// conversion is enabled in the head partition. The order matters to
        /// GetUtmLocationDisplayOptionString: the last entry is joined to the others with "and".
        /// </summary>
        private static readonly uichwm_gpsScroll_t[] UtmLocationDisplayOptions = {
            uichwm_gpsScroll_t.uichwm_gps_UTM_coords,
            uichwm_gpsScroll_t.uichwm_gps_local_UTM_offset_coords,
            uichwm_gpsScroll_t.uichwm_gps_UTM_zone_grid_ref,
            uichwm_gpsScroll_t.uichwm_gps_local_UTM_offset_with_grid_ref
        };

        /// <summary>
        /// Field names that exist both on the single GPS record of the older layout and on each
        /// report trigger profile row. The upgrade and downgrade methods copy them one-to-one. The
        /// first entry is also used as a probe for whether the source layout has any of them.
        /// </summary>
        private static readonly string[] AdvancedLocationReportingFields =
        {
            "DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP",
            "DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD",
            "DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_DISTANCE_THRESHOLD",
            "DSDBM_GPS_AUTO_REPORT_MOVING_CONDITION_TIME_THRESHOLD",
            "DSDBM_GPS_AUTO_REPORT_MOVING_CONDITION_DISTANCE_THRESHOLD",
            "DSDBM_GPS_AUTO_REPORT_DYNAMIC_PERIODIC_INTERVAL_DISABLED",
            "DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE",
            "DSDBM_GPS_AUTO_REPORT_SEND_WHEN_GPS_FIX_FIRST_LOST",
            "DSDBM_GPS_AUTO_REPORT_DELTA_DISTANCE_THRESHOLD",
            "DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD",
            "DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD",
            "DSDBM_GPS_AUTO_REPORT_TRIGGER_RANDOMISATION",
            "DSDBM_GPS_AUTO_REPORT_TRIGGER_WINDOW",
        };

        protected override string CannotDeleteMessage => Resources.CannotDeleteReportTriggerProfileAsInUse;

        /// <summary>
        /// A profile may exist with no distance/speed threshold rows at all.
        /// </summary>
        protected override int GetMinimumChildRows(DSDBM_GPS_REPORT_TRIGGERS entities)
        {
            return 0;
        }

        /// <summary>
        /// Builds a new LabelUtil and leaves the backwards-compatibility helper null. Any
        /// registered backwards-compatibility check would then fail when it dereferences that
        /// helper.
        /// </summary>
        internal LocationServices() : this(new LabelUtil(), null)
        {
        }

        public LocationServices(LabelUtil labelUtil, ICommonBackwardsCompatibility backwardsCompatibility) : base(
            labelUtil)
        {
            _backwardsCompatibility = backwardsCompatibility;

            // These selectors tell the generic base where the profile item lives and which fields
            // hold its ID, label text and label pointer. They must be set in the constructor so
            // they are ready before any base logic runs.
            NavigatorField = reportTriggers => reportTriggers.DSDBM_CURRENT_REPORT_TRIGGER_PROFILE_RECORD;
            Item = p => p.Torso().DSDBM_GPS_REPORT_TRIGGERS;
            IdField = i => i.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_ID;
            LabelField = i => i.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL;
            LabelPointerField = i => i.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL_POINTER;
            LabelType = dsdbm_alphaLabelType_t.dsdbm_alpha_label_reportTriggerProfile;

            // Child rows are matched to their parent through the profile ID field. The speed
            // threshold field is the column shown in the grid.
            ChildItem = p => p.Torso().DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS;
            ChildItemVirtual = p => p.Torso().DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL;
            ChildIdField = item => item.DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID;
            ChildGridField = item => item.DSDBM_GPS_SPEED_THRESHOLD;
            
            // Registers the two places that reference a profile: networks and MPT data parameter
            // rows. Each registration names both an ID field and a navigation record.
            AddForeignKey(p => p.Torso().DSDBM_NETWORKS, item => item.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID,
                item => item.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_RECORD);
            AddForeignKey(p => p.Torso().DSDBM_MPT_DATA_PARAMETERS, item => item.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID,
                item => item.DSDBM_MPT_REPORT_TRIGGER_PROFILE_RECORD);
        }

        /// <summary>
        /// Registration order matters. The first four registrations apply to every tier type, and
        /// TPII tiers return early, so they get no report-trigger configuration, display-option
        /// handling or version checks.
        /// </summary>
        public override void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterFieldEnableHandler("GPSSerialPort",
                IsLocationSerialPortEnabled);
            tierHooks.RegisterFieldEnableHandler("GPSBaudRate",
                ShouldLocationBaudRateBeEnabled);
            tierHooks.RegisterFieldEnableHandler("GPSConnectionTimeOut",
                ShouldLocationConnectionTimeoutFieldsBeEnabled);
            // Runs ValidateSdmFormat whenever the SDM compatibility field changes, on all tier
            // types.
            tierHooks.RegisterFieldValidatingHandler<pscvcp_sdmCompatibilityType_t>(
                "GPSSDMCompatibility", ValidateSdmFormat);

            if (tierHooks.TierType == TierType.TPII)
                return;
            
            // New report trigger profiles take the next free ID and a label built from that ID.
            tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_REPORT_TRIGGERS,
                GetItemConfiguration);

            tierHooks.RegisterFieldEnableHandler("DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT",
                ShouldLocationConnectionTimeoutFieldsBeEnabled);

            // The fix-timeout time is editable only while the serial port is enabled. Its
            // acknowledgement flag additionally needs a non-zero timeout.
            tierHooks.RegisterFieldEnableHandler("DSDBM_GPS_FIX_TIMEOUT_TIME", IsLocationSerialPortEnabled);
            tierHooks.RegisterFieldEnableHandler("DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT",
                IsLocationFixTimeoutConfigured);
            tierHooks.ResetIfDisabled("DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT", "DSDBM_GPS_FIX_TIMEOUT_TIME");
            
            // SBAS depends on the serial port, and SBAS test mode depends on SBAS itself, as
            // checked by IsSbasEnabled.
            tierHooks.RegisterFieldEnableHandler("DSDBM_GPS_SBAS_LOCATION_ENABLED", IsLocationSerialPortEnabled);
            tierHooks.RegisterFieldEnableHandler("DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED", IsSbasEnabled);
            tierHooks.ResetIfDisabled("DSDBM_GPS_SBAS_LOCATION_ENABLED", "DSDBM_GPS_SERIAL_PORT_ENABLED");
            
            // The location service choice is offered only when location is available and the
            // receiver port is the internal GPS receiver.
            tierHooks.RegisterFieldEnableHandler(
                "DSDBM_LOCATION_SERVICE", IsLocationServiceApplicable);
            tierHooks.RegisterFieldEnableHandler(
                "DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL", IsLoneWorkerIntervalAvailable);
            
            // Both field validators only warn about UTM display options and always accept the
            // value. FinalValidateLocationDisplayOptions is the check that can actually block.
            tierHooks.RegisterFieldValidatingHandler<uichwm_gpsScroll_t>("DSDBM_GPS_DISPLAY_OPTION",
                ValidateLocationDisplayOption);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>(nameof(DSDBM_UTM.DSDBM_UTM_ENABLED),
                ValidateUtmConversion);
            // Checks every profile's lone-worker interval against its periodic interval when the
            // form is validated.
            tierHooks.RegisterFormValidationHandler("usrctlLocationReportTriggers", FormValidateCheckReportingIntervals);

            tierHooks.RegisterFinalValidationHandler(FinalValidateLocationDisplayOptions);

            // After a display option record is added, PostAddLocationDisplayOption fills it with
            // the first option that is not yet in use.
            tierHooks.RegisterAddRecordHandler(dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISPLAY_OPTION_VIRTUAL);
            tierHooks.RegisterPostAddProcessingHandler("GpsDisplayOptions", PostAddLocationDisplayOption, false);
            
            // Display options are stored in a head item but edited through a virtual main item.
            // They are copied into the virtual item after reading and copied back before writing,
            // so edits must go through the virtual item.
            tierHooks.RegisterPostReadProcessing(Method.Id(this, (LocationServices l, IProvider provider) =>
                TierSupportHelpers.SupportBase(provider).T8200.UI.MapItemFromControlHead(provider,
                    dsdbm_items_head.dsdbm_items_head_DSDBM_GPS_DISPLAY_OPTION,
                    dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISPLAY_OPTION_VIRTUAL, true)));
            tierHooks.RegisterPreWriteProcessing(Method.Id(this, (LocationServices l, IProvider provider) =>
                TierSupportHelpers.SupportBase(provider).T8200.UI.MapItemToControlHead(provider,
                    dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISPLAY_OPTION_VIRTUAL,
                    dsdbm_items_head.dsdbm_items_head_DSDBM_GPS_DISPLAY_OPTION, true)));
            
            // Backwards Compatibility
            tierHooks.RegisterBackwardsCompatibility(TierType.Dmr, 480,
                BackwardsCompatibilityCheckLocationDisplayOptions);
            tierHooks.RegisterBackwardsCompatibility(TierType.Mobile, 78,
                BackwardsCompatibilityCheckLocationDisplayOptions);
            tierHooks.RegisterBackwardsCompatibility(TierType.MPT, 112,
                BackwardsCompatibilityCheckLocationDisplayOptions);

            // The display-option enum check is registered at several version numbers per tier
            // type. This way, crossing any of those versions verifies that the target supports
            // every chosen option.
            tierHooks.RegisterBackwardsCompatibility(TierType.Dmr, 493,
                BackwardsCompatibilityCheckLocationDisplayOptions);
            tierHooks.RegisterBackwardsCompatibility(TierType.Mobile, 91,
                BackwardsCompatibilityCheckLocationDisplayOptions);
            tierHooks.RegisterBackwardsCompatibility(TierType.MPT, 125,
                BackwardsCompatibilityCheckLocationDisplayOptions);

            tierHooks.RegisterBackwardsCompatibility(TierType.Dmr, 505,
                BackwardsCompatibilityCheckLocationDisplayOptions);
            tierHooks.RegisterBackwardsCompatibility(TierType.Mobile, 103,
                BackwardsCompatibilityCheckLocationDisplayOptions);

            // Checks that the network GPS reporting format enum values are supported by the
            // destination database.
            tierHooks.RegisterBackwardsCompatibility(TierType.Mobile, 178,
                BackwardsCompatibilityCheckReportingFormat);
            tierHooks.RegisterBackwardsCompatibility(TierType.MPT, 228,
                BackwardsCompatibilityCheckReportingFormat);

            // Tier types are combined as flags here. The same GLONASS check is registered for
            // mobile-or-portable at one version and for MPT-or-portable at another.
            tierHooks.RegisterBackwardsCompatibility(TierType.Mobile | TierType.Portable, 163,
                BackwardsCompatibilityCheckForGlonassLocationService);
            tierHooks.RegisterBackwardsCompatibility(TierType.MPT | TierType.Portable, 228,
                BackwardsCompatibilityCheckForGlonassLocationService);
            
            // Registers the lone-worker interval check at the same version number for both mobile
            // and MPT tiers.
            tierHooks.RegisterBackwardsCompatibility(TierType.Mobile, 312,
                BackwardsCompatibilityCheckLoneWorkerReportingInterval);
            tierHooks.RegisterBackwardsCompatibility(TierType.MPT, 312,
                BackwardsCompatibilityCheckLoneWorkerReportingInterval);
            
            // Registers the fix and no-fix icon checks at the same version number for both mobile
            // and MPT tiers.
            tierHooks.RegisterBackwardsCompatibility(TierType.Mobile, 315,
                BackwardsCompatibilityCheckFixIcons);
            tierHooks.RegisterBackwardsCompatibility(TierType.MPT, 315,
                BackwardsCompatibilityCheckFixIcons);
            
            // The SBAS check is registered at version 422 for mobile tiers and at 423 for MPT
            // tiers.
            tierHooks.RegisterBackwardsCompatibility(TierType.Mobile, 422,
                BackwardsCompatibilityCheckSbas);
            tierHooks.RegisterBackwardsCompatibility(TierType.MPT, 423,
                BackwardsCompatibilityCheckSbas); // DMR was not changed
        }

        /// <summary>
        /// Configuration applied when a new profile is created. The ID is set to the next available
        /// number, and the label is formatted from that ID with the Profile_Tk0_ resource.
        /// </summary>
        private TierItemConfiguration GetItemConfiguration()
        {
            var config = new TierItemConfiguration(false);
            config.Add("DSDBM_GPS_REPORT_TRIGGERS_PROFILE_ID",
                TierFieldConfiguration.SetNextAvailable());
            config.Add("DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL",
                TierFieldConfiguration.SetFormat(
                    "DSDBM_GPS_REPORT_TRIGGERS_PROFILE_ID",
                    () => Resources.Profile_Tk0_));

            return config;
        }

        /// <summary>
        /// Asks the base class whether any network row points at the given profile record through
        /// its report trigger profile ID field.
        /// </summary>
        public virtual bool IsAnyConvOrP25ProfileAssigned(IProvider provider, int recordNumber)
        {
            return IsAnyEntityAssigned(provider, "DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID", recordNumber);
        }

        /// <summary>
        /// Same check as above, but against the MPT data parameter rows.
        /// </summary>
        public virtual bool IsAnyMptDmrProfileAssigned(IProvider provider, int recordNumber)
        {
            return IsAnyEntityAssigned(provider, "DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID", recordNumber);
        }

        /// <summary>
        /// Writes default NMEA payload choices into the destination GPS record: GGA off, RMC on and
        /// optional extensions on. Together these meet the at-least-one rule of
        /// ValidateOneOrMorePayloadCheckBoxIsTicked.
        /// </summary>
        public virtual void BackwardsCompatibilitySetPayloadFieldValues(IProvider destinationProvider)
        {
            var location = destinationProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS];
            location.Fields["DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA"].set_ValueLong(1,
                (int) dsdbm_enable_t.dsdbm_disable);
            location.Fields["DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA"].set_ValueLong(1,
                (int) dsdbm_enable_t.dsdbm_enable);
            location.Fields["DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS"].set_ValueLong(1,
                (int) dsdbm_enable_t.dsdbm_enable);
        }

        /// <summary>
        /// This method will tell the developer what the value of the Location service reporting check box is
        /// It will always look at just one row
        /// </summary>
        public virtual bool IsLocationReportingCheckboxChecked(IProvider provider)
        {
            // Only the value 1 counts as checked; 0 or any other stored value reads as unchecked.
            return provider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS].Fields["GPSEnabled"]
                .get_ValueLong(1) == 1;
        }

        public virtual bool LocationSerialPortOrLocationSimulationEnabled(IProvider provider)
        {
            // && binds tighter than ||, so this is true when the serial port is enabled, or when
            // the diagnostics GPS simulation field exists and is enabled. The null test keeps
            // databases without the simulation field from being indexed.
            return provider.Torso().DSDBM_GPS[1].DSDBM_GPS_SERIAL_PORT_ENABLED == dsdbm_enable_t.dsdbm_enable ||
                   provider.Torso().DSDBM_MPT_DIAGNOSTICS.DSDBM_MPT_DIAGNOSTICS_GPS_SIM != null &&
                   provider.Torso().DSDBM_MPT_DIAGNOSTICS[1].DSDBM_MPT_DIAGNOSTICS_GPS_SIM ==
                   dsdbm_enable_t.dsdbm_enable;
        }

        public virtual bool IsLocationSerialPortEnabled(IProvider provider)
        {
            return provider.Torso().DSDBM_GPS[1].DSDBM_GPS_SERIAL_PORT_ENABLED.ToBool();
        }

        private bool IsLocationFixTimeoutConfigured(IProvider provider)
        {
            // Both conditions are needed because the timeout time itself is only editable while
            // the serial port is on.
            return IsLocationSerialPortEnabled(provider) && IsLocationFixTimeoutEnabled(provider);
        }

        internal virtual bool IsLocationFixTimeoutEnabled(IProvider provider)
        {
            // A fix-timeout time of zero means the timeout is not in use.
            return provider.Torso().DSDBM_GPS[1].DSDBM_GPS_FIX_TIMEOUT_TIME != 0;
        }

        /// <summary>
        /// Baud rate applies only to an enabled, non-virtual port. On non-mobile tiers the internal
        /// GPS receiver is also excluded. For example, a portable set to the internal receiver
        /// returns false, while a mobile set to the same port returns true if the port is enabled
        /// and not virtual.
        /// </summary>
        public virtual bool ShouldLocationBaudRateBeEnabled(IProvider provider)
        {
            var gps = provider.Torso().DSDBM_GPS[1];
            var enabled = gps.DSDBM_GPS_SERIAL_PORT_ENABLED == dsdbm_enable_t.dsdbm_enable;
            var virtualPort = SerialPortSettings.IsVirtualPort(gps.DSDBM_GPS_SERIAL_PORT);

            if (TierTypeProperties.IsMobile(provider))
                return enabled && !virtualPort;

            var internalGpsReceiver = gps.DSDBM_GPS_SERIAL_PORT == dsdbm_portId_t.dsdbm_portId_InternalGPSReceiver;

            return enabled && !virtualPort && !internalGpsReceiver;
        }

        /// <summary>
        /// Requires an enabled serial port. After that, mobile tiers always allow the timeout
        /// fields, and other tiers allow them for any port except the internal GPS receiver.
        /// </summary>
        public virtual bool ShouldLocationConnectionTimeoutFieldsBeEnabled(ITier tier)
        {
            if (!IsLocationSerialPortEnabled(tier.CurrentProvider))
                return false;

            var portId = tier.CurrentProvider.Torso().DSDBM_GPS[1].DSDBM_GPS_SERIAL_PORT;

            return TierTypeProperties.IsMobile(tier) || portId != dsdbm_portId_t.dsdbm_portId_InternalGPSReceiver;
        }

        /// <summary>
        /// SBAS counts as on only while the serial port is also enabled. A stale SBAS flag left
        /// over from a disabled port therefore does not enable SBAS test mode.
        /// </summary>
        public virtual bool IsSbasEnabled(IProvider provider)
        {
            return provider.Torso().DSDBM_GPS[1].DSDBM_GPS_SBAS_LOCATION_ENABLED == dsdbm_enable_t.dsdbm_enable &&
                   IsLocationSerialPortEnabled(provider);
        }

        /// <summary>
        /// Location is available when the reporting checkbox is checked. DMR tiers also count a
        /// serial port or GPS simulation as making location available.
        /// </summary>
        public virtual bool IsLocationAvailable(IProvider provider)
        {
            return IsLocationReportingCheckboxChecked(provider) ||
                   TierTypeProperties.IsDmr(provider) && LocationSerialPortOrLocationSimulationEnabled(provider);
        }
        
        /// <summary>
        /// Lets us know if the location service can be sent to the radio
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>True if location service is applicable</returns>
        internal bool IsLocationServiceApplicable(IProvider provider)
        {
            // Location service only applies to the internal GPS receiver, so an available location
            // on an external port still returns false.
            return IsLocationAvailable(provider) &&
                   provider.Torso().DSDBM_GPS[1].DSDBM_GPS_SERIAL_PORT == dsdbm_portId_t.dsdbm_portId_InternalGPSReceiver;
        }

        /// <summary>
        /// The lone-worker reporting interval is offered only when location is available and lone
        /// worker is on in either mode.
        /// </summary>
        private bool IsLoneWorkerIntervalAvailable(IProvider provider)
        {
            return IsLocationAvailable(provider) && TierSupportHelpers.SupportBase(provider).T8200.LoneWorker
                       .IsLoneWorkerOnInEitherMode(provider);
        }

        /// <summary>
        /// recordNumber indexes the report trigger rows. A non-zero periodic interval, or a
        /// non-zero lone-worker interval where that column exists, means periodic reporting is on.
        /// </summary>
        public virtual bool IsPeriodicReportingEnabled(IProvider provider, int recordNumber)
        {
            var reportTriggers = provider.Torso().DSDBM_GPS_REPORT_TRIGGERS;
            var currentTriggerProfile = reportTriggers[recordNumber];

            return currentTriggerProfile.DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL != 0 ||
                   LoneWorkerIntervalFieldExists(reportTriggers) &&
                   currentTriggerProfile.DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL != 0;
        }

        /// <summary>
        /// A null field means the database layout has no lone-worker interval column, so callers
        /// must treat its value as absent rather than read it.
        /// </summary>
        private static bool LoneWorkerIntervalFieldExists(DSDBM_GPS_REPORT_TRIGGERS reportTriggers)
        {
            return reportTriggers.DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL != null;
        }

        /// <summary>
        /// Reads record 1 of the GPS item; only the value 1 counts as enabled.
        /// </summary>
        public virtual bool IsNmeaOverUdpIpEnabled(IProvider provider)
        {
            var gps = provider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS];
            return gps.Fields["DSDBM_GPS_SEND_NMEA_OVER_UDP_IP"].get_ValueLong(1) == 1;
        }

        /// <summary>
        /// Never rejects a value. With UTM conversion off, choosing one of the UTM options shows an
        /// OK notice that lists all four UTM option labels.
        /// </summary>
        public virtual bool ValidateLocationDisplayOption(IProvider provider, uichwm_gpsScroll_t value)
        {
            if (IsUtmConversionEnabled(provider))
                return true;

            if (UtmLocationDisplayOptions.Contains(value))
            {
                provider.Messenger.Notify(
                    Resources.UTMDisplaysNotUsefulWhenUTMConvIsDisabled,
                    NotifyStyle.OK, GetUtmLocationDisplayOptionString(provider));
            }

            return true;
        }

        /// <summary>
        /// Turning UTM conversion on is always fine. Turning it off only shows a notice when any
        /// existing display option record already uses a UTM option, and the change is still
        /// accepted.
        /// </summary>
        public virtual bool ValidateUtmConversion(IProvider provider, dsdbm_enable_t utmValue)
        {
            if (utmValue == dsdbm_enable_t.dsdbm_enable)
                return true;

            if (GetUsedLocationDisplayOptions(provider).Intersect(UtmLocationDisplayOptions).Any())
            {
                provider.Messenger.Notify(
                    Resources.NoDisplayLocationOptionsWhenUtmIsDisabled,
                    NotifyStyle.OK, GetUtmLocationDisplayOptionString(provider));
            }

            return true;
        }

        /// <summary>
        ///  Asks for confirmation before the SDM format is changed away from the integrated format
        /// </summary>
        public bool ValidateSdmFormat(IProvider provider, pscvcp_sdmCompatibilityType_t value, int recordNumber)
        {
            // CCDI text is refused outright while location reporting is checked. Otherwise, only a
            // move away from the integrated format asks a yes/no question, and the answer decides
            // the result. For example, going from integrated to CCDI text with reporting unchecked
            // prompts, while going from a non-integrated format to anything else returns true at
            // once.
            if (value == pscvcp_sdmCompatibilityType_t.pscvcp_sdmCompatibilityType_CcdiText &&
                IsLocationReportingCheckboxChecked(provider))
            {
                provider.Messenger.Notify(Resources.SdmFormatCannotBeSetToCcdi2TextWhenLocationReportingIsEnabled,
                    NotifyStyle.Err);
                return false;
            }

            var currentSdmFormat = provider.Torso().DSDBM_GPS;

            if (value == pscvcp_sdmCompatibilityType_t.pscvcp_sdmCompatibilityType_Integrated ||
                currentSdmFormat[1].DSDBM_GPS_SDM_COMPATIBILITY !=
                pscvcp_sdmCompatibilityType_t.pscvcp_sdmCompatibilityType_Integrated)
                return true;

            // The field object supplies the label and the display text of the integrated option
            // for the prompt.
            var field = currentSdmFormat.DSDBM_GPS_SDM_COMPATIBILITY; //retrieves field information

            return provider.Messenger.Notify(Resources._ShouldOnlyBeChangedFrom_IfInteroperating,
                       NotifyStyle.YesNo, field.GetFieldLabel(),
                       field.GetEnumString((int) pscvcp_sdmCompatibilityType_t.pscvcp_sdmCompatibilityType_Integrated)) ==
                   NotifyResult.Yes;
        }

        /// <summary>
        /// Databases without the lone-worker column pass straight away. Profiles whose periodic
        /// interval is 0 are skipped. Otherwise the lone-worker interval must not exceed the
        /// periodic interval: for example, periodic 60 with lone-worker 90 fails, while 60 with 60
        /// passes. The first failing profile stops the loop with an error.
        /// </summary>
        private bool FormValidateCheckReportingIntervals(IProvider provider)
        {
            var reportTriggers = provider.Torso().DSDBM_GPS_REPORT_TRIGGERS;

            if (!LoneWorkerIntervalFieldExists(reportTriggers))
                return true;

            foreach (var reportTriggerProfile in reportTriggers)
            {
                if (reportTriggerProfile.DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL != 0 && 
                    reportTriggerProfile.DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL >
                    reportTriggerProfile.DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL)
                {
                    provider.Messenger.Notify(Resources._Tk0_MustBeLessThanOrEqualTo_Tk1_, NotifyStyle.Err,
                        reportTriggers.DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL.GetFieldLabel(),
                        reportTriggers.DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL.GetFieldLabel());
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs only when UTM conversion is off. It fails only when there is exactly one display
        /// option record and that record holds a UTM option. With two or more records this check
        /// returns success.
        /// </summary>
        public virtual ValidationResult FinalValidateLocationDisplayOptions(IProvider provider)
        {
            if (IsUtmConversionEnabled(provider))
                return Result.Success();

            var gpsDisplayOptions =
                provider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISPLAY_OPTION_VIRTUAL];
            var displayOption = (uichwm_gpsScroll_t) gpsDisplayOptions.Fields["DSDBM_GPS_DISPLAY_OPTION"]
                .get_ValueLong(1);

            if (gpsDisplayOptions.RecordCount == 1 && UtmLocationDisplayOptions.Contains(displayOption))
                return Result.Failure(Resources.InvalidLocationDisplayOptionOnFinalValidation);

            return Result.Success();
        }
        
        /// <summary>
        /// Enumerated lazily, so values are re-read each time the result is enumerated. Every
        /// record whose number differs from recordNumberToIgnore is included.
        /// </summary>
        private IEnumerable<uichwm_gpsScroll_t> GetUsedLocationDisplayOptions(IProvider provider,
            int recordNumberToIgnore = 0)
        {
            var gpsDisplayOptionsVirtual =
                provider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISPLAY_OPTION_VIRTUAL];

            return gpsDisplayOptionsVirtual.RecordNumbers.Where(recordNumber => recordNumber != recordNumberToIgnore)
                .Select(recordNumber => (uichwm_gpsScroll_t) gpsDisplayOptionsVirtual
                    .Fields["DSDBM_GPS_DISPLAY_OPTION"].get_ValueLong(recordNumber));
        }
        
        /// <summary>
        /// The record just added is taken to be the last one, numbered RecordCount, and is excluded
        /// from the used set. Candidates come from the field's combo list in its own order. UTM
        /// options are dropped while conversion is off, as is anything another record already uses,
        /// and the first remaining option wins. For example, with options A, B and C and another
        /// record holding A, the new record gets B. If nothing remains, WGS84 latitude is written
        /// even if it duplicates an existing option.
        /// </summary>
        public virtual void PostAddLocationDisplayOption(IProvider provider)
        {
            var gpsDisplayOptionsVirtual =
                provider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISPLAY_OPTION_VIRTUAL];
            var displayOptionField = gpsDisplayOptionsVirtual.Fields["DSDBM_GPS_DISPLAY_OPTION"];
            var currentGpsDisplayOptionRecordNumber = gpsDisplayOptionsVirtual.RecordCount;

            var usedDisplayOptions =
                GetUsedLocationDisplayOptions(provider, currentGpsDisplayOptionRecordNumber);

            // Each combo entry is a string index parsed to the enum value; a non-numeric entry
            // would make int.Parse throw.
            var availableDisplayOptions = displayOptionField.ComboIndexArray
                .Select(comboIndexString => new
                {
                    comboIndexString, displayOption = (uichwm_gpsScroll_t) int.Parse(comboIndexString)
                })
                .Where(a => IsUtmConversionEnabled(provider) || 
                            !UtmLocationDisplayOptions.Contains(a.displayOption))
                .Where(a => !usedDisplayOptions.Contains(a.displayOption))
                .Select(a => a.displayOption);

            if (availableDisplayOptions.Any())
                displayOptionField.set_ValueLong(currentGpsDisplayOptionRecordNumber,
                    (int) availableDisplayOptions.First());
            else
                displayOptionField.set_ValueLong(currentGpsDisplayOptionRecordNumber,
                    (int) uichwm_gpsScroll_t.uichwm_gps_WGS84_latitude);
        }
        
        /// <summary>
        /// Scans the profiles for a matching ID field and returns that record number, or 0 (the int
        /// default) when no profile has the ID.
        /// </summary>
        public virtual int GetProfileRecordById(IProvider provider, int id)
        {
            var reportTriggers = provider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_REPORT_TRIGGERS];
            return reportTriggers.RecordNumbers.Where(recordNumber =>
                    reportTriggers["DSDBM_GPS_REPORT_TRIGGERS_PROFILE_ID"].get_ValueLong(recordNumber) == id)
                .FirstOrDefault();
        }

        /// <summary>
        /// Virtual threshold rows are stored only after they pass validation, so a duplicate speed
        /// leaves the stored rows untouched.
        /// </summary>
        public virtual bool FormValidateReportTriggerProfiles(IProvider provider)
        {
            if (!ValidateDistanceSpeedThreshold(provider))
                return false;

            StoreVirtualEntities(provider);
            return true;
        }

        /// <summary>
        /// True if any profile needs the enhanced location reporting SFE; no profiles means false.
        /// </summary>
        public virtual bool IsEnhancedLocationReportingSfeRequired(IProvider provider)
        {
            return provider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_REPORT_TRIGGERS].RecordNumbers.Any(
                r => IsEnhancedLocationReportingSfeRequired(provider, r));
        }

        /// <summary>
        /// A profile needs it if any threshold row carries its ID, if any of the startup,
        /// channel/network change or first-fix-lost triggers is 1, or if its stationary time, delta
        /// altitude or delta bearing threshold is non-zero.
        /// </summary>
        private bool IsEnhancedLocationReportingSfeRequired(IProvider provider, int recordNumber)
        {
            var reportTriggerProfiles = provider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_REPORT_TRIGGERS];
            var distanceSpeedThresholds =
                provider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS];
            var profileId = reportTriggerProfiles["DSDBM_GPS_REPORT_TRIGGERS_PROFILE_ID"].get_ValueLong(recordNumber);
            if (distanceSpeedThresholds.RecordNumbers
                .Any(r => distanceSpeedThresholds["DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID"]
                    .get_ValueLong(r) == profileId))
                return true;
            
            return reportTriggerProfiles.Fields["DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP"].get_ValueLong(recordNumber) == 1 ||
                   reportTriggerProfiles.Fields["DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE"].get_ValueLong(
                       recordNumber) == 1 ||
                   reportTriggerProfiles.Fields["DSDBM_GPS_AUTO_REPORT_SEND_WHEN_GPS_FIX_FIRST_LOST"].get_ValueLong(
                       recordNumber) == 1 ||
                   reportTriggerProfiles.Fields["DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD"].get_ValueLong(
                       recordNumber) != 0 ||
                   reportTriggerProfiles.Fields["DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD"].get_ValueLong(
                       recordNumber) != 0 ||
                   reportTriggerProfiles.Fields["DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD"].get_ValueLong(
                       recordNumber) != 0;
        }

        /// <summary>
        /// UTM conversion lives in the head partition, not the main items; only the value 1 counts
        /// as enabled.
        /// </summary>
        public virtual bool IsUtmConversionEnabled(IProvider provider)
        {
            var utm = provider.HeadPartition.Items[(int) dsdbm_items_head.dsdbm_items_head_DSDBM_UTM];
            return utm.Fields["DSDBM_UTM_ENABLED"].get_ValueLong(1) == 1;
        }

        /// <summary>
        /// Builds the list of UTM option labels used in the notices. The first three labels are
        /// joined with ", " and the last is passed as the second argument of the "and" resource.
        /// For example, labels A, B, C and D become "A, B, C" and "D".
        /// </summary>
        private string GetUtmLocationDisplayOptionString(IProvider provider)
        {
            var displayField = provider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISPLAY_OPTION_VIRTUAL]
                .Fields["DSDBM_GPS_DISPLAY_OPTION"];

            var utmDisplayOptionLabels =
                UtmLocationDisplayOptions.Select(g => displayField.GetEnumString((int) g)).ToArray();
            return string.Format(Resources.Tk0_and_Tk1,
                string.Join(", ", utmDisplayOptionLabels.Take(utmDisplayOptionLabels.Count() - 1)),
                utmDisplayOptionLabels.Last());
        }

        /// <summary>
        /// The choice is read from currentProvider but written to destProvider. The full location
        /// services flag is disabled when any channel profile uses P25 NMEA, and enabled otherwise.
        /// </summary>
        public virtual void BackwardsCompatibilitySetGartenoSdmAvl(IProvider currentProvider, IProvider sourceProvider,
            IProvider destProvider, ChannelProfile channelProfile)
        {
            var locationServicesFullField =
                destProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS].Fields[
                    "DSDBM_GPS_LOCATION_SERVICES_ENABLED"];

            if (channelProfile.AnyProfileSetToP25Nmea(currentProvider))
            {
                locationServicesFullField.set_ValueLong(1, (int)dsdbm_enable_t.dsdbm_disable);
            }
            else
            {
                locationServicesFullField.set_ValueLong(1,
                    (int) dsdbm_enable_t.dsdbm_enable);
            }
        }

        /// <summary>
        /// The target version cannot mix formats, so having both P25 NMEA and SDM AVL profiles is
        /// an error.
        /// </summary>
        public virtual bool BackwardsCompatibilityCheckForMultipleReportingFormats(IProvider provider,
            ChannelProfile channelProfile)
        {
            if (channelProfile.AnyProfileSetToP25Nmea(provider) &&
                channelProfile.AnyProfileSetToGartenoSdmAvl(provider))
            {
                provider.Messenger.Notify(Resources.MultipleReportingFormatsNotSupportedInTheTargetDatabaseVersion,
                    NotifyStyle.Err);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fails if any channel profile is trunked and uses the P25 NMEA reporting format.
        /// </summary>
        public virtual bool BackwardsCompatibilityCheckForP25NmeaOnTrunkedProfile(IProvider provider,
            ChannelProfile channelProfile)
        {
            if (provider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_CHANNEL_PROFILES].RecordNumbers
                .Where(recordNumber =>
                    channelProfile.IsProfileTrunked(provider, recordNumber) &&
                    channelProfile.GetGpsReportingFormat(provider, recordNumber) ==
                    locrep_gpsReportingFormat_t.locrep_gpsReportingFormat_p25Nmea)
                .Any())
            {
                provider.Messenger.Notify(Resources.P25NmeaOnTrunkedNetworkNotSupportedInTheTargetDatabaseVersion,
                    NotifyStyle.Err);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Turns location reporting off when all of these hold: reporting is on, full location
        /// services are disabled, some network has emergency manual response enabled, and no
        /// send-on-PTT option is active. The downgrade method below reverses this under the same
        /// network and PTT conditions.
        /// </summary>
        public virtual void BackwardsCompatibilityUpgradeLocationReportingForManualResponse(IProvider destProvider,
            bool sendOnPttMenuEnabled)
        {
            var networks = destProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_NETWORKS];
            var gps = destProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS];
            if (gps["GPSEnabled"].get_ValueLong(1) == 1 &&
                gps["DSDBM_GPS_LOCATION_SERVICES_ENABLED"].get_ValueLong(1) == (int) dsdbm_enable_t.dsdbm_disable &&
                networks.RecordNumbers.Any(r =>
                    networks["DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED"].get_ValueLong(r) == 1) &&
                SendOnPttDisabled(gps, sendOnPttMenuEnabled))
                    gps["GPSEnabled"].set_ValueLong(1, (int) dsdbm_enable_t.dsdbm_disable);
        }

        /// <summary>
        /// Inverse of the upgrade above. Under the same network and PTT conditions, reporting that
        /// was off is turned back on with full location services disabled.
        /// </summary>
        public virtual void BackwardsCompatibilityDowngradeLocationReportingForManualResponse(IProvider destProvider,
            bool sendOnPttMenuEnabled)
        {
            var networks = destProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_NETWORKS];
            var gps = destProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS];
            if (gps["GPSEnabled"].get_ValueLong(1) == (int) dsdbm_enable_t.dsdbm_disable &&
                networks.RecordNumbers.Any(r =>
                    networks["DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED"].get_ValueLong(r) == 1) &&
                SendOnPttDisabled(gps, sendOnPttMenuEnabled))
            {
                gps["GPSEnabled"].set_ValueLong(1, (int) dsdbm_enable_t.dsdbm_enable);
                gps["DSDBM_GPS_LOCATION_SERVICES_ENABLED"].set_ValueLong(
                    1, (int) dsdbm_enable_t.dsdbm_disable);
            }
        }

        /// <summary>
        /// The three per-network PTT lists must hold only the value 2, and the send-on-PTT menu
        /// flag must be false. An empty list passes its All test.
        /// </summary>
        private bool SendOnPttDisabled(IDbItem gps, bool sendOnPttEnabled)
        {
            if (gps["GPSNetworkSendPosOnPTT"].get_ValueNumList(1).All(v => v == 2))
                if (gps["GPSNetworkSendPosOnEPTT1"].get_ValueNumList(1).All(v => v == 2))
                    if (gps["GPSNetworkSendPosOnEPTT2"].get_ValueNumList(1).All(v => v == 2))
                        return !sendOnPttEnabled;
            return false;
        }

        /// <summary>
        /// Works on the virtual threshold rows being edited. Any repeated speed fails; for example,
        /// speeds 30, 50 and 30 give three values but two distinct ones, so the check fails. Rows
        /// are sorted by speed only after the check passes, so the stored order follows speed.
        /// </summary>
        internal virtual bool ValidateDistanceSpeedThreshold(IProvider provider)
        {
            var distanceSpeedThresholds =
                provider.Items[(int)dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL];
            var gpsThresholdSpeedField = distanceSpeedThresholds.Fields["DSDBM_GPS_SPEED_THRESHOLD"];
            var distanceSpeedThresholdValues = gpsThresholdSpeedField.RecordNumbers
                .Select(rec => gpsThresholdSpeedField.get_ValueLong(rec));

            if (distanceSpeedThresholdValues.Distinct().Count() != distanceSpeedThresholdValues.Count())
            {
                provider.Messenger.Notify(Resources.DistanceSpeedThresholdValuesAreDuplicate, NotifyStyle.Err);
                return false;
            }

            provider.Items[(int)dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL]
                .SortValuesByField("DSDBM_GPS_SPEED_THRESHOLD");
            return true;
        }

        /// <summary>
        /// At least one of optional extensions, RMC or GGA must be enabled. Otherwise an error is
        /// shown and false is returned.
        /// </summary>
        public virtual bool ValidateOneOrMorePayloadCheckBoxIsTicked(ITier tier)
        {
            var gps = tier.CurrentProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS];

            if (gps.Fields["DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS"].get_ValueLong(1) ==
                (int) dsdbm_enable_t.dsdbm_enable
                || gps.Fields["DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA"].get_ValueLong(1) ==
                (int) dsdbm_enable_t.dsdbm_enable
                || gps.Fields["DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA"].get_ValueLong(1) ==
                (int) dsdbm_enable_t.dsdbm_enable)
                return true;

            tier.Messenger.Notify(Resources.LocationReportingWithoutNmeaPayload, NotifyStyle.Err);
            return false;
        }

        public virtual bool IsP25NmeaOptionalExtensionsEnabled(IProvider provider)
        {
            return provider.Torso().DSDBM_GPS[1].DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS ==
                   dsdbm_enable_t.dsdbm_enable;
        }

        public virtual bool IsP25NmeaDuressRxEnabled(IProvider provider)
        {
            return provider.Torso().DSDBM_GPS[1].DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE ==
                   dsdbm_enable_t.dsdbm_enable;
        }

        /// <summary>
        /// Turning extensions on is always accepted. Turning them off is refused while location
        /// logs are reachable from the multi-conventional or P25 menu item, from its advanced
        /// settings entry, or from a function key. The error names the menu, the menu option and
        /// the function key labels.
        /// </summary>
        public virtual bool ValidateChangeOfOptionalExtensions(ITier tier, Menu menu, FunctionKeys fKeys, bool value,
            ChannelProfile channelProfile)
        {
            if (value) return true;
            var p = tier.CurrentProvider;
            var lwMultiConvOrP25ItemId = menu.GetMultiConvOrP25Item(p);

            if (menu.IsMenuItemEnabled(p, lwMultiConvOrP25ItemId, uichwm_menuActionId_t.uichwm_locationLogsAdvancedSettingsMenu) ||
                menu.IsMenuItemEnabled(p, lwMultiConvOrP25ItemId, uichwm_menuActionId_t.uichwm_locationLogs) ||
                fKeys.IsFunctionAssignedToKey(p, pcapps_functionKey_t.pcapps_functionKey_locationLogs))
            {
                var p25MenuStructure = menu.GetMenuStructureItem(p, menu.GetMultiConvOrP25Uiid(p));
                var locationLogMenuName = menu.GetMenuLabel(p,
                    p25MenuStructure, uichwm_menuActionId_t.uichwm_locationLogs, false);
                var locationLogMenuOption = menu.GetMenuLabel(p,
                    p25MenuStructure, uichwm_menuActionId_t.uichwm_locationLogsAdvancedSettingsMenu, false);
                var function =
                    fKeys.GetFunctionKeyLabel(p, pcapps_functionKey_t.pcapps_functionKey_locationLogs);

                tier.Messenger.Notify(
                    Resources.CannotDisableOptionalExtensionsWhileLocationLogsIsEnabled,
                    NotifyStyle.Err, locationLogMenuName, locationLogMenuOption, function);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the flags from scratch on each call, starting from none. For example, with both
        /// the logs menu and the setup menu enabled, the stored value is menu | setupMenu. The
        /// result is written to head UI record 1.
        /// </summary>
        public virtual void UpdateLocationLogsMenuOptions(IProvider provider, Menu menu)
        {
            var locationLogMenu = dsdbm_locationLogsMenu_t.dsdbm_locationLogsMenu_none;
            if (menu.IsMenuItemEnabled(provider, menu.GetMultiConvOrP25Item(provider),
                uichwm_menuActionId_t.uichwm_locationLogs))

                locationLogMenu |= dsdbm_locationLogsMenu_t.dsdbm_locationLogsMenu_menu;

            if (menu.IsMenuItemEnabled(provider, menu.GetMultiConvOrP25Item(provider),
                uichwm_menuActionId_t.uichwm_locationLogsSetupMenu))
                locationLogMenu |= dsdbm_locationLogsMenu_t.dsdbm_locationLogsMenu_setupMenu;

            var uiHeadData = provider.Head().DSDBM_UI;

            uiHeadData[1].DSDBM_LOCATIONS_LOGS_MENU_OPTIONS = locationLogMenu;
        }

        /// <summary>
        /// An interval of 0 turns periodic reporting off and is always accepted. Otherwise it must
        /// exceed the profile's suppression time, and it must pass the retry check for every MPT
        /// data parameter row using this profile. For example, suppression 10 with interval 10
        /// fails.
        /// </summary>
        public virtual bool ValidateReportingInterval(IProvider provider, int reportingInterval, int recordNumber)
        {
            if (reportingInterval == 0)
                return true;

            var reportTriggerProfile = provider.Torso().DSDBM_GPS_REPORT_TRIGGERS[recordNumber];
            var suppressionTime = reportTriggerProfile.DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME;

            if (reportingInterval <= suppressionTime)
            {
                provider.Messenger.Notify(Resources.ReportingIntervalMustBeGreaterThanReportSuppressionTime,
                    NotifyStyle.Err);
                return false;
            }

            var reportTriggerProfileId = reportTriggerProfile.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_ID;

            var mptGpsParameters = provider.Torso().DSDBM_MPT_DATA_PARAMETERS;
            // Exists() guards layouts that have no MPT data parameter item.
            if (mptGpsParameters.Exists() && mptGpsParameters.Any(row =>
                    row.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID == reportTriggerProfileId &&
                    !ValidateMptOrDmrTrunkedReportingInterval(reportingInterval, row)))
            {
                provider.Messenger.Notify(Resources.DataParamsReportingIntervalFailValidationAllProfiles,
                    NotifyStyle.Err);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The interval must cover every retry. For example, a retry period of 5 with 4 attempts
        /// requires an interval of at least 20, so 15 fails and 20 passes.
        /// </summary>
        public virtual bool ValidateMptOrDmrTrunkedReportingInterval(int reportingInterval,
            DSDBM_MPT_DATA_PARAMETERSRow dataParamsRow)
        {
            if (reportingInterval == 0)
                return true;

            var transmitRetryPeriod = dataParamsRow.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD;
            var retryAttempts = dataParamsRow.DSDBM_MPT_GPS_RETRY_ATTEMPTS;

            return reportingInterval >= transmitRetryPeriod * retryAttempts;
        }

        /// <summary>
        /// Only checked when the profile's periodic interval is non-zero, and the suppression time
        /// must be strictly less. For example, interval 30 rejects a suppression time of 30 but
        /// allows 29.
        /// </summary>
        public virtual bool ValidateReportSuppressionTime(IProvider provider, int suppressionTime, int recordNumber)
        {
            var gpsReportTriggerProfiles = provider.Items[(int)dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_REPORT_TRIGGERS];
            var reportingInterval =
                gpsReportTriggerProfiles["DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL"]
                    .get_ValueLong(recordNumber);

            if (reportingInterval != 0 && reportingInterval <= suppressionTime)
            {
                provider.Messenger.Notify(Resources.ReportSuppressionTimeMustBeLessThanReportingInterval,
                    NotifyStyle.Err);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Blocks programming a portable that lacks an internal GPS receiver when its port is set
        /// to the internal receiver and any profile enables location service. The failure message
        /// quotes the enabled option's text and the field label.
        /// </summary>
        public virtual ValidationResult PreProgramValidateLocationService(IProvider provider, IRadioInfo radioInfo)
        {
            var reportTriggerProfiles = provider.Torso().DSDBM_GPS_REPORT_TRIGGERS;
            var gpsPort = provider.Torso().DSDBM_GPS[1].DSDBM_GPS_SERIAL_PORT;
            if (!radioInfo.HasCapability(HardwareCapability.InternalGpsReceiver) &&
                TierTypeProperties.IsPortable(provider) &&
                gpsPort == dsdbm_portId_t.dsdbm_portId_InternalGPSReceiver &&
                reportTriggerProfiles.Any(p => p.DSDBM_LOCATION_SERVICE == dsdbm_locationService_t.dsdbm_locationService_enable))
            {
                var field = reportTriggerProfiles.DSDBM_LOCATION_SERVICE;
                var options = field.GetEnumString((int) dsdbm_locationService_t.dsdbm_locationService_enable);
                var location = field.GetFieldLabel();

                return ValidationResult.Failure(string.Format(
                    Resources._IsNotASupportedValueFor_OnConnectedRadio,
                    options, location));
            }

            return ValidationResult.Success();
        }
        #region v_7_1_35062_sql_pre
        /// <summary>
        /// Converts the older single set of GPS settings into profile rows. A profile's ID equals
        /// its record number (see CreateTriggerProfile), which is why the ID is used directly as
        /// the record number below.
        /// </summary>
        public virtual void BackwardsCompatibilityUpgradeToReportTriggerProfiles(IProvider oldProvider,
            IProvider newProvider)
        {
            var gps = oldProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS];
            var gpsReportTriggerProfiles =
                newProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_REPORT_TRIGGERS];
            var alphaLabels = newProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_ALPHA_LABEL];
            var distanceSpeedThresholds =
                newProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS];

            // Stays 0 when reporting was unchecked, so every network is then set to no profile.
            var reportTriggerProfileId = 0;
            if (IsLocationReportingCheckboxChecked(oldProvider))
                reportTriggerProfileId = CreateTriggerProfile(gpsReportTriggerProfiles, alphaLabels);

            //All networks must reference the new profile
            var networks = newProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_NETWORKS];
            foreach (var recordNumber in networks.RecordNumbers)
                networks["DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID"].set_ValueLong(
                    recordNumber, reportTriggerProfileId);

            if (reportTriggerProfileId > 0)
            {
                gpsReportTriggerProfiles["DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT"].set_ValueLong(
                    reportTriggerProfileId,
                    gps["GPSSendOnEmergencyCallout"].get_ValueLong(1));

                gpsReportTriggerProfiles["DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR"].set_ValueLong(
                    reportTriggerProfileId,
                    gps["DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR"]
                        .get_ValueLong(1));

                // Older layouts may lack the advanced fields entirely; only the first name is
                // tested, and all are copied when it exists.
                if (gps.Fields.Exists(AdvancedLocationReportingFields.First()))
                {
                    foreach (var field in AdvancedLocationReportingFields)
                        gpsReportTriggerProfiles[field].set_ValueLong(reportTriggerProfileId,
                            gps[field].get_ValueLong(1));
                }

                // Every threshold row in the new layout is re-pointed to the single network
                // profile.
                if (oldProvider.Items.Exists((int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS))
                {
                    var distanceSpeedThresholdProfileId =
                        newProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS][
                            "DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID"];
                    foreach (var recordNumber in distanceSpeedThresholdProfileId.RecordNumbers)
                        distanceSpeedThresholdProfileId.set_ValueLong(recordNumber, reportTriggerProfileId);
                }

            }

            // Each MPT row gets its own new profile only when its reporting interval was enabled,
            // and 0 otherwise. Old and new MPT items are indexed with the same record number, so
            // their rows must line up.
            if (oldProvider.Items.Exists((int) dsdbm_items_main.dsdbm_items_main_DSDBM_MPT_DATA_PARAMETERS))
            {
                var mptParams =
                    oldProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_MPT_DATA_PARAMETERS];
                foreach (var recordNumber in mptParams.RecordNumbers)
                    if (mptParams["DSDBM_MPT_GPS_REPORTING_INTERVAL_ENABLED"].get_ValueLong(
                            recordNumber) !=
                        (int) dsdbm_enable_t.dsdbm_enable)
                        newProvider
                                .Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_MPT_DATA_PARAMETERS][
                                    "DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID"].set_ValueLong(recordNumber,
                            0); //Profile is not used
                    else
                    {
                        var mptGpsReportTriggerProfileId = CreateTriggerProfile(gpsReportTriggerProfiles, alphaLabels);
                        newProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_MPT_DATA_PARAMETERS][
                                "DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID"].set_ValueLong(recordNumber,
                            mptGpsReportTriggerProfileId);

                        gpsReportTriggerProfiles["DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME"].set_ValueLong(
                                mptGpsReportTriggerProfileId,
                            mptParams["DSDBM_MPT_GPS_REPORT_SUPPRESSION_TIME"].get_ValueLong(
                                recordNumber));
                        
                        var reportingInterval =
                            mptParams["DSDBM_MPT_GPS_REPORTING_INTERVAL"]
                                .get_ValueLong(recordNumber);
                        gpsReportTriggerProfiles["DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL"].set_ValueLong(
                                mptGpsReportTriggerProfileId,
                            reportingInterval);
                        
                        gpsReportTriggerProfiles["DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION"].set_ValueLong(
                                mptGpsReportTriggerProfileId,
                            mptParams["DSDBM_MPT_GPS_INTERVAL_RANDOM"]
                                .get_ValueLong(recordNumber));
                        gpsReportTriggerProfiles["DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP"].set_ValueLong(
                                mptGpsReportTriggerProfileId,
                            mptParams["DSDBM_MPT_AVL_STARTUP_MESSAGE_ENABLED"].get_ValueLong(recordNumber));
                        // The delta distance becomes a threshold row scaled by 100; for example, 5
                        // is stored as 500. A zero delta distance adds no row.
                        var mptDeltaDistanceThreshold =
                            mptParams["DSDBM_MPT_GPS_REPORT_TRIGGER_DELTA_DISTANCE"].get_ValueLong(recordNumber);

                        //Add distance threshold if set
                        if (mptDeltaDistanceThreshold != 0)
                        {
                            var distanceSpeedThresholdsRecordNumber = distanceSpeedThresholds.AddRecord();
                            distanceSpeedThresholds["DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID"].set_ValueLong(
                                distanceSpeedThresholdsRecordNumber, mptGpsReportTriggerProfileId);
                            distanceSpeedThresholds["DSDBM_GPS_DISTANCE_THRESHOLD"].set_ValueLong(
                                distanceSpeedThresholdsRecordNumber, mptDeltaDistanceThreshold * 100);
                        }
                    }
            }
        }

        #endregion

        /// <summary>
        /// Adds a profile row whose ID is its own record number, plus an alpha label formatted with
        /// that number. The label pointer is the alpha label record number minus one; for example,
        /// label record 3 gives pointer 2.
        /// </summary>
        private int CreateTriggerProfile(IDbItem reportTriggers, IDbItem alphaLabels)
        {
            var recordNumber = reportTriggers.AddRecord();
            reportTriggers["DSDBM_GPS_REPORT_TRIGGERS_PROFILE_ID"].set_ValueLong(recordNumber, recordNumber);

            var alphaLabelRecordNumber = alphaLabels.AddRecord();
            alphaLabels["DSDBM_ALPHA_LABEL_LABEL"].set_ValueString(alphaLabelRecordNumber,
                string.Format(Resources.Profile_Tk0_, recordNumber));
            alphaLabels["DSDBM_ALPHA_LABEL_TYPE"].set_ValueLong(alphaLabelRecordNumber,
                (int) dsdbm_alphaLabelType_t.dsdbm_alpha_label_reportTriggerProfile);
            reportTriggers["DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL_POINTER"].set_ValueLong(
                recordNumber, alphaLabelRecordNumber - 1);

            return recordNumber;
        }

        #region v_7_1_35062_sql_post
        /// <summary>
        /// Reverses the upgrade. It uses the first non-zero profile referenced by networks, which
        /// the compatibility check has limited to a single distinct ID. The profile's ID is first
        /// resolved to its record number.
        /// </summary>
        public virtual void BackwardsCompatibilityDowngradeFromReportTriggerProfiles(IProvider oldProvider,
            IProvider newProvider)
        {
            var gps = oldProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS];
            var gpsReportTriggerProfiles =
                newProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_REPORT_TRIGGERS];
            var distanceSpeedThresholds =
                newProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS];

            var reportTriggerProfileId = GetConvOrP25AssignedTriggerProfileIds(newProvider).FirstOrDefault();
            if (reportTriggerProfileId != 0)
            {
                var reportingKeyNumber = GetProfileRecordById(newProvider, reportTriggerProfileId);
                gps["GPSSendOnEmergencyCallout"].set_ValueLong(
                    1,
                    gpsReportTriggerProfiles["DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT"].get_ValueLong(
                        reportingKeyNumber));
                gps["DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR"].set_ValueLong(
                    1,
                    gpsReportTriggerProfiles["DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR"]
                        .get_ValueLong(reportingKeyNumber));

                if (gps.Fields.Exists(AdvancedLocationReportingFields.First()))
                {
                    foreach (var field in AdvancedLocationReportingFields)
                        gps[field].set_ValueLong(1, gpsReportTriggerProfiles[field]
                            .get_ValueLong(reportingKeyNumber));
                }


                // The old threshold rows are emptied and replaced with just the rows belonging to
                // the chosen profile.
                if (oldProvider.Items.Exists((int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS))
                {
                    oldProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS]
                        .EmptyItem(true);
                    newProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS]
                        .CopyToItemByFilterLong(
                            oldProvider.Items[
                                (int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS],
                            "DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID",
                            reportTriggerProfileId);
                }
            }

            if (oldProvider.Items.Exists((int) dsdbm_items_main.dsdbm_items_main_DSDBM_MPT_DATA_PARAMETERS))
            {
                var mptParams =
                    oldProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_MPT_DATA_PARAMETERS];
                // Rows with no profile are skipped and keep whatever values the old MPT item
                // already held.
                foreach (var recordNumber in mptParams.RecordNumbers)
                {
                    var reportTriggerId = newProvider
                        .Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_MPT_DATA_PARAMETERS][
                            "DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID"].get_ValueLong(recordNumber);
                    if (reportTriggerId == 0)
                        continue;

                    var reportingKeyNumber = GetProfileRecordById(newProvider, reportTriggerId);

                    mptParams["DSDBM_MPT_GPS_REPORT_SUPPRESSION_TIME"].set_ValueLong(recordNumber,
                        gpsReportTriggerProfiles["DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME"].get_ValueLong(
                            reportingKeyNumber));
                    
                    var reportingInterval = gpsReportTriggerProfiles["DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL"]
                        .get_ValueLong(reportingKeyNumber);
                    // An interval of 0 maps to the enabled flag being off, with the interval field
                    // given the fixed value 10 instead of 0.
                    var reportingIntervalIsEnabled = reportingInterval != 0;
                    mptParams["DSDBM_MPT_GPS_REPORTING_INTERVAL_ENABLED"].set_ValueLong(
                            recordNumber,
                        reportingIntervalIsEnabled ? 1 : 0);
                    mptParams["DSDBM_MPT_GPS_REPORTING_INTERVAL"].set_ValueLong(recordNumber,
                        reportingIntervalIsEnabled ? reportingInterval : 10);
                    
                    mptParams["DSDBM_MPT_GPS_INTERVAL_RANDOM"].set_ValueLong(recordNumber,
                        gpsReportTriggerProfiles["DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION"]
                            .get_ValueLong(reportingKeyNumber));
                    mptParams["DSDBM_MPT_AVL_STARTUP_MESSAGE_ENABLED"].set_ValueLong(
                            recordNumber,
                        gpsReportTriggerProfiles["DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP"].get_ValueLong(
                            reportingKeyNumber));

                    // Only the first threshold row of the profile is used, and the scale is
                    // divided back by 100 with integer division. For example, 550 becomes 5, and
                    // no row gives 0.
                    var distanceSpeedThresholdsRecordNumber =
                        GetDistanceSpeedRecordForProfile(newProvider, reportTriggerId);
                    mptParams["DSDBM_MPT_GPS_REPORT_TRIGGER_DELTA_DISTANCE"].set_ValueLong(recordNumber,
                        distanceSpeedThresholdsRecordNumber != 0
                            ? distanceSpeedThresholds["DSDBM_GPS_DISTANCE_THRESHOLD"]
                                  .get_ValueLong(distanceSpeedThresholdsRecordNumber) / 100
                            : 0);
                }
            }
        }

        /// <summary>
        /// Returns the first threshold record for the profile, or 0 when it has none.
        /// </summary>
        private int GetDistanceSpeedRecordForProfile(IProvider provider, int profileId)
        {
            var distanceSpeedThresholds =
                provider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS];
            return distanceSpeedThresholds.RecordNumbers.Where(recordNumber =>
                distanceSpeedThresholds["DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID"]
                    .get_ValueLong(recordNumber) == profileId).FirstOrDefault();
        }

        #endregion

        #region v_7_1_35062_sql_backwards_compatibility_check

        /// <summary>
        /// Lazily yields each network's non-zero profile ID, keeping duplicates.
        /// </summary>
        private IEnumerable<int> GetConvOrP25AssignedTriggerProfileIds(IProvider provider)
        {
            var profileIdField = provider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_NETWORKS]
                .Fields["DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID"];
            return profileIdField.RecordNumbers.Select(recordNumber =>
                new
                {
                    recordNumber,
                    profileId = profileIdField.get_ValueLong(recordNumber)
                }).Where(a => a.profileId != 0).Select(a => a.profileId);
        }

        /// <summary>
        /// The older layout holds one network profile and one delta distance per MPT row. Downgrade
        /// is refused if networks use more than one distinct profile, with a DMR-specific message
        /// on DMR tiers. It is also refused if any profile used by MPT rows has more than one
        /// threshold row. For example, if MPT uses profile 2 and two threshold rows carry ID 2, the
        /// check fails.
        /// </summary>
        public virtual bool BackwardsCompatibilityCheckReportTriggerProfiles(IProvider newProvider)
        {
            var reportTriggerProfileIds = GetConvOrP25AssignedTriggerProfileIds(newProvider);

            var singleMessage = Resources.BackwardsCompatibilityMultipleTriggerProfilesNotSupported;

            var dmrSingleMessage = Resources.BackwardsCompatibilityMultipleTriggerProfilesNotSupportedDmr;

            if ((reportTriggerProfileIds.Distinct().Count() > 1))
            {
                newProvider.Messenger.Notify(TierTypeProperties.IsDmr(newProvider)
                        ? dmrSingleMessage
                        : singleMessage,
                    NotifyStyle.Err);
                return false;
            }

            if (newProvider.Items.Exists((int) dsdbm_items_main.dsdbm_items_main_DSDBM_MPT_DATA_PARAMETERS))
            {
                var mptDmrProfileIdField = newProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_MPT_DATA_PARAMETERS]
                    .Fields["DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID"];
                var mptReportTriggerProfileIds = mptDmrProfileIdField.RecordNumbers.Select(recordNumber =>
                    new
                    {
                        recordNumber,
                        profileId = mptDmrProfileIdField.get_ValueLong(recordNumber)
                    }).Where(a => a.profileId != 0).Select(a => a.profileId).Distinct();

                var distanceSpeedThresholdsProfileField =
                    newProvider.Items[(int) dsdbm_items_main.dsdbm_items_main_DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS]
                        .Fields["DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID"];
                // Holds the profile ID of each threshold row, one entry per row, so counting an ID
                // gives that profile's number of thresholds.
                var gpsReportingTriggerDeltaDistances = distanceSpeedThresholdsProfileField.RecordNumbers.Select(
                    recordNumber =>
                        distanceSpeedThresholdsProfileField.get_ValueLong(recordNumber)).ToArray();

                if (mptReportTriggerProfileIds.Any(id =>
                    gpsReportingTriggerDeltaDistances.Count(dId => id == dId) > 1))
                {
                    newProvider.Messenger.Notify(Resources
                            .BackwardsCompatibilityMultipleDistanceSpeedThresholdsNotSupportForMptDmr,
                        NotifyStyle.Err);
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region v_7_1_35052_sql_backwards_compatibility_pre
        /// <summary>
        /// Marks location-related menu labels, programmable action labels and torso proxy action
        /// labels as custom-defined, and also sets the custom flag on info string record 149.
        /// </summary>
        public virtual void BackwardsCompatibilitySetCustomLabelFlags(IProvider provider)
        {
            BackwardsCompatibilitySetCustomLabelFlags(
                provider.Head().DSDBM_MENU_STRUCTURE.DbItem, "DSDBM_MENU_LABEL_ID",
                "DSDBM_CUSTOM_MENU_LABEL_DEFINED",
                (int) dsdbm_LocationIds.DSDBM_LOCATIONID_LOCATION,
                (int) dsdbm_LocationIds.DSDBM_LOCATIONID_LOCATION_LOGS_MENU,
                (int) dsdbm_LocationIds.DSDBM_LOCATIONID_LOCATION_LOGS_ADVANCED_SETTINGS_MENU
            );

            BackwardsCompatibilitySetCustomLabelFlags(
                provider.Head().DSDBM_PROGRAMMABLE_ACTION.DbItem, "ProgrammableActionType",
                "DSDBM_CUSTOM_UI_PROG_ACTION_LABEL_DEFINED",
                (int) dsdbm_LocationIds.DSDBM_LOCATIONID_LOCATION_SERVICE,
                (int) dsdbm_LocationIds.DSDBM_LOCATIONID_REPORTING
            );

            BackwardsCompatibilitySetCustomLabelFlags(
                provider.Torso().DSDBM_TORSO_PROXY_ACTION.DbItem, "DSDBM_FN_PROXY_ACTION_TYPE",
                "DSDBM_CUSTOM_TOSRO_PROG_ACTION_LABEL_DEFINED",
                (int) dsdbm_LocationIds.DSDBM_LOCATIONID_LOCATION_SERVICE
            );


            provider.Head().DSDBM_INFO_STRINGS.DbItem["DSDBM_CUSTOM_INFO_STRING_DEFINED"].set_ValueLong(149,
                (int) dsdbm_enable_t.dsdbm_enable);
        }

        /// <summary>
        /// Sets the flag to 1 on every record whose ID field value is in the list. Flags on other
        /// records are left unchanged.
        /// </summary>
        private static void BackwardsCompatibilitySetCustomLabelFlags(IDbItem item, string idFieldName,
            string customFlagFieldName, params int[] locationIds)
        {
            foreach (var recordNumber in item.RecordNumbers)
            {
                if (locationIds.Contains(item[idFieldName].get_ValueLong(recordNumber)))
                    item[customFlagFieldName].set_ValueLong(recordNumber, 1);
            }
        }
        #endregion

        #region v_7_7_52692_TIERS-27897_backwards_compatibility
        /// <summary>
        /// Test mode is forced off before the check, so this side effect applies whatever the
        /// result. The check itself requires SBAS to be at its default, naming the serial protocol
        /// form on DMR tiers and the radio API form on other tiers.
        /// </summary>
        public virtual bool BackwardsCompatibilityCheckSbas(IProvider provider)
        {
            var gps = provider.Torso().DSDBM_GPS[1];

            gps.DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED = dsdbm_enable_t.dsdbm_disable;

            var apiName = TierTypeProperties.IsDmr(provider)
                ? Resources.FormName_usrctlSerialProtocol
                : Resources.FormName_usrctlGartenoRadioAPI;
            return _backwardsCompatibility.EnsureValuesAreDefault(provider,
                "DSDBM_GPS_SBAS_LOCATION_ENABLED", apiName);
        }

        #endregion

        #region v_7_1_35040_sql_backwards_compatibility_check

        /// <summary>
        /// Checks that the destination supports every display option value chosen in the head
        /// display option item.
        /// </summary>
        private bool BackwardsCompatibilityCheckLocationDisplayOptions(IProvider sourceProvider, IProvider destProvider)
        {
            return _backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider,
                dsdbm_items_head.dsdbm_items_head_DSDBM_GPS_DISPLAY_OPTION,
                "DSDBM_GPS_DISPLAY_OPTION");
        }

        /// <summary>
        /// Fails if the location service field holds the enum value 1 in any row checked by the
        /// helper.
        /// </summary>
        private bool BackwardsCompatibilityCheckForGlonassLocationService(IProvider provider)
        {
            return _backwardsCompatibility.EnsureEnumValueNotSet(provider, "DSDBM_LOCATION_SERVICE",
                1);
        }

        /// <summary>
        /// Checks that the destination supports every network GPS reporting format value in use.
        /// </summary>
        private bool BackwardsCompatibilityCheckReportingFormat(IProvider sourceProvider, IProvider destProvider)
        {
            return _backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider,
                "DSDBM_NETWORK_GPS_REPORTING_FORMAT");
        }
        
        /// <summary>
        /// Requires the lone-worker interval to hold 0 and names the report triggers form in any
        /// message.
        /// </summary>
        private bool BackwardsCompatibilityCheckLoneWorkerReportingInterval(IProvider provider)
        {
            return _backwardsCompatibility.EnsureFieldHasValue(provider,
                "DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL", Resources.FormName_usrctlLocationReportTriggers, 0);
        }
        
        /// <summary>
        /// &amp;&amp; short-circuits, so the no-fix icon is checked only when the fix icon check
        /// passes.
        /// </summary>
        private bool BackwardsCompatibilityCheckFixIcons(IProvider provider)
        {
            return _backwardsCompatibility.EnsureFieldNotSet(provider, 
                    "DSDBM_LOCATION_DISPLAY_FIX_ICON", Resources.FormName_usrctlUIPreferences)
                && _backwardsCompatibility.EnsureFieldNotSet(provider,
                    "DSDBM_LOCATION_DISPLAY_NO_FIX_ICON", Resources.FormName_usrctlUIPreferences);
        }

        #endregion
    }
}
