/*
 * Keeps two stores of DMR network identity codes (NICs) in step: a raw item holding the NICs of
 * all networks, and a display item holding only the NICs of the current network. After a read, the
 * display item is rebuilt from the raw item. A newly added display record is filled in and the
 * display item is copied back into the raw item. Before a write, the raw item is sorted. The
 * validators check each model, LA and NIC edit against per-model maximums and model-plus-NIC
 * uniqueness, update acquisition data, and rebuild the record's navigation label from the model
 * and NIC.
 */
using System;
using System.Linq;
using TerminalSupportSoftwareResources.Properties;
using Tiers;
using Tiers.TxDmr;
using Tiers.T8200;
using Tiers.Common;
using TerminalSupportSoftwareResources;
using Garteno.DataSchema;
using Garteno.VoiceAnnunciation;
using Garteno.Utilities;
using Types;

namespace Tiers.TxDmr
{
    class NetworkIdentity
    {
        /// <summary>
        /// Treats the last display record (index RecordCount) as the newly added one. It stamps the
        /// record with the current network, gives it an unused NIC, labels it, copies the display
        /// item into raw, and finally assigns it a fresh uid.
        /// </summary>
        public void OnAddDmrNetworkIdRecord(Types.IProvider provider)
        {

            // Get currently selected network identity code.
            int currentMptNetworkId = provider.Items[1107].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
            // The current MPT network id read from item 1107 is used as a record number into the
            // network identity item, not as a value to search for.
            int currentNetworkIdentityCode = provider.Items[(int)IDs.DB_103_Network_Identity_Raw].Fields["DSDBM_MPT_NETWORK_IDENTITY_NETWORK_ID"].get_ValueLong(currentMptNetworkId);

            // Set new record DSDBM_DMR_NIC_NETWORK_ID to currently selected network identity code.
            IDbField dmrNicNetworkId = provider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only].Fields["DSDBM_DMR_NIC_NETWORK_ID"];
            dmrNicNetworkId.set_ValueLong(dmrNicNetworkId.RecordCount, currentNetworkIdentityCode);

