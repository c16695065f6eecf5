/*
 * Declares the channel-profile contract as a feature module, so an implementation gets its tier
 * hooks through Initialize. Every other member works through an IProvider. Most queries address a
 * profile by record number. GetId, GetCurrentId and GetProfileRecordNrByID cross between profile
 * ids and record numbers. The BackwardsCompatibility members come in FromApco/ToApco pairs that
 * take a source and a destination provider; each pair covers one area, such as reporting format,
 * list renames or network fields. The squelch upgrade stands alone and takes only a destination.
 * The Validate members all return bool.
 */
using System.Collections.Generic;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;

namespace Tiers.Common
{
    public interface IChannelProfile : IFeatureModule
    {
        bool AnyProfileSetToP25Nmea(IProvider provider);
        bool AnyProfileSetToGartenoDmrFormat(IProvider provider);
        bool AnyProfileSetToGartenoSdmAvl(IProvider provider);
        /// <summary>
        /// Each From/To pair keeps the same parameter order, source provider then destination
        /// provider, whichever way the conversion runs.
        /// </summary>
        void BackwardsCompatibilityCopyReportingFormatFromApco(IProvider sourceProvider, IProvider destProvider);
        void BackwardsCompatibilityCopyReportingFormatToApco(IProvider sourceProvider, IProvider destProvider);
        void BackwardsCompatibilityHandleListRenamesFromApco(IProvider sourceProvider, IProvider destProvider);
        void BackwardsCompatibilityHandleListRenamesToApco(IProvider sourceProvider, IProvider destProvider);
        void BackwardsCompatibilityHandleMessageListRenamesFromApco(IProvider sourceProvider, IProvider destProvider);
        void BackwardsCompatibilityHandleMessageListRenamesToApco(IProvider sourceProvider, IProvider destProvider);
        void BackwardsCompatibilityHandlePhoneCallListRenamesFromApco(IProvider sourceProvider, IProvider destProvider);
        void BackwardsCompatibilityHandlePhoneCallListRenamesToApco(IProvider sourceProvider, IProvider destProvider);
        void BackwardsCompatibilityRenameNetworkFieldsFromApco(IProvider sourceProvider, IProvider destProvider);
        void BackwardsCompatibilityRenameNetworkFieldsToApco(IProvider sourceProvider, IProvider destProvider);
        void BackwardsCompatibilityRenameStatusUpdateFromApco(IProvider sourceProvider, IProvider destProvider);
        void BackwardsCompatibilityRenameStatusUpdateToApco(IProvider sourceProvider, IProvider destProvider);
        /// <summary>
        /// This is the only BackwardsCompatibility member without a source provider, so it can only
        /// work from what the destination already holds.
        /// </summary>
        void BackwardsCompatibilityUpgradeSquelchDetectType(IProvider destProvider);
        /// <summary>
        /// The includeRepeater flag lets the caller decide about repeater profiles in this list.
        /// IsProfileRepeater gives a repeater answer for one record.
        /// </summary>
        IEnumerable<int> GetConventionalChannelProfileIds(IProvider provider, bool includeRepeater);
        int GetCurrentId(IProvider provider);
        int GetCurrentProfileRecord(IProvider provider);
        DSDBM_DMR_T2_NETWORKRow GetDmrConventionalSystem(IProvider provider, int networkRecordNumber);
        dsdbm_apcoTalkback_t GetDualModeTx(IProvider provider, int recordNumber);
        int GetFirstSignallingSystemId(IProvider provider, cpcvnw_networkType_t networkType);
        locrep_gpsReportingFormat_t GetGpsReportingFormat(IProvider provider, int recordNumber);
        int GetId(IProvider provider, int recordNumber);
        cpapcv_networkModulationType_t GetModulationType(IProvider provider, int recordNumber);
        int GetProfileRecordNrByID(IProvider provider, int profileId);
        string GetProfileLabelById(IProvider provider, int profileId);
        int GetSignallingId(IProvider provider, int recordNumber);
        cpcvnw_networkType_t GetSignallingType(IProvider provider, int recordNumber);
        /// <summary>
        /// This overload resolves the relationship from a network type value alone, with no
        /// provider. The overload below takes a provider and a record number instead.
        /// </summary>
        IForeignKeyRelationship GetSignallingTypeRelationship(cpcvnw_networkType_t networkType);
        IForeignKeyRelationship GetSignallingTypeRelationship(IProvider provider, int recordNumber);
        Suid GetSuid(IProvider provider, int profileId);
        int GetTalkgroupList(IProvider provider, int recordNumber);
        IEnumerable<int> GetTrunkedNetworkRecords(IProvider provider);
        IEnumerable<int> GetTrunkedProfileIds(IProvider provider);
        /// <summary>
        /// The parameter typed dsdbm_items_main is named newItemNumber, but it is an item enum
        /// value, not a record number.
        /// </summary>
        void InitialiseNetworkRecordsForNewItem(IProvider provider, dsdbm_items_main newItemNumber);
        /// <summary>
        /// checkDualTxMode defaults to true. Callers that want the dual-mode check skipped must
        /// pass false explicitly.
        /// </summary>
        bool IsAnalogTx(IProvider provider, int recordNumber, bool checkDualTxMode = true);
        bool IsAnyNetworkTypeDmrConventional(IProvider provider);
        bool IsCalloutSupported(IProvider provider, int recordNumber);
        /// <summary>
        /// Two overloads: the four-argument form adds checkType, and the three-argument form leaves
        /// that choice to the implementation.
        /// </summary>
        bool IsGpsReportingEnabledForProfile(IProvider provider, int recordNumber,
            LocationServices locationServices);
        bool IsGpsReportingEnabledForProfile(IProvider provider, int recordNumber,
            LocationServices locationServices, bool checkType);
        bool IsGpsReportingFormatAssigned(IProvider provider, int recordNumber);
        bool IsNetworkTypeDmrConventional(IProvider provider, int recordNumber);
        bool IsProfileAnalog(IProvider provider, int recordNumber);
        /// <summary>
        /// This pair expresses the checkDualTxMode option as explicit overloads rather than a
        /// default parameter, so the implementation sets the two-argument behaviour.
        /// </summary>
        bool IsProfileAnalogOrDualWithAnalogTx(IProvider provider, int recordNumber);
        bool IsProfileAnalogOrDualWithAnalogTx(IProvider provider, int recordNumber, bool checkDualTxMode);
        bool IsProfileRepeater(IProvider provider, int recordNumber);
        bool IsProfileTrunked(IProvider provider, int recordNumber);
        bool IsPttSignallingConfigured(IProvider provider, int recordNumber);
        bool IsPttSignallingConfiguredToAni(IProvider provider, int recordNumber);
        bool IsRadioUnitMonitorRxEnabled(IProvider provider, int recordNumber);
        void OnSignallingTypeChanged(IProvider provider, int recordNumber);
        void UpdateSignallingIdOnRepeat(IProvider provider, int recordNumber, int profileId);
        bool ValidateAndUpdatePhase2OperationOnMatchingProfiles(IProvider provider);
        bool ValidateNoSelcallNetworks(IProvider provider);
        /// <summary>
        /// Unlike its neighbours, this takes an ITier rather than an IProvider, and the candidate
        /// busy-detect value is passed in as newValue.
        /// </summary>
        bool ValidateSquelchDetectType(ITier tier, int recordNumber, cpcmbd_busyDetectType_t newValue);
    }
}
