/*
 * Keeps two pairs of data items in step: raw items 161 and 162, which hold
 * acquisition-authorisation and site-preference rows tagged by a NIC UID field, and virtual items
 * 2002 and 2003, which hold only the rows for the current network identity code. The current
 * code's UID is found by reading record 1 of DSDBM_CURRENT_DMR_NIC_ID in item 1107 and using that
 * as a record number into item 2001. UpdateVirtualAcquisitionDataFromRaw fills the virtual items
 * by filtering the raw ones, UpdateRawAcquisitionDataFromVirtual writes edits back, and
 * OnChangeNetworkIdentityCode does both when the selection moves. The validators turn the DMR
 * model, LA or field length into a maximum value and pass it to ProjectGlobals.ValidateMaxValue.
 */
using System;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;

namespace Tiers.TxDmr
{
    internal class Acquisition
    {
        /// <summary>
        /// Swaps the virtual items from the current code's rows to those of newNicRecord, first
        /// saving any edits made to the current code's rows, then refreshes both grids; it always
        /// returns true.
        /// </summary>
        public bool OnChangeNetworkIdentityCode(ITier tier, Int32 newNicRecord)
        {
            var currentProvider = tier.CurrentProvider;
            var items = currentProvider.Items;
            var dmrAcquisitionAuthRawDbItem = items[161];
            var dmrAcquisitionAuthVirtualDbItem = items[2002];
            var dmrSitePreferenceRawDbItem = items[162];
            var dmrSitePreferenceVirtualDbItem = items[2003];
            var dmrNetworkIdentityCodeDbItem = items[2001];
            // Item 1107 is read here before the selection changes, so this is still the outgoing
            // code's record number.
            Int32 currentNicId = items[1107].Fields["DSDBM_CURRENT_DMR_NIC_ID"].get_ValueLong(1);
            
            Int32 currentUid = dmrNetworkIdentityCodeDbItem.Fields["DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"].get_ValueLong(currentNicId);
            Int32 newUid = dmrNetworkIdentityCodeDbItem.Fields["DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"].get_ValueLong(newNicRecord);


            // The raw rows for the outgoing UID are removed before the virtual rows are copied
            // back, so the raw items end up holding the edited rows for that UID.
            dmrAcquisitionAuthRawDbItem.EmptyItemByFilterLong("DSDBM_DMR_ACQ_AUTH_NIC_UID", currentUid, true);
            dmrSitePreferenceRawDbItem.EmptyItemByFilterLong(
                "DSDBM_DMR_SITE_PREFERENCE_NIC_UID",
                currentUid,
                true);

            dmrAcquisitionAuthVirtualDbItem.CopyToItem(dmrAcquisitionAuthRawDbItem);
            dmrSitePreferenceVirtualDbItem.CopyToItem(dmrSitePreferenceRawDbItem);

            // The virtual items are emptied so that, after the filtered copies below, they hold
            // only rows whose NIC UID equals newUid.
            dmrAcquisitionAuthVirtualDbItem.EmptyItem(true);
            dmrSitePreferenceVirtualDbItem.EmptyItem(true);

            dmrAcquisitionAuthRawDbItem.CopyToItemByFilter(
                dmrAcquisitionAuthVirtualDbItem,
                new[] { "DSDBM_DMR_ACQ_AUTH_NIC_UID" },
                new object[] { newUid });

            dmrSitePreferenceRawDbItem.CopyToItemByFilter(
                dmrSitePreferenceVirtualDbItem,
                new[] { "DSDBM_DMR_SITE_PREFERENCE_NIC_UID" },
                new object[] { newUid });

            tier.Messenger.RefreshGridByUIID("DSDBM_DMR_ACQ_AUTH_TYPE");
            tier.Messenger.RefreshGridByUIID("DSDBM_DMR_SITE_PREF_FIELD_LENGTH");

            return true;
        }

