using System;
using Tiers.Common;
using Tiers.T8200;
using Types;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Garteno.XpaDiscovery2Interface;

namespace Tiers.Tx9100
{
    /// <summary>
    /// This interface defines the encryption methods.
    /// </summary>
    public interface IEncryption : IEncryptionKeys, IFeatureModule
    {
        /// <summary>
        /// When Universal Privacy codes are checked, and the EncKeyReferenceSFE = 0x0000, the source code indicates
        /// an export version of the firmware is being used, so a local companion write is required to change the
        /// UserDataEncrypt row from KeyMode to KeyPresetMode.  The Enabled_Disabled_Killed UI control is disabled for
        /// this export version so we can't determine the correct state durign a write operation.  This method handles
        /// this special case.
        /// </summary>
        /// <param name="destProvider">Value Provider</param>
        void BackwardsCompatibilityRemoveCkrZero(IProvider destProvider);

        /// <summary>
        /// Sets the mode of the UserDataEncrypt row so that older configurations keep working. It
        /// belongs with BackwardsCompatibilityRemoveCkrZero, which switches that row between
        /// KeyMode and KeyPresetMode for export firmware. Any change to the rule for choosing the
        /// mode should therefore be kept consistent in both members.
        /// </summary>
        void BackwardsCompatibilitySetUserDataEncryptMode(IProvider provider);

        /// <summary>
        /// 1. Copy the singlePrivacyKey CkrName into the apco/phase2/conv network CkrNames
        /// </summary>
        /// <param name="messenger">Messenger.</param>
        /// <param name="reverse">True to map in the reverse direction.</param>
        void BackwardsCompatibilityUpdateEncryptionKeyFleetProMappings(IMessenger messenger, bool reverse);

        /// <summary>
        /// Sets the apply proper key dtect back to false.
        /// </summary>
        /// <param name="provider">Value Provider that we are checking.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        void ClearApplyProperKeyDetectWhenEncryptionDisabledIfRequired(IProvider provider, int recordNumber);

        /// <summary>
        /// True when the provider holds at least one encryption key. An empty key list returns
        /// false. Members such as GetDemoKeyIdHex read a key only after confirming that keys exist,
        /// and this check is what that step depends on.
        /// </summary>
        bool EncryptionKeysExist(IProvider provider);

        /// <summary>
        /// If single key privacy is enabled, get the Key ID from the single privacy key after checking that privacy keys exist for the customer.
        /// </summary>
        /// <param name="tier">File tier.</param>
        /// <param name="recordNumber">The record number of the provider.</param>
        void GetDemoKeyIdHex(ITier tier, int recordNumber);

        /// <summary>
        /// Called by the pre-read processing for any provider that has a key reference field..
        /// </summary>
        /// <param name="provider">The Value Provider.</param>
        /// <param name="derivedFieldId">The derived field that is used to store the label. Typically "EncKeyLabel".</param>
        /// <param name="recordNumber">The record number being written to.</param>
        /// <returns>True if the password was found and false otherwise.</returns>
        bool GetEncryptionKeyLabel(IProvider provider, string derivedFieldId, int recordNumber);

        /// <summary>
        /// Gets the key type from the feature codes because Tx9100 needs logic to determine if we use Universal keys over normal privacy keys.
        /// </summary>
        /// <param name="provider">Provider.</param>
        /// <returns>The key type from the global key.</returns>
        dsdbm_privacyKeyType_t GetKeyType(IProvider provider);

        /// <summary>
        /// Gets the SFE Message depedning on whether we are in Single Privacy Key Mode of not.
        /// </summary>
        /// <param name="provider">Provider.</param>
        /// <returns>The SFE Message.</returns>
        string GetSinglePrivacyKeySfeMessage(IProvider provider);

        /// <summary>
        /// Reads whether user data encryption is enabled for the record. In the export firmware
        /// case described on BackwardsCompatibilityRemoveCkrZero, the Enabled_Disabled_Killed
        /// control is disabled. In that case the UI cannot supply this state during a write, so the
        /// state has to be derived instead.
        /// </summary>
        bool GetUserDataEncryptEnabledState(IProvider provider, int recordNumber);

        /// <summary>
        /// Uses the encryption mode to see if arc4 is needed for the tier. If single key privacy is enabled this will return false
        /// as there is no ARC4 to set.
        /// </summary>
        /// <param name="provider">DB provider to use to get the global key.</param>
        /// <returns>Return true if ARC4 is needed, else otherwise.</returns>
        bool IsArc4SfeRequired(IProvider provider);

