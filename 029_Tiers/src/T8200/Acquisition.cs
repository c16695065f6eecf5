/*
 * Validates and maintains terminal acquisition settings for the current MPT network and for DMR
 * network codes. GetMaxValue supplies the upper bound for each field. It derives the bound from
 * the network's signalling type, its LA and LZ bit counts and per-record values, and lets a caller
 * substitute one pending new value, so a limit can be checked before that value is stored. Common
 * tables hold rows for every network, and virtual tables hold the rows of the selected network or
 * NIC that the grids show. OnPostRead shifts stored network IDs up by one, and OnPreWrite shifts
 * them back and sorts, so the two must stay paired around each read and write.
 */
namespace Tiers.T8200
{
    using System;
    using XpaCore;
    using TerminalSupportSoftwareResources.Properties;


    using Garteno.DataSchema;
    using Garteno.Utilities;

    using Types;

    /// <summary>
    /// Contains methods to assist with the manipulation of terminal acquisition type data.
    /// </summary>
    internal class Acquisition
    {
        /// <summary>
        /// Validates the new value of the acquisition authorisation code.
        /// </summary>
        public bool ValidateAcqAuthCode(ITier tier, int value, string uiid, int recordNr)
        {
            // No pending value is substituted, so the limit comes from the stored authorisation
            // type of this record and the stored LA or LZ of the current network.
            int maximum = GetMaxValue(tier.CurrentProvider, uiid, recordNr);

            if (value > maximum)
            {
                // Only values above the limit are rejected; no lower bound is checked here.
                tier.Messenger.Notify(Resources.TheValueOf_Tk0_CannotBeGreaterThan_Tk1_, NotifyStyle.OK, tier.Messenger.GetFieldLabel(uiid), maximum.ToString());

                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates the new value of the acquisition authorisation type.
        /// </summary>
        public bool ValidateAcqAuthType(ITier tier, dsdbm_acquisitionAuthorisationType_t value, string uiid, int recordNr)
        {
            IProvider prov = tier.CurrentProvider;
            // LA and LZ are read for the current network because a type whose bit count is 0 would
            // allow only codes up to 2^0 - 1 = 0.
            int mptNetworkId = prov.Items[(int)dsdbm_items_main.DSDBM_ITEM_CURRENT_MPT_NETWORK].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong();
            int lA = prov.Items[(int)dsdbm_items_main.DSDBM_ITEM_MPT_NETWORK_DATA].Fields["DSDBM_MPT_LA"].get_ValueLong(mptNetworkId);
            int lZ = prov.Items[(int)dsdbm_items_main.DSDBM_ITEM_MPT_NETWORK_DATA].Fields["DSDBM_MPT_LZ"].get_ValueLong(mptNetworkId);

            // Types other than LA and LZ skip the zero check and go straight to the range check of
            // the stored code.
            switch (value)
            {
                case dsdbm_acquisitionAuthorisationType_t.DSDBM_ACQUISITION_AUTHORISATION_LA:
                    {
                        if (lA == 0)
                        {
                            tier.Messenger.Notify(Resources.YouCantChooseThisTypeBecauseThe_Tk0_Is0, NotifyStyle.OK, tier.Messenger.GetFieldLabel("DSDBM_MPT_LA"));

                            return false;
                        }
                        break;
                    }
                case dsdbm_acquisitionAuthorisationType_t.DSDBM_ACQUISITION_AUTHORISATION_LZ:
                    {
                        if (lZ == 0)
                        {
                            tier.Messenger.Notify(Resources.YouCantChooseThisTypeBecauseThe_Tk0_Is0, NotifyStyle.OK, tier.Messenger.GetFieldLabel("DSDBM_MPT_LZ"));

                            return false;
                        }
                        break;
                    }
            }

            // With the new type, the code already stored on this record may no longer fit.
            // GetMaxValue uses value as the type only when uiid is the authorisation type field;
            // otherwise it reads the stored type.
            int currentValue = prov.get_Field("DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE").get_ValueLong(recordNr);
            int maximum = GetMaxValue(prov, "DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE", recordNr, uiid, (int)value);             

            // Example: full authorisation on a non-NDD network allows 511, but switching to LA
            // with LA = 3 caps the code at 7, so a stored 100 is reset to the field default. The
            // type change itself is still accepted.
            if (currentValue > maximum)
            {
                tier.Messenger.Notify(Resources.TheValueOf_Tk0_CannotBeGreaterThan_Tk1_ForThisTypeAndWillBeResetToItsDefaultValue, NotifyStyle.OK, tier.Messenger.GetFieldLabel("DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE"), maximum.ToString());
                prov.get_Field("DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE").ResetToDefault(recordNr);
            }

            return true;
        }
        
        /// <summary>
        /// Validates the new selected field length used when changing the Preferred NDD Field Value and handles any changes required.
        /// </summary>
        public bool ValidateNddFieldLength(ITier tier, int value, string uiid, int recordNr)
        {
            IProvider prov = tier.CurrentProvider;
            // The field's Min is used only in the message text.
            int minimum = Convert.ToInt32(prov.get_Field(uiid).Min);
            // The length limit depends only on the network's signalling type.
            int maximum = GetMaxValue(prov, uiid, recordNr);

            // Example: on an NDD signalling network the allowed lengths are 1 to 4, so entering 6
            // is rejected.
            if ((value > maximum) || (value < 1))
            {
                tier.Messenger.Notify(Resources.YouMustEnterAValueBetween_Tk0_And_Tk1_ForThisTypeOfNetwork, NotifyStyle.OK, minimum.ToString(), maximum.ToString());
                return false;
            }
            else
            {
                int currentValue = prov.get_Field("DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE").get_ValueLong(recordNr);
                // The preferred value must fit in the new length. The pending length is used only
                // when uiid is the length field; for example, length 3 gives a limit of 2^3 - 1 =
                // 7.
                int maximumFV = GetMaxValue(prov, "DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE", recordNr, uiid, value);                
                
                // An oversized stored value is reset to its default rather than rejected, and the
                // length change is accepted.
                if (currentValue > maximumFV)
                {
                    tier.Messenger.Notify(Resources.TheValueOf_Tk0_CannotBeGreaterThan_Tk1_ForThisFieldLengthAndWillBeResetToItsDefaultValue, NotifyStyle.OK, tier.Messenger.GetFieldLabel("DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE"), maximumFV.ToString());

                    prov.get_Field("DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE").ResetToDefault(recordNr);
                }
                
                return true;
            }
        }

        /// <summary>
        /// Validates the changed Preferred NDD Field Value.
        /// </summary>
        public bool ValidateNddValue(ITier tier, int value, string uiid, int recordNr)
        {
            // The limit is 2^length - 1, where length is the preferred NDD field length already
            // stored on this record.
            int maximum = GetMaxValue(tier.CurrentProvider, uiid, recordNr);

            if (value > maximum)
            {
                tier.Messenger.Notify(Resources.TheValueOf_Tk0_CannotBeGreaterThan_Tk1_, NotifyStyle.OK, tier.Messenger.GetFieldLabel(uiid), maximum.ToString());

                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates the home zone.
        /// </summary>
        public bool ValidateHomeZone(ITier tier, int value, string uiid)
        {
            // Record 1 is passed because the home zone limit uses only the current network's LZ
            // and reads no per-record data.
            int maximum = GetMaxValue(tier.CurrentProvider, uiid, 1);

            if (value > maximum)
            {
                tier.Messenger.Notify(Resources.TheValueOf_Tk0_CannotBeGreaterThan_Tk1_, NotifyStyle.OK, tier.Messenger.GetFieldLabel(uiid), maximum.ToString());

                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks for any invalid CAPs or NDDs and resizes accordingly.
        /// </summary>
        public bool ResetAcquisitionData(ITier tier, bool displayMessage, string uiid, int value)
        {
            // uiid and value name a pending network-level change and are forwarded to GetMaxValue
            // as the substitution. Every authorisation code, every preferred NDD length and the
            // home zone are then rechecked against limits that reflect that change before it is
            // stored.
            int maximum = 0;
            // cont holds the user's answer; once it is Yes, later out-of-range entries are reset
            // without asking again. The first question comes before any reset, so answering No
            // leaves all data unchanged.
            NotifyResult cont = NotifyResult.No;
            IProvider prov = tier.CurrentProvider;
            string msg = Resources.AllAcquisitionDataValuesWhichAreNoLongerValidWillBeResetToTheirDefaultValuesDoYouWishToProceed;

            int recCount = prov.get_Field("DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE").RecordCount;
            for (int r = 1; r <= recCount; r++)
            {
                int currentValue = prov.get_Field("DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE").get_ValueLong(r);
                maximum = GetMaxValue(prov, "DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE", r, uiid, value);

                if (currentValue > maximum)
                {
                    if (cont != NotifyResult.Yes)
                    {
                        // When displayMessage is false, no question is asked and every
                        // out-of-range entry is reset.
                        if (displayMessage)
                        {
                            cont = tier.Messenger.Notify(msg, NotifyStyle.YesNo);

                            if (cont != NotifyResult.Yes)
                            {
                                return false;
                            }
                        }
                    }

                    // Code and type are reset together so that a default code is never left paired
                    // with a type it was not checked against.
                    prov.get_Field("DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE").ResetToDefault(r);
                    prov.get_Field("DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE").ResetToDefault(r);
                }
            }

            recCount = prov.get_Field("DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH").RecordCount;
            for (int r = 1; r <= recCount; r++)
            {
                int currentValue = prov.get_Field("DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH").get_ValueLong(r);
                // Example: changing the network to NDD signalling lowers the length limit from 9
                // to 4, so a stored length of 6 is reset along with its preferred value, whose
                // limit came from that length.
                maximum = GetMaxValue(prov, "DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH", r, uiid, value);

                if (currentValue > maximum)
                {
                    if (cont != NotifyResult.Yes)
                    {
                        if (displayMessage)
                        {
                            cont = tier.Messenger.Notify(msg, NotifyStyle.YesNo);

                            if (cont != NotifyResult.Yes)
                            {
                                return false;
                            }
                        }
                    }

                    prov.get_Field("DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH").ResetToDefault(r);
                    prov.get_Field("DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE").ResetToDefault(r);
                }
            }

            int mptNetworkId = prov.Items[(int)dsdbm_items_main.DSDBM_ITEM_CURRENT_MPT_NETWORK].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong();
            // The home zone is read and reset at the record given by the current network ID, while
            // GetMaxValue gets record 1 because the home zone limit depends only on LZ.
            int currentHomeZone = prov.Items[(int)dsdbm_items_main.DSDBM_ITEM_MPT_HOME_ZONE].Fields["DSDBM_MPT_HOME_ZONE"].get_ValueLong(mptNetworkId);
            maximum = GetMaxValue(prov, "DSDBM_MPT_HOME_ZONE", 1, uiid, value);

            if (currentHomeZone > maximum)
            {
                if (cont != NotifyResult.Yes)
                {
                    if (displayMessage)
                    {
                        cont = tier.Messenger.Notify(msg, NotifyStyle.YesNo);

                        if (cont != NotifyResult.Yes)
                        {
                            return false;
                        }
                    }
                }

                prov.get_Field("DSDBM_MPT_HOME_ZONE").ResetToDefault(mptNetworkId);
            }

            // Returns true whenever the checks finish, whether or not anything was reset; false
            // means the user declined.
            return true;
        }

        /// <summary>
        /// Gets the maximum permitted value for the provided type of data.
        /// </summary>
        private int GetMaxValue(IProvider provider, string uiid, int recordNr, string newUiid = "", int newValue = -1)
        {
            // The result is 0 for any uiid not handled below, and for an authorisation code whose
            // type has no case.
            const int NoValue = 0;

            int maximum = NoValue;
            int mptNetworkId = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_CURRENT_MPT_NETWORK].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong();

            dsdbm_networkSignalling_t networkSignallingType;

            // Each network-level input comes from newValue when newUiid names it, and otherwise
            // from the stored data of the current network. This lets callers ask what a limit
            // would become after a pending change.
            if (newUiid == "DSDBM_MPT_NETWORK_TYPE")
            {
                networkSignallingType = (dsdbm_networkSignalling_t)(newValue); 
            }
            else
            {
                networkSignallingType = (dsdbm_networkSignalling_t)(provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_MPT_NETWORK_DATA].Fields["DSDBM_MPT_NETWORK_TYPE"].get_ValueLong(mptNetworkId)); 
            }

            int lA;

            if (newUiid == "DSDBM_MPT_LA")
            {
                lA = newValue;
            }
            else
            {
                lA = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_MPT_NETWORK_DATA].Fields["DSDBM_MPT_LA"].get_ValueLong(mptNetworkId); 
            }

            int lZ;
            if (newUiid == "DSDBM_MPT_LZ")
            {
                lZ = newValue; 
            }
            else
            {
                lZ = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_MPT_NETWORK_DATA].Fields["DSDBM_MPT_LZ"].get_ValueLong(mptNetworkId); 
            }

            dsdbm_acquisitionAuthorisationType_t type;

            switch (uiid)
            {
                case "DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE":
                    {
                        // The authorisation type is substituted only when the pending change is to
                        // the type field; otherwise it is read from recordNr.
                        if (newUiid == "DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE")
                        {
                            type = (dsdbm_acquisitionAuthorisationType_t)newValue; 
                        }
                        else
                        {
                            type = (dsdbm_acquisitionAuthorisationType_t)(provider.get_Field("DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE").get_ValueLong(recordNr)); 
                        }
						// Full authorisation has a fixed limit chosen by signalling type. LA and
						// LZ allow 2^bits - 1; for example, LA = 4 gives 15.
						switch (type)
                        {
                            case dsdbm_acquisitionAuthorisationType_t.DSDBM_ACQUISITION_AUTHORISATION_FULL:
                                {
                                    if (networkSignallingType == dsdbm_networkSignalling_t.DSDBM_NETWORK_SIGNALLING_NDD)
                                    {
                                        maximum = 15;
                                    }
                                    else
                                    {
                                        maximum = 511;
                                    }

                                    break;
                                }
                            case dsdbm_acquisitionAuthorisationType_t.DSDBM_ACQUISITION_AUTHORISATION_LA:
                                {
                                    // Math.Pow returns a double. Convert.ToInt32 throws
                                    // OverflowException when the result exceeds int, which happens
                                    // for a bit count of 32 or more.
                                    maximum = Convert.ToInt32((Math.Pow(2, lA)) - 1);
                                    break;
                                }
                            case dsdbm_acquisitionAuthorisationType_t.DSDBM_ACQUISITION_AUTHORISATION_LZ:
                                {
                                    maximum = Convert.ToInt32((Math.Pow(2, lZ)) - 1); 
                                    break;
                                }
                        }
                        break;
                    }

                case "DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH":
                    {
                        // Like the fixed full-authorisation limits, the length limit depends only
                        // on signalling type and not on the record.
                        if (networkSignallingType == dsdbm_networkSignalling_t.DSDBM_NETWORK_SIGNALLING_NDD)
                        {
                            maximum = 4;
                        }
                        else
                        {
                            maximum = 9;
                        }

                        break; 
                    }

                case "DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE":
                    {
                        int wipValue;
                        // The value limit follows the field length, taken from the pending length
                        // when one is given; for example, length 4 gives 15.
                        if (newUiid == "DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH")
                        {
                            wipValue = newValue; 
                        }
                        else
                        {
                            wipValue = provider.get_Field("DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH").get_ValueLong(recordNr); 
                        }

                        maximum = Convert.ToInt32((Math.Pow(2, wipValue)) - 1); 
                        break;
                    }

                case "DSDBM_MPT_HOME_ZONE":
                    {
                        // The home zone uses the same LZ bit count as LZ authorisation codes, so
                        // LZ = 5 allows zones up to 31.
                        maximum = Convert.ToInt32((Math.Pow(2, lZ)) - 1);
                        break; 
                    }
            }

            return maximum;
        }

        /// <summary>
        /// Adds a new record to the acquisition authorisation table.
        /// </summary>
        public bool AddAcquisitionAuthorisation(IProvider provider)
        {
            // Stamps the current network's ID tracker onto the last record of the virtual table,
            // so the row most recently appended is tagged with its network. Records are numbered
            // from 1, so RecordCount addresses the last one. Returns true in every case.
            IDbItem virtualAcquisitionAuthItem = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_APPLICABLE_ACQ_AUTH_TABLE_VIRTUAL];
            int mptNetworkId = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_CURRENT_MPT_NETWORK].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong();
            int networkIdTracker = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_MPT_NETWORK_COMMON_DATA].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(mptNetworkId);