        /// <summary>
        /// Tags a row just added to item 2002 with the current code's UID, so the row is kept when
        /// raw data is rebuilt by filtering on that field.
        /// </summary>
        public void OnAddDmrAcquisitionAuthRecord(IProvider provider)
        {
            Int32 nicId = provider.Items[1107].Fields["DSDBM_CURRENT_DMR_NIC_ID"].get_ValueLong(1);
            
            Int32 uid = provider.Items[2001].Fields["DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"].get_ValueLong(nicId); 
            var pointerUidField = provider.Items[2002].Fields["DSDBM_DMR_ACQ_AUTH_NIC_UID"];
            // RecordCount is used as the record number of the last row, which is the one just
            // added.
            pointerUidField.set_ValueLong(pointerUidField.RecordCount, uid);
        }

        /// <summary>
        /// Same tagging as OnAddDmrAcquisitionAuthRecord, applied to the newest row of item 2003.
        /// </summary>
        public void OnAddDmrSitePreferenceRecord(IProvider provider)
        {
            Int32 nicId = provider.Items[1107].Fields["DSDBM_CURRENT_DMR_NIC_ID"].get_ValueLong(1);

            Int32 uid = provider.Items[2001].Fields["DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"].get_ValueLong(nicId);
            var pointerUidField = provider.Items[2003].Fields["DSDBM_DMR_SITE_PREFERENCE_NIC_UID"];
            pointerUidField.set_ValueLong(pointerUidField.RecordCount, uid);
        }

        /// <summary>
        /// Orders the raw rows by their NIC UID before writing, so each code's rows sit together.
        /// </summary>
        public void OnPreWrite(IProvider provider)
        {
            provider.Items[161].SortValuesByField(new[] { "DSDBM_DMR_ACQ_AUTH_NIC_UID" });
            provider.Items[162].SortValuesByField(new[] { "DSDBM_DMR_SITE_PREFERENCE_NIC_UID" });
        }

        /// <summary>
        /// Checks that the code already stored in this record still fits once the type changes to
        /// newValue; the existing code is validated against the new type, not the type itself.
        /// </summary>
        public bool ValidateAcquisitionAuthType(ITier tier, Int32 newValue, Int32 recordNumber, Int32 dmrModel = -1, Int32 dmrLa = -1)
        {
            Int32 acquisitionAuthCode = tier.CurrentProvider.Items[2002].Fields["DSDBM_DMR_ACQ_AUTH_CODE"].get_ValueLong(recordNumber);

            return ValidateAcquisitionAuth(
                tier,
                "DSDBM_DMR_ACQ_AUTH_CODE",
                "DMR Acquisition Authorisation Code",
                newValue,
                acquisitionAuthCode,
                recordNumber,
                false,
                dmrModel,
                dmrLa,
                "DMR Acquisition Authorisation Type");
        }

        /// <summary>
        /// Validates value as the code for this record against the type already stored in the same
        /// record.
        /// </summary>
        public bool ValidateAcquisitionAuthCode(ITier tier, string uiid, Int32 value, Int32 recordNumber, Int32 dmrModel = -1, Int32 dmrLa = -1, string sourceDependentField = "")
        {
            var dependentFields = Resources.DmrAcquisitionAuthorisationTypedmrModeldmrLa;
            Int32 acquisitionAuthType = tier.CurrentProvider.Items[2002].Fields["DSDBM_DMR_ACQ_AUTH_TYPE"].get_ValueLong(recordNumber);

            return ValidateAcquisitionAuth(
                tier,
                uiid,
                dependentFields,
                acquisitionAuthType,
                value,
                recordNumber,
                false,
                dmrModel,
                dmrLa,
                sourceDependentField); 
        }

