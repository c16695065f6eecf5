/*
 * Sets up DMR location (GPS) field rules for conventional and trunked networks on top of the
 * inherited `T8200.Gps` rules, and adds two compatibility callbacks. `Initialize` registers
 * predicates that decide when fields are enabled, reset rules, validated handlers and the
 * forward/backward callbacks. Embedded location format fields are enabled only when
 * position-during-voice-calls is on. Raw-address fields and prefix-ident fields are split by
 * whether the dialling scheme is Raw. When trunked voice-call position is off, the embedded format
 * is kept equal to the GPS format by copying it across.
 */
using Garteno.DataSchema;
using DataSchema = Garteno.DataSchema;

namespace Tiers.TxDmr
{
    public class Gps : T8200.Gps
    {
        /// <summary>
        /// Record index in the info strings item where the legacy location title string lives; both
        /// title-string methods at the end of the class write to this record.
        /// </summary>
        private const int _legacyGpsTitleStringRecord = 420;

        /// <summary>
        /// Builds its own `LabelUtil` and passes null for backwards compatibility, so only the
        /// public constructor supplies a real compatibility object.
        /// </summary>
        internal Gps()
            : this(new Common.AlphaLabel.LabelUtil(), null)
        {
        }

        public Gps(Common.AlphaLabel.LabelUtil labelUtil, Common.ICommonBackwardsCompatibility backwardsCompatibility)
            : base(labelUtil, backwardsCompatibility)
        {
        }

        public override void Initialize(Common.ITierHooks tierHooks)
        {
            // The base registrations run first, so the handlers below are added after the
            // inherited location rules.
            base.Initialize(tierHooks);

            // Conventional
            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS", IsLocationSerialPortEnabled);
            // The conventional embedded format needs both the serial port and TX position during
            // voice calls, per `ShouldEnableConventionalEmbeddedLocationFormat`.
            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT", ShouldEnableConventionalEmbeddedLocationFormat);
            tierHooks.ResetIfDisabled("DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT", "DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS");
            tierHooks.ResetIfDisabled("DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT", true, "DSDBM_GPS_SERIAL_PORT_ENABLED");

            //Trunked
            tierHooks.RegisterFieldEnableHandler("DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE", ShouldEnabledGPSSupplementaryDataFields);
            // All trunked supplementary data fields share one predicate, so they enable and
            // disable together.
            tierHooks.RegisterFieldEnableHandler("DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE", ShouldEnabledGPSSupplementaryDataFields);
            tierHooks.RegisterFieldEnableHandler("DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL", ShouldEnabledGPSSupplementaryDataFields);
            tierHooks.RegisterFieldEnableHandler("DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST", ShouldEnabledGPSSupplementaryDataFields);
            tierHooks.RegisterFieldEnableHandler("DSDBM_GPS_DURING_VOICE_CALL", ShouldEnabledGPSSupplementaryDataFields);
            tierHooks.RegisterFieldEnableHandler("DSDBM_GPS_FORMAT", ShouldEnabledGPSSupplementaryDataFields);
            tierHooks.RegisterFieldEnableHandler("DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL", ShouldEnabledGPSSupplementaryDataFields);

            // The trunked embedded format needs the shared supplementary predicate plus
            // `DSDBM_GPS_DURING_VOICE_CALL` enabled.
            tierHooks.RegisterFieldEnableHandler("DSDBM_EMBEDDED_GPS_FORMAT", ShouldEnableTrunkedEmbeddedLocationFormat);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT", ShouldEnabledGPSSupplementaryDataFields);

            // These raw-address fields are enabled only under the Raw dialling scheme, the exact
            // complement of the prefix-ident overrides below.
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_AVL_RAW_ADDRESS", LocationRawFieldEnabled);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_AVL_STARTUP_MESSAGE_RAW_ADDRESS", LocationReportRawFieldEnabled);

            tierHooks.ResetIfDisabled("DSDBM_GPS_DURING_VOICE_CALL", "DSDBM_TRUNKED_NETWORK_TYPE");
            tierHooks.ResetIfDisabled("DSDBM_GPS_DURING_VOICE_CALL", true, "DSDBM_GPS_SERIAL_PORT_ENABLED", "DSDBM_MPT_DIAGNOSTICS_GPS_SIM");

            tierHooks.ResetIfDisabled("DSDBM_GPS_FORMAT", "DSDBM_TRUNKED_NETWORK_TYPE");
            tierHooks.ResetIfDisabled("DSDBM_GPS_FORMAT", true, "DSDBM_GPS_SERIAL_PORT_ENABLED", "DSDBM_MPT_DIAGNOSTICS_GPS_SIM");

