using System;
using System.Linq;

using Types;
using Garteno.DataSchema;
using Types.Vector;
using XpaCore;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.T8200
{
    class SelcallUtils
    {
        //=============================SELCALL record utilities
        //Find the record number of an element in a sequence.
        //Return -1 if not found
        //The element is indicated by 'sequence' and 'enumVal'
        public int FindRecrdNrOfSequence(ITier tier, string sequence, int sigSysId, int enumVal)
        {
            int rslt = -1;
            if (string.IsNullOrEmpty(sequence)) return rslt;

            IDbItem free = tier.CurrentProvider.Items[49];
            string[] keys = new string[2] { "FreeFormSigSysID", "FreeFormSeqID" };
            object[] vals = new object[2] { sigSysId, enumVal };
            // A result below 1 means no record matched the key pair, so the scan is skipped and -1
            // is returned.
            int rec = free.FindMatchBinary(keys, vals);
            
            if (rec >= 1)
            {
                // The scan runs on through the later sequence IDs of the view that starts at enumVal
                // and stops when the signalling system changes, so it relies on the records sorted
                // by these keys.
                for (int ix = rec; ix <= free.RecordCount; ix++)
                {
                    if (free.Fields["FreeFormSigSysID"].get_ValueLong(ix) != sigSysId) break;
                    string seq = free.Fields["FreeFormSequence"].get_ValueString(ix);
                    if (sequence == seq)
                    {
                        // The subtraction turns the one-based record number into the zero-based
                        // index the caller expects.
                        rslt = ix - 1;
                        break;
                    }
                }
            }

            return rslt;
        }

        //Given a UIID, get the Selcall free format item Id from the tier
        public int GetFreeFormItemId(string uiid)
        {
            // The match ignores case. Any UIID not listed returns 0, while GetChannelSeqItemId
            // returns -1 for an unknown UIID.
            switch (uiid.ToUpperInvariant())
            {
                case "SELCALLPRESETCALLRPTBURST":
                case "SELCALLPRESETCALLGAP1":
                case "SELCALLPRESETCALLGAP2":
                case "SELCALLPRESETCALLGAP3":
                case "SELCALLPRESETCALLGAP4":
                case "SELCALLPRESETCALLBURST1":
                case "SELCALLPRESETCALLBURST2":
                case "SELCALLPRESETCALLBURST3":
                case "SELCALLPRESETCALLSTATUS":
                    return 1076;

                case "SELCALLANIRPTBURST":
                case "SELCALLANIGAP1":
                case "SELCALLANIGAP2":
                case "SELCALLANIGAP3":
                case "SELCALLANIGAP4":
                case "SELCALLANIBURST1":
                case "SELCALLANIBURST2":
                case "SELCALLANIBURST3":
                case "SELCALLANISTATUS":
                    return 1078;

                case "SELCALLAUTOACKGAP1":
                case "SELCALLAUTOACKGAP2":
                case "SELCALLAUTOACKGAP3":
                case "SELCALLAUTOACKGAP4":
                case "SELCALLAUTOACKRPTBURST":
                case "SELCALLAUTOACKBURST1":
                case "SELCALLAUTOACKBURST2":
                case "SELCALLAUTOACKBURST3":
                case "SELCALLAUTOACKSTATUS":
                    return 1080;

                case "SELCALLEMERGENCYBURST1":
                case "SELCALLEMERGENCYBURST2":
                case "SELCALLEMERGENCYBURST3":
                case "SELCALLEMERGENCYSTATUS":
                case "SELCALLEMERGENCYGAP1":
                case "SELCALLEMERGENCYGAP2":
                case "SELCALLEMERGENCYGAP3":
                case "SELCALLEMERGENCYGAP4":
                case "SELCALLEMERGENCYRPTBURST":
                    return 1082;
            }

            return 0;
        }
        //Given a UIID, get the Selcall channel format item Id from the tier
        public int GetChannelSeqItemId(string uiid)
        {
            // Unlike GetFreeFormItemId, this match is case-sensitive.
            switch (uiid)
            {
                case "DSDBM_CHANNEL_ANI_SEQUENCE":
                    return 1077;
                case "DSDBM_CHANNEL_AUTO_ACK_SEQUENCE":
                    return 1079;
                case "DSDBM_CHANNEL_EMERGENCY_SEQUENCE":
                    return 1081;
            }

            return -1;
        }

        //Given a SELCALL UIID, get the field item Id
        public string GetSequenceFieldId(string uiid)
        {
            // An unknown UIID still yields a string, with item Id 0, such as
            // "0.DSDBM_SELCALL_FREE_SEQUENCE".
            return GetFreeFormItemId(uiid).ToString() + ".DSDBM_SELCALL_FREE_SEQUENCE";
        }

        //=============================CALL PREST utilities
        public bool CanAddLocalPreset(ITier tier)
        {
            // The limit is strict. A count of 99 allows one more preset and 100 allows none.
            return (CountLocalPreset(tier) < 100);
        }

        #region ChannelPresetCallIsValid

        //Check the validity of the channel preset call at 'rec' 
        //If the call is not valid the message in msg is also returned
        //If the message has parameters these are returned in parameters
        public ChannelPresetCallState ChannelPresetCallIsValid(ITier tier, IDbItem item, int chanRec, int rec, ref string msg, ref string[] parameters)
        {
            bool hasABBurst = false;
            bool hasCBurst = false;
            string txFormat = string.Empty;

            ChannelPresetCallState rslt = ChannelPresetCallState.Invalid;
            // msg is set before the guard returns so that every Invalid result carries a message.
            // 'parameters' is left unchanged on these early returns.
            msg = Resources.PresetCallAtPosition_Tk0_IsInvalid;
            if (item == null) return rslt;
            if (rec <= 0) return rslt;
            if (rec > item.RecordCount) return rslt;
            // Only the local preset call item is validated. Any other item is reported as Invalid.
            if (item.ItemId != 1074) return rslt; // local preset Call item Id

            //Get TX format for the channel, and check for 'B' and "C" bursts.
            //This information will determine the parameters used in validity checking. 
            int sigSysId = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelSigSysId(tier, chanRec, 5);
            int sigRec = -1;
            IDbItem selcall = tier.CurrentProvider.Items[29];

            for (int ix = 1; ix <= selcall.RecordCount; ix++)
            {
                if (selcall.Fields["SignalSystemId"].get_ValueLong(ix) == sigSysId) { sigRec = ix; break;}
            }
            // If no signalling system matches, txFormat stays empty. Neither burst then counts as
            // present, so any repeater or caller ID sequence is rejected.
            if (sigRec != -1)
            {
                //Now get the Tx format for the sig sys
                txFormat = selcall.Fields["DerivedTxFormat"].get_ValueString(sigRec);
            }

            if (!string.IsNullOrEmpty(txFormat))
            {
                hasABBurst = CommonGlobals.Contains(txFormat, 'B');
                hasCBurst = CommonGlobals.Contains(txFormat, 'C');
            }

            //Check if the preset call exists. If it does not 'call state' = empty
            string repeaterBurst = item.Fields["RepeaterBurstSeq"].get_ValueString(rec);
            string txBurst = item.Fields["TXCallBurstSeq"].get_ValueString(rec);
            string callerId = item.Fields["CallerIDBurstSeq"].get_ValueString(rec);
            string status = item.Fields["StatusBurstSeq"].get_ValueString(rec);

            if (!string.IsNullOrEmpty(repeaterBurst) || !string.IsNullOrEmpty(txBurst)
            || !string.IsNullOrEmpty(callerId) || !string.IsNullOrEmpty(status))
            {
                // A 'B' in the TX format requires a repeater burst, and without one a repeater
                // burst is forbidden.
                if (hasABBurst)
                {
                    if (string.IsNullOrEmpty(repeaterBurst))
                    {
                        msg = Resources.YouHaveNotDefinedARepeaterBurstSequenceForPresetCall_Tk0_ARepeaterBurstIsRequiredIfThereIsABBurstInT;
                        parameters = new string[] { rec.ToString(), txFormat };
                        return ChannelPresetCallState.Invalid;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(repeaterBurst))
                    {
                        msg = Resources.YouHaveDefinedARepeaterBurstSequenceForPresetCall_Tk0_ARepeaterBurstIsNotAllowedUnlessABBurstIsDefin;
                        parameters = new string[] { rec.ToString(), txFormat };
                        return ChannelPresetCallState.Invalid;
                    }
                }

                // A 'C' in the TX format requires a caller ID burst, and without one a caller ID
                // burst is forbidden.
                if (hasCBurst)
                {
                    if (string.IsNullOrEmpty(callerId))
                    {
                        msg = Resources.YouHaveNotDefinedACallerIdBurstSequenceForPresetCall_Tk0_ACallerIdBurstIsRequiredIfThereIsACBurstInT;
                        parameters = new string[] { rec.ToString(), txFormat };
                        return ChannelPresetCallState.Invalid;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(callerId))
                    {
                        msg = Resources.YouHaveDefinedACallerIdBurstSequenceForPresetCall_Tk0_ACallerIdBurstIsNotAllowedUnlessACBurstIsDefin;
                        parameters = new string[] { rec.ToString(), txFormat };
                        return ChannelPresetCallState.Invalid;
                    }
                }

                // The TX call burst is checked only after the burst rules pass. A preset without
                // one gets NoTxCall rather than Invalid.
                if (!string.IsNullOrEmpty(txBurst))
                {
                    msg = Resources.PresetCallAtPosition_Tk0_IsValid;
                    parameters = new string[] { rec.ToString() };
                    return ChannelPresetCallState.Valid;
                }
                else
                {
                    msg = Resources.PresetCallAtPosition_Tk0_DoesNotHaveATxCallBurstDefinedYouMustDefineATxCallBurstForThisPresetCallDoY;
                    parameters = new string[] { rec.ToString() };
                    return ChannelPresetCallState.NoTxCall;
                }
            }

            // This is reached only when all four burst sequences are empty.
            msg = Resources.PresetCallAtPosition_Tk0_IsEmpty;
            parameters = new string[] { rec.ToString() };
            return ChannelPresetCallState.Empty;
        }

        #endregion ChannelPresetCallIsValid

        //=============================General utilities
        //This function converts a preset call string as defined by the service software to an array of numbers
        public VLong StringToNumarray(string selcallTone)
        {
            VLong selcallToneArray = new VLong();
            selcallToneArray.Capacity = selcallTone.Length;

            //Convert string to array of numbers
            foreach(char ch in selcallTone)
            {
                int nr = CharToTone(ch);
                selcallToneArray.Add(nr);
            }

            return selcallToneArray;
        }

        //Count how many local preset calls are defined
        //They must be numbered 1-100
        private int CountLocalPreset(ITier tier)
        {
            int count = 0;
            int rec = 0;
            IDbItem tierItem = null;

            IProvider prov = tier.CurrentProvider;
            int currentChannel = prov.get_Field("CurrentChannelNr").get_ValueLong(1);

            //Get the zone ID and the channel number
            IDbItem channelItem = prov.Items[5];
            int zoneIdVal = channelItem.Fields["ZoneID"].get_ValueLong(currentChannel);
            int chanNrVal = channelItem.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(currentChannel);

            int currentSelcall = prov.get_Field("CURRENTSELCALLNUMBER").get_ValueLong(1);
            // CURRENTSELCALLNUMBER is a record number, and it is replaced here by that record's
            // signalling system Id. If the number is 0 or out of range, -1 is used, so every free
            // form repeater record in pass 1 is counted.
            if (currentSelcall <= prov.Items[29].RecordCount && currentSelcall != 0)
                currentSelcall = prov.Items[29].Fields["SignalSystemId"].get_ValueLong(currentSelcall);
            else
                currentSelcall = -1;

            if (prov.Items[29].RecordCount != 0)
            {
                //Pass 1 Repeater - Free form
                tierItem = prov.Items[1075];
                for (rec = 1; rec <= tierItem.RecordCount; rec++)
                {
                    if (tierItem.Fields["DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID"].get_ValueLong(rec) != currentSelcall)
                        count++;
                }

                //Pass 2 Repeater - Fixed format
                count += prov.Items[1076].RecordCount;

                //Pass 3 Local preset Call - Free format
                tierItem = prov.Items[76];
                for (rec = 1; rec <= tierItem.RecordCount; rec++)
                {
                    cpcvnw_callSequenceType_t seqType = (cpcvnw_callSequenceType_t)tierItem.Fields["DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE"].get_ValueLong(rec);
                    // Only sequence types 1 to 100 are counted, and only when the preset is not on
                    // the current zone and channel.
                    if ((int)seqType >= 1 &&
                        (int)seqType <= 100)
                        if ((tierItem.Fields["DSDBM_PRESET_CALL_ZONE_REF"].get_ValueLong(rec) != zoneIdVal) ||
                            (tierItem.Fields["DSDBM_PRESET_CALL_CHANNEL_REF"].get_ValueLong(rec) != chanNrVal))
                            count++;
                }

                //Pass 4 Local preset call - Fixed format
                count += prov.Items[1074].RecordCount;
            }
            if (prov.Items[64].RecordCount != 0)
            {
                //Pass 5 DTMF Repeater - Free form
                count += prov.Items[1126].RecordCount;

                //Pass 6 DTMF Repeater - Fixed format (for the current system)
                currentSelcall = prov.get_Field("CURRENTDTMFNR").get_ValueLong(1);
                // The same record-number-to-Id swap is made for the DTMF system. Records with Id 0
                // are also excluded in pass 6.
                if (currentSelcall <= prov.Items[64].RecordCount && currentSelcall != 0)
                    currentSelcall = prov.Items[64].Fields["DTMFNetworkSigSystemID"].get_ValueLong(currentSelcall);
                else
                    currentSelcall = -1;
                tierItem = prov.Items[66];
                for (rec = 1; rec <= tierItem.RecordCount; rec++)
                {
                    int networkSigSystem = tierItem.Fields["DTMFNetworkPresetSeqSigSysID"].get_ValueLong(rec);
                    if (networkSigSystem != currentSelcall && networkSigSystem != 0) count++;
                }

                //Pass 7 DTMF Repeater - Fixed format 
                count += prov.Items[1125].RecordCount;

                //Pass 8 DTMF Local preset call free format
                tierItem = prov.Items[1129];
                for (rec = 1; rec <= tierItem.RecordCount; rec++)
                    if ((tierItem.Fields["DSDBM_PRESET_CALL_ZONE_REF"].get_ValueLong(rec) != zoneIdVal) ||
                        (tierItem.Fields["DSDBM_PRESET_CALL_CHANNEL_REF"].get_ValueLong(rec) != chanNrVal))
                        count++;
            }

            //Pass 9 DTMF Patch call
            tierItem = prov.Items[1001];
            // Pass 9 counts patch records on the current network. Pass 10 counts those on other,
            // non-zero networks.
            int networkId = prov.Items[21].Fields["DSDBM_NETWORK_ID"].get_ValueLong(prov.get_Field("CurrentNetworkNr").get_ValueLong(1));
            for (rec = 1; rec <= tierItem.RecordCount; rec++)
                if (tierItem.Fields["DSDBM_DTMF_PATCH_SEQ_NETWORK_ID"].get_ValueLong(rec) == networkId)
                    count++;

            //Pass 10 DTMF Patch call
            tierItem = prov.Items[1002];
            for (rec = 1; rec <= tierItem.RecordCount; rec++)
            {
                int patchNetworkId = tierItem.Fields["DSDBM_DTMF_PATCH_SEQ_NETWORK_ID"].get_ValueLong(rec);
                if (patchNetworkId != networkId && patchNetworkId != 0) count++;
            }

            return count;
        }

        //Convert a 'selcall tone array' as found in the 'XXX_Toneseq' fields as defined by the service software 
        //to a readable string. Both preset calls and status codes are lists of tones
        public string NumarrayToString(VLong selcallToneArray)
        {
            //Convert array of numbers to string representing the 'preset call'
            //Note - some tones are represented by more than one character on the service software. This must be
            //changed back to give the representation required by the hardware.
            int count = selcallToneArray.Count;
            string rslt = string.Empty;

            // Each stored number becomes its display character through ToneToChar.
            if (count != 0)
            {
                for (int ix = 0; ix <= count - 1; ix++)
                {
                    rslt += ToneToChar(selcallToneArray[ix]);
                }
            }

            // Only a whole result of exactly "VV" or "QQ" is collapsed. Longer strings that
            // contain these pairs are left as they are.
            if (rslt == "VV") rslt = "V";
            if (rslt == "QQ") rslt = "Q";
            return rslt;
        }

        //Check if there are channels on this network
        public bool SigSysHasChannels(ITier tier, int sigSysId, int sigType)
        {
            int[] networkRecs = null;
            IProvider prov = tier.CurrentProvider;
            bool rslt = false;
            if (prov.Items[21].FindMatchesLong("NetworkSignallingID", sigSysId, ref networkRecs))
            {
                foreach (int rec in networkRecs)
                {
                    if (prov.Items[21].Fields["SignallingType"].get_ValueLong(rec) == sigType)
                    {
                        int networkId = prov.Items[21].Fields["DSDBM_NETWORK_ID"].get_ValueLong(rec);
                        if (prov.Items[5].CountMatchesLong("ChannelNetworkIdUI", networkId) != 0) { rslt = true; break; }
                        if (prov.Items[1123].CountMatchesLong("ChannelNetworkIdUI", networkId) != 0) { rslt = true; break; }
                    }
                }
            }

            return rslt;
        }

        //Selcall - Set up DSDBM_SELCALL_USE_STATUS_LABELS
        //If no entry is set the set the last entry
        public void SetUseLabels(IDbItem selcall)
        {
            bool entryFound = false;
            int recCount = selcall.RecordCount;

            //if doesn't exists then one must be set
            for (int ix = 1; ix <= recCount; ix++)
            {
                if (ix != recCount)
                {
                    entryFound = selcall.Fields["DSDBM_SELCALL_USE_STATUS_LABELS"].get_ValueLong(ix) == 1;
                    if (entryFound) break;
                }
            }
            if (!entryFound) //if not one must be set
                selcall.Fields["DSDBM_SELCALL_USE_STATUS_LABELS"].set_ValueLong(recCount, 1);
        }

        //Check if the system to which selcallRec refers is the home system
        public bool IsCurrentSystemHomeSystem(ITier tier, int selcallRec = -1)
        {
            IProvider prov = tier.CurrentProvider;

            // The default of -1 means the record is taken from CURRENTSELCALLNUMBER.
            if (selcallRec == -1)
                selcallRec = prov.get_Field("CURRENTSELCALLNUMBER").get_ValueLong(1);
            if (prov.Items[29].Fields["DSDBM_SELCALL_USE_STATUS_LABELS"].get_ValueLong(selcallRec) == 1)
                return true;
            return false;
        }

        //Check if the database defines a home system (use status labels = 1)
        public bool HomeSigSysExists(ITier tier)
        {
            int dummy1 = 0;
            int dummy2 = 0;

            return HomeSigSysExists(tier, ref dummy1, ref dummy2);
        }
        /// <summary>
        /// Reports the first record flagged as home. sigSysId comes from SelcallID, and both ref
        /// values are left unchanged when no record is flagged.
        /// </summary>
        public bool HomeSigSysExists(ITier tier, ref int sigSysId, ref int sigSysRec)
        {
            IDbItem selcall = tier.CurrentProvider.Items[29];
            for (int ix = 1; ix <= selcall.Fields["DSDBM_SELCALL_USE_STATUS_LABELS"].RecordCount; ix++)
            {
                if (selcall.Fields["DSDBM_SELCALL_USE_STATUS_LABELS"].get_ValueLong(ix) == 1)
                {
                    sigSysRec = ix;
                    sigSysId = selcall.Fields["SelcallID"].get_ValueLong(ix);
                    return true;
                }
            }

            return false;
        }

        //Check if the tier has a repeat tone. If it does ensure that the repeat tone is not used within the sequence.
        public bool ValidateRepeatTone(ITier tier, string sequence, int selcallRec)
        {
            IProvider prov = tier.CurrentProvider;
            // The check is a plain substring test on the hex text of the repeat tone, so the tone
            // is rejected anywhere in the sequence.
            string repeatTone = XpaCore.CommonGlobals.ToHex(prov.get_Field("RepeatTone").get_ValueLong(selcallRec), -1);
            if (sequence.Contains(repeatTone))
            {
                string msg = Resources.YouMustNotUseTheRepeatTone_Tk0_InThisSequence;
                tier.Messenger.Notify(msg, NotifyStyle.NotifyOnly, repeatTone);
                return false;
            }

            return true;
        }

        //If the tier has a group tone convert it to 'G'.
        public string ConvertGroupTone(ITier tier, string sequence, int selcallRec)
        {
            string groupTone = XpaCore.CommonGlobals.ToHex(tier.CurrentProvider.get_Field("GroupTone").get_ValueLong(selcallRec), -1);
            // Every occurrence of the group tone text is replaced, not only the first.
            sequence = sequence.Replace(groupTone, "G");
            return sequence;
        }

        //Check if a particular rx format contains a caller ID
        public bool RxContainsCallerID(ITier tier, int networkRecordNr)
        {
            bool rslt = false;
            int networkType = tier.CurrentProvider.get_Field("21.SignallingType").get_ValueLong(networkRecordNr);
            // Only signalling type 1 is considered. All other types, and a signalling Id of 0,
            // return false without a message.
            if (networkType != 1) return false;

            int selcallId = tier.CurrentProvider.get_Field("21.NetworkSignallingID").get_ValueLong(networkRecordNr);
            if (selcallId == 0) return false;

            int sigSysRec = tier.CurrentProvider.Items[29].FindRecNumOfId("SignalSystemId", selcallId, VectorBase.One);
            if (sigSysRec == -1)
            {
                string msg = Resources.SelcallRecordNumberNotSet;
                tier.Messenger.Notify(msg, NotifyStyle.NotifyOnly);

                return false;
            }
            string format = tier.CurrentProvider.get_Field("RxFormat_t9k").get_ValueString(sigSysRec);
            string validation = tier.CurrentProvider.get_Field("RxFormat_t9k").Validation;

            int[] multiplicity = null;
            int[] counts = null;
            CommonGlobals.FormatCount(format, validation, ref multiplicity, ref counts);

            // counts is indexed by the position of each character in the validation string, so 'C'
            // is looked up by its index there.
            int chrIx = validation.IndexOf('C');
            rslt = counts[chrIx] > 0;

            if (!rslt)
            {
                string msg = Resources.DisplayingACallerIdIsValidOnlyIfYouHaveACallerIdCBurstInTheRxFormat_Tk0_TheRxFormatForSystem_Tk1_Is_;
                tier.Messenger.Notify(msg, NotifyStyle.NotifyOnly, Environment.NewLine, selcallId.ToString(), format);
            }

            return rslt;
        }

        //Map the UI to the status value
        //Convert a hex value in an 'A' format to an even number in the UI
        //If txFormat is not 'A' no conversion takes place
        public string FixStatusForDisplay(string statusVal, string txFormat)
        {
            string rslt = statusVal;
            if (string.IsNullOrEmpty(statusVal)) return rslt;

            int nrOfAFormatSelcall = CommonGlobals.CharCount(txFormat, 'S');
            // Only a TX format with exactly one 'S' converts the hex letters A to F. Other formats
            // and other values are returned as given.
            if (nrOfAFormatSelcall == 1)
            {
                if (statusVal == "A" || statusVal == "B" ||
                    statusVal == "C" || statusVal == "D" ||
                    statusVal == "E" || statusVal == "F")
                    return CommonGlobals.ConvertHexToNumeric(statusVal);
            }

            return rslt;
        }

        //Selcall format mapping
        //==================================================================================================
        //Map formats from database (Service Software) codes to UI
        public void MapFormatsToUI(ITier tier)
        {
            IDbItem selcall = tier.CurrentProvider.Items[29];
            for (int ix = 1; ix <= selcall.RecordCount; ix++)
            {
                MapSelcallFormatToUI(selcall.Fields["TxFormat"], selcall.Fields["DerivedTxFormat"], ix);
                MapSelcallFormatToUI(selcall.Fields["RxFormat"], selcall.Fields["DerivedRxFormat"], ix);
            }
        }
        /// <summary>
        /// Codes 0 to 4 map to R, C, S, - and B in that order. Any other code throws
        /// ArgumentException before the destination field is written. An empty list writes an empty
        /// string.
        /// </summary>
        public void MapSelcallFormatToUI(IDbField srcField, IDbField destField, int rec)
        {
            VLong arrayOfCodes = srcField.get_ValueNumList(rec);
            string format = string.Empty;
            int count = arrayOfCodes.Count;

            if (count != 0)
            {
                for (int ix=0; ix <= count - 1; ix++)
                {
                    int val = arrayOfCodes[ix];
                    switch (val)
                    {
                        case 0: format += "R"; break;
                        case 1: format += "C"; break;
                        case 2: format += "S"; break;
                        case 3: format += "-"; break;
                        case 4: format += "B"; break;
                        default: throw new ArgumentException("Invalid Selcall format " + val);
                    }
                }
            }

            destField.set_ValueString(rec, format);
        }

        //Map formats from Service Software back to database (Numeric)
        public void MapFormatsFromUI(ITier tier)
        {
            IDbItem selcall = tier.CurrentProvider.Items[29];
            for (int ix=1; ix <= selcall.RecordCount; ix++)
            {
                MapSelcallFormatFromUI(selcall.Fields["DerivedTxFormat"], selcall.Fields["TxFormat"], ix);
                MapSelcallFormatFromUI(selcall.Fields["DerivedRxFormat"], selcall.Fields["RxFormat"], ix);
            }
        }
        /// <summary>
        /// This is the inverse of MapSelcallFormatToUI for the characters R, C, S, - and B. The
        /// list has one entry per character of the source string.
        /// </summary>
        public void MapSelcallFormatFromUI(IDbField srcField, IDbField destField, int rec)
        {
            string format = srcField.get_ValueString(rec);
            VLong arrayOfCodes = new VLong();
            int val = 0;
            arrayOfCodes.Capacity = format.Length;
            foreach (char ch in format)
            {
                switch (ch)
                {
                    case 'R': val = 0; break;
                    case 'C': val = 1; break;
                    case 'S': val = 2; break;
                    case '-': val = 3; break;
                    case 'B': val = 4; break;
                }
                
                arrayOfCodes.Add(val);
            }

            destField.set_ValueNumList(rec, arrayOfCodes);
        }

        //Selcall Tone conversion
        //==================================================================================================
        public string ToneToChar(int val)
        {
            switch (val)
            {
                case 10: return "A";
                case 11: return "B";
                case 12: return "C";
                case 13: return "D";
                case 14: return "E";
                case 15: return "F";
                case 16: return "-";
                case 17: return "G";
                case 18: return "V";
                case 19: return "Q";
                case 20: return "X";
                default: return Convert.ToString(val);
            }
        }
        /// <summary>
        /// This is the inverse of ToneToChar for single characters. Any character other than a
        /// digit or the listed ones, including lowercase letters, makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        public int CharToTone(char toneChar)
        {
            switch (toneChar)
            {
                case 'A': return 10;
                case 'B': return 11;
                case 'C': return 12;
                case 'D': return 13;
                case 'E': return 14;
                case 'F': return 15;
                case '-': return 16;
                case 'G': return 17;
                case 'V': return 18;
                case 'Q': return 19;
                case 'X': return 20;
                default: return Convert.ToInt32(toneChar.ToString());
            }
        }

        //Find a the group for a selcall system
        public string FindGroupTone(ITier tier, int selcallId)
        {
            for (int ix = 1; ix <= tier.CurrentProvider.Items[31].RecordCount; ix++)
            {
                if (tier.CurrentProvider.Items[31].Fields["SelcallToneSignalSystemId"].get_ValueLong(ix) == selcallId)
                    return ToneToChar(tier.CurrentProvider.Items[31].Fields["GroupTone"].get_ValueLong(ix));
            }

            return string.Empty;
        }
    }
}