        /// <summary>
        /// True when the global key record holds a key reference. A reference of 0x0000 is the
        /// export firmware case handled by BackwardsCompatibilityRemoveCkrZero, so callers that
        /// care about that case need to check the raw value rather than rely on this flag alone.
        /// </summary>
        bool IsGlobalKeyReferenceSet(IProvider provider);

        /// <summary>
        /// Checks to see if GPS Data Encryption is available.
        /// </summary>
        /// <param name="provider">Value Provider.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        /// <returns>Returns true if GPS Data Encryption is available; False otherwise.</returns>
        bool IsGpsDataEncryptionAvailable(IProvider provider, int recordNumber);

        /// <summary>
        /// Used to apply proper key detect in forced ARC4 mode.
        /// </summary>
        /// <param name="provider">Value Provider.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        bool IsProperKeyDetectEnabled(IProvider provider, int recordNumber);

        /// <summary>
        /// Gets whether single privacy key SFE is required.
        /// </summary>
        /// <param name="provider">Provider.</param>
        /// <returns>True if single privacy key SFE is required, false otherwise.</returns>
        bool IsSinglePrivacyKeySfeRequired(IProvider provider);

        /// <summary>
        /// Late Entry Fast Unmute (aka Arc4 Preset On/Off) is a legacy radio firmware feature that can be revoked in
        /// a future firmware version.  However it does exist in certain Fleetpro SFE's, so it is maintained here
        /// for backwards compatibility purposes.
        /// </summary>
        /// <param name="source">Source Provider</param>
        /// <param name="dest">Destingation Provider</param>
        void LateEntryFastUnmuteBackwards(IProvider source, IProvider dest);

        /// <summary>
        /// Late Entry Fast Unmute (aka Arc4 Preset On/Off) is a legacy radio firmware feature that can be revoked in
        /// a future firmware version.  However it does exist in certain Fleetpro SFE's, so it is maintained here
        /// for backwards compatibility purposes.
        /// </summary>
        /// <param name="source">Source Provider</param>
        /// <param name="dest">Destingation Provider</param>
        void LateEntryFastUnmuteForwards(IProvider source, IProvider dest);

        /// <summary>
        /// Handles an edit of an encryption key label for the given record. Returns true if the new
        /// label is accepted. A label may be an empty string, so callers should check the return
        /// value rather than assume any label is stored.
        /// </summary>
        bool OnChangeEncryptionKeyLabel(ITier tier, string newValue, int recordNumber);

        /// <summary>
        /// Event called when the data encryption reference is changed.
        /// </summary>
        /// <param name="tier">The tier of the data manager.</param>
        /// <param name="newValue">The new data encryption reference to set.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        /// <returns>True on success otherwise false.</returns>
        bool OnChangeEncryptionKeyReference(ITier tier, int newValue, int recordNumber);

        /// <summary>
        /// Calls into the base EncryptionKeys.OnChangedEncryptionKeyReference and handles the universal key.
        /// </summary>
        /// <param name="provider">The Value Provider.</param>
        /// <param name="oldValue">Old value of the ui element</param>
        /// <param name="recordNumber">The record number being written to.</param>
        void OnEncryptionKeyReferenceChanged(IProvider provider, int oldValue, int recordNumber);

        /// <summary>
        /// Checks whether privacy key mode should be used if encryption is enabled by doing the following checks.
        /// 1. If the encryption mode is SINGLE_PRIVACY_KEY and the global encryption mode is ENCRYPTION_MODE_NO_ENCRYPTION.
        /// 2. If global encryption is not enabled and the encryption mode is g_DataManager.SourceProvider.TRUNK_ENCRYPTION
        /// 3. If global encryption is not enabled and the encryption mode is ENCRYPTION_MODE_KEY_LOAD
        /// Checking the global encryption is important when changing the mode because enable_arc4 may have been checked not required in the past, and therefore set to false.
        /// </summary>
        /// <param name="provider">The value provider.</param>
        /// <param name="item">The original/UI_Items_Main object before the ui item was changed.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        /// <param name="encryptionModeUiid">UIID of the encryption mode control.</param>
        /// <param name="encryptionReferenceUiid">UIID of the encryption reference control.</param>
        void OnEncryptionModeChanged(IProvider provider, dsdbm_items_main item, int recordNumber, string encryptionModeUiid, string encryptionReferenceUiid);

        /// <summary>
        /// Handles a change to the global key name. It takes the whole tier because the key name is
        /// copied into the network key names, which is the CkrName mapping described on
        /// BackwardsCompatibilityUpdateEncryptionKeyFleetProMappings. Those copies need to be
        /// updated together with the global key name.
        /// </summary>
        void OnGlobalKeyNameChanged(ITier tier);