        /// <summary>
        /// Works out the largest code allowed for acqAuthType and checks acqAuthCode against it; a
        /// dmrModel or dmrLa of -1 means the value is read from the current code's record in item
        /// 2001.
        /// </summary>
        private bool ValidateAcquisitionAuth(ITier tier, string uiid, string dependentFields, Int32 acqAuthType, Int32 acqAuthCode, Int32 recordNumber, bool reset, Int32 dmrModel = -1, Int32 dmrLa = -1, string sourceDependentField = "")
        {
            bool result = false;
            Int32 nicId = tier.CurrentProvider.Items[1107].Fields["DSDBM_CURRENT_DMR_NIC_ID"].get_ValueLong(1);

            if (dmrModel == -1)
            {
                dmrModel = tier.CurrentProvider.Items[2001].Fields["DSDBM_DMR_MODEL"].get_ValueLong(nicId);
            }

            if (dmrLa == -1)
            {
                dmrLa = tier.CurrentProvider.Items[2001].Fields["DSDBM_DMR_LA"].get_ValueLong(nicId);
            }

            // Type 0, or type 1 with an LA of 0, takes its limit from the network model; every
            // other combination uses the LA as a bit count.
            if (acqAuthType == 0 ||
                (acqAuthType == 1
                    && dmrLa == 0))
            {
                // A model outside the four listed cases matches no branch, so result stays false
                // and the value is rejected.
                switch ((dsdbm_dmrNetworkModel_t)dmrModel)
                {
                    // The model limits are one less than a power of two: 7, 31, 255 and 1023 are
                    // 2^3-1, 2^5-1, 2^8-1 and 2^10-1.
                    case dsdbm_dmrNetworkModel_t.Model1:
                        result = ValidateMaximum(
                            tier,
                            uiid,
                            dependentFields,
                            7,
                            acqAuthCode,
                            sourceDependentField);
                        break;
                    case dsdbm_dmrNetworkModel_t.Model2:
                        result = ValidateMaximum(
                            tier,
                            uiid,
                            dependentFields,
                            31,
                            acqAuthCode,
                            sourceDependentField);
                        break;
                    case dsdbm_dmrNetworkModel_t.Model3:
                        result = ValidateMaximum(
                            tier,
                            uiid,
                            dependentFields,
                            255,
                            acqAuthCode,
                            sourceDependentField);
                        break;
                    case dsdbm_dmrNetworkModel_t.Model4:
                        result = ValidateMaximum(
                            tier,
                            uiid,
                            dependentFields,
                            1023,
                            acqAuthCode,
                            sourceDependentField);
                        break;
                }
            }
            else
            {
                // The limit is 2^dmrLa - 1; for example, an LA of 4 gives 15 and an LA of 0 gives
                // 0. This is the only branch that passes reset, item 2002 and the record number
                // on; both public callers pass reset as false.
                result = ValidateMaximum(
                    tier,
                    uiid,
                    dependentFields,
                    Convert.ToInt32(Math.Pow(2, dmrLa) - 1),
                    acqAuthCode,
                    sourceDependentField,
                    reset,
                    2002,
                    recordNumber);
            }
               
            return result;
        }

        /// <summary>
        /// Checks a new site-preference field length against the model's limit and, if that passes,
        /// rechecks the value already stored in the record against the new length.
        /// </summary>
        public bool ValidateSitePreferenceFieldLength(ITier tier, string uiid, Int32 newValue, Int32 recordNumber, Int32 dmrModel = -1, string sourceDependentField = "")
        {
            bool result = false;

            if (dmrModel == -1)
            {
                var dmrNicId = tier.CurrentProvider.Items[1107].Fields["DSDBM_CURRENT_DMR_NIC_ID"].get_ValueLong(1);
                dmrModel = tier.CurrentProvider.Items[2001].Fields["DSDBM_DMR_MODEL"].get_ValueLong(dmrNicId);           
            }

            // Model1 to Model4 allow lengths up to 3, 5, 8 and 10; any other model leaves result
            // false and skips the value check.
            switch ((dsdbm_dmrNetworkModel_t)dmrModel)
            {
                case dsdbm_dmrNetworkModel_t.Model1:
                    result = ValidateMaximum(
                        tier,
                        uiid,
                        "DMR Model",
                        3,
                        newValue,
                        sourceDependentField);
                    break;
                case dsdbm_dmrNetworkModel_t.Model2:
                    result = ValidateMaximum(
                        tier,
                        uiid,
                        "DMR Model",
                        5,
                        newValue,
                        sourceDependentField);
                    break;
                case dsdbm_dmrNetworkModel_t.Model3:
                    result = ValidateMaximum(
                        tier,
                        uiid,
                        "DMR Model",
                        8,
                        newValue,
                        sourceDependentField);
                    break;
                case dsdbm_dmrNetworkModel_t.Model4:
                    result = ValidateMaximum(
                        tier,
                        uiid,
                        "DMR Model",
                        10,
                        newValue,
                        sourceDependentField);
                    break;
            }

            // Shrinking the length can leave the stored value too large; for example, a length of
            // 5 allows values up to 31.
            if (result)
            {
                Int32 sitePreferenceFieldValue = tier.CurrentProvider.Items[2003].Fields["DSDBM_DMR_SITE_PREF_VALUE"].get_ValueLong(recordNumber);
                return ValidateSitePreferenceValue(
                    tier,
                    "DSDBM_DMR_SITE_PREF_VALUE",
                    sitePreferenceFieldValue,
                    recordNumber,
                    newValue,
                    "DMR Site Preference Field Length");
            }

            return result;
        }

