/*
 * Manages the Tx9100 tier's APCO encryption keys on top of a generic key base class. The
 * constructor points that base at the single global key row, and the other methods are UI,
 * validation and lifecycle hooks that read and write provider items by record number. Edits to a
 * key's label or reference are checked for duplicates, a changed reference is copied into every
 * field that holds key references, and a delete is refused while network, patch, talkgroup or
 * global settings still use the key. Before writing, keys are sorted by reference and a circular
 * linked list of alpha-label records is rebuilt. Each key stores a zero-based pointer to its
 * label, which GetEncryptionKeyLabel reads back. The sort must come before the rebuild, because
 * the label records store key record numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;
using Types.Vector;
using XpaCore;

namespace Tiers.Tx9100
{
    /// <summary>
    /// The base class reaches the global key data only through the four selector delegates set in
    /// the constructor, so those must be assigned before any base method runs.
    /// </summary>
    public class Encryption : EncryptionKeys<DSDBM_APCO_ENCRYPT_GLOBAL_DATA>, IEncryption
    {
        /// <summary>
        /// Exactly ten characters long, which WriteEncryptionKeyLabels depends on: it reads the
        /// first ten characters of each list entry as the label text and the last ten as a padded
        /// number.
        /// </summary>
        private const string _defaultKeyListLabel = "EncKeyList";
        /// <summary>
        /// Supplied by the constructor and used only by the two private compatibility checks
        /// registered in Initialize.
        /// </summary>
        private readonly ICommonBackwardsCompatibility _backwardsCompatibility;

        #region Public Methods

        /// <summary>
        /// Must run before the tier uses this item. It links the key item's configuration to
        /// GetItemConfiguration and registers two Tx9100 compatibility checks that delegate to the
        /// injected helper.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main.DSDBM_APCO_ENCRYPT_KEY, GetItemConfiguration);
            tierHooks.RegisterBackwardsCompatibility(TierType.Tx9100, 307, BackwardsCompatibilityCheckEncryptionKeyCount);
            tierHooks.RegisterBackwardsCompatibility(TierType.Tx9100, 452, BackwardsCompatibilityCheckDuplicateKeyId);
        }

        private TierItemConfiguration GetItemConfiguration()
        {
            // Each entry pairs a key field with a rule: the reference field is filled with the
            // next free value, and the virtual label is formatted from the reference using the
            // resource format.
            var r = new TierItemConfiguration(false);

            r.Add(nameof(DSDBM_APCO_ENCRYPT_KEY_Row.DSDBM_APCO_ENCRYPT_KEY_REFERENCE), TierFieldConfiguration.SetNextAvailable(-1, false, false));
            r.Add(nameof(DSDBM_APCO_ENCRYPT_KEY_Row.DSDBM_APCO_ENCRYPT_VFIELD_LABEL), TierFieldConfiguration.SetFormat(nameof(DSDBM_APCO_ENCRYPT_KEY_Row.DSDBM_APCO_ENCRYPT_KEY_REFERENCE), () => Resources.Key_Tk0_, false));

            return r;
        }

        #endregion Public Methods

        /// <summary>
        /// Only the backwards-compatibility helper is injected. The selectors point the base class
        /// at record data of the global encryption item: its raw key data, its virtual key data and
        /// its key type.
        /// </summary>
        public Encryption(ICommonBackwardsCompatibility backwardsCompatibility)
        {
            _backwardsCompatibility = backwardsCompatibility;
            Item = provider => provider.Torso().DSDBM_APCO_ENCRYPT_GLOBAL_DATA;
            KeyDataRawField = item => item.DSDBM_ENCRYPTION_GLOBAL_KEY_DATA;
            KeyDataField = item => item.DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL;
            KeyTypeField = item => item.DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE;
        }

        /// <summary>
        /// Maps the stored privacy key type to the crypto key type used by the base class. ARC4,
        /// DES, AES-256, SINGLE_PRIVACY_KEY and DES_OFB are the only supported values, and any
        /// other value throws.
        /// </summary>
        protected override cpdmcr_cryptoKeyType_t ConvertKeyTypeIfRequired(int value)
        {
            switch ((dsdbm_privacyKeyType_t)value)
            {
                case dsdbm_privacyKeyType_t.ARC4:
                    return cpdmcr_cryptoKeyType_t.Motorola_ARC4;

                case dsdbm_privacyKeyType_t.SINGLE_PRIVACY_KEY:
                    return cpdmcr_cryptoKeyType_t.Motorola_SINGLE_PRIVACY_KEY;

                case dsdbm_privacyKeyType_t.DSDBM_KEY_TYPE_DES:
                case dsdbm_privacyKeyType_t.DES_OFB:
                    return cpdmcr_cryptoKeyType_t.des;

                case dsdbm_privacyKeyType_t.DSDBM_KEY_TYPE_AES256:
                    return cpdmcr_cryptoKeyType_t.aes256;

                default:
                    throw new ArgumentOutOfRangeException(nameof(value));
            }
        }

        /// <summary>
        /// The key's stored label pointer is zero-based, so it is incremented to get a 1-based
        /// alpha-label record. A stored -1 becomes 0 and returns false, as does any pointer past
        /// the label item's record count. A stored 0 (record 1) returns true without writing
        /// anything. For example, a stored 11 reads label record 12 and copies its text into the
        /// derived field for this key record.
        /// </summary>
        public bool GetEncryptionKeyLabel(IProvider provider, string derivedFieldId, int recordNumber)
        {
            var encryptAlphaLabelField = provider.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABEL].Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_LABEL)];
            var pointerValue = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_ENCRYPT_KEY].Fields[nameof(DSDBM_APCO_ENCRYPT_KEY_Row.DSDBM_APCO_ENCRYPT_LABEL_POINTER)].get_ValueLong(recordNumber);
            pointerValue++;
            string encryptLabelValue = string.Empty;

            // Rejects pointers that do not name an existing label record, so get_ValueString is
            // only called with a 1-based number from 1 to RecordCount.
            if (pointerValue == 0 || pointerValue > provider.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABEL].RecordCount)
            {
                return false;
            }

            // Record 1 is treated as carrying no label, so the derived field keeps whatever value
            // it already held.
            if (pointerValue != 1)
            {
                encryptLabelValue = encryptAlphaLabelField.get_ValueString(pointerValue);
                provider.Field(derivedFieldId).set_ValueString(recordNumber, encryptLabelValue);
            }

            return true;
        }

        /// <summary>
        /// Compares the trimmed new label with the trimmed virtual label of every other key record,
        /// skipping the one being edited. An exact, case-sensitive match triggers a notification
        /// and returns false, which rejects the edit. Because both sides are trimmed, "Key1 "
        /// clashes with "Key1", and a blank label clashes with any other blank label.
        /// </summary>
        public bool OnChangeEncryptionKeyLabel(ITier tier, string newValue, int recordNumber)
        {
            var provider = tier.CurrentProvider;
            bool result = false;

            // Keys are 1-based records, so the loop runs from 1 up to and including RecordCount.
            // With no keys it does not run and the edit is accepted.
            for (int i = 1; i <= provider.Items[(int)dsdbm_items_main.DSDBM_APCO_ENCRYPT_KEY].RecordCount; i++)
            {
                if (i != recordNumber)
                {
                    if (newValue.Trim() == provider.Items[(int)dsdbm_items_main.DSDBM_APCO_ENCRYPT_KEY].Fields[nameof(DSDBM_APCO_ENCRYPT_KEY_Row.DSDBM_APCO_ENCRYPT_VFIELD_LABEL)].get_ValueString(i).Trim())
                    {
                        result = true;
                    }
                }
            }

            if (result)
            {
                tier.Messenger.Notify(Resources.ThisLabelAlreadyExistsWithinTheListChooseAnotherLabel);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rejects a reference number already held by any other key record. It stops at the first
        /// match, shows one notification and returns false. The record being edited is skipped, so
        /// re-entering its own value is accepted.
        /// </summary>
        public bool OnChangeEncryptionKeyReference(ITier tier, int newValue, int recordNumber)
        {
            var provider = tier.CurrentProvider;
            for (int i = 1; i <= provider.Items[(int)dsdbm_items_main.DSDBM_APCO_ENCRYPT_KEY].RecordCount; i++)
            {
                if (i != recordNumber)
                {
                    if (newValue == provider.Items[(int)dsdbm_items_main.DSDBM_APCO_ENCRYPT_KEY].Fields["DSDBM_APCO_ENCRYPT_KEY_REFERENCE"].get_ValueLong(i))
                    {
                        tier.Messenger.Notify(Resources.ThisReferenceAlreadyExistsWithinTheListChooseAnotherReference);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Runs after a key record's reference has changed from oldValue. It reads the new value
        /// from the record and calls ReplaceLong on every field that stores key references, so
        /// network, talkgroup, virtual talkgroup and patch settings follow the key. For example,
        /// after a reference changes from 3 to 7, each of those fields holding 3 is rewritten to 7.
        /// </summary>
        public void OnEncryptionKeyReferenceChanged(IProvider provider, int oldValue, int recordNumber)
        {
            var apcoNetworkItem = provider.Torso().DSDBM_APCO_NETWORK;
            var apcoTrunkedSetupItem = provider.Torso().DSDBM_APCO_TRUNKED_SETUP;
            var encryptKeyItem = provider.Torso().DSDBM_APCO_ENCRYPT_KEY;
            var privacyItem = provider.Torso().DSDBM_APCO_ENCRYPT_GLOBAL_DATA;
            int newValue = encryptKeyItem[recordNumber].DSDBM_APCO_ENCRYPT_KEY_REFERENCE;

            var fields = new List<IDbField>
            {
                apcoNetworkItem.DSDBM_NETWORK_APCO_ENCRYPT_KEY_REFERENCE,
                apcoNetworkItem.DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE,
                apcoNetworkItem.DSDBM_NETWORK_APCO_GPS_ENCRYPT_KEY_REFERENCE,
                provider.Torso().DSDBM_TALKGROUP.DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE,
                provider.Torso().DSDBM_VIRTUAL_TALKGROUP.DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE,
                apcoTrunkedSetupItem.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE,
                apcoTrunkedSetupItem.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE,
                apcoNetworkItem.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE,
            };
            // The global key reference field may be absent, so it is added only when the item
            // exposes it.
            if (privacyItem.DSDBM_ENCRYPTION_GLOBAL_CKR != null)
                fields.Add(privacyItem.DSDBM_ENCRYPTION_GLOBAL_CKR);

            foreach (var dbField in fields)
            {
                dbField.ReplaceLong(oldValue, newValue);
            }
        }

        /// <summary>
        /// Sorting by reference first matters because WriteEncryptionKeyLabels stores key record
        /// numbers in the label records and label pointers on the keys. Sorting afterwards would
        /// leave those pointers naming the wrong keys.
        /// </summary>
        public void OnPrewriteProcessing(ITier tier)
        {
            tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_ENCRYPT_KEY].SortValuesByField("DSDBM_APCO_ENCRYPT_KEY_REFERENCE");
            this.WriteEncryptionKeyLabels(tier);
        }

        /// <summary>
        /// Returns false, after notifying the user, when the key at recordNumber is still in use.
        /// The checks run in order: the global key reference, the four network reference fields,
        /// the two patch reference fields, then talkgroups. Note that newValue holds the reference
        /// of the key being deleted, not a new value. The patch check can also zero patch
        /// references as a side effect before the method returns.
        /// </summary>
        public bool OnValidateDeleteKey(int recordNumber, ITier tier)
        {
            var provider = tier.CurrentProvider;
            int[] searchResults = null;
            var nwItem = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_NETWORK];
            var trunkedItem = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_SETUP];
            var tkgrItem = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP];
            var privacyItem = provider.Torso().DSDBM_APCO_ENCRYPT_GLOBAL_DATA;
            int newValue = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_ENCRYPT_KEY].Fields["DSDBM_APCO_ENCRYPT_KEY_REFERENCE"].get_ValueLong(recordNumber);

            // Record 1 of the global data holds the single global key reference. The check is
            // skipped when the item has no such field.
            if (privacyItem.DSDBM_ENCRYPTION_GLOBAL_CKR != null && privacyItem[1].DSDBM_ENCRYPTION_GLOBAL_CKR == newValue)
            {
                tier.Messenger.Notify(Resources.ThisEncryptionKeyReferenceUsedByGlobalKey);
                return false;
            }

            //network encryption checks
            var netFields = new string[]
            {
                "DSDBM_NETWORK_APCO_ENCRYPT_KEY_REFERENCE",
                "DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE",
                "DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE",
                "DSDBM_NETWORK_APCO_GPS_ENCRYPT_KEY_REFERENCE"
            };

            // check for matches on Network page
            foreach (var field in netFields)
            {
                // FindMatchesLong fills searchResults with the matching record numbers. Only the
                // boolean result is used here: any match on any network field blocks the delete.
                if ((nwItem.FindMatchesLong(field, newValue, ref searchResults)) == true)
                {
                    tier.Messenger.Notify(Resources.ThisEncryptionKeyIsBeingUsedByOneOrMoreChannelProfilesYouMustRemoveAllReferencesToThisKeyBeforeItCanB);
                    return false;
                }
            }

            var trunkFields = new[]
            {
                "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE",
                "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE"
            };

            // A matching patch record blocks the delete only if its dynamic or supergroup mode is
            // not clear. Both modes are tested for every matched record, whichever reference field
            // matched.
            foreach (var field in trunkFields)
            {
                if (trunkedItem.FindMatchesLong(field, newValue, ref searchResults))
                {
                    foreach (var result in searchResults)
                    {
                        //validation for DG key
                        if (trunkedItem.Fields["DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE"].get_ValueLong(result) != (long)psapcv_apcoEncryptMode_t.DSDBM_APCO_ENCRYPT_MODE_CLEAR)
                        {
                            tier.Messenger.Notify(Resources.ThisEncryptionKeyIsBeingUsedByOneOfThePatchKeyYouMustRemoveAllReferencesToThisKeyBeforeItCanBeDeleted);
                            return false;
                        }

                        //validation for SG key
                        if (trunkedItem.Fields["DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE"].get_ValueLong(result) != (long)psapcv_apcoEncryptMode_t.DSDBM_APCO_ENCRYPT_MODE_CLEAR)
                        {
                            tier.Messenger.Notify(Resources.ThisEncryptionKeyIsBeingUsedByOneOfThePatchKeyYouMustRemoveAllReferencesToThisKeyBeforeItCanBeDeleted);
                            return false;
                        }

                        //validation for DG key when encryption clear is seelcted the field should be initaliized with zero
                        if (trunkedItem.Fields["DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE"].get_ValueLong(result) == (int)psapcv_apcoEncryptMode_t.DSDBM_APCO_ENCRYPT_MODE_CLEAR)
                        {
                            // Reached only when both patch modes are clear. Both patch reference
                            // fields of that record are then set to 0, so the deleted key is no
                            // longer referenced and the loop continues.
                            trunkedItem.Fields["DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE"].set_ValueLong(result, 0);
                        }

                        //validation for SG key when encryption clear is seelcted the field should be initaliized with zero
                        if (trunkedItem.Fields["DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE"].get_ValueLong(result) == (int)psapcv_apcoEncryptMode_t.DSDBM_APCO_ENCRYPT_MODE_CLEAR)
                        {
                            trunkedItem.Fields["DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE"].set_ValueLong(result, 0);
                        }
                    }
                }
            }

            // Every talkgroup record is scanned. The first one that references the key ends the
            // check, and the message is formatted with that record's virtual talkgroup ID, its
            // label and the label of its member list.
            var tkRecCount = tkgrItem.RecordNumbers;
            foreach (int result in tkRecCount)
            {
                if (tkgrItem.Fields["DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE"].get_ValueLong(result) == newValue)
                {
                    //check for match on Virtual Talkgroup page
                    var vtLabel = tkgrItem.Fields["DSDBM_VIRTUAL_TALKGROUP_LABEL"].get_ValueString(result);
                    var vtId = tkgrItem.Fields["DSDBM_VIRTUAL_TALKGROUP_ID"].get_ValueLong(result);
                    var tkMbrSetId = tkgrItem.Fields["DSDBM_TALKGROUP_MEMBER_SET_ID"].get_ValueLong(result);
                    var tkMbrLabel = TierSupportHelpers.Support(tier).TalkGroups.GetListLabel(tier.CurrentProvider, tkMbrSetId);

                    var message = Resources.ThisEncryptionKeyIsBeingUsedByOneOfTheTalkgroupMemberYouMustRemoveAllReferencesToThisKeyBeforeItCanBeDeleted;
                    tier.Messenger.Notify(message, default(NotifyStyle), vtId.ToString(), vtLabel, tkMbrLabel);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Uses the current network record number, which is held in record 1 of the
        /// CURRENTNETWORKNR field. The form fails when that network's encryption mode is anything
        /// other than clear while its key reference is still 0.
        /// </summary>
        public bool OnValidateForm(ITier tier)
        {
            var provider = tier.CurrentProvider;
            int netRecNo = provider.Field("CURRENTNETWORKNR").get_ValueLong(1);
            if (provider.Items[(int)dsdbm_items_main.DSDBM_APCO_NETWORK].Fields["DSDBM_NETWORK_APCO_ENCRYPT_MODE"].get_ValueLong(netRecNo) != (int)psapcv_apcoEncryptMode_t.DSDBM_APCO_ENCRYPT_MODE_CLEAR
                && provider.Items[(int)dsdbm_items_main.DSDBM_APCO_NETWORK].Fields["DSDBM_NETWORK_APCO_ENCRYPT_KEY_REFERENCE"].get_ValueLong(netRecNo) == 0)
            {
                tier.Messenger.Notify(Resources.EncryptionKeyNotSetYouMustSpecifyAValueOrSetTheEncryptionModeToClear);
                return false;
            }

            return true;
        }


        #region Encryption Key Labelling
        /// <summary>
        /// Rebuilds the key labels by appending records to the alpha-label item. One list header
        /// record is added, then one record per key in sort-order-then-label order. Records are
        /// linked into circular doubly linked rings using zero-based IDs (record number minus 1).
        /// Each key's label pointer is set to its label record's ID. Finally, record 1 of the key
        /// list item points at the header.
        /// </summary>
        private void WriteEncryptionKeyLabels(ITier tier)
        {
            int nextNumber = 0;
            var labelItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABEL];
            var keyItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_ENCRYPT_KEY];
            var keyListItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_ENCRYPT_KEY_LIST];

            // With no keys, no labels are added and the key list pointer is set to 0.
            if (keyItem.RecordCount < 1)
            {
                keyListItem.Fields[nameof(DSDBM_APCO_ENCRYPT_KEY_LIST_Row.DSDBM_APCO_ENCRYPT_LABEL_LIST_POINTER)].set_ValueLong(1, 0);
            }
            else
            {
                // Builds a single entry: the ten-character default label followed by the number 1
                // right-aligned in ten characters.
                string[] labelList = new string[] { _defaultKeyListLabel + 1.ToString().PadLeft(10) };

                int labelListNumber = 0;
                int previousLabelListNumber = 0;
                int firstLabelListNumber = 0;

                // A sorted, one-based string vector, so entries are processed in sorted order.
                var sortList = new VString
                {
                    Sorted = true,
                    OptionBase = VectorBase.One
                };

                foreach (var label in labelList)
                {
                    sortList.Add(label);
                }

                foreach (var item in sortList)
                {
                    labelListNumber = Convert.ToInt32(item.Substring(item.Length - 10));
                    // The header takes the next appended label record, and its ID is the record
                    // number minus 1.
                    labelListNumber = labelItem.AddRecord();

                    if (firstLabelListNumber == 0)
                    {
                        firstLabelListNumber = labelListNumber;
                    }

                    labelItem.Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_ID)].set_ValueLong(labelListNumber, (labelListNumber - 1));
                    // The first ten characters of the entry, trimmed, become the header text (the
                    // default list label).
                    labelItem.Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_LABEL)].set_ValueString(labelListNumber, item.Substring(0, 10).Trim());
                    labelItem.Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_TYPE)].set_ValueLong(labelListNumber, (int)alphaNumericLabelType_t.DSDBM_LABEL_TYPE_ENCRYPT_KEY_LIST);

                    var encryptLabelField = keyItem.Fields[nameof(DSDBM_APCO_ENCRYPT_KEY_Row.DSDBM_APCO_ENCRYPT_VFIELD_LABEL)];
                    var encryptSortOrderField = keyItem.Fields[nameof(DSDBM_APCO_ENCRYPT_KEY_Row.DSDBM_APCO_ENCRYPT_SORT_ORDER)];

                    // Key records are ordered by sort order, and ties are broken by label using
                    // the default string comparer. The query is lazy and runs once in the foreach
                    // below. Example: keys 1, 2 and 3 with sort orders 0, 0, 1 and labels B, A, C
                    // are processed in the order 2, 1, 3.
                    var sortedRecords = keyItem.RecordNumbers.Select(recordNumber => (recordNumber, label: encryptLabelField.get_ValueString(recordNumber)))
                                                    .Select(a => (a, encryptSortOrder: encryptSortOrderField.get_ValueLong(a.recordNumber)))
                                                    .OrderBy(a => a.encryptSortOrder)
                                                    .ThenBy(a => a.a.label)
                                                    .Select(a => a.a.recordNumber);

                    int previousLabelLabelNumber = 0;
                    int firstLabelLabelNumber = 0;

                    foreach (int i in sortedRecords)
                    {
                        // Each key gets a new label record. Continuing the example, if the header
                        // became record 11, keys 2, 1 and 3 get label records 12, 13 and 14, with
                        // IDs 11, 12 and 13.
                        nextNumber = labelItem.AddRecord();

                        if (firstLabelLabelNumber == 0)
                        {
                            firstLabelLabelNumber = nextNumber;
                        }

                        labelItem.Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_ID)].set_ValueLong(nextNumber, (nextNumber - 1));
                        labelItem.Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_LABEL)].set_ValueString(nextNumber, keyItem.Fields[nameof(DSDBM_APCO_ENCRYPT_KEY_Row.DSDBM_APCO_ENCRYPT_VFIELD_LABEL)].get_ValueString(i));
                        labelItem.Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_TYPE)].set_ValueLong(nextNumber, (int)alphaNumericLabelType_t.DSDBM_LABEL_TYPE_ENCRYPT_KEY);

                        // Links the label back to its key by storing the key's record number minus
                        // 1. Key 2 stores 1.
                        labelItem.Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_REF_ITEM_ID)].set_ValueLong(nextNumber, i - 1);

                        // The key's pointer is its label record's ID. In the example key 2 stores
                        // 11, which GetEncryptionKeyLabel turns back into record 12.
                        keyItem.Fields[nameof(DSDBM_APCO_ENCRYPT_KEY_Row.DSDBM_APCO_ENCRYPT_LABEL_POINTER)].set_ValueLong(i, (nextNumber - 1));

                        // Links the previous label forward to this one and this one back to the
                        // previous one, using IDs. In the example, record 12's NEXT is 12 (record
                        // 13), and record 13's PREV is 11 (record 12).
                        if (previousLabelLabelNumber != 0)
                        {
                            labelItem.Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_NEXT_ITEM)].set_ValueLong(previousLabelLabelNumber, (nextNumber - 1));
                            labelItem.Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_PREV_ITEM)].set_ValueLong(nextNumber, (previousLabelLabelNumber - 1));
                        }
                        previousLabelLabelNumber = nextNumber;
                    }

                    // Closes the ring: the last label's NEXT becomes the first label's ID and the
                    // first label's PREV becomes the last label's ID. In the example, record 14's
                    // NEXT is 11 and record 12's PREV is 13. With a single key, both links point
                    // to itself.
                    if (firstLabelLabelNumber != 0)
                    {
                        labelItem.Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_NEXT_ITEM)].set_ValueLong(nextNumber, firstLabelLabelNumber - 1);
                        labelItem.Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_PREV_ITEM)].set_ValueLong(firstLabelLabelNumber, (nextNumber - 1));
                    }

                    // The header refers to the first key label of its list by that label's ID.
                    labelItem.Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_REF_ITEM_ID)].set_ValueLong(labelListNumber, (firstLabelLabelNumber - 1));

                    if (previousLabelListNumber != 0)
                    {
                        labelItem.Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_NEXT_ITEM)].set_ValueLong(previousLabelListNumber, labelListNumber - 1);
                        labelItem.Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_PREV_ITEM)].set_ValueLong(labelListNumber, (previousLabelListNumber - 1));
                    }
                    previousLabelListNumber = labelListNumber;
                }

                // The header list is closed into a ring the same way. With the one header entry
                // built here, its NEXT and PREV both hold its own ID.
                if (firstLabelListNumber != 0)
                {
                    labelItem.Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_NEXT_ITEM)].set_ValueLong(labelListNumber, firstLabelListNumber - 1);
                    labelItem.Fields[nameof(DSDBM_ALPHA_LABEL_Row.DSDBM_ALPHA_LABEL_PREV_ITEM)].set_ValueLong(firstLabelListNumber, labelListNumber - 1);
                }

                // Record 1 of the key list item stores the header's zero-based ID. In the example
                // that is 10.
                keyListItem.Fields[nameof(DSDBM_APCO_ENCRYPT_KEY_LIST_Row.DSDBM_APCO_ENCRYPT_LABEL_LIST_POINTER)].set_ValueLong(1, labelListNumber - 1);
            }
        }
        #endregion Encryption Key Labelling

        #region Demo Key ID Hex Conversions

        /// <summary>
        /// Copies the numeric demo key ID of the given key list record into its hex text field,
        /// formatted by ValueAsHexString. SetDemoKeyIdHex performs the reverse conversion.
        /// </summary>
        public void GetDemoKeyIdHex(ITier tier, int recordNumber)
        {
            var item = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_ENCRYPT_KEY_LIST];
            string displayInHex = item.Fields[nameof(DSDBM_APCO_ENCRYPT_KEY_LIST_Row.DSDBM_APCO_ENCRYPT_DEMO_KEY_KID)].ValueAsHexString(recordNumber);
            item.Fields[nameof(DSDBM_APCO_ENCRYPT_KEY_LIST_Row.DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX)].set_ValueString(recordNumber, displayInHex);
        }

        /// <summary>
        /// Parses the hex text field with CommonGlobals.HexToInteger and stores the result as the
        /// numeric demo key ID of the same record.
        /// </summary>
        public void SetDemoKeyIdHex(ITier tier, int recordNumber)
        {
            var item = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_ENCRYPT_KEY_LIST];
            item.Fields[nameof(DSDBM_APCO_ENCRYPT_KEY_LIST_Row.DSDBM_APCO_ENCRYPT_DEMO_KEY_KID)].set_ValueLong(recordNumber, CommonGlobals.HexToInteger(item.Fields[nameof(DSDBM_APCO_ENCRYPT_KEY_LIST_Row.DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX)].get_ValueString(recordNumber)));
        }
        #endregion Demo Key ID Hex Conversions

        #region CKR 0 functions.
        /// <summary>
        /// Fills the hex text of the global key ID as at least four uppercase hex digits before
        /// base post-read processing. For example, 418 becomes "01A2" and 255 becomes "00FF".
        /// </summary>
        public void PostReadProcessingGlobalKey(IProvider provider)
        {
            var privacyRow = provider.Torso().DSDBM_APCO_ENCRYPT_GLOBAL_DATA[1];
            privacyRow.DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX = string.Format("{0:X4}", privacyRow.DSDBM_ENCRYPTION_GLOBAL_KEY_ID);
            base.PostReadProcessing(provider);
        }

        /// <summary>
        /// Parses the hex text back into the numeric key ID first, so the base pre-write processing
        /// that follows sees the value the user edited.
        /// </summary>
        public void PreWriteProcessingGlobalKey(IProvider provider)
        {
            var privacyRow = provider.Torso().DSDBM_APCO_ENCRYPT_GLOBAL_DATA[1];
            privacyRow.DSDBM_ENCRYPTION_GLOBAL_KEY_ID = CommonGlobals.HexToInteger(privacyRow.DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX);
            base.PreWriteProcessing(provider);
        }

        /// <summary>
        /// The global key reference lives on record 1. Any nonzero value counts as set.
        /// </summary>
        public virtual bool IsGlobalKeyReferenceSet(IProvider provider)
        {
            var privacyRow = provider.Torso().DSDBM_APCO_ENCRYPT_GLOBAL_DATA[1];
            var actual = privacyRow.DSDBM_ENCRYPTION_GLOBAL_CKR;
            return actual != 0;
        }

        /// <summary>
        /// True only when a global key reference is set and the global key type is ARC4.
        /// </summary>
        public virtual bool IsArc4SfeRequired(IProvider provider)
        {
            return IsGlobalKeyReferenceSet(provider) && GetKeyType(provider) == dsdbm_privacyKeyType_t.ARC4;
        }

        /// <summary>
        /// Get the SFE message for single privacy key.
        /// </summary>
        /// <param name="provider">
        /// The provider to get the data from.
        /// </param>
        /// <returns>
        /// The SFE message for single privacy key.
        /// </returns>
        public virtual string GetSinglePrivacyKeySfeMessage(IProvider provider)
        {
            var textItem = provider.Torso().DSDBM_APCO_ENCRYPT_GLOBAL_DATA;
            var label = Types.Extensions.FormJoin(Resources.SinglePrivacyKey, textItem.DSDBM_ENCRYPTION_GLOBAL_CKR.GetFieldLabel());
            return string.Format(Resources.ComboFieldRequiresSfe, label, Resources.None, Resources.FormName_usrctlEncryptionKeys);
        }

        /// <summary>
        /// When no global key reference is set, the key type on record 1 is reset to its default
        /// and OnKeyTypeChanged is called so the base class reacts to the new type. When a
        /// reference is set, nothing changes.
        /// </summary>
        public virtual void OnGlobalKeyNameChanged(ITier tier)
        {
            // if kre ksy is set, leave keytype alone
            if (!IsGlobalKeyReferenceSet(tier.CurrentProvider))
            {
                // Reset the key type to its default value.
                KeyTypeField(Item(tier.CurrentProvider)).ResetToDefault(1);
                OnKeyTypeChanged(tier.CurrentProvider, 1);
            }
        }

        /// <summary>
        /// Casts the raw key type of record 1, as returned by the base class, to the stored privacy
        /// key enum without range checking.
        /// </summary>
        public virtual dsdbm_privacyKeyType_t GetKeyType(IProvider provider)
        {
            return (dsdbm_privacyKeyType_t)GetRawKeyType(provider, 1);
        }

        /// <summary>
        /// Every key type except ARC4 reports that the single privacy key SFE is required.
        /// </summary>
        public virtual bool IsSinglePrivacyKeySfeRequired(IProvider provider)
        {
            var keyType = this.GetKeyType(provider);
            return keyType != dsdbm_privacyKeyType_t.ARC4;
        }

        /// <summary>
        /// Fails when the global key type is SINGLE_PRIVACY_KEY and the callback reports the ARC4
        /// single-key feature as licensed. It also fails when the type is DES_OFB and the callback
        /// reports the other single-key feature as licensed. Each failure message names the key
        /// type and the feature description. Any other combination succeeds.
        /// </summary>
        public virtual ValidationResult PreProgramValidateSinglePrivacyKey(IProvider provider, Func<feature_code, bool> isFeatureLicensed)
        {
            var item = provider.Torso().DSDBM_APCO_ENCRYPT_GLOBAL_DATA;
            var type = item[1].DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE;
            var typeAsString = item.DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE.GetEnumString((int)type);

            if (type == dsdbm_privacyKeyType_t.SINGLE_PRIVACY_KEY && isFeatureLicensed(feature_code.features_code_encryption_single_key_ARC4))
            {
                var featureName = provider.Messenger.GetFeatureDescription((int)feature_code.features_code_encryption_single_key_ARC4);
                return ValidationResult.Failure(string.Format(Resources.SinglePrivacyKeyCannotBeUsed, typeAsString, featureName));
            }

            if (type == dsdbm_privacyKeyType_t.DES_OFB && isFeatureLicensed(feature_code.features_code_encryption_single_key_Graviton))
            {
                var featureName = provider.Messenger.GetFeatureDescription((int)feature_code.features_code_encryption_single_key_Graviton);
                return ValidationResult.Failure(string.Format(Resources.SinglePrivacyKeyCannotBeUsed, typeAsString, featureName));
            }

            return ValidationResult.Success();
        }
        #endregion

        #region ProperKeyDetect

        /// <summary>
        /// User data encryption is offered only when at least one key exists and packet data
        /// services are enabled on the given channel profile record.
        /// </summary>
        public virtual bool GetUserDataEncryptEnabledState(IProvider provider, int recordNumber)
        {
            return EncryptionKeysExist(provider) && TierSupportHelpers.Support(provider).ChannelProfile.IsPacketDataServicesEnabled(provider, recordNumber);
        }

        /// <summary>
        /// Adds a further channel profile condition, that a GPS key can be selected, on top of the
        /// user data encryption conditions.
        /// </summary>
        public virtual bool IsGpsDataEncryptionAvailable(IProvider provider, int recordNumber)
        {
            return GetUserDataEncryptEnabledState(provider, recordNumber) && TierSupportHelpers.Support(provider).ChannelProfile.CanSelectGpsEncryptionKey(provider, recordNumber);
        }

        public virtual bool EncryptionKeysExist(IProvider provider)
        {
            return provider.Items[(int)dsdbm_items_main.DSDBM_APCO_ENCRYPT_KEY].RecordCount > 0;
        }

        public virtual bool IsProperKeyDetectEnabled(IProvider provider, int recordNumber)
        {
            return provider.Items[(int)dsdbm_items_main.DSDBM_APCO_NETWORK].Fields[nameof(DSDBM_APCO_NETWORK_Row.DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION)].get_ValueLong(recordNumber) == (long)psapcv_apcoProperKeyDetectEnable_t.DSDBM_APCO_PROPER_KEY_DETECTION_ENABLED;
        }

        /// <summary>
        /// Zeroes the apply-when-encryption-off option on this network record whenever proper key
        /// detection is not set to enabled.
        /// </summary>
        public virtual void ClearApplyProperKeyDetectWhenEncryptionDisabledIfRequired(IProvider provider, int recordNumber)
        {
            if (!IsProperKeyDetectEnabled(provider, recordNumber))
            {
                provider.Items[(int)dsdbm_items_main.DSDBM_APCO_NETWORK].Fields[nameof(DSDBM_APCO_NETWORK_Row.DSDBM_NETWORK_APCO_ENCRYPT_APPLY_PKD_WHEN_ENCRYPTION_OFF)].set_ValueLong(recordNumber, 0);
            }
        }
        #endregion

        /// <summary>
        /// Copies the late entry fast unmute value from each APCO network record to the channel
        /// profile record with the same number. It iterates the source's channel profile record
        /// numbers, so both items must use matching record numbers.
        /// </summary>
        public virtual void LateEntryFastUnmuteForwards(IProvider source, IProvider dest)
        {
            foreach (int i in source.Items[(int)dsdbm_items_main.DSDBM_CHANNEL_PROFILE].RecordNumbers)
            {
                dest.Items[(int)dsdbm_items_main.DSDBM_CHANNEL_PROFILE].Fields[nameof(DSDBM_CHANNEL_PROFILE_Row.DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE)].set_ValueLong(i, source.Items[(int)dsdbm_items_main.DSDBM_APCO_NETWORK].Fields[nameof(DSDBM_APCO_NETWORK_Row.DSDBM_APCO_LATE_ENTRY_FAST_UNMUTE)].get_ValueLong(i));
            }
        }

        /// <summary>
        /// The reverse copy, from the channel profile field back into the APCO network field, also
        /// paired by record number.
        /// </summary>
        public virtual void LateEntryFastUnmuteBackwards(IProvider source, IProvider dest)
        {
            foreach (int i in source.Items[(int)dsdbm_items_main.DSDBM_CHANNEL_PROFILE].RecordNumbers)
            {
                dest.Items[(int)dsdbm_items_main.DSDBM_APCO_NETWORK].Fields[nameof(DSDBM_APCO_NETWORK_Row.DSDBM_APCO_LATE_ENTRY_FAST_UNMUTE)].set_ValueLong(i, source.Items[(int)dsdbm_items_main.DSDBM_CHANNEL_PROFILE].Fields[nameof(DSDBM_CHANNEL_PROFILE_Row.DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE)].get_ValueLong(i));
            }
        }

        /// <summary>
        /// Turns the GPS use-data-setting option off on this network record whenever GPS data
        /// encryption is not available, so the option never stays on without a usable key.
        /// </summary>
        public virtual void ResetGpsUseDataSettingsIfRequired(IProvider provider, int recordNumber)
        {
            if (!IsGpsDataEncryptionAvailable(provider, recordNumber))
            {
                provider.Torso().DSDBM_APCO_NETWORK[recordNumber].DSDBM_NETWORK_APCO_GPS_ENCRYPTION_USE_DATA_SETTING = dsdbm_enable_t.DSDBM_DISABLE;
            }
        }

        /// <summary>
        /// When GPS is set to use the data settings, its own key reference is cleared to 0.
        /// </summary>
        public void OnGpsUseDataSettingsChanged(IProvider provider, int recordNumber)
        {
            var itemRow = provider.Torso().DSDBM_APCO_NETWORK[recordNumber];

            if (itemRow.DSDBM_NETWORK_APCO_GPS_ENCRYPTION_USE_DATA_SETTING == dsdbm_enable_t.DSDBM_ENABLE)
            {
                ResetGpsEncryptionKey(provider, recordNumber);
            }
        }

        public virtual void ResetGpsEncryptionKey(IProvider provider, int recordNumber)
        {
            provider.Torso().DSDBM_APCO_NETWORK[recordNumber].DSDBM_NETWORK_APCO_GPS_ENCRYPT_KEY_REFERENCE = 0;
        }

        /// <summary>
        /// When individual calls are set to use the same encryption as the profile, the individual
        /// key reference is cleared to 0.
        /// </summary>
        public void OnUseProfileSettingsChanged(IProvider provider, int recordNumber)
        {
            var apcoNetworkItem = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_NETWORK];

            if (apcoNetworkItem.Fields[nameof(DSDBM_APCO_NETWORK_Row.DSDBM_NETWORK_APCO_INDIVIDUAL_CALL_ENCRYPTION_USE_PROFILE_SETTING)].get_ValueLong(recordNumber) == (long)psapcv_apcoIndCallEncryptionSettingUseProfile_t.DSDBM_APCO_IND_CALL_ENCRYPTION_USE_SAME_AS_PROFILE)
            {
                apcoNetworkItem.Fields[nameof(DSDBM_APCO_NETWORK_Row.DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE)].set_ValueLong(recordNumber, (0)); //0 default value
            }
        }

        public void OnUseVoiceSettingsChanged(IProvider provider, int recordNumber)
        {
            var apcoNetworkRow = provider.Torso().DSDBM_APCO_NETWORK[recordNumber];
        }

        /// <summary>
        /// Puts the user data encryption of one network row back to clear mode, a strapped key and
        /// no key reference.
        /// </summary>
        public virtual void ResetUserDataEncryptionFields(IProvider provider, DSDBM_APCO_NETWORKRow apcoNetworkItemRow)
        {
            apcoNetworkItemRow.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_MODE = psapcv_apcoEncryptMode_t.DSDBM_APCO_ENCRYPT_MODE_CLEAR;
            apcoNetworkItemRow.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_SELECTABLE = psapcv_apcoStrappedSelectable_t.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_STRAPPED;
            apcoNetworkItemRow.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE = 0;
        }

        /// <summary>
        /// Sets an encryption key reference to zero if its associated encryption mode is set to clear.
        /// 
        /// This method always expects that there is an assoicated encryption mode to a reference.
        /// </summary>
        public void OnEncryptionModeChanged(IProvider provider, dsdbm_items_main item, int recordNumber, string encryptionModeUiid, string encryptionReferenceUiid)
        {
            // The two field IDs are looked up in the chosen item, so both must exist there.
            var dbItem = provider.Items[(int)item];
            if (dbItem.Fields[encryptionModeUiid].get_ValueLong(recordNumber) == (long)psapcv_apcoEncryptMode_t.DSDBM_APCO_ENCRYPT_MODE_CLEAR)
            {
                dbItem.Fields[encryptionReferenceUiid].set_ValueLong(recordNumber, (0)); //0 default value
            }
        }

        #region Backwards Compatibility from X1P 3.5

        /// <summary>
        /// Across every network record, user data mode values of clear are rewritten as
        /// clear-if-strapped. Other modes are left as they are.
        /// </summary>
        public void BackwardsCompatibilitySetUserDataEncryptMode(IProvider provider)
        {
            var apcoNetwork = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_NETWORK];
            apcoNetwork[nameof(DSDBM_APCO_NETWORK_Row.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_MODE)].ReplaceLong(
                (int)psapcv_apcoEncryptMode_t.DSDBM_APCO_ENCRYPT_MODE_CLEAR, //replace this value
                (int)psapcv_apcoEncryptMode_t.DSDBM_APCO_ENCRYPT_MODE_CLEAR_IF_STRAPPED); //with this new value
        }

        /// <summary>
        /// Passes the seven field-name pairs and the reverse flag to the messenger unchanged.
        /// </summary>
        public virtual void BackwardsCompatibilityUpdateEncryptionKeyFleetProMappings(IMessenger messenger, bool reverse)
        {
            messenger.UpdateFleetProMappings(_keyPairs, reverse);
        }

        /// <summary>
        /// Returns the shared static array itself, so callers see the same pairs the messenger
        /// receives.
        /// </summary>
        internal static IEnumerable<StringPair> GetMappingMigrationPairs() => _keyPairs;

        /// <summary>
        /// Deletes every key record whose reference is 0. When no record matches, DeleteRecords is
        /// not called.
        /// </summary>
        public virtual void BackwardsCompatibilityRemoveCkrZero(IProvider destProvider)
        {
            var encryptionKeys = destProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_ENCRYPT_KEY];
            var highlighted = encryptionKeys.RecordNumbers.Where(r => encryptionKeys[nameof(DSDBM_APCO_ENCRYPT_KEY_Row.DSDBM_APCO_ENCRYPT_KEY_REFERENCE)].get_ValueLong(r) == 0);
            if(highlighted.Any())
            {
                encryptionKeys.DeleteRecords(highlighted);
            }
        }

        /// <summary>
        /// Delegates the record-count comparison of the key item between the source and destination
        /// providers to the injected helper.
        /// </summary>
        private bool BackwardsCompatibilityCheckEncryptionKeyCount(IProvider sourceProvider, IProvider destProvider)
        {
            return _backwardsCompatibility.CheckRecordCount(sourceProvider, destProvider, dsdbm_items_main.DSDBM_APCO_ENCRYPT_KEY);
        }

        /// <summary>
        /// Asks the helper whether the duplicate-key-ID search field in the source still holds
        /// default values.
        /// </summary>
        private bool BackwardsCompatibilityCheckDuplicateKeyId(IProvider sourceProvider)
        {
            return _backwardsCompatibility.EnsureValuesAreDefault(sourceProvider, "DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH");
        }

        #endregion Backwards Compatibility from X1P 3.5

        /// <summary>
        /// Each pair names a virtual label field first and the key reference field it corresponds
        /// to second. The pairs cover talkgroups, four network fields and the two patch fields.
        /// </summary>
        private static readonly StringPair[] _keyPairs = new StringPair[]
        {
            new StringPair("DSDBM_TALKGROUP_VFIELD_ENCR_KEY", "DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE"),
            new StringPair("DSDBM_NETWORK_APCO_VIRTUAL_ENCRYPT_LABEL", "DSDBM_NETWORK_APCO_ENCRYPT_KEY_REFERENCE"),
            new StringPair("DSDBM_NETWORK_APCO_VIRTUAL_INDIVIDUAL_CALL_ENCRYPT_LABEL", "DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE"),
            new StringPair("DSDBM_NETWORK_APCO_VIRTUAL_USER_DATA_ENCRYPT_LABEL", "DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE"),
            new StringPair("DSDBM_NETWORK_APCO_VIRTUAL_GPS_ENCRYPT_LABEL", "DSDBM_NETWORK_APCO_GPS_ENCRYPT_KEY_REFERENCE"),
            new StringPair("DSDBM_APCO_TRUNKED_VIRTUAL_PATCH_DYNAMIC_ENCRYPT_LABEL", "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE"),
            new StringPair("DSDBM_APCO_TRUNKED_VIRTUAL_PATCH_SUPERGROUP_ENCRYPT_LABEL", "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE"),
        };
    }
}
