/*
 * Manages a default GPS location and the option that allows a user fixed location, all on record 1
 * of the default GPS table, by registering handlers with the tier hooks. Latitude and longitude
 * are edited as strings in virtual fields: after a read the numeric values are converted into
 * those strings, and before a write the strings are converted back into the numeric fields. The
 * use-default-location flag controls whether the latitude, longitude and altitude fields can be
 * edited, resets them when it is switched off, and makes both coordinates required during form
 * validation. Disallowing the user fixed location can clear the GPS menu item after the user
 * confirms, and transfers from mobile tiers to portable tiers clear the allow flag.
 */
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Handlers;
using XpaCore;

namespace Tiers.Common
{
    /// <summary>
    /// This class implements the fixed location IFeatureModule
    /// </summary>
    public class FixedLocation : IFeatureModule
    {
        /// <summary>
        /// Initializes the IFeatureModule by setting all call backs and handlers for the tier
        /// </summary>
        /// <param name="tierHooks">Reference to ITierHooks that allow a IFeatureModule to set call back and handlers</param>
        public void Initialize(ITierHooks tierHooks)
        {
            // All three fields share one enable handler, so they can be edited only while
            // use-default-location is ENABLE.
            tierHooks.RegisterFieldEnableHandler(nameof(DSDBM_DEFAULT_GPSRow.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL), IsUseDefaultLocationEnabled);
            tierHooks.RegisterFieldEnableHandler(nameof(DSDBM_DEFAULT_GPSRow.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL), IsUseDefaultLocationEnabled);
            tierHooks.RegisterFieldEnableHandler(nameof(DSDBM_DEFAULT_GPSRow.DSDBM_DEFAULT_GPS_ALTITUDE), IsUseDefaultLocationEnabled);
            // The validators are attached to the virtual string fields, not to the numeric ones,
            // because the string form is the one the user edits.
            tierHooks.RegisterFieldValidatingHandler<string>(nameof(DSDBM_DEFAULT_GPSRow.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL), ValidateDefaultGPSLatitude);
            tierHooks.RegisterFieldValidatingHandler<string>(nameof(DSDBM_DEFAULT_GPSRow.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL), ValidateDefaultGPSLongitude);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>(nameof(DSDBM_DEFAULT_GPSRow.DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION), ValidateAllowFixedLocation);
            // ResetDefaultLocation treats its argument as the previous value of the flag, so it
            // acts only when the flag changes away from ENABLE.
            tierHooks.RegisterFieldValidatedHandler<dsdbm_enable_t>(nameof(DSDBM_DEFAULT_GPSRow.DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION), ResetDefaultLocation);

            // The read and write conversions work as a pair: without the pre-write step, edits to
            // the virtual strings would never reach the numeric fields.
            tierHooks.RegisterPostReadProcessing(Method.Id(this, (l, provider) => l.ConvertDefaultLocationToVirtual(provider)));
            tierHooks.RegisterPreWriteProcessing(Method.Id(this, (l, provider) => l.ConvertDefaultLocationFromVirtual(provider)));

            // Takes the tiers of both self-service categories and keeps only the mobile ones.
            var tierTypes = TierTypeExtensions.GetTiersForCategory(TierType.PORTABLE_FLASHCODE_SELFSERVICE).Concat(TierTypeExtensions.GetTiersForCategory(TierType.MOBILE_FLASHCODE_SELFSERVICE));
            foreach (var tierType in tierTypes.Where(x => x.IsMobile()))
            {
                // For each mobile tier, GetTransferrableFrom supplies the tiers it is paired with;
                // only portable tiers outside the service monitor category are kept.
                var transferringTo = TierTypeProperties.GetTransferrableFrom(tierType).Where(x => x.IsPortable() && x.ToTierCategory() != TierType.FLASHCODE_SERVICE_MONITOR);                
                foreach (var tierTransferredTo in transferringTo)
                {
                    tierHooks.RegisterPostTransferProcessing(tierType, tierTransferredTo, ClearAllowFixedLocationCheckbox);
                }
            }

            tierHooks.RegisterFormValidationHandler("usrctlFixedLocation", FixedLocationFormValidation);
        }

        /// <summary>
        /// If disallowing the user fixed location while the GPS menu item is enabled, warn that the GPS menu item will be cleared.
        /// When confirmed, the GPS menu item is disabled in all modes.
        /// </summary>
        private bool ValidateAllowFixedLocation(IProvider provider, dsdbm_enable_t value)
        {
            // Nothing needs clearing when the option is being enabled, or when the GPS menu item
            // is not enabled in either mode.
            if (value == dsdbm_enable_t.ENABLE || !TierSupportHelpers.SupportBase(provider).Menu.IsMenuItemEnabledInEitherMode(provider, uichwm_menuActionId_t.GPS))
            {
                return true;
            }
            string menuItemLabel = TierSupportHelpers.SupportBase(provider).Menu.GetMenuLabel(provider, uichwm_menuActionId_t.GPS, true);
            // Any answer other than YES rejects the new value, and the menu is left unchanged.
            if (NotifyResult.YES != provider.Messenger.Notify(Resources.TheFollowingWillBeCleared_Continue,
                NotifyStyle.WARNING, string.Format(Resources._MenuItems, menuItemLabel), NotifyStyle.WARNING))
            {
                return false;
            }
            // The menu item is disabled only after the user confirms, and it is disabled in every
            // mode.
            TierSupportHelpers.SupportBase(provider).Menu.SetMenuItemStateInAllModes(provider, uichwm_menuActionId_t.GPS, dsdbm_enable_t.DISABLE);
            return true;
        }