            IDbField networkIdField = virtualAcquisitionAuthItem.Fields["DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID"];
            networkIdField.set_ValueLong(networkIdField.RecordCount, networkIdTracker);

            return true;
        }

        /// <summary>
        /// Adds a new preference data record to the NDD preferences table.
        /// </summary>
        public bool AddNddPreferenceData(IProvider provider)
        {
            // Same tagging as AddAcquisitionAuthorisation, applied to the preferred NDD virtual
            // table and its network ID field.
            IDbItem virtualPreferredNddItem = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_APPLICABLE_NDD_VIRTUAL];
            int mptNetworkId = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_CURRENT_MPT_NETWORK].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong();
            int networkIdTracker = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_MPT_NETWORK_COMMON_DATA].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(mptNetworkId);

            IDbField networkIdField = virtualPreferredNddItem.Fields["DSDBM_MPT_PREF_NDD_NETWORK_ID"];
            networkIdField.set_ValueLong(networkIdField.RecordCount, networkIdTracker);

            return true;
        }

        /// <summary>
        /// Ensure that information cannot be saved when the form is not valid.
        /// </summary>
        public bool IsformValid(ITier tier)
        {
            int mptNetworkId = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_CURRENT_MPT_NETWORK].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong();
            int networkIdTracker = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_MPT_NETWORK_COMMON_DATA].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(mptNetworkId);
            
            IDbItem userIdItem  = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_COMMON_ACQUISITION_AUTHORISATION];
            IDbItem userPrefIdItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_COMMON_NDD_PREFERENCE];
            IDbItem virtualIdItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_APPLICABLE_ACQ_AUTH_TABLE_VIRTUAL];
            IDbItem virtualPrefIdItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_APPLICABLE_NDD_VIRTUAL];
                        
            // Replaces the current network's rows in each common table with the virtual table's
            // contents. Rows tagged with the tracker are removed first so the copy does not
            // duplicate them. The method returns true in every case once both copies are done.
            userIdItem.EmptyItemByFilterLong("DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID", networkIdTracker, true);
            virtualIdItem.CopyToItem(userIdItem);

            userPrefIdItem.EmptyItemByFilterLong("DSDBM_MPT_PREF_NDD_NETWORK_ID", networkIdTracker, true);
            virtualPrefIdItem.CopyToItem(userPrefIdItem);

            return true;
        }

        /// <summary>
        /// Updates the acquisition authorisation tables.
        /// </summary>
        public void OnChangeMPTNetwork(ITier tier, int newMptNetworkId)
        {
            IDbItem acquisitionAuthorisationTable = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_COMMON_ACQUISITION_AUTHORISATION];
            IDbItem nddPreferenceTable = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_COMMON_NDD_PREFERENCE];
            IDbItem virtualAcquisitionAuthItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_APPLICABLE_ACQ_AUTH_TABLE_VIRTUAL];
            IDbItem virtualNddPrefItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_APPLICABLE_NDD_VIRTUAL];

            // Each virtual table is emptied before the copy so rows of the previous network do not
            // remain. Only common rows whose network ID equals newMptNetworkId are copied, and
            // then the grid bound to that field is redrawn.
            virtualAcquisitionAuthItem.EmptyItem(true);
            acquisitionAuthorisationTable.CopyToItemByFilterLong(virtualAcquisitionAuthItem, "DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID", newMptNetworkId);
            tier.Messenger.RefreshGridByUIID("DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE");

            virtualNddPrefItem.EmptyItem(true);
            nddPreferenceTable.CopyToItemByFilterLong(virtualNddPrefItem, "DSDBM_MPT_PREF_NDD_NETWORK_ID", newMptNetworkId);
            tier.Messenger.RefreshGridByUIID("DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH");
        }

        /// <summary>
        /// Manages operations that are required following the on-post-read event.
        /// </summary>
        public void OnPostRead(ITier tier)
        {
            // When no trunked network exists, the IDs are not shifted and the virtual tables are
            // not refilled.
            if (TierSupportHelpers.Support(tier).Mpt.TrunkedNetworkExists(tier.CurrentProvider) == false)
            {
                return;
            }

            IDbItem acquisitionAuthorisationTable = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_COMMON_ACQUISITION_AUTHORISATION];
            IDbItem nddPreferenceTable = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_COMMON_NDD_PREFERENCE];
            IDbItem virtualAcquisitionAuthItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_APPLICABLE_ACQ_AUTH_TABLE_VIRTUAL];
            IDbItem virtualNddPrefItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_APPLICABLE_NDD_VIRTUAL];
            // The value in record 1 of the tracker field selects which rows fill the virtual
            // tables after the shift.
            int mptNetworkId = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_MPT_NETWORK_COMMON_DATA].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(1);

            // Increase the network id tracker by 1, to ensure we are in line with 'real' database
            IDbField networkIdField = acquisitionAuthorisationTable.Fields["DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID"];

            // Example: a row stored with network ID 0 becomes 1 here, and OnPreWrite turns it back
            // into 0 before writing.
            for (int row = 1; row <= networkIdField.RecordCount; ++row)
            {
                int desiredValue = networkIdField.get_ValueLong(row) + 1;
                networkIdField.set_ValueLong(row, desiredValue);
            }

            networkIdField = nddPreferenceTable.Fields["DSDBM_MPT_PREF_NDD_NETWORK_ID"];
            for (int row = 1; row <= networkIdField.RecordCount; ++row)
            {
                int desiredValue = networkIdField.get_ValueLong(row) + 1;
                networkIdField.set_ValueLong(row, desiredValue);
            }
            
            // The virtual tables are emptied and refilled after the shift, so their filter
            // compares against the shifted IDs.
            virtualAcquisitionAuthItem.EmptyItem(true);
            virtualNddPrefItem.EmptyItem(true);

            acquisitionAuthorisationTable.CopyToItemByFilterLong(virtualAcquisitionAuthItem, "DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID", mptNetworkId);
            nddPreferenceTable.CopyToItemByFilterLong(virtualNddPrefItem, "DSDBM_MPT_PREF_NDD_NETWORK_ID", mptNetworkId);
        }

        /// <summary>
        /// Manages operations that are required prior to the on-pre-write event.
        /// </summary>
        public void OnPreWrite(IProvider provider)
        {
            // Resort the user tables so the network IDs are lined up ready for commit
            if ((provider.Items.Exists((int)dsdbm_items_main.DSDBM_ITEM_COMMON_ACQUISITION_AUTHORISATION) == true) &&
                (provider.Items.Exists((int)dsdbm_items_main.DSDBM_ITEM_APPLICABLE_ACQ_AUTH_TABLE_VIRTUAL) == true))
            {
                IDbItem acquisitionAuthorisationTable = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_COMMON_ACQUISITION_AUTHORISATION];

                // Decrease the network id tracker by 1, to ensure we are committing correctly
                IDbField networkIdField = acquisitionAuthorisationTable.Fields["DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID"];

                // Mirrors the increment in OnPostRead. Each call decrements every row once, so a
                // second call without a read in between would shift the IDs by two.
                for (int row = 1; row <= networkIdField.RecordCount; ++row)
                {
                    int desiredValue = networkIdField.get_ValueLong(row) - 1;
                    networkIdField.set_ValueLong(row, desiredValue);
                }

                string[] sortFields = { 
                                      "DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID"
                                   };
                // Sorting by network ID groups each network's rows together in the table that is
                // written.
                acquisitionAuthorisationTable.SortValuesByField(sortFields);
            }

            // Each table is adjusted only when both its common item and its virtual item exist.
            if ((provider.Items.Exists((int)dsdbm_items_main.DSDBM_ITEM_COMMON_NDD_PREFERENCE) == true) &&
                (provider.Items.Exists((int)dsdbm_items_main.DSDBM_ITEM_APPLICABLE_NDD_VIRTUAL) == true))
            {
                IDbItem nddPreferenceTable = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_COMMON_NDD_PREFERENCE];

                // Decrease the network id tracker by 1, to ensure we are committing correctly
                IDbField networkIdField = nddPreferenceTable.Fields["DSDBM_MPT_PREF_NDD_NETWORK_ID"];

                for (int row = 1; row <= networkIdField.RecordCount; ++row)
                {
                    int desiredValue = networkIdField.get_ValueLong(row) - 1;
                    networkIdField.set_ValueLong(row, desiredValue);
                }

                string[] sortFields = { 
                                      "DSDBM_MPT_PREF_NDD_NETWORK_ID"
                                   };
                nddPreferenceTable.SortValuesByField(sortFields);
            }
        }        

        /// <summary>
        /// Edits the DMR acquisition and recalled CW acquisition authorization items for persistence.
        /// </summary>
        public void PersistAcquisitionData(IProvider provider)
        {
            if (!HasDmrAcquisitionItems(provider))
            {
                return;
            }

            // The current NIC ID is read from record 1 and then used as a record number into the
            // virtual NIC table to fetch the NIC UID that keys the DMR rows.
            const int NicIdIndex = 1;
            IDbItem virtualNicTableItem = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_VIRTUAL_NETWORK_CODE_DATA];

            if (virtualNicTableItem.RecordCount == 0)
            {
                // do not commit empty table to avoid over writing other fields    
                return;
            }

            int currentNicId = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_CURRENT_NIC].Fields["DSDBM_CURRENT_DMR_NIC_ID"].get_ValueLong(NicIdIndex);
            int currentNicUid = virtualNicTableItem.Fields["DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"].get_ValueLong(currentNicId);

            // Only rows tagged with this NIC UID are replaced in the raw items.
            UpdateRawDmrAcquisitionDataFromVirtual(provider, currentNicUid);
        }

        /// <summary>
        /// Updates the DMR acquisition and recalled CW acquisition authorization items for display.
        /// </summary>
        public void UpdateAcquisitionDataOnUi(IProvider provider)
        {
            if (!HasDmrAcquisitionItems(provider))
            {
                return;
            }

            const int NicIdIndex = 1;

            // The same NIC ID to NIC UID lookup as in PersistAcquisitionData selects the rows to
            // show.
            int currentNicId = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_CURRENT_NIC].Fields["DSDBM_CURRENT_DMR_NIC_ID"].get_ValueLong(NicIdIndex);
            int currentNicUid = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_VIRTUAL_NETWORK_CODE_DATA].Fields["DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"].get_ValueLong(currentNicId);

            // The virtual items are refilled first and the two DMR grids are redrawn after, so the
            // grids show the selected NIC's rows.
            UpdateVirtualDmrAcquisitionDataFromRaw(provider, currentNicUid);

            provider.Messenger.RefreshGridByUIID("DSDBM_DMR_ACQ_AUTH_TYPE");
            provider.Messenger.RefreshGridByUIID("DSDBM_DMR_SITE_PREF_FIELD_LENGTH");
        }

        /// <summary>
        /// Copies the raw rows whose NIC UID equals nicId into the virtual items, emptying each
        /// virtual item before its copy.
        /// </summary>
        private void UpdateVirtualDmrAcquisitionDataFromRaw(IProvider provider, int nicId)
        {
            if (!HasDmrAcquisitionItems(provider))
            {
                return;
            }

            IDbItem rawDmrAcqInfoItem = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_DMR_NIC_ACQUISITION_DATA];
            IDbItem virtualDmrAcqInfoItem = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_VIRTUAL_DMR_ACQUISITION_AUTHORIZATION];
            IDbItem rawDmrSitePrefItem = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_DMR_NIC_SITE_PREFERENCE_DATA];
            IDbItem virtualDmrSitePrefItem = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_VIRTUAL_DMR_SITE_PREFERENCE_DATA];

            // this is ensure that the grids do not have stale data
            virtualDmrSitePrefItem.EmptyItem(true);
            rawDmrSitePrefItem.CopyToItemByFilter(virtualDmrSitePrefItem, 
                new string[] { "DSDBM_DMR_SITE_PREFERENCE_NIC_UID" }, 
                new object[] { nicId });

            virtualDmrAcqInfoItem.EmptyItem(true);
            rawDmrAcqInfoItem.CopyToItemByFilter(virtualDmrAcqInfoItem,
                new string[] { "DSDBM_DMR_ACQ_AUTH_NIC_UID" },
                new object[] { nicId });
        }

        /// <summary>
        /// Writes the virtual rows back for one NIC. Raw rows with that NIC UID are deleted first
        /// and then virtual rows with the same UID are copied in, so rows of other NICs are
        /// untouched and this NIC's rows are not duplicated.
        /// </summary>
        private void UpdateRawDmrAcquisitionDataFromVirtual(IProvider provider, int nicId)
        {
            if (!HasDmrAcquisitionItems(provider))
            {
                return;
            }

            IDbItem rawDmrAcqInfoItem = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_DMR_NIC_ACQUISITION_DATA];
            IDbItem virtualDmrAcqInfoItem = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_VIRTUAL_DMR_ACQUISITION_AUTHORIZATION];
            IDbItem rawDmrSitePrefItem = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_DMR_NIC_SITE_PREFERENCE_DATA];
            IDbItem virtualDmrSitePrefItem = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_VIRTUAL_DMR_SITE_PREFERENCE_DATA];

            // delete any existing data for this nicUid
            rawDmrAcqInfoItem.EmptyItemByFilterLong("DSDBM_DMR_ACQ_AUTH_NIC_UID", nicId, true);
            virtualDmrAcqInfoItem.CopyToItemByFilter(rawDmrAcqInfoItem,
                 new string[] { "DSDBM_DMR_ACQ_AUTH_NIC_UID" },
                 new object[] { nicId });

            rawDmrSitePrefItem.EmptyItemByFilterLong("DSDBM_DMR_SITE_PREFERENCE_NIC_UID", nicId, true);
            virtualDmrSitePrefItem.CopyToItemByFilter(rawDmrSitePrefItem,
                new string[] { "DSDBM_DMR_SITE_PREFERENCE_NIC_UID" },
                new object[] { nicId });
        }

        /// <summary>
        /// Ensures all the DMR acquisition items expected to be present are present.
        /// </summary>
        private bool HasDmrAcquisitionItems(IProvider provider)
        {
            return provider.Items.Exists((int)dsdbm_items_main.DSDBM_ITEM_DMR_NIC_ACQUISITION_DATA) &&
                provider.Items.Exists((int)dsdbm_items_main.DSDBM_ITEM_DMR_NIC_SITE_PREFERENCE_DATA);
        }
    }
}
