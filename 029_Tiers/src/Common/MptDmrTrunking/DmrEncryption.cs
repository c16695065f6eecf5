/*
 * Manages DMR encryption keys and the DMR and Tier 2 network encryption records that point at them
 * by key ID. Key records hold an ID, a type, a state and key data. Validation hooks guard the
 * edits: enabling encryption, key ID uniqueness, deletion and form close. Change hooks keep
 * references in step, so a key ID edit rewrites every network that used the old ID. Before
 * writing, PreWriteProcessing turns each stored key ID into a zero-based key record reference. The
 * class also derives key data from a password, checks keys and menus at final validation, and runs
 * the Db124ToDb123 and Db123ToDb124 conversions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.Common.MptDmrTrunking
{
    [SuppressMessage("ReSharper", "RedundantLambdaParameterType", Justification = "We need this to work in .NET Fx45.")]
    public class DmrEncryption : EncryptionKeys<DSDBM_DMR_ENCRYPTION_KEYS>, IFeatureModule
    {
        /// <summary>
        /// Points the inherited EncryptionKeys selectors at the DMR key table and its state, raw
        /// data, display data and type fields, so the shared key logic operates on this table.
        /// </summary>
        public DmrEncryption()
        {
            Item = provider => provider.Torso().DSDBM_DMR_ENCRYPTION_KEYS;
            KeyStateField = item => item.DSDBM_DMR_CRYPTO_STATE;
            KeyDataRawField = item => item.DSDBM_DMR_CRYPTO_KEY_DATA;
            KeyDataField = item => item.DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL;
            KeyTypeField = item => item.DSDBM_DMR_CRYPTO_KEY_TYPE;
        }

        public void Initialize(ITierHooks tierHooks)
        {
            // Registers the ARC4 check as a backwards-compatibility rule for Tier 3 trunked mode,
            // so a conversion can be refused when it returns false.
            tierHooks.RegisterBackwardsCompatibility(TierType.MODE_DMR_TIER_3_TRUNKED,
                                                     330,
                                                     BackwardsCompatibilityCheckArc4NotOnTrunked);
        }

        /// <summary>
        /// Stored type values already match the enum, so the integer is cast with no translation.
        /// </summary>
        protected override cpdmcr_cryptoKeyType_t ConvertKeyTypeIfRequired(int value)
        {
            return (cpdmcr_cryptoKeyType_t)value;
        }

        /// <summary>
        /// Every Tier 2 access in this class is guarded by this check, because the Tier 2
        /// encryption item may be absent.
        /// </summary>
        private bool Tier2ItemsExist(IProvider provider)
        {
            return provider.Torso().DSDBM_DMR_T2_ENCRYPTION.Exists();
        }

        /// <summary>
        /// Reports whether any record in the chosen table has encryption on. For Tier 2 in a
        /// MOTOTRBO category, any APCO encryption key record is enough. Otherwise it delegates per
        /// record to the overload below, so checkIfAssigned also applies to each Tier 2 row.
        /// </summary>
        public virtual bool IsEncryptionEnabled(IProvider provider, bool tier2 = false, bool checkIfAssigned = true)
        {
            if (tier2 && provider.TierType.ToTierCategory() == TierType.MODE_MOTOTRBO
             && provider.Torso().DSDBM_APCO_ENCRYPT_KEY.DbItem.RecordCount > 0)
            {
                return true;
            }

            var loopCondition = provider.Torso().DSDBM_DMR_ENCRYPTION.DbItem;

            if (tier2)
            {
                // With no Tier 2 item there is nothing to scan, so the answer is false without
                // touching the Tier 2 records.
                if (!Tier2ItemsExist(provider))
                {
                    return false;
                }

                loopCondition = provider.Torso().DSDBM_DMR_T2_ENCRYPTION.DbItem;
            }

            return loopCondition.RecordNumbers.Any(r => IsEncryptionEnabled(provider, r, tier2, checkIfAssigned));
        }

        /// <summary>
        /// For one record, DMR needs only the enable flag. Tier 2 also needs, unless
        /// checkIfAssigned is false, a DMR T2 network whose signalling ID equals the row's network
        /// ID. A row that is enabled but names no existing T2 network therefore counts as off.
        /// </summary>
        public virtual bool IsEncryptionEnabled(IProvider provider, int recordNumber, bool tier2 = false, bool checkIfAssigned = true)
        {
            if (tier2)
            {
                var tier2Items = provider.Torso().DSDBM_DMR_T2_ENCRYPTION;
                var networks = provider.Torso().DSDBM_NETWORKS;

                if (!Tier2ItemsExist(provider) || !tier2Items.Any())
                {
                    return false;
                }

                var dmrCryptoRow = tier2Items[recordNumber];

                return dmrCryptoRow.DSDBM_DMR_T2_CRYPTO_ENABLE == dsdbm_enable_t.dsdbmVal_enable &&
                       (!checkIfAssigned || networks.Any(n => n.DSDBM_NETWORK_TYPE == cpcvnw_networkType_t.cpcvnwVal_dmrT2 &&
                                                              n.DSDBM_NETWORK_SIGNALLING_ID == dmrCryptoRow.DSDBM_DMR_T2_CRYPTO_NETWORK_ID));
            }

            var torso = provider.Torso();
            var loopCondition = torso.DSDBM_DMR_ENCRYPTION;

            return loopCondition[recordNumber].DSDBM_DMR_CRYPTO_ENABLE == dsdbm_enable_t.dsdbmVal_enable;
        }

        /// <summary>
        /// Turning encryption off is always allowed. Turning it on requires at least one key, which
        /// OnEncryptionStateChanged relies on when it reads key record 1.
        /// </summary>
        public virtual bool ValidateEnableEncryption(ITier tier, dsdbm_enable_t newValue)
        {
            if (!newValue.ToBool() || KeyExists(tier.CurrentProvider))
            {
                return true;
            }

            tier.Messenger.Notify(Resources.EncryptionCannotBeEnabledAsNoEncryptionKeysExist, NotifyStyle.Ok,
                                  Resources.FormCategory_Global_Features, Resources.FormName_usrctlDmrEncryptionKeys);
            return false;
        }

        /// <summary>
        /// Records are numbered from 1. When the old value was off, the network key ID is set to
        /// the ID of key record 1. When it was on, the ID is cleared to 0, which IsKeyAssigned and
        /// the ARC4 check then no longer count. The Tier 2 field is used only when that item
        /// exists; otherwise even a Tier 2 change writes the DMR field.
        /// </summary>
        public virtual void OnEncryptionStateChanged(IProvider provider, int recordNumber, dsdbm_enable_t oldValue, bool tier2 = false)
        {
            IDbField networkKey = provider.Items[ItemId.DSDBM_DMR_ENCRYPTION].Fields["DSDBM_DMR_CRYPTO_NETWORK_KEY_ID"];

            if (tier2 && Tier2ItemsExist(provider))
            {
                networkKey = provider.Items[ItemId.DSDBM_DMR_T2_ENCRYPTION].Fields["DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID"];
            }

            var organisation = provider.Torso();

            // When encryption is switched on, tie the network to the first key in the list; otherwise clear the key.
            if (!oldValue.ToBool())
            {
                networkKey.set_ValueLong(recordNumber, organisation.DSDBM_DMR_ENCRYPTION_KEYS[1].DSDBM_DMR_CRYPTO_KEY_ID);
            }
            else
            {
                networkKey.set_ValueLong(recordNumber, 0);
            }
        }

        public virtual bool KeyExists(IProvider provider)
        {
            return provider.Items[ItemId.DSDBM_DMR_ENCRYPTION_KEYS].RecordCount > 0;
        }

        /// <summary>
        /// Because of short-circuit evaluation, the Yes/No question appears only when the new type
        /// is not the network type and encryption is on for that record. Answering No rejects the
        /// change.
        /// </summary>
        public virtual bool ValidateNetworkTypeChange(IProvider provider, int recordNumber, dsdbm_dmrNetworkType_t newType)
        {
            return (newType == dsdbm_dmrNetworkType_t.dsdbmVal_dmrType_network) ||
                   !IsEncryptionEnabled(provider, recordNumber) ||
                   provider.Messenger.Notify(Resources.EncryptionSettingsWillBeReset, NotifyStyle.YesNo) == NotifyResult.Yes;
        }

        /// <summary>
        /// The selected key row is read from record 1 of temporary storage. Zero means no key is
        /// selected, and the form passes. The key is sorted by ID only after its data validates,
        /// and only when the form is closing.
        /// </summary>
        public virtual bool FormValidateEncryption(ITier tier, FormValidationType validateType)
        {
            var tierWorkingData = tier.CurrentProvider.Items[ItemId.OPERATIONS_TEMPORARY_STORAGE];
            var selectedKeyRow = tierWorkingData.Fields["DSDBM_CURRENT_DMR_ENCRYPTION_KEY_RECORD"].get_ValueLong(1);

            var dmrCryptoKeys = tier.CurrentProvider.Items[ItemId.DSDBM_DMR_ENCRYPTION_KEYS];

            if (selectedKeyRow == 0)
            {
                return true;
            }

            string cryptoKey = dmrCryptoKeys["DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL"].get_ValueString(selectedKeyRow);

            if (ValidateEncryptionKeyData(tier, cryptoKey, selectedKeyRow) != true)
            {
                return false;
            }

            if (validateType.IsFormClosing())
            {
                dmrCryptoKeys.SortValuesByField("DSDBM_DMR_CRYPTO_KEY_ID");
            }

            return true;
        }

        /// <summary>
        /// Ensures there is not already another key in the list with the same ID
        /// Used for both DMR and Tier-II encryption.
        /// </summary>
        public virtual bool ValidateKeyIdIsUnique(ITier tier, int recordNumber, int newValue)
        {
            var dmrEncryptionKeys = tier.CurrentProvider.Items[ItemId.DSDBM_DMR_ENCRYPTION_KEYS];

            // The record being edited is excluded, so keeping a key's current ID does not count as
            // a duplicate. Keys 1, 2 and 3 are in the same list whether they serve DMR or Tier 2.
            var key1Records = dmrEncryptionKeys.RecordNumbers.Where(keyRecord => keyRecord != recordNumber
                                                                              && dmrEncryptionKeys["DSDBM_DMR_CRYPTO_KEY_ID"].get_ValueLong(keyRecord) == newValue);
            if (key1Records.Any())
            {
                tier.Messenger.Notify(Resources.EncryptionKeyIdMustBeUnique);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The new ID is read back from the key record after the edit. Every DMR and Tier 2 network
        /// that referred to the old ID is then moved to it. For example, a key renamed from 3 to 7
        /// leaves no network still pointing at 3.
        /// </summary>
        public virtual void OnKeyIdChanged(IProvider provider, int recordNumber, int oldValue)
        {
            int newValue = provider.Torso().DSDBM_DMR_ENCRYPTION_KEYS[recordNumber].DSDBM_DMR_CRYPTO_KEY_ID;

            ReplaceValue(provider.Torso().DSDBM_DMR_ENCRYPTION.DSDBM_DMR_CRYPTO_NETWORK_KEY_ID, oldValue, newValue);
            ReplaceValue(provider.Torso().DSDBM_DMR_T2_ENCRYPTION.DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID, oldValue, newValue);
        }

        /// <summary>
        /// Walks every record of the field and rewrites only exact matches of oldValue. Records
        /// holding other IDs, including 0, are left alone.
        /// </summary>
        private static void ReplaceValue(IDbField networkKeyIdField, int oldValue, int newValue)
        {
            foreach (int rec in networkKeyIdField.RecordNumbers)
            {
                if (networkKeyIdField.get_ValueLong(rec) == oldValue)
                {
                    networkKeyIdField.set_ValueLong(rec, newValue);
                }
            }
        }

        /// <summary>
        /// Derives key bytes from the UTF-8 password with PBKDF2 and a zero-length salt. Each type
        /// gets its own iteration count and output length: 5 bytes for ARC4, 32 for AES-256, 16 for
        /// AES and 8 for DES. A type not in the switch leaves the array empty, so formatted empty
        /// data is written.
        /// </summary>
        public void GenerateDmrKeyData(IProvider provider, int recordNumber, string password)
        {
            var tierWorkingData = provider.Items[ItemId.DSDBM_DMR_ENCRYPTION_KEYS];
            byte[] passwordBytes = Encoding.UTF8.GetBytes(password);
            var keyBytes = Array.Empty<byte>();
            const int saltSize = 0;

            switch (GetKeyType(provider, recordNumber))
            {
                case cpdmcr_cryptoKeyType_t.cpdmcrVal_arc4_40:

                    keyBytes = Pbkdf2EncryptionAlgorithm.GetBytes(passwordBytes, new byte[saltSize], 100000, 5);
                    break;

                case cpdmcr_cryptoKeyType_t.cpdmcrVal_aes_256:

                    keyBytes = Pbkdf2EncryptionAlgorithm.GetBytes(passwordBytes, new byte[saltSize], 1, 32);
                    break;

                case cpdmcr_cryptoKeyType_t.cpdmcrVal_aes:

                    keyBytes = Pbkdf2EncryptionAlgorithm.GetBytes(passwordBytes, new byte[saltSize], 1, 16);
                    break;

                case cpdmcr_cryptoKeyType_t.cpdmcrVal_des:

                    // DES keys carry a parity bit in each byte, so the derived 8 bytes are
                    // adjusted by CorrectDesParity before they are formatted.
                    keyBytes = Pbkdf2EncryptionAlgorithm.GetBytes(passwordBytes, new byte[saltSize], 100000, 8);
                    CorrectDesParity(keyBytes);
                    break;
            }

            // Only the virtual display field is written here. The record is then handed to
            // OnEncryptionKeyDataChanged as an edited key.
            tierWorkingData["DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL"].set_ValueString(recordNumber, Formatter.Format(keyBytes));
            OnEncryptionKeyDataChanged(provider, recordNumber);
        }

        /// <summary>
        /// Only keys referenced by some DMR or Tier 2 network count, so an unused ARC4 key does not
        /// make ARC4 required.
        /// </summary>
        public virtual bool IsArc4KeyRequired(IProvider provider)
        {
            var item = provider.Items[ItemId.DSDBM_DMR_ENCRYPTION_KEYS];
            return item.RecordNumbers.Where(record => IsKeyAssigned(provider, record))
                       .Where(record => item["DSDBM_DMR_CRYPTO_KEY_TYPE"].get_ValueLong(record) == (long)cpdmcr_cryptoKeyType_t.cpdmcrVal_arc4_40)
                       .Any();
        }

        public virtual bool IsDesKeyRequired(IProvider provider)
        {
            var item = provider.Items[ItemId.DSDBM_DMR_ENCRYPTION_KEYS];
            return item.RecordNumbers.Where(record => IsKeyAssigned(provider, record))
                       .Where(record => item["DSDBM_DMR_CRYPTO_KEY_TYPE"].get_ValueLong(record) == (long)cpdmcr_cryptoKeyType_t.cpdmcrVal_des)
                       .Any();
        }

        /// <summary>
        /// AES and AES-256 both count here, so one AES-256 key in use is enough to return true.
        /// </summary>
        public virtual bool IsAesKeyRequired(IProvider provider)
        {
            var item = provider.Items[ItemId.DSDBM_DMR_ENCRYPTION_KEYS];
            return item.RecordNumbers.Where(record => IsKeyAssigned(provider, record))
                       .Where(record => item["DSDBM_DMR_CRYPTO_KEY_TYPE"].get_ValueLong(record) == (long)cpdmcr_cryptoKeyType_t.cpdmcrVal_aes ||
                                        item["DSDBM_DMR_CRYPTO_KEY_TYPE"].get_ValueLong(record) == (long)cpdmcr_cryptoKeyType_t.cpdmcrVal_aes_256)
                       .Any();
        }

        /// <summary>
        /// Looks up the display name of each type and joins the names with "/" into the hint text.
        /// Two types produce a string like "A/B".
        /// </summary>
        public virtual string GetSfeRequiredMessage(IProvider provider, params cpdmcr_cryptoKeyType_t[] keyTypes)
        {
            var keyTypeField = provider.Torso().DSDBM_DMR_ENCRYPTION_KEYS.DSDBM_DMR_CRYPTO_KEY_TYPE;
            var keyNames = keyTypes.Select(t => keyTypeField.GetEnumString((int)t));

            return string.Format(Resources.Dmr_EncryptionSfeHint, string.Join("/", keyNames));
        }

        /// <summary>
        /// Key IDs must be unique at this point, because Dictionary.Add throws on a repeated ID;
        /// ValidateKeyIdIsUnique enforces this during editing. For example, keys with IDs 5 and 9
        /// in records 1 and 2 map to {5:0, 9:1}, so a network holding key ID 9 gets reference 1.
        /// </summary>
        public override void PreWriteProcessing(IProvider provider)
        {
            base.PreWriteProcessing(provider);

            // build the record number for each key ID first
            var encryptionKeys = provider.Items[ItemId.DSDBM_DMR_ENCRYPTION_KEYS];
            var keyIndexesById = new Dictionary<int, int>();

            foreach (var keyRecord in encryptionKeys.RecordNumbers)
            {
                keyIndexesById.Add(encryptionKeys["DSDBM_DMR_CRYPTO_KEY_ID"].get_ValueLong(keyRecord), keyRecord - 1);
            }

            // update the key record number for each network record
            var cryptoItem = provider.Items[ItemId.DSDBM_DMR_ENCRYPTION];

            foreach (var cryptoRecord in cryptoItem.RecordNumbers)
            {
                int keyId = cryptoItem["DSDBM_DMR_CRYPTO_NETWORK_KEY_ID"].get_ValueLong(cryptoRecord);
                // An ID with no matching key, such as 0 for a cleared network, makes TryGetValue
                // leave referenceRecord at 0.
                keyIndexesById.TryGetValue(keyId, out var referenceRecord);
                cryptoItem["DSDBM_DMR_CRYPTO_NETWORK_KEY_REF"].set_ValueLong(cryptoRecord, referenceRecord);
            }

            if (Tier2ItemsExist(provider))
            {
                // update the T2 key record numbers
                var t2CryptoItem = provider.Items[ItemId.DSDBM_DMR_T2_ENCRYPTION];

                foreach (var t2CryptoRecord in t2CryptoItem.RecordNumbers)
                {
                    int keyId = t2CryptoItem["DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID"].get_ValueLong(t2CryptoRecord);
                    keyIndexesById.TryGetValue(keyId, out var referenceRecord);
                    t2CryptoItem["DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_REF"].set_ValueLong(t2CryptoRecord, referenceRecord);
                }
            }
        }

        /// <summary>
        /// The newly added key must be the last record, since its record number is taken as the
        /// record count. That record then gets the next free ID from the field.
        /// </summary>
        public virtual void PostAddProcessing(IProvider provider)
        {
            IDbField keyIdField = provider.Items[ItemId.DSDBM_DMR_ENCRYPTION_KEYS]["DSDBM_DMR_CRYPTO_KEY_ID"];
            int newRecordNumber = keyIdField.RecordCount;
            keyIdField.set_ValueLong(newRecordNumber, keyIdField.GetNextAvailableId(newRecordNumber));
        }

        /// <summary>
        /// A key referenced by any DMR or Tier 2 network cannot be deleted. The user is told to
        /// remove those references first.
        /// </summary>
        public virtual bool ValidateDeleteEncryptionKey(IProvider provider, int recordNumber)
        {
            if (!IsKeyAssigned(provider, recordNumber))
            {
                return true;
            }

            provider.Messenger.Notify(Resources.ThisEncryptionKeyIsBeingUsedByOneOrMoreNetworksYouMustRemoveAllReferencesToThisKeyBeforeItCanB);
            return false;
        }

        /// <summary>
        /// Compares the key's ID against every network key ID in both encryption tables, so one
        /// reference in either table makes the key assigned.
        /// </summary>
        public virtual bool IsKeyAssigned(IProvider provider, int recordNumber)
        {
            int id = provider.Items[ItemId.DSDBM_DMR_ENCRYPTION_KEYS]["DSDBM_DMR_CRYPTO_KEY_ID"].get_ValueLong(recordNumber);
            IDbField networkKeyIdField = provider.Items[ItemId.DSDBM_DMR_ENCRYPTION]["DSDBM_DMR_CRYPTO_NETWORK_KEY_ID"];
            IDbField t2NetworkKeyIdField = provider.Items[ItemId.DSDBM_DMR_T2_ENCRYPTION]["DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID"];

            return networkKeyIdField.RecordNumbers.Select(networkKeyIdField.get_ValueLong).Contains(id) ||
                   t2NetworkKeyIdField.RecordNumbers.Select(t2NetworkKeyIdField.get_ValueLong).Contains(id);
        }

        /// <summary>
        /// The missing-key result is always the first entry, even when it is a success. Because of
        /// the else-if, at most one menu or function-key warning is added. The Tier 2 case is
        /// checked first, against conventional and P25 presets; the DMR case uses DMR presets when
        /// MPT networks exist.
        /// </summary>
        public virtual IEnumerable<ValidationResult> FinalValidation(IProvider provider, FunctionKeys functionKeys, Menu menu)
        {
            var responses = new ValidationResultSet
            {
                CheckForMissingKeysOnFinalValidation(provider)
            };

            bool tier2Enabled = IsEncryptionEnabled(provider, tier2: true);
            bool dmrEnabled = IsEncryptionEnabled(provider);

            if (provider.Torso().DSDBM_DMR_T2_NETWORK.Any() &&
                !tier2Enabled &&
                (EncryptionAccessOnMode(provider, functionKeys.IsFunctionAssignedToConventionalOrP25Key,
                                        menu, dsdbm_items_head.dsdbm_presetOptions_head) ||
                 EncryptionAccessOnMode(provider, functionKeys.IsFunctionAssignedToConventionalOrP25Key,
                                        menu, dsdbm_items_head.dsdbm_P25Presets_head)))
            {
                responses.Add(Resources.EncryptionMenuAndFunctionKeyNeedsEncryption);
            }
            else if (provider.Torso().DSDBM_MPT_NETWORKS.Any() &&
                !dmrEnabled &&
                EncryptionAccessOnMode(provider, functionKeys.IsFunctionAssignedToMptOrDmrTrunkedKey,
                                       menu, dsdbm_items_head.dsdbm_dmrPresets_head))
            {
                responses.Add(Resources.EncryptionMenuAndFunctionKeyNeedsEncryption);
            }

            return responses;
        }

        /// <summary>
        /// True when the given preset menu offers any DMR encryption toggle action, or when the
        /// toggle-encryption function is assigned to a key for that mode.
        /// </summary>
        private bool EncryptionAccessOnMode(IProvider provider, Func<IProvider, pcapps_functionKey_t, bool> isFunctionAssigned,
            Menu menu, dsdbm_items_head menuItem)
        {
            return IsEncryptionMenuEnabled(menu, provider.HeadPartition.Items[(int)menuItem]) ||
                   isFunctionAssigned(provider, pcapps_functionKey_t.pcappsFunctionKey_toggleDmrEncryption);
        }

        internal virtual bool IsEncryptionMenuEnabled(Menu menu, IDbItem menuItem)
        {
            return menu.IsMenuItemEnabled(menuItem, uichwm_menuActionId_t.uichwm_setDmrPresets_toggleDmrEncryptionOn) ||
                    menu.IsMenuItemEnabled(menuItem, uichwm_menuActionId_t.uichwm_setDmrPresets_toggleDmrEncryptionArc4) ||
                    menu.IsMenuItemEnabled(menuItem, uichwm_menuActionId_t.uichwm_setDmrPresets_toggleDmrEncryptionOff);
        }

        /// <summary>
        /// A key is reported missing when its state is usable but every element of its raw data is
        /// zero. Keys with IDs 2 and 5 would give one failure listing both entries, joined by ", ".
        /// </summary>
        public virtual ValidationResult CheckForMissingKeysOnFinalValidation(IProvider provider)
        {
            var encryptionKeys = provider.Torso().DSDBM_DMR_ENCRYPTION_KEYS;

            var missingKeys = encryptionKeys.Where(keyRow => keyRow.DSDBM_DMR_CRYPTO_STATE == cpdmcr_cryptoKeyState_t.cpdmcrVal_usable &&
                                                             keyRow.DSDBM_DMR_CRYPTO_KEY_DATA.All(character => character == 0))
                                            .Select(keyRow => keyRow.DSDBM_DMR_CRYPTO_KEY_ID);

            if (missingKeys.Any())
            {
                var missingKeyIds = string.Join(", ", missingKeys.Select(id => string.Format(Resources.Key_Tk0, id)));
                return Result.Failure(Resources.MissingEncryptionKeys, Environment.NewLine, missingKeyIds);
            }

            return Result.Success();
        }

        /// <summary>
        /// Both conditions are checked before anything is shown: more than 4 key records, and any
        /// key whose raw type value is 1. Their messages are joined by a newline into a single
        /// notification, and either condition returns false.
        /// </summary>
        public virtual bool Db124ToDb123(IProvider source)
        {
            var encryptionItem = source.Items[ItemId.DSDBM_DMR_ENCRYPTION_KEYS];
            var messageBuilder = "";
            bool returnValue = true;

            if (encryptionItem.RecordCount > 4)
            {
                messageBuilder += Resources.TooManyEncryptionKeysForTargetDatabase;
                returnValue = false;
            }

            if (encryptionItem.RecordNumbers.Where(record => encryptionItem["DSDBM_DMR_CRYPTO_KEY_TYPE"].get_ValueLong(record) == 1).Any())
            {
                if (!messageBuilder.IsEmpty())
                {
                    messageBuilder += Environment.NewLine;
                }

                messageBuilder += Resources.NoArc4InTargetDatabase;
                returnValue = false;
            }

            if (!returnValue) { source.Messenger.Notify(messageBuilder); }

            return returnValue;
        }

        /// <summary>
        /// Adds one destination Tier 2 encryption record for each source MPT network and copies
        /// that network's DMR T2 system ID into the new record's network ID. Other fields keep the
        /// values AddRecord gives them.
        /// </summary>
        public virtual void Db123ToDb124(IProvider sourceProvider, IProvider destProvider)
        {
            IDbItem sourceMptTrunks = sourceProvider.Items[ItemId.DSDBM_MPT_NETWORKS];
            IDbItem destDmrT2Networks = destProvider.Items[ItemId.DSDBM_DMR_T2_ENCRYPTION];

            foreach (int mptRecord in sourceMptTrunks.RecordNumbers)
            {
                int addedRecord = destDmrT2Networks.AddRecord();
                destDmrT2Networks.Fields["DSDBM_DMR_T2_CRYPTO_NETWORK_ID"]
                    .set_ValueLong(addedRecord, sourceMptTrunks.Fields["DSDBM_NETWORK_DMR_T2_SYSTEM_ID"].get_ValueLong(mptRecord));
            }
        }

        /// <summary>
        /// Refuses when any ARC4 key ID is referenced by a DMR encryption record. Zero IDs are
        /// dropped first because they mean no key, so ARC4 keys used only by Tier 2 networks do not
        /// block this check.
        /// </summary>
        public virtual bool BackwardsCompatibilityCheckArc4NotOnTrunked(IProvider provider)
        {
            // check Tier 3 MPT Trunked enc key in use
            List<int> encKeyIdsInUseOnTrunking = provider.Torso().DSDBM_DMR_ENCRYPTION
                .Where(r => r.DSDBM_DMR_CRYPTO_NETWORK_KEY_ID != 0)
                .Select(r => r.DSDBM_DMR_CRYPTO_NETWORK_KEY_ID).ToList();

            // check arc4 enc key
            List<int> encKeyIdsForArc4 = provider.Torso().DSDBM_DMR_ENCRYPTION_KEYS
                .Where(r => r.DSDBM_DMR_CRYPTO_KEY_TYPE == cpdmcr_cryptoKeyType_t.cpdmcrVal_arc4_40)
                .Select(r => r.DSDBM_DMR_CRYPTO_KEY_ID).ToList();

            var intersectEncKey = encKeyIdsForArc4.Intersect(encKeyIdsInUseOnTrunking);

            if (intersectEncKey.Any())
            {
                provider.Messenger.Notify(Resources.NoArc4TrunkedInTargetDatabase);
                return false;
            }

            return true;
        }
    }
}
