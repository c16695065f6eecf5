/*
 * Declares shared channel-table helpers: frequency formatting and distress or maritime frequency
 * messages, foreign-key relationships listing channels in a zone, the profile record behind a
 * channel row, and rewriting emergency, function-key, preset and start-up references when a
 * channel's number changes within a zone. The validation members take an ITier; the first returns
 * a ValidationResult and the others return bool.
 */
using System;
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;

namespace Tiers.Common
{
    public interface IChannelsBase
    {
        ValidationResult FinalValidateDistressFrequencies(ITier tier);

        void FormatFrequencykHz(IProvider provider, string uiid, int recordNumber);

        IForeignKeyRelationship GetChannelInCurrentZoneRelationship(IProvider provider, bool allowHidden);

        IForeignKeyRelationship GetChannelInCurrentZoneRelationship(IProvider provider, string foreignKeyZoneField,
            int foreignRecordNumber, bool allowHidden);

        IForeignKeyRelationship GetChannelInCurrentZoneStringRelationship(IProvider provider,
            string foreignKeyZoneField,
            int foreignRecordNumber, bool allowHidden);

        /// <summary>
        /// extraChannelSelector is optional and defaults to null; when supplied, it is a predicate
        /// over a bool, an item and an int.
        /// </summary>
        IForeignKeyRelationship GetChannelInZoneRelationship(IProvider provider, int zoneId, bool allowHidden,
            Func<bool, dsdbm_items_main, int, bool> extraChannelSelector = null);

        string GetChannelLabelForMessage(IProvider provider, int zoneId, int channelNumber);

        /// <summary>
        /// useRaw defaults to false.
        /// </summary>
        int GetChannelProfileRecord(IProvider provider, IDbItem channels, int record,
            ChannelProfile channelProfile, bool useRaw = false);

        string GetDistressBeaconFrequencyError(int frequency);

        string GetMaritimeFrequencyWarning(int frequency);

        bool IsAnalogTx(IProvider provider, dsdbm_items_main item, int recordNumber, ChannelProfile channelProfile);

        /// <summary>
        /// channelItem defaults to items_channels, so the channels table is used unless a caller
        /// names another item.
        /// </summary>
        bool IsNetworkTypeDmrConventional(IProvider provider, int recordNumber, ChannelProfile channelProfile,
            dsdbm_items_main channelItem = dsdbm_items_main.items_channels);

        /// <summary>
        /// The argument order differs across the four update methods. This one takes the old number
        /// and then the new one. The function-key, preset and start-up methods take the new number
        /// first and the zone id in a different position, so each call must match its own
        /// signature.
        /// </summary>
        void UpdateEmergencyChannelReference(IProvider provider, int oldChannelNumber, int newChannelNumber,
            int zoneId);

        void UpdateFunctionKeyReferences(int newChannelNumber, int oldChannelNumber, int zoneId, IProvider provider);

        void UpdatePresetReferences(ITier tier, int newChannelNumber, int oldChannelNumber, int zoneId);

        void UpdateStartUpChannel(int newChannelNumber, int oldChannelNumber, int zoneId, IProvider provider);

        bool ValidateShowChannelGroupNumberNotEnabled(ITier tier, CommonBackwardsCompatibility backwardsCompatibility);

        bool ValidateUniqueChannelAndGroupLabelsInEachZone(ITier tier);
    }
}
