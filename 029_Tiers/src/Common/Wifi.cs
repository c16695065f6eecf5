/*
 * Registers the Wi-Fi profile behaviour with the tier hooks, but only for TPG and TPH tiers.
 * Enable rules for each field depend on the profile's operation mode, security mode and DHCP
 * setting. Each station address is edited either as a dotted string field or as four segment
 * fields, and the validated handlers copy each side into the other. After a read, the raw address
 * fields are mapped into the virtual segment fields, and before a write they are mapped back. Form
 * validation, the activate-on-startup flag and the required Wireless feature are driven from the
 * profile count and the current record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common.AlphaLabel;
using Types;
using Types.Handlers;
using XpaCore;
using Method = Types.Handlers.Method;
using TierItemConfiguration = Types.TierItemConfiguration;

namespace Tiers.Common
{
    public class Wifi : IFeatureModule
    {
        /// <summary>
        /// TrimEnd('1') strips the trailing digit, so "…_IP_ADDRESS_NUM1" becomes
        /// "…_IP_ADDRESS_NUM". This prefix is passed to the IPAddressUtil string and segment calls
        /// for the IP address.
        /// </summary>
        private static readonly string _virtualIPFieldNameBase = "DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM1".TrimEnd('1');
        private static readonly string _virtualSubnetMaskFieldNameBase = "DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM1".TrimEnd('1');
        private static readonly string _virtualGatewayIPFieldNameBase = "DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM1".TrimEnd('1');
        private static readonly string _virtualDnsFieldNameBase = "DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM1".TrimEnd('1');

        /// <summary>
        /// The four segment fields of the station IP address. Each one gets a validated handler
        /// that rebuilds the dotted string field from the segments.
        /// </summary>
        private static readonly string[] _stationIPFields =
        {
            "DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM1",
            "DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM2",
            "DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM3",
            "DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM4",
        };
        private static readonly string[] _stationSubnetMaskFields =
        {
            "DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM1",
            "DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM2",
            "DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM3",
            "DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM4",
        };
        private static readonly string[] _stationGatewayIPFields =
        {
            "DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM1",
            "DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM2",
            "DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM3",
            "DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM4",
        };
        private static readonly string[] _stationDnsIPFields =
        {
            "DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM1",
            "DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM2",
            "DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM3",
            "DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM4",
        };
        /// <summary>
        /// Twenty names in all: the sixteen segment fields plus the four dotted string fields, with
        /// each group followed by its string field. Every one of them is enabled only for a station
        /// profile with DHCP disabled.
        /// </summary>
        private static readonly string[] _allStationIPFields = _stationIPFields
            .Concat(new[] { "DSDBM_WIFI_IP_ADDRESS_STRING" })
            .Concat(_stationSubnetMaskFields)
            .Concat(new[] { "DSDBM_WIFI_SUBNET_MASK_STRING" })
            .Concat(_stationGatewayIPFields)
            .Concat(new[] { "DSDBM_WIFI_GATEWAY_IP_ADDRESS_STRING" })
            .Concat(_stationDnsIPFields)
            .Concat(new []{ "DSDBM_WIFI_DNS_IP_ADDRESS_STRING" })
            .ToArray();
        /// <summary>
        /// EAP credential fields. They are enabled only when the security mode is Eap and are
        /// registered for reset against DSDBM_WIFI_SECURITY_MODE.
        /// </summary>
        private static readonly string[] _stationEapFields =
        {
            "DSDBM_WIFI_EAP_METHOD",
            "DSDBM_WIFI_ANONYMOUS_IDENTITY",
            "DSDBM_WIFI_INNER_AUTHENTICATION",
            "DSDBM_WIFI_USERNAME",
            "DSDBM_WIFI_PASSWORD",
        };
        /// <summary>
        /// Fields that apply only to access point profiles: channel settings, the four RADIUS
        /// server address segments and the RADIUS port. No validated handlers are registered for
        /// the RADIUS segments; they take part only in the raw/virtual mapping in
        /// GetIPAddressPairs.
        /// </summary>
        private static readonly string[] _accessPointFields =
        {
            "DSDBM_WIFI_CHANNEL",
            "DSDBM_WIFI_CHANNEL_MODE",
            "DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM1",
            "DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM2",
            "DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM3",
            "DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM4",
            "DSDBM_WIFI_RADIUS_SERVER_PORT",
        };

        private readonly LabelUtil _labelUtil;
        private readonly IPAddressUtil _ipAddressUtil;

        public Wifi(LabelUtil labelUtil, IPAddressUtil ipAddressUtil)
        {
            _labelUtil = labelUtil;
            _ipAddressUtil = ipAddressUtil;
        }


        public void Initialize(ITierHooks tierHooks)
        {
            // For any other tier type nothing is registered, so none of the handlers below ever
            // runs.
            if (!TierTypeProperties.IsTpgOrTph(tierHooks.ProviderTierType)) return;

            tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main.ResourceWifi, GetItemConfiguration);

            // These global settings are only editable while at least one Wi-Fi profile exists.
            tierHooks.RegisterFieldEnableHandler("DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT", AnyProfileExists);
            tierHooks.RegisterFieldEnableHandler("DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL", AnyProfileExists);
            tierHooks.RegisterFieldEnableHandler("DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING", AnyProfileExists);
            tierHooks.RegisterFieldEnableHandler("DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP", AnyProfileExists);
            tierHooks.RegisterFieldEnableHandler("DSDBM_WIFI_TRU_PROFILE_ID", IsOtapEnabled);
            // Static address entry is disabled for access point profiles and for stations that use
            // DHCP.
            foreach (var field in _allStationIPFields) tierHooks.RegisterFieldEnableHandler(field, IsStationAndNotDhcp);
            tierHooks.RegisterFieldEnableHandler("DSDBM_WIFI_DHCP", IsStation);
            tierHooks.RegisterFieldEnableHandler("DSDBM_WIFI_PRE_SHARED_KEY", IsWpaPsk);
            // Pairs the pre-shared key with DSDBM_WIFI_SECURITY_MODE, which is the field IsWpaPsk
            // reads to decide whether the key is enabled.
            tierHooks.ResetIfDisabled("DSDBM_WIFI_PRE_SHARED_KEY", "DSDBM_WIFI_SECURITY_MODE");
            foreach (var field in _stationEapFields)
            {
                tierHooks.RegisterFieldEnableHandler(field, IsEap);
                tierHooks.ResetIfDisabled(field, "DSDBM_WIFI_SECURITY_MODE");
            }
            // These fields are paired for reset with DSDBM_WIFI_OPERATION_MODE, the field
            // IsAccessPoint reads.
            foreach (var field in _accessPointFields)
            {
                tierHooks.RegisterFieldEnableHandler(field, IsAccessPoint);
                tierHooks.ResetIfDisabled(field, "DSDBM_WIFI_OPERATION_MODE");
            }

            tierHooks.RegisterFieldValidatingHandler<string>("DSDBM_WIFI_SSID", ValidateSsid);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_wifiConnectionMode_t>("DSDBM_WIFI_OPERATION_MODE", ValidateOperationMode);
            tierHooks.RegisterFieldValidatingHandler<string>("DSDBM_WIFI_IP_ADDRESS_STRING", _ipAddressUtil.ValidateStringIPAddress);
            tierHooks.RegisterFieldValidatingHandler<string>("DSDBM_WIFI_SUBNET_MASK_STRING", _ipAddressUtil.ValidateStringIPAddress);
            tierHooks.RegisterFieldValidatingHandler<string>("DSDBM_WIFI_GATEWAY_IP_ADDRESS_STRING", _ipAddressUtil.ValidateStringIPAddress);
            tierHooks.RegisterFieldValidatingHandler<string>("DSDBM_WIFI_DNS_IP_ADDRESS_STRING", _ipAddressUtil.ValidateStringIPAddress);

            foreach (var ip in _stationIPFields)
            {
                tierHooks.RegisterFieldValidatedHandler(ip, SetIPStringField);
            }
            tierHooks.RegisterFieldValidatedHandler("DSDBM_WIFI_IP_ADDRESS_STRING", SetIPSegments);
            foreach (var mask in _stationSubnetMaskFields)
            {
                tierHooks.RegisterFieldValidatedHandler(mask, SetSubnetMaskStringField);
            }
            tierHooks.RegisterFieldValidatedHandler("DSDBM_WIFI_SUBNET_MASK_STRING", SetSubnetMaskSegments);
            foreach (var gateway in _stationGatewayIPFields)
            {
                tierHooks.RegisterFieldValidatedHandler(gateway, SetGatewayIpAddressStringField);
            }
            tierHooks.RegisterFieldValidatedHandler("DSDBM_WIFI_GATEWAY_IP_ADDRESS_STRING", SetGatewayIpAddressSegments);
            foreach (var dns in _stationDnsIPFields)
            {
                tierHooks.RegisterFieldValidatedHandler(dns, SetDnsStringField);
            }
            tierHooks.RegisterFieldValidatedHandler("DSDBM_WIFI_DNS_IP_ADDRESS_STRING", SetDnsSegments);

            // Form-level check for the Wi-Fi user control; it blocks on missing credentials for
            // the selected security mode.
            tierHooks.RegisterFormValidationHandler("usrctlWifi", ValidateWifiProfile);
            tierHooks.RegisterAddRecordHandler(dsdbm_items_main.ResourceWifi);

            // Adding a profile may turn on activate-on-startup, and deleting the last one turns it
            // off again. Together they keep the flag consistent with the profile count.
            tierHooks.RegisterPostAddProcessingHandler("WifiProfiles", OnPostAddProfile, true);
            tierHooks.RegisterPostDeleteProcessingHandler("WifiProfiles", ClearActivateOnStartupIfNoProfiles);

            // Post-read moves raw addresses into the virtual segment fields; pre-write moves them
            // back before storage.
            tierHooks.RegisterPostReadProcessing(Method.Id<Wifi>(this, (wifi, provider) => wifi.PostReadProcessing(provider)));
            tierHooks.RegisterPreWriteProcessing(Method.Id<Wifi>(this, (wifi, provider) => wifi.MapIPAddressesToRaw(provider)));

            tierHooks.RegisterGetRequiredFeatureHandler(GetFeatureIfRequired);
            // The same EAP compatibility check is registered for both TPG and TPH with the same
            // number.
            tierHooks.RegisterBackwardsCompatibility(TierType.TPG, 316, BackwardsCompatibilityCheckForEap);
            tierHooks.RegisterBackwardsCompatibility(TierType.TPH, 316, BackwardsCompatibilityCheckForEap);
        }

        private TierItemConfiguration GetItemConfiguration()
        {
            // SSID values use the format "SSID{0}".
            return new TierItemConfiguration(false)
            {
                {"DSDBM_WIFI_SSID", TierFieldConfiguration.SetFormat(() => "SSID{0}", false)}
            };
        }

        private bool AnyProfileExists(IProvider provider)
        {
            // Reads only whether the profile table has any records, so the global Wi-Fi settings
            // follow profile creation and deletion.
            return provider.Torso().DSDBM_WIFI_PROFILE.Any();
        }

        private bool IsOtapEnabled(IProvider provider)
        {
            return provider.SupportBase().T8200.Otap.IsOtapEnabled(provider);
        }

        private bool IsAccessPoint(IProvider provider, int recordNumber)
        {
            // Defined as the negation of IsStation, so any operation mode other than Station
            // counts as access point here.
            return !IsStation(provider, recordNumber);
        }

        private bool IsStation(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_WIFI_PROFILE[recordNumber].DSDBM_WIFI_OPERATION_MODE == dsdbm_wifiConnectionMode_t.Station;
        }

        private bool IsWpaPsk(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_WIFI_PROFILE[recordNumber].DSDBM_WIFI_SECURITY_MODE == dsdbm_wifiSecurityMode_t.WpaPsk;
        }

        private bool IsEap(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_WIFI_PROFILE[recordNumber].DSDBM_WIFI_SECURITY_MODE == dsdbm_wifiSecurityMode_t.Eap;
        }

        /// <summary>
        /// Both conditions are read from the same record. An access point profile fails on the
        /// first check whatever its DHCP value.
        /// </summary>
        private bool IsStationAndNotDhcp(IProvider provider, int recordNumber)
        {
            return IsStation(provider, recordNumber)
                && provider.Torso().DSDBM_WIFI_PROFILE[recordNumber].DSDBM_WIFI_DHCP == dsdbm_enable_t.Disable;
        }

        /// <summary>
        /// Only recordNumber is used to pick the profile; the base name "DSDBM_WIFI_IP_ADDRESS"
        /// together with the segment prefix identifies the address.
        /// </summary>
        private void SetIPStringField(IProvider provider, string uiid, int recordNumber)
        {
            _ipAddressUtil.SetStringFieldIfExists(provider.Torso().DSDBM_WIFI_PROFILE.DbItem, "DSDBM_WIFI_IP_ADDRESS", _virtualIPFieldNameBase, recordNumber);
        }

        private void SetIPSegments(IProvider provider, string uiid, int recordNumber)
        {
           _ipAddressUtil.StringIPAddressValidated(provider.Torso().DSDBM_WIFI_PROFILE.DbItem, "DSDBM_WIFI_IP_ADDRESS", _virtualIPFieldNameBase, recordNumber);
        }

        private void SetSubnetMaskStringField(IProvider provider, string uiid, int recordNumber)
        {
            _ipAddressUtil.SetStringFieldIfExists(provider.Torso().DSDBM_WIFI_PROFILE.DbItem, "DSDBM_WIFI_SUBNET_MASK", _virtualSubnetMaskFieldNameBase, recordNumber);
        }

        private void SetSubnetMaskSegments(IProvider provider, string uiid, int recordNumber)
        {
            _ipAddressUtil.StringIPAddressValidated(provider.Torso().DSDBM_WIFI_PROFILE.DbItem, "DSDBM_WIFI_SUBNET_MASK", _virtualSubnetMaskFieldNameBase, recordNumber);
        }

        private void SetGatewayIpAddressStringField(IProvider provider, string uiid, int recordNumber)
        {
            _ipAddressUtil.SetStringFieldIfExists(provider.Torso().DSDBM_WIFI_PROFILE.DbItem, "DSDBM_WIFI_GATEWAY_IP_ADDRESS", _virtualGatewayIPFieldNameBase, recordNumber);
        }

        private void SetGatewayIpAddressSegments(IProvider provider, string uiid, int recordNumber)
        {
            _ipAddressUtil.StringIPAddressValidated(provider.Torso().DSDBM_WIFI_PROFILE.DbItem, "DSDBM_WIFI_GATEWAY_IP_ADDRESS", _virtualGatewayIPFieldNameBase, recordNumber);
        }

        private void SetDnsStringField(IProvider provider, string uiid, int recordNumber)
        {
            _ipAddressUtil.SetStringFieldIfExists(provider.Torso().DSDBM_WIFI_PROFILE.DbItem, "DSDBM_WIFI_DNS_IP_ADDRESS", _virtualDnsFieldNameBase, recordNumber);
        }

        private void SetDnsSegments(IProvider provider, string uiid, int recordNumber)
        {
            _ipAddressUtil.StringIPAddressValidated(provider.Torso().DSDBM_WIFI_PROFILE.DbItem, "DSDBM_WIFI_DNS_IP_ADDRESS", _virtualDnsFieldNameBase, recordNumber);
        }

        /// <summary>
        /// The current profile id comes from navigator storage record 1. A value of 0 means no
        /// profile is selected, and validation passes.
        /// </summary>
        internal bool ValidateWifiProfile(IProvider provider)
        {
            var currentRecord = provider.Torso().DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS[1].DSDBM_CURRENT_WIFI_PROFILE_ID;
            if (currentRecord == 0) return true;

            var wifiProfiles = provider.Torso().DSDBM_WIFI_PROFILE;
            // WPA-PSK is checked before EAP and the first failure returns at once, so only one
            // message is shown per validation.
            if (!ValidateSecurity(provider, wifiProfiles, currentRecord, dsdbm_wifiSecurityMode_t.WpaPsk, wifiProfiles.DSDBM_WIFI_PRE_SHARED_KEY)) return false;
            if (!ValidateSecurity(provider, wifiProfiles, currentRecord, dsdbm_wifiSecurityMode_t.Eap, wifiProfiles.DSDBM_WIFI_USERNAME, wifiProfiles.DSDBM_WIFI_PASSWORD)) return false;
            return true;
        }

        /// <summary>
        /// Fails only when the record's security mode equals securityMode and at least one of the
        /// given fields is null or empty for that record.
        /// </summary>
        private static bool ValidateSecurity(IProvider provider, DSDBM_WIFI_PROFILE wifiProfiles, int currentRecord, dsdbm_wifiSecurityMode_t securityMode, params IDbField[] fields)
        {
            // Example: mode Eap with username set and password empty makes Any true. The message
            // then lists both field labels joined by "/" together with the label of the Eap enum
            // value.
            if (wifiProfiles[currentRecord].DSDBM_WIFI_SECURITY_MODE == securityMode && fields.Any(f => string.IsNullOrEmpty(f.get_ValueString(currentRecord))))
            {
                var securityMethod = wifiProfiles.DSDBM_WIFI_SECURITY_MODE;
                provider.Messenger.Notify(Resources._MustBeSetWhen_IsSetTo_, NotifyStyle.Information, string.Join("/", fields.Select(f => f.GetFieldLabel())), securityMethod.GetFieldLabel(), securityMethod.GetEnumString((int)securityMode));
                return false;
            }
            return true;
        }

        /// <summary>
        /// A count of 1 after the add means this is the first profile, so it is set to activate on
        /// startup. Later additions leave the flag unchanged.
        /// </summary>
        private void OnPostAddProfile(IProvider provider)
        {
            if (provider.Torso().DSDBM_WIFI_PROFILE.Count() == 1)
            {
                provider.Torso().DSDBM_WIFI_GLOBAL[1].DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP = dsdbm_enable_t.Enable;
            }
        }

        /// <summary>
        /// Also called from PostReadProcessing, so loaded data with no profiles always ends up with
        /// activate-on-startup disabled.
        /// </summary>
        private void ClearActivateOnStartupIfNoProfiles(IProvider provider)
        {
            if (!provider.Torso().DSDBM_WIFI_PROFILE.Any())
            {
                provider.Torso().DSDBM_WIFI_GLOBAL[1].DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP = dsdbm_enable_t.Disable;
            }
        }

        private bool BackwardsCompatibilityCheckForEap(IProvider provider)
        {
            return provider.SupportBase().T8200.BackwardsCompatibility.EnsureValuesAreDefault(
                provider,
                "DSDBM_WIFI_SECURITY_MODE",
                Resources.FormName_usrctlWifi);
        }

        /// <summary>
        /// Runs before writing: each raw address field is filled from its virtual segment
        /// counterpart through IPAddressUtil.MapToRaw.
        /// </summary>
        public void MapIPAddressesToRaw(IProvider provider)
        {
            var wifiProfiles = provider.Torso().DSDBM_WIFI_PROFILE;
            foreach (var ipAddressPair in GetIPAddressPairs(wifiProfiles))
            {
                _ipAddressUtil.MapToRaw(wifiProfiles.DbItem, ipAddressPair.Item1, ipAddressPair.Item2);
            }
        }

        /// <summary>
        /// The flag is corrected first, then each raw address is expanded into its virtual segment
        /// fields with MapFromRaw.
        /// </summary>
        public void PostReadProcessing(IProvider provider)
        {
            ClearActivateOnStartupIfNoProfiles(provider);
            
            var wifiProfiles = provider.Torso().DSDBM_WIFI_PROFILE;
            foreach (var ipAddressPair in GetIPAddressPairs(wifiProfiles))
            {
                _ipAddressUtil.MapFromRaw(wifiProfiles.DbItem, ipAddressPair.Item1, ipAddressPair.Item2);
            }
        }

        /// <summary>
        /// Returns no pairs when the profile table does not exist, so both mapping loops do
        /// nothing. Otherwise it returns five pairs, each made of a raw address field and the first
        /// virtual segment field of that address.
        /// </summary>
        private static IEnumerable<(IDbField, IDbField)> GetIPAddressPairs(DSDBM_WIFI_PROFILE wifiProfiles)
        {
            if (!wifiProfiles.Exists()) return new (IDbField, IDbField)[0];
            return new[]
            {
                (wifiProfiles.DSDBM_WIFI_IP_ADDRESS, wifiProfiles.DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM1),
                (wifiProfiles.DSDBM_WIFI_SUBNET_MASK, wifiProfiles.DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM1),
                (wifiProfiles.DSDBM_WIFI_GATEWAY_IP_ADDRESS, wifiProfiles.DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM1),
                (wifiProfiles.DSDBM_WIFI_DNS_IP_ADDRESS, wifiProfiles.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM1),
                (wifiProfiles.DSDBM_WIFI_RADIUS_SERVER_IP_ADDRESS, wifiProfiles.DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM1),
            };
        }

        /// <summary>
        /// SSID uniqueness is delegated to LabelUtil, which reports failures through the provider's
        /// messenger.
        /// </summary>
        private bool ValidateSsid(IProvider provider, string value, int recordNumber)
        {
            var field = provider.Torso().DSDBM_WIFI_PROFILE.DSDBM_WIFI_SSID;
            return _labelUtil.ValidateValueUnique(provider.Messenger, field, value, recordNumber);
        }

        /// <summary>
        /// Choosing AccessPoint is refused with a message if any profile already has that mode. The
        /// scan covers every profile, including the one being edited.
        /// </summary>
        internal bool ValidateOperationMode(ITier tier, dsdbm_wifiConnectionMode_t value)
        {
            var wifi = tier.CurrentProvider.Torso().DSDBM_WIFI_PROFILE;
            if (value == dsdbm_wifiConnectionMode_t.AccessPoint && AccessPointProfileExists(wifi))
            {
                tier.Messenger.Notify(Resources.OnlyOneAccessPointProfileCanBeCreated, NotifyStyle.Information);
                return false;
            }
            return true;
        }
        private bool AccessPointProfileExists(DSDBM_WIFI_PROFILE wifi)
        {
            return wifi.Any(p => p.DSDBM_WIFI_OPERATION_MODE == dsdbm_wifiConnectionMode_t.AccessPoint);
        }

        /// <summary>
        /// Returns null when there are no profiles. Otherwise it returns an exact Wireless feature
        /// whose message includes the profile item description.
        /// </summary>
        internal IFeature GetFeatureIfRequired(IProvider provider)
        {
            var wifiProfile = provider.Torso().DSDBM_WIFI_PROFILE;
            return wifiProfile.Any()
                ? new ExactFeature(Enums.sfe.Wireless, string.Format(Resources.ItemRequiresSfe, wifiProfile.DbItem.Description))
                : null;
        }
    }
}