        /// <summary>
        /// Clear checkbox for allow user fixed location
        /// </summary>
        private void ClearAllowFixedLocationCheckbox(IProvider sourceProvider, IProvider destProvider)
        {
            // Only the destination's record 1 is changed; the source provider is left as it was.
            destProvider.Torso().DSDBM_DEFAULT_GPS.DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION.set_ValueLong(1, (int)dsdbm_enable_t.DISABLE);
        }

        /// <summary>
        /// Enable/disable Default location fields
        /// </summary>
        private bool IsUseDefaultLocationEnabled(IProvider provider)
        {
            return provider.Torso().DSDBM_DEFAULT_GPS[1].DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION == dsdbm_enable_t.ENABLE;
        }

        private bool ValidateDefaultGPSLatitude(ITier tier, string value, int recordNumber)
        {
            // The lambdas let the shared point validator read and write this record's virtual
            // latitude. The value 90 matches the bound that ConvertDefaultLocationFromVirtual uses
            // for latitude.
            return TierSupportHelpers.SupportBase(tier).TxDmr.GeoFencing.ValidatePoint(tier, recordNumber, value, 90, Resources.GeoFencingExampleLatitudePoints,
                t => t.CurrentProvider.Torso().DSDBM_DEFAULT_GPS[recordNumber], (r, v) => { r.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL = v; });
        }

        private bool ValidateDefaultGPSLongitude(ITier tier, string value, int recordNumber)
        {
            // Same as the latitude validator, but with 180 as the bound and the longitude example
            // text.
            return TierSupportHelpers.SupportBase(tier).TxDmr.GeoFencing.ValidatePoint(tier, recordNumber, value, 180, Resources.GeoFencingExampleLongitudePoints,
                t => t.CurrentProvider.Torso().DSDBM_DEFAULT_GPS[recordNumber], (r, v) => { r.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL = v; });
        }

        /// <summary>
        /// Reset default location when use of the default location is switched off
        /// </summary>
        private void ResetDefaultLocation(IProvider provider, dsdbm_enable_t oldValue)
        {
            // Runs only on a change away from ENABLE; validating a flag that was already DISABLE
            // leaves the stored location alone.
            if (oldValue == dsdbm_enable_t.ENABLE)
            {
                provider.Torso().DSDBM_DEFAULT_GPS.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL.ResetToDefault(1);
                provider.Torso().DSDBM_DEFAULT_GPS.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL.ResetToDefault(1);
                provider.Torso().DSDBM_DEFAULT_GPS.DSDBM_DEFAULT_GPS_ALTITUDE.ResetToDefault(1);
            }
        }

        /// <summary>
        /// Convert long or lat to virtual format
        /// </summary>
        private void ConvertDefaultLocationToVirtual(IProvider provider)
        {
            DSDBM_DEFAULT_GPSRow record = provider.Torso().DSDBM_DEFAULT_GPS[1];
            // While the flag is off, the virtual strings keep whatever they already held.
            if (record.DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION == dsdbm_enable_t.ENABLE)
            {
                // The boolean argument is false for longitude and true for latitude.
                record.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL = GeoFencing.ConvertPointToString(record.DSDBM_DEFAULT_GPS_LONGITUDE, false);
                record.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL = GeoFencing.ConvertPointToString(record.DSDBM_DEFAULT_GPS_LATITUDE, true);
            }
        }

        /// <summary>
        /// Convert long or lat from virtual format
        /// </summary>
        private void ConvertDefaultLocationFromVirtual(IProvider provider)
        {
            DSDBM_DEFAULT_GPSRow record = provider.Torso().DSDBM_DEFAULT_GPS[1];
            // Unlike the read step, this runs whatever the flag is, so the numeric fields always
            // follow the strings.
            record.DSDBM_DEFAULT_GPS_LONGITUDE = GeoFencing.ConvertPointFromString(record.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL, 180);
            record.DSDBM_DEFAULT_GPS_LATITUDE = GeoFencing.ConvertPointFromString(record.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL, 90);
        }

        private bool FixedLocationFormValidation(IProvider provider)
        {
            if (IsEmptyDefaultLocation(provider))
            {
                provider.Messenger.Notify(Resources.DefaultLocationMustBeSpecified);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Default location allowed, then lon and lat is required
        /// </summary>
        private bool IsEmptyDefaultLocation(IProvider provider)
        {
            DSDBM_DEFAULT_GPSRow record = provider.Torso().DSDBM_DEFAULT_GPS[1];
            // For example, with the flag ENABLE, a longitude string filled in and an empty
            // latitude string, this returns true and the form is rejected. With the flag off, it
            // returns false whatever the strings hold.
            return record.DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION == dsdbm_enable_t.ENABLE && (string.IsNullOrEmpty(record.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL)
                   || string.IsNullOrEmpty(record.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL));
        }
    }
}