        /// <summary>
        /// Checks whether the Gps Use Data Settings checkbox was changed and if been altered, resets the fields that need
        /// to change.
        /// </summary>
        /// <param name="provider">Value Provider.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        void OnGpsUseDataSettingsChanged(IProvider provider, int recordNumber);

        /// <summary>
        /// Pre write validation processing for traditional Global Keys
        /// 1. If in Single Privacy Key mode simply copies the single privacy key CKR reference to the encryption key reference.
        /// 2. If Privacy Keys only is selected and Enable ARC-4 checked then VP6D01 and VP6D06 is set to 0.
        /// 3. Checks the Encryption Mode on the Global Key record and if the value is Encryption Mode No Encryption and enable ARC 4 is checked then the Encryption Mode and Encryption Reference associated with Data are set to Key Load Mode and 0 respectively.
        /// 4. If the Voice What's This changed, copy the old value to db_W and set the new value
        /// Check for any ARC4 settings in global key, that may have loaded from a file
        /// </summary>
        /// <param name="tier">The data manager.</param>
        void OnPrewriteProcessing(ITier tier);

        /// <summary>
        /// Handles a change to the "use profile settings" option for the record. It is the
        /// counterpart of OnUseVoiceSettingsChanged, and the two options decide which source
        /// supplies the data encryption fields. Because of that, the two handlers need to reset
        /// those fields in the same way.
        /// </summary>
        void OnUseProfileSettingsChanged(IProvider provider, int recordNumber);

        /// <summary>
        /// Handles a change to the "use voice settings" option for the record. When data follows
        /// the voice settings, its own encryption fields no longer apply. The handler updates them
        /// together with the ones handled by OnGpsUseDataSettingsChanged.
        /// </summary>
        void OnUseVoiceSettingsChanged(IProvider provider, int recordNumber);

        /// <summary>
        /// Called before the key at the given record is deleted. Returns false to block the
        /// deletion, for example when the key is still referenced elsewhere. Note that the argument
        /// order is record number first and tier second, which is the reverse of the other members.
        /// </summary>
        bool OnValidateDeleteKey(int recordNumber, ITier tier);

        /// <summary>
        /// Validates the form.
        /// </summary>
        /// <param name="tier">The data manager.</param>
        bool OnValidateForm(ITier tier);

        /// <summary>
        /// Runs after the global key record is read. It pairs with PreWriteProcessingGlobalKey: any
        /// value that one of them converts for display should be converted back by the other, so
        /// that a read followed by a write leaves the stored data unchanged.
        /// </summary>
        void PostReadProcessingGlobalKey(IProvider provider);

        /// <summary>
        /// First validation in the Singley Privacy Key mode - insures consistent data is present for the valdiation process.
        /// </summary>
        /// <param name="provider">Configuration provider.</param>
        /// <param name="isFeatureLicensed">func that tests if a feature is licensed.</param>
        /// <returns>return null if no problem or a validation result indicating the problems encountered.</returns>
        Garteno.Utilities.ValidationResult PreProgramValidateSinglePrivacyKey(IProvider provider, Func<feature_code, bool> isFeatureLicensed);

        /// <summary>
        /// Runs before the global key record is written. This is the per-provider step used by
        /// OnPrewriteProcessing. It applies the single privacy key and ARC4 rules described there,
        /// so those rules need to be met before the data is written to the radio.
        /// </summary>
        void PreWriteProcessingGlobalKey(IProvider provider);

        /// <summary>
        /// Handles resetting of UserDataEncrypt fields if the GPS Encryption enable checkbox was modified.
        /// </summary>
        /// <param name="provider">Value Provider.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        void ResetGpsEncryptionKey(IProvider provider, int recordNumber);

        /// <summary>
        /// Checks whether the Proper Key Detect flag needs to be set for APCO Conv Sub Type and resets the keys.
        /// </summary>
        /// <param name="provider">The Value Provider.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        void ResetGpsUseDataSettingsIfRequired(IProvider provider, int recordNumber);

        /// <summary>
        /// Resets the User Data Encryption Fields.
        /// </summary>
        /// <param name="provider">The Value Provider.</param>
        /// <param name="apcoNetworkItemRow">An APCO Network Item Row.</param>
        void ResetUserDataEncryptionFields(IProvider provider, DSDBM_APCO_NETWORKRow apcoNetworkItemRow);

        /// <summary>
        /// If Single Privacy Key Mode is enabled then get the Key ID from the single privacy key and add it to the provider.
        /// </summary>
        /// <param name="tier">The file tier.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        void SetDemoKeyIdHex(ITier tier, int recordNumber);
    }
}