            tierHooks.ResetIfDisabled("DSDBM_EMBEDDED_GPS_FORMAT", "DSDBM_TRUNKED_NETWORK_TYPE");
            tierHooks.ResetIfDisabled("DSDBM_EMBEDDED_GPS_FORMAT", true, "DSDBM_GPS_SERIAL_PORT_ENABLED", "DSDBM_MPT_DIAGNOSTICS_GPS_SIM");

            tierHooks.ResetIfDisabled("DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT", "DSDBM_TRUNKED_NETWORK_TYPE");
            tierHooks.ResetIfDisabled("DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT", true, "DSDBM_GPS_SERIAL_PORT_ENABLED", "DSDBM_MPT_DIAGNOSTICS_GPS_SIM");

            // Changing either voice-call position or GPS format re-runs the embedded-format sync
            // for that record.
            tierHooks.RegisterFieldValidatedHandler("DSDBM_GPS_DURING_VOICE_CALL", RecalculateTrunkedEmbeddedLocationFormatIfRequired);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_GPS_FORMAT", RecalculateTrunkedEmbeddedLocationFormatIfRequired);

            // Compatibility
            tierHooks.RegisterForwardsCompatibility((Types.TierType) 32, 316, CopyAllToEmbeddedFormat);
            tierHooks.RegisterBackwardsCompatibility((Types.TierType) 32, 315, BackwardsCompatibiltyCheckLocationFormats);
        }

        /// <summary>
        /// Example: serial port enabled but TX position during voice calls Disabled gives false, so
        /// the conventional embedded format stays disabled.
        /// </summary>
        private bool ShouldEnableConventionalEmbeddedLocationFormat(Types.IProvider provider, int recordNumber)
        {
            return IsLocationSerialPortEnabled(provider)
                && IsConventionalSendPoitionDuringVoiceCallsEnabled(provider, recordNumber);
        }

        private bool IsConventionalSendPoitionDuringVoiceCallsEnabled(Types.IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_DMR_T2_NETWORK[recordNumber].DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS ==
                DataSchema.dsdbm_enable_t.Enabled;
        }

        private bool ShouldEnableTrunkedEmbeddedLocationFormat(Types.IProvider provider, int recordNumber)
        {
            return ShouldEnabledGPSSupplementaryDataFields(provider, recordNumber)
                && IsTrunkedSendPoitionDuringVoiceCallsEnabled(provider, recordNumber);
        }

        private bool IsTrunkedSendPoitionDuringVoiceCallsEnabled(Types.IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_DMR_DATA_PARAMETERS[recordNumber].DSDBM_GPS_DURING_VOICE_CALL ==
                DataSchema.dsdbm_enable_t.Enabled;
        }

