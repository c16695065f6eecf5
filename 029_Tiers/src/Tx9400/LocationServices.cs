/*
 * Extends the common location services for this tier by wiring hooks at initialization. Seven
 * destination, port and address-processing fields are enabled only while location reporting is
 * checked. The destination IP address is mapped between its raw stored form and its edited form
 * around each read and write. A backwards-compatibility check for the payload format identifier is
 * also registered.
 */
using Garteno.DataSchema;
using Tiers.Common;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common.AlphaLabel;
using Types;
using Types.Handlers;

namespace Tiers.Tx9400
{
    public class LocationServices : Tiers.Common.LocationServices
    {
        /// <summary>
        /// Shared by the post-read and pre-write hooks so both directions of the IP address mapping
        /// use the same instance.
        /// </summary>
        private readonly IPAddressUtil _ipAddressUtil;

        public LocationServices(LabelUtil labelUtil, IPAddressUtil ipAddressUtil, ICommonBackwardsCompatibility backwardsCompatibility)
            : base(labelUtil, backwardsCompatibility)
        {
            _ipAddressUtil = ipAddressUtil;
        }

        public override void Initialize(ITierHooks tierHooks)
        {
            base.Initialize(tierHooks);

            tierHooks.RegisterFieldEnableHandler("DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM1", IsLocationReportingCheckboxChecked);
            tierHooks.RegisterFieldEnableHandler("DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM2", IsLocationReportingCheckboxChecked);
            tierHooks.RegisterFieldEnableHandler("DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM3", IsLocationReportingCheckboxChecked);
            tierHooks.RegisterFieldEnableHandler("DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM4", IsLocationReportingCheckboxChecked);
            tierHooks.RegisterFieldEnableHandler("DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT", IsLocationReportingCheckboxChecked);
            tierHooks.RegisterFieldEnableHandler("DSDBM_TIER2_LOCATION_RADIO_UDP_PORT", IsLocationReportingCheckboxChecked);
            tierHooks.RegisterFieldEnableHandler("DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES", IsLocationReportingCheckboxChecked);

            // After each read, the raw DSDBM_GPS value under the destination IP address prefix is
            // mapped into its edited form. The next line maps it back before each write, so the
            // two registrations must stay paired or edits would not reach the stored item.
            tierHooks.RegisterPostReadProcessing(Method.Id(_ipAddressUtil, (IPAddressUtil i, IProvider provider) => i.MapFromRaw(provider.Torso().DSDBM_GPS.DbItem, "DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS")));
            tierHooks.RegisterPreWriteProcessing(Method.Id(_ipAddressUtil, (IPAddressUtil i, IProvider provider) => i.MapToRaw(provider.Torso().DSDBM_GPS.DbItem, "DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS")));

            // The check is tied to TierType.TxP25Phase2 and 351 as the hook API takes them, so it
            // runs only for that registration.
            tierHooks.RegisterBackwardsCompatibility(TierType.TxP25Phase2, 351, BackwardsCompatibilityCheckFormatIdentifier);
        }


        /// <summary>
        /// Returns whether every payload format identifier enum value in the source provider is
        /// supported by the destination, passing the location report formats form name along to the
        /// shared check.
        /// </summary>
        private bool BackwardsCompatibilityCheckFormatIdentifier(IProvider sourceProvider, IProvider destProvider)
        {
            return _backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER", Resources.FormName_usrctlLocationReportFormats.FormJoinWithTrailing() );
        }
    }
}