            // Need to update network identity code and NIC nav label to ensure the new network identity code is not a duplicate.
            AddNextAvailableNetwork(provider);
            // The label must be computed after AddNextAvailableNetwork, because it embeds the NIC
            // that call has just chosen.
            CalculateNavLabel(provider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only], null, 0, provider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only].RecordCount);

            // Update Raw.
            CopyDmrNetworkIdToRaw(provider, currentNetworkIdentityCode);

            // Update the uid in the new record.
            IDbField dmrUid = provider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only].Fields["DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"]; // dmr-specific uid 
            // The uid search runs over the raw item, which by now already holds the copied display
            // records.
            dmrUid.set_ValueLong(dmrUid.RecordCount, FindNextAvailableDmrNicUid(provider));
        }

        /// <summary>
        /// Counts up from 0 and stops at the first uid for which FindLong returns -1 or the index
        /// of the last raw record. A uid held only by that last record is treated as free. Example:
        /// records holding 0, 1 and 4 give 2.
        /// </summary>
        private int FindNextAvailableDmrNicUid(Types.IProvider provider)
        {
            int nextUid = 0;
            int itemInRecord = 0;
            IDbField dmrNicUid = provider.Items[(int)IDs.DB_163_Dmr_Network_Identities_Raw].Fields["DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"];

            while (true)
            {
                itemInRecord = dmrNicUid.FindLong(nextUid);
                if ((itemInRecord == -1) || (itemInRecord == dmrNicUid.RecordCount)) break;
                nextUid++;
            }
            return nextUid;
        }

        /// <summary>
        /// Replaces the raw records that carry the given network id with the full contents of the
        /// display item, so those raw records end up matching the display item exactly.
        /// </summary>
        private void CopyDmrNetworkIdToRaw(Types.IProvider provider, int currentMptNetworkId)
        {
            IDbItem rawItem = provider.Items[(int)IDs.DB_163_Dmr_Network_Identities_Raw];
            IDbItem networkIdentityCodesItem = provider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only];
            // Emptying before copying stops the display records from being added a second time
            // next to their old raw copies.
            rawItem.EmptyItemByFilterLong("DSDBM_DMR_NIC_NETWORK_ID", currentMptNetworkId, true);
            networkIdentityCodesItem.CopyToItem(rawItem);
        }

        public void OnPreWrite(Types.IProvider provider)
        {
            // Orders raw records by network id, then by uid within each network.
            provider.Items[(int)IDs.DB_163_Dmr_Network_Identities_Raw].SortValuesByField(new string[] { "DSDBM_DMR_NIC_NETWORK_ID", "DSDBM_DMR_NETWORK_IDENTITY_CODES_UID" });
        }

        public void OnPostRead(Types.IProvider provider)
        {
            //  if the tier does not support network parameters, we're done
            if (!TierSupportHelpers.Support(provider).TrunkedNetworks.TrunkedNetworkExists(provider))
            {
                return ;
            }


            // only the NICs of the currently-selected network are shown.
            IDbItem dmrNetworkIdentities = provider.Items[(int)IDs.DB_163_Dmr_Network_Identities_Raw];
            IDbItem dmrNetworkIdentityDisplay = provider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only];
            int currentMptNetworkId = provider.Items[(int)IDs.DB_106_MPT_Franchise_and_Network_Identity_Tracker].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(1);
            // The display item is cleared first, so that only the filtered copy below ends up in
            // it.
            dmrNetworkIdentityDisplay.EmptyItem(true);

           // Labels are rebuilt on every raw record, using 1-based record numbers, before
           // filtering, so the records copied into the display item carry current labels.
           for (int i = 1; i <= dmrNetworkIdentities.RecordCount; i++)
           {
                CalculateNavLabel(dmrNetworkIdentities, null, 0, i);
           }

            // Only raw records whose network id equals the tracker value from record 1 of item 106
            // are copied.
            dmrNetworkIdentities.CopyToItemByFilterLong(dmrNetworkIdentityDisplay, "DSDBM_DMR_NIC_NETWORK_ID", currentMptNetworkId);
        }

        // we need to check if both the model and NIC are unique, in addition to the maximum length, because the maximum length checks on the 
        // model and NIC are dependent on each other
        public bool ValidateNetworkModel(Types.ITier tier, string uiid, int newValue, int recordNumber)
        {
            bool success = true;
            // Each model sets a pair of limits (LA maximum, NIC maximum): STANDARD 3/511, A 5/127,
            // B 8/15, C 10/3. A model value outside these four cases skips the limit check.
            switch ((dsdbm_dmrNetworkModel_t)newValue)
            {
                case dsdbm_dmrNetworkModel_t.dsdbm_dmrNetworkModel_STANDARD:
                    success = ValidateBoth(tier, 3, 511, recordNumber);
                    break;

                case dsdbm_dmrNetworkModel_t.dsdbm_dmrNetworkModel_A:
                    success = ValidateBoth(tier, 5, 127, recordNumber);
                    break;

                case dsdbm_dmrNetworkModel_t.dsdbm_dmrNetworkModel_B:
                    success = ValidateBoth(tier, 8, 15, recordNumber);
                    break;

                case dsdbm_dmrNetworkModel_t.dsdbm_dmrNetworkModel_C:
                    success = ValidateBoth(tier, 10, 3, recordNumber);
                    break;

            }

            // Uniqueness is checked with the new model substituted for this record, before
            // anything is stored.
            if (success)
            {
                success = ModelAndNicAreUnique(tier, uiid, recordNumber, newValue);
            }

            if (success)
            {
                Types.IProvider provider = tier.CurrentProvider;
                int nicUid = provider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only].Fields["DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"].get_ValueLong(recordNumber);
                // The index found by matching the uid within the display item is what gets stored
                // as the current DMR NIC id in item 1107.
                int recordInRaw = provider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only].FindMatch("DSDBM_DMR_NETWORK_IDENTITY_CODES_UID", nicUid, MatchType.Exact);

                TierSupportHelpers.Support(tier).Acquisition.UpdateVirtualAcquisitionDataFromRaw(tier.CurrentProvider, nicUid);
                provider.Items[1107].Fields["DSDBM_CURRENT_DMR_NIC_ID"].set_ValueLong(1, recordInRaw);

                // Checking against maximum fields each time we change the DMR model
                for (int i = 1; i <= provider.Items[(int)IDs.DB_2003_DMR_Site_Preference_Fields].RecordCount; i++)
                {
                    // Each site preference field length and each acquisition auth code is
                    // revalidated against the new model. The first failure returns false at once,
                    // so the navigation label below is not updated.
                    int siteFieldLength = provider.Items[(int)IDs.DB_2003_DMR_Site_Preference_Fields].Fields["DSDBM_DMR_SITE_PREF_FIELD_LENGTH"].get_ValueLong(i);
                    success = TierSupportHelpers.Support(tier).Acquisition.ValidateSitePreferenceFieldLength(tier, "DSDBM_DMR_SITE_PREF_FIELD_LENGTH", siteFieldLength, i, newValue, "DMR Model");

                    if (!success)
                    {
                        return success;
                    }
                }

                for (int i = 1; i <= provider.Items[(int)IDs.DB_2002_DMR_Acquisition_AuthCode].RecordCount; i++)
                {
                    int acqAuthCode = provider.Items[(int)IDs.DB_2002_DMR_Acquisition_AuthCode].Fields["DSDBM_DMR_ACQ_AUTH_CODE"].get_ValueLong(i);
                    // The new model goes in the model argument and -1 in the LA argument.
                    // ValidateNetworkLA passes them the other way round.
                    success = TierSupportHelpers.Support(tier).Acquisition.ValidateAcquisitionAuthCode(tier, "DSDBM_DMR_ACQ_AUTH_CODE", acqAuthCode, i, newValue, -1, "DMR Model");
                    if (!success)
                    {
                        return success;
                    }
                }
            }

            if (success)
            {
                // Runs only after every check has passed. The label uses newValue because the
                // field still holds the old model.
                CalculateNavLabel(tier.CurrentProvider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only], uiid, newValue, recordNumber);
            }

            return success;
        }

        /// <summary>
        /// Checks the LA against the maximum for the record's stored model: 3, 5, 8 or 10. No
        /// uniqueness check is made, because the LA is not part of the model-and-NIC key, and the
        /// navigation label is not rebuilt.
        /// </summary>
        public bool ValidateNetworkLA(Types.ITier tier, string uiid, int newValue, int recordNumber)
        {
            bool success = true;
            IDbItem item = tier.CurrentProvider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only];
            switch ((dsdbm_dmrNetworkModel_t)item.Fields["DSDBM_DMR_MODEL"].get_ValueLong(recordNumber))
            {

                case dsdbm_dmrNetworkModel_t.dsdbm_dmrNetworkModel_STANDARD:
                    success = ValidateMaximum(tier, uiid, 3, newValue);
                    break;

                case dsdbm_dmrNetworkModel_t.dsdbm_dmrNetworkModel_A:
                    success = ValidateMaximum(tier, uiid, 5, newValue);
                    break;

                case dsdbm_dmrNetworkModel_t.dsdbm_dmrNetworkModel_B:
                    success = ValidateMaximum(tier, uiid, 8, newValue);
                    break;

                case dsdbm_dmrNetworkModel_t.dsdbm_dmrNetworkModel_C:
                    success = ValidateMaximum(tier, uiid, 10, newValue);
                    break;

            }

            // On success, acquisition data and the current NIC id are refreshed exactly as in
            // ValidateNetworkModel.
            if (success)
            {
                // Update Current_DMR_NIC_ID in the virtual record
                int nicUid = tier.CurrentProvider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only].Fields["DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"].get_ValueLong(recordNumber);
                int recordInRaw = tier.CurrentProvider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only].FindMatch("DSDBM_DMR_NETWORK_IDENTITY_CODES_UID", nicUid, MatchType.Exact);

                TierSupportHelpers.Support(tier).Acquisition.UpdateVirtualAcquisitionDataFromRaw(tier.CurrentProvider, nicUid);
                tier.CurrentProvider.Items[1107].Fields["DSDBM_CURRENT_DMR_NIC_ID"].set_ValueLong(1, recordInRaw);

                for (int i = 1; i <= tier.CurrentProvider.Items[(int)IDs.DB_2002_DMR_Acquisition_AuthCode].RecordCount; i++)
                {
                    int acqAuthCode = tier.CurrentProvider.Items[(int)IDs.DB_2002_DMR_Acquisition_AuthCode].Fields["DSDBM_DMR_ACQ_AUTH_CODE"].get_ValueLong(i);
                    // The first auth code record that fails stops the method.
                    success = TierSupportHelpers.Support(tier).Acquisition.ValidateAcquisitionAuthCode(tier, "DSDBM_DMR_ACQ_AUTH_CODE", acqAuthCode, i, -1, newValue, "DMR LA");
                    if (!success)
                    {
                        return success;
                    }
                }
            }
            
            return success;
        }

        // we need to check if both the model and NIC are unique, in addition to the maximum length, because the maximum length checks on the 
        // model and NIC are dependent on each other
        public bool ValidateNetworkIdentityCode(Types.ITier tier, string uiid, int newValue, int recordNumber)
        {
            bool success = true;
            // The NIC maximum depends on the record's stored model: 511, 127, 15 or 3. A model
            // outside these four cases skips the limit check.
            switch ((dsdbm_dmrNetworkModel_t)tier.CurrentProvider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only].Fields["DSDBM_DMR_MODEL"].get_ValueLong(recordNumber))
            {

                case dsdbm_dmrNetworkModel_t.dsdbm_dmrNetworkModel_STANDARD:
                    success = ValidateMaximum(tier, uiid, 511, newValue);
                    break;

                case dsdbm_dmrNetworkModel_t.dsdbm_dmrNetworkModel_A:
                    success = ValidateMaximum(tier, uiid, 127, newValue);
                    break;

                case dsdbm_dmrNetworkModel_t.dsdbm_dmrNetworkModel_B:
                    success = ValidateMaximum(tier, uiid, 15, newValue);
                    break;

                case dsdbm_dmrNetworkModel_t.dsdbm_dmrNetworkModel_C:
                    success = ValidateMaximum(tier, uiid, 3, newValue);
                    break;

            }

            if (success)
            {
                // Checks the new NIC, paired with the stored model, against every other record's
                // model and NIC.
                success = ModelAndNicAreUnique(tier, uiid, recordNumber, newValue);
            }

            if (success)
            {
                CalculateNavLabel(tier.CurrentProvider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only], uiid, newValue, recordNumber);
            }

            return success;
        }
        /// <summary>
        /// Checks the record's stored LA and NIC against the limits of a candidate model. The LA
        /// check offers the user a reset to its default. If the NIC then fails, the LA is put back
        /// to the value read at the start, undoing any reset that was accepted.
        /// </summary>
        private bool ValidateBoth(Types.ITier tier, int maxLa, int maxNic, int recordNumber)
        {
            IDbItem networkIdentityCodes = tier.CurrentProvider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only];
            int initialLa = networkIdentityCodes.Fields["DSDBM_DMR_LA"].get_ValueLong(recordNumber); // keep value in case we need to reset the LA after a failed NIC validation
            int initialNic = networkIdentityCodes.Fields["DSDBM_DMR_NETWORK_IDENTITY_CODE"].get_ValueLong(recordNumber);
            // reset is true here, so ValidateMaxValue may reset the LA field and report success.
            if (!ValidateMaximum(tier, "DSDBM_DMR_LA", maxLa, initialLa, true, recordNumber))
            {
                return false;
            }

            // No reset and no record number are passed, so a NIC above its maximum only produces a
            // message.
            if (!ValidateMaximum(tier, "DSDBM_DMR_NETWORK_IDENTITY_CODE", maxNic, initialNic))
            {
                networkIdentityCodes.Fields["DSDBM_DMR_LA"].set_ValueLong(recordNumber, initialLa);
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Turns a field id into its display name for the message. Any id other than LA or NIC gets
        /// an empty name. The dependent field is always named "DMR Model", and the target is always
        /// the display item.
        /// </summary>
        private bool ValidateMaximum(Types.ITier tier, string fieldId, int maximumValue, int selectedValue, bool reset = false, int recordNumber = 0)
        {
            string fieldName = string.Empty;
            switch (fieldId)
            {
                case "DSDBM_DMR_LA":
                    fieldName = Resources.DmrLa;
                    break;
                case "DSDBM_DMR_NETWORK_IDENTITY_CODE":
                    fieldName = Resources.DmrNetworkCode;
                    break;
            }

            return ProjectGlobals.ValidateMaxValue(tier, "DMR Model", fieldId, fieldName, maximumValue, selectedValue, string.Empty, reset, (int)IDs.DB_2001_DMR_Network_Identity_Display_Only, recordNumber);
        }

        /// <summary>
        /// Builds a "model-NIC" key for every display record, using newValue in place of the stored
        /// value of the edited field on the edited record. Example: model 2 with NIC 15 gives the
        /// key "2-15".
        /// </summary>
        private bool ModelAndNicAreUnique(Types.ITier tier, string uiid, int recordNumber, int newValue)
        {
            try
            {
                // pulling values from all available records to test  they are all unique.
                // the new value of NIC or model is used for the current record.
                Types.Vector.VString modelAndNetworkCode = new Types.Vector.VString();
                // With Unique set, the loop depends on Add rejecting a repeated key. Any exception
                // thrown inside the try is reported as a duplicate combination.
                modelAndNetworkCode.Unique = true;
                IDbItem networkIdentityCodes = tier.CurrentProvider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only];
                for (int i = 1; i <= networkIdentityCodes.RecordCount; i++)
                {
                    string model = uiid == "DSDBM_DMR_MODEL" && i==recordNumber ? newValue.ToString() : networkIdentityCodes.Fields["DSDBM_DMR_MODEL"].get_ValueLong(i).ToString();
                    string networkIdentityCode = uiid == "DSDBM_DMR_NETWORK_IDENTITY_CODE" && i==recordNumber ? newValue.ToString() : networkIdentityCodes.Fields["DSDBM_DMR_NETWORK_IDENTITY_CODE"].get_ValueLong(i).ToString();
                    modelAndNetworkCode.Add(model + "-" + networkIdentityCode);
                }

                return true;
            }
            catch
            {
                // Tells the user the model and network code pair is not unique and rejects the
                // edit.
                string message = Resources.PleaseSelectAUniqueCombinationOfDmrModelAndDmrNetworkCode;
                tier.Messenger.Notify(message, NotifyStyle.OK);
                return false;
            }
        }

        /// <summary>
        /// Gives the new last record the lowest NIC, taken from the field's range, that no other
        /// record with the same model uses.
        /// </summary>
        private void AddNextAvailableNetwork(Types.IProvider provider)
        {
            IDbItem networkIdentityCodes = provider.Items[(int)IDs.DB_2001_DMR_Network_Identity_Display_Only];
            // The model of the new record decides which NICs count as taken.
            int defaultModel = networkIdentityCodes.Fields["DSDBM_DMR_MODEL"].get_ValueLong(networkIdentityCodes.RecordCount);
            IDbField networkIdentityCode = networkIdentityCodes.Fields["DSDBM_DMR_NETWORK_IDENTITY_CODE"];

            // The new record itself is left out, so its own default NIC does not block that value.
            var allNeworkIdentityCodesForModel =
                networkIdentityCodes.RecordNumbers.Where(recordNumber => recordNumber!=networkIdentityCodes.RecordCount && networkIdentityCodes.Fields["DSDBM_DMR_MODEL"].get_ValueLong(recordNumber) == defaultModel)
                .Select(recordNumber => networkIdentityCode.get_ValueLong(recordNumber));

            // Enumerable.Range takes a start and a count, so the candidates start at the field's
            // Min and number Max values. Example: Min 1 and Max 15 give 1 to 15.
            var availableValues = 
                Enumerable.Range(Convert.ToInt32(networkIdentityCode.Min), Convert.ToInt32(networkIdentityCode.Max))
                .Except(allNeworkIdentityCodesForModel);

            // First throws when every candidate is already taken.
            networkIdentityCode.set_ValueLong(networkIdentityCodes.RecordCount, availableValues.First());

        }

        /// <summary>
        /// Writes "&lt;model enum text&gt; - &lt;NIC&gt;" into the record's nav label. When uiid
        /// names the model or the NIC field, newValue replaces that field's stored value, so the
        /// label can be built before the edit is saved.
        /// </summary>
        private void CalculateNavLabel(IDbItem item, string uiid, int newValue, int recordNumber)
        {
            IDbField dmrModel = item.Fields["DSDBM_DMR_MODEL"];
            int model = uiid == "DSDBM_DMR_MODEL" ? newValue : dmrModel.get_ValueLong(recordNumber);        
            string modelLabel = dmrModel.GetEnumString(model);
            string networkIdentityCode = uiid == "DSDBM_DMR_NETWORK_IDENTITY_CODE" ? newValue.ToString() : item.Fields["DSDBM_DMR_NETWORK_IDENTITY_CODE"].get_ValueLong(recordNumber).ToString();
            item.Fields["DSDBM_DMR_NIC_NAV_LABEL"].set_ValueString(recordNumber, modelLabel + " - " + networkIdentityCode);
        }
    }
}