        /// <summary>
        /// A fieldLength of -1 means the length is read from this record in item 2003.
        /// </summary>
        public bool ValidateSitePreferenceValue(ITier tier, string uiid, Int32 newValue, Int32 recordNumber, Int32 fieldLength = -1, string sourceDependentField = "")
        {
            if (fieldLength == -1)
            {
                fieldLength = tier.CurrentProvider.Items[2003].Fields["DSDBM_DMR_SITE_PREF_FIELD_LENGTH"].get_ValueLong(recordNumber);
            }

            // The maximum is 2^fieldLength - 1; for example, a length of 8 allows values up to
            // 255.
            return ValidateMaximum(
                tier,
                uiid,
                "DMR Site Preference Field Length",
                Convert.ToInt32(Math.Pow(2, fieldLength) - 1),
                newValue,
                sourceDependentField);
        }


        /// <summary>
        /// Looks up the display name for fieldId and passes everything on to
        /// ProjectGlobals.ValidateMaxValue; itemNumber and recordNumber default to -1.
        /// </summary>
        private bool ValidateMaximum(
            ITier tier,
            string fieldId,
            string dependentFieldName,
            Int32 maximumValue,
            Int32 selectedValue,
            string sourceDependentField = "",
            bool reset = false,
            Int32 itemNumber = -1,
            Int32 recordNumber = -1)
        {
            string fieldName = string.Empty;

            // An id not listed here leaves fieldName as an empty string.
            switch (fieldId)
            {
                case "DSDBM_DMR_ACQ_AUTH_TYPE":
                    fieldName = Resources.DmrAcquisitionAuthorisationType;
                    break;
                case "DSDBM_DMR_ACQ_AUTH_CODE":
                    fieldName = Resources.DmrAcquisitionAuthorisationCode;
                    break;
                case "DSDBM_DMR_SITE_PREF_FIELD_LENGTH":
                    fieldName = Resources.DmrSitePreferenceFieldLength;
                    break;
                case "DSDBM_DMR_SITE_PREF_VALUE":
                    fieldName = Resources.DmrSitePreferenceValue;
                    break;
            }

            return ProjectGlobals.ValidateMaxValue(
                tier,
                dependentFieldName,
                fieldId,
                fieldName,
                maximumValue,
                selectedValue,
                sourceDependentField,
                reset,
                itemNumber,
                recordNumber);    
        }

        /// <summary>
        /// Rebuilds both virtual items from the raw rows whose NIC UID equals nicId; callers pass
        /// the UID looked up in item 2001 rather than a record number.
        /// </summary>
        public void UpdateVirtualAcquisitionDataFromRaw(IProvider provider, Int32 nicId)
        {
            bool updateUiOnFieldChange = provider.UpdateUIOnFieldChange;
            // UI updates on field change are switched off while the items are emptied and
            // refilled, and the caller's earlier setting is put back at the end.
            provider.UpdateUIOnFieldChange = false;

            var dmrAcquisitionAuthRawDbItem = provider.Items[161];
            var dmrAcquisitionAuthVirtualDbItem = provider.Items[2002];
            var dmrSitePreferenceRawDbItem = provider.Items[162];
            var dmrSitePreferenceVirtualDbItem = provider.Items[2003];
           
            dmrSitePreferenceVirtualDbItem.EmptyItem(true);
            dmrSitePreferenceRawDbItem.CopyToItemByFilter(
                dmrSitePreferenceVirtualDbItem,
                new[] { "DSDBM_DMR_SITE_PREFERENCE_NIC_UID" },
                new object[] { nicId });

            dmrAcquisitionAuthVirtualDbItem.EmptyItem(true);
            dmrAcquisitionAuthRawDbItem.CopyToItemByFilter(
                dmrAcquisitionAuthVirtualDbItem,
                new[] { "DSDBM_DMR_ACQ_AUTH_NIC_UID" },
                new object[] { nicId });   

            provider.UpdateUIOnFieldChange = updateUiOnFieldChange;
        }