        /// <summary>
        /// The base result is further restricted: under the Raw dialling scheme the prefix-ident
        /// fields are off, and `LocationRawFieldEnabled` turns the raw-address field on instead.
        /// </summary>
        protected override bool LocationPrefixIdentFieldsEnabled(Types.IProvider provider, int recordNumber)
        {
            return base.LocationPrefixIdentFieldsEnabled(provider, recordNumber)
                && !(TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber) == DataSchema.dsdbm_diallingScheme_t.Raw);
        }

        /// <summary>
        /// Needs either serial port or location simulation enabled, and the Raw dialling scheme for
        /// this record.
        /// </summary>
        private bool LocationRawFieldEnabled(Types.IProvider provider, int recordNumber)
        {
            return LocationSerialPortOrLocationSimulationEnabled(provider)
                && (TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber)
                        == DataSchema.dsdbm_diallingScheme_t.Raw);
        }

        /// <summary>
        /// Same Raw exclusion as `LocationPrefixIdentFieldsEnabled`, applied to the location report
        /// fields; `LocationReportRawFieldEnabled` is its counterpart.
        /// </summary>
        protected override bool LocationReportPrefixIdentFieldsEnabled(Types.IProvider provider, int recordNumber)
        {
            return base.LocationReportPrefixIdentFieldsEnabled(provider, recordNumber)
                && !(TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber) == DataSchema.dsdbm_diallingScheme_t.Raw);
        }

        private bool LocationReportRawFieldEnabled(Types.IProvider provider, int recordNumber)
        {
            return LocationReportFieldsEnabled(provider, recordNumber)
                && TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber)
                        == DataSchema.dsdbm_diallingScheme_t.Raw;
        }

        /// <summary>
        /// When voice-call position is enabled, the user's embedded format is left alone. Otherwise
        /// it is overwritten with the GPS format. Example: voice-call position Disabled and GPS
        /// format changed to some value F, so the embedded format becomes F.
        /// </summary>
        private void RecalculateTrunkedEmbeddedLocationFormatIfRequired(Types.IProvider provider, int recordNumber)
        {
            if (IsTrunkedSendPoitionDuringVoiceCallsEnabled(provider, recordNumber)) return;
            CopyToEmbeddedFormat(provider.Torso().DSDBM_DMR_DATA_PARAMETERS[recordNumber]);
        }

        private void CopyAllToEmbeddedFormat(Types.IProvider provider)
        {
            // Unlike the per-record handler, this copies on every row whatever its voice-call
            // setting.
            foreach (var dataRow in provider.Torso().DSDBM_DMR_DATA_PARAMETERS)
            {
                CopyToEmbeddedFormat(dataRow);
            }
        }

        private static void CopyToEmbeddedFormat(DataSchema.Torso.DSDBM_DMR_DATA_PARAMETERSRow dataRow)
        {
            dataRow.DSDBM_EMBEDDED_GPS_FORMAT = dataRow.DSDBM_GPS_FORMAT;
        }

        /// <summary>
        /// The checks run in order and stop at the first false: the conventional embedded format
        /// must be at its defaults, the GPS format value must exist in the destination, and the
        /// trunked embedded format must equal the GPS format. Only the enum check reads
        /// `destProvider`.
        /// </summary>
        private bool BackwardsCompatibiltyCheckLocationFormats(Types.IProvider sourceProvider, Types.IProvider destProvider)
        {
            var backwardsCompatibility = TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility;
            return backwardsCompatibility.EnsureValuesAreDefault(sourceProvider, "DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT", TerminalSupportSoftwareResources.Properties.Resources.FormName_usrctlDmrTier2)
                && backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_GPS_FORMAT")
                && BackwardsCompatibilityCheckTrunkedEmbeddedFormatMatches(sourceProvider);
        }

        private bool BackwardsCompatibilityCheckTrunkedEmbeddedFormatMatches(Types.IProvider provider)
        {
            // Uses the `_backwardsCompatibility` inherited from the base class, not the source
            // provider's support object used above.
            return _backwardsCompatibility.CheckFieldsHaveSameValue(provider, "DSDBM_EMBEDDED_GPS_FORMAT", "DSDBM_GPS_FORMAT");
        }

        public bool ShouldManualSendBeEnabled(Types.IProvider provider)
        {
            var support = TierSupportHelpers.Support(provider);
            // Manual send needs both the workgroup UI and either serial port or location
            // simulation enabled.
            return support.TrunkedUserInterface.UseWorkgroupUI(provider) && LocationSerialPortOrLocationSimulationEnabled(provider);
        }

        public virtual void BackwardsCompatibilityCopyLocationTitleString(Types.IProvider destProvider)
        {
            // Copies the info string at record 149 into record 420 and marks record 420 as
            // defined; the clear method below only resets that flag.
            Types.IDbItem infoStringsDbItem = destProvider.HeadPartition.Items[(int)DataSchema.dsdbm_items_main.DSDBM_INFO_STRINGS];
            Types.IDbField titleStringField = infoStringsDbItem["DSDBM_INFO_STRINGS_STRING"];
            Types.IDbField titleDefinedFlagField = infoStringsDbItem["DSDBM_CUSTOM_INFO_STRING_DEFINED"];
            titleStringField.set_ValueString(_legacyGpsTitleStringRecord, titleStringField.get_ValueString(149));
            titleDefinedFlagField.set_ValueLong(_legacyGpsTitleStringRecord, (int)DataSchema.dsdbm_enable_t.Enabled);
        }

        public virtual void BackwardsCompatibilityClearLocationTitleString(Types.IProvider destProvider)
        {
            // Only the defined flag is set to Disabled; the string text at record 420 stays in
            // place.
            destProvider.HeadPartition.Items[(int)DataSchema.dsdbm_items_main.DSDBM_INFO_STRINGS]["DSDBM_CUSTOM_INFO_STRING_DEFINED"].set_ValueLong(_legacyGpsTitleStringRecord, (int)DataSchema.dsdbm_enable_t.Disabled);
        }
    }
}