        /// <summary>
        /// Writes virtual rows back to the raw items for one UID: the raw rows with that UID are
        /// removed, then the virtual rows carrying that UID are copied in.
        /// </summary>
        public void UpdateRawAcquisitionDataFromVirtual(ITier tier, Int32 nicId)
        {
            var currentProvider = tier.CurrentProvider;

            var dmrAcquisitionAuthRawDbItem = currentProvider.Items[161];
            var dmrAcquisitionAuthVirtualDbItem = currentProvider.Items[2002];
            var dmrSitePreferenceRawDbItem = currentProvider.Items[162];
            var dmrSitePreferenceVirtualDbItem = currentProvider.Items[2003];

            // Unlike the virtual rebuild, this leaves UpdateUIOnFieldChange as it is.
            dmrAcquisitionAuthRawDbItem.EmptyItemByFilterLong("DSDBM_DMR_ACQ_AUTH_NIC_UID", nicId, true);
            dmrAcquisitionAuthVirtualDbItem.CopyToItemByFilter(
                dmrAcquisitionAuthRawDbItem,
                new[] { "DSDBM_DMR_ACQ_AUTH_NIC_UID" },
                new object[] { nicId });

            dmrSitePreferenceRawDbItem.EmptyItemByFilterLong(
                "DSDBM_DMR_SITE_PREFERENCE_NIC_UID",
                nicId,
                true);
            dmrSitePreferenceVirtualDbItem.CopyToItemByFilter(
                dmrSitePreferenceRawDbItem,
                new[] { "DSDBM_DMR_SITE_PREFERENCE_NIC_UID" },
                new object[] { nicId }); 
        }

        /// <summary>
        /// Saves edits to the current code's rows into the raw items and always returns true.
        /// </summary>
        public bool PersistAcquisitionData(ITier tier)
        {
            // Check whether there are any radios programmed to support this feature.
            if (tier.CurrentProvider.Items[2001].RecordCount == 0)
            {
                // Item 2001 has no records, so there is no current code to look up and nothing to
                // save.
                return true;
            }

            Int32 nicId = tier.CurrentProvider.Items[1107].Fields["DSDBM_CURRENT_DMR_NIC_ID"].get_ValueLong(1);
            Int32 uid = tier.CurrentProvider.Items[2001].Fields["DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"].get_ValueLong(nicId);

            UpdateRawAcquisitionDataFromVirtual(tier, uid);

            return true;
        }

        /// <summary>
        /// Reloads the virtual items for the current code and refreshes both grids, but only when
        /// the support helper reports that a trunked network exists.
        /// </summary>
        public void UpdateAcquisitionDataOnUi(IProvider provider)
        {
            if (!TierSupportHelpers.Support(provider).TrunkedNetworks.TrunkedNetworkExists(provider))
            {
                return;       
            }

            var nicId = provider.Items[1107].Fields["DSDBM_CURRENT_DMR_NIC_ID"].get_ValueLong(1);
            var uid = provider.Items[2001].Fields["DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"].get_ValueLong(nicId);

            UpdateVirtualAcquisitionDataFromRaw(provider, uid);

            // Each grid is refreshed through the UIID of one of its fields, the same two used
            // after a code change.
            provider.Messenger.RefreshGridByUIID("DSDBM_DMR_ACQ_AUTH_TYPE");
            provider.Messenger.RefreshGridByUIID("DSDBM_DMR_SITE_PREF_FIELD_LENGTH");
        }
    }
}
