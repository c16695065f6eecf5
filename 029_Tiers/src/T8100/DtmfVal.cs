using System;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers.T8100
{
    /// <summary>
    /// Keeps the whole-screen preset grid (item 1098) and the stored channel presets (item 65) in
    /// step for one DTMF signalling system.
    /// </summary>
    static class DtmfVal
    {
        #region DefiningDTMFSequence

        /// <summary>
        /// Called before the DTMF Item save.  It reads all the Channel presets where
        /// the SigSysID is the same, and writes the UI version of the fields back to the
        /// paramter grid.
        /// We start from the end so that deleting a record does not mess the indexes.
        /// This has been completely re-written to allow converting multiple rows from the
        /// whole-screen view into multiple records.
        /// </summary>
        public static bool SetPresetFilteredGrid(ITier tier)
        {
            Boolean blnOk = false;
            Int32 dtmfNr;
            Int32 recordNr;
            Int32 sigsysid;

            var provider = tier.CurrentProvider;
            var channelPresetsParam = provider.Items[65];
            var presetSequencesParam = provider.Items[1098];
            blnOk = true;

            dtmfNr = provider.Field("CURRENTDTMFNR").ValueLong(1);
            // With no valid current system there is nothing to write back, and the save is allowed
            // to go on.
            if ((dtmfNr <= 0) || (dtmfNr > provider.Field("DTMFNetworkSigSystemID").RecordCount))
            {
                return blnOk;
            }

            sigsysid = provider.Field("DTMFNetworkSigSystemID").ValueLong(dtmfNr);

            //Delete the existing channel presets from this grid
            for (recordNr = channelPresetsParam.RecordCount; recordNr >= 2; recordNr--)
            {
                if (channelPresetsParam.Fields["DTMFChannelPresetSeqSigSysID"].ValueLong(recordNr) == sigsysid)
                {
                    channelPresetsParam.DeleteRecord(recordNr);
                }
            }

            var blnAnswered = false;
            var errMessage = string.Empty;

            //For each record in the PresetSequencesGrid, write a record back into the Channel Presets Grid.
            //Start at the beginning so the stored order matches the grid order.
            for (var i = 1; i <= presetSequencesParam.RecordCount; i++)
            {
                //add a record into the channel preset grid
                //if we are not going to delte it
                if (!CommonGlobals.IsNullOrEmptyOrUndefined(presetSequencesParam.Fields["DTMFPresetSequence"].ValueString(i)))
                {
                    recordNr = channelPresetsParam.AddRecord();

                    //Commit a new preset sequence record from the altered UI
                    channelPresetsParam.Fields["DTMFChannelPresetSequenceUI"].ValueString(recordNr, presetSequencesParam.Fields["DTMFPresetSequence"].ValueString(i));
                    channelPresetsParam.Fields["DTMFChannelPresetSeqSigSysID"].ValueLong(recordNr, sigsysid);
                    continue;
                }

                // The user is asked at most once; after a Yes, every later blank row is deleted
                // without asking again.
                if (!blnAnswered)
                {
                    errMessage = Resources.ThereIsAtLeastOneBlankOrUndefinedPresetSequenceContinuingWillDeleteAnyBlankOrUndefinedSequencesDoYou;
                    blnAnswered = tier.Messenger.Notify(errMessage, NotifyStyle.YesNo) == NotifyResult.Yes;
                }

                if (!blnAnswered)
                {
                    // A No stops the save, and no further rows are copied or deleted.
                    blnOk = false;
                    return blnOk;
                }

                // After deleting index i, i is stepped back so the row that moves into position i
                // is still visited.
                presetSequencesParam.DeleteRecord(i);
                i--;
            }

            blnOk = true;
            return blnOk;
        }



        /// <summary>
        /// Displays the whole screen DTMf parameters filtered by the selected DTMF signalling system.
        /// The method splits the sequence string into arrays corresponding to the new array parameter.
        /// </summary>
        /// <param name="tier">The tier</param>
        /// <param name="dtmfId">The DTMF ID to filter by.</param>
        public static Boolean GetPresetFilteredGrid(ITier tier, int dtmfId)
        {
            Boolean blnOk = false;
            int i;
            string strTemp = string.Empty;
            bool blnSaveFieldChange;

            blnOk = true;
            var provider = tier.CurrentProvider;
            var channelPresetsParam = provider.Items[65];

            // UI updates are switched off while the grid is rebuilt and restored in finally, even
            // if an exception is thrown.
            blnSaveFieldChange = provider.UpdateUIOnFieldChange;

            try
            {
                provider.UpdateUIOnFieldChange = false;

                provider.Items[1098].EmptyItem(true); //Clear all

                // Rows keep the order of the matching channel presets, with record 1 always
                // skipped.
                for (i = 2; i <= channelPresetsParam.RecordCount; i++)
                {
                    strTemp = provider.Field("65.DTMFChannelPresetSequenceUI").ValueString(i);

                    if (provider.Field("65.DTMFChannelPresetSeqSigSysID").ValueLong(i) == dtmfId)
                    {
                        provider.Items[1098].AddRecord();
                        provider.Field("1098.DTMFPresetSequence").ValueString(provider.Items[1098].RecordCount, strTemp);
                    }
                }
            }
            finally
            {
                tier.CurrentProvider.UpdateUIOnFieldChange = blnSaveFieldChange;
            }

            tier.Messenger.RefreshGridByUIID("DTMFPresetSequence");
            return blnOk;
        }

        #endregion //DefiningDTMFSequence

        #region Delete

        /// <summary>
        /// Called to delete a specific record
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNr"></param>
        /// <returns></returns>
        public static Boolean DeleteDTMF(ITier tier, int recordNr)
        {
            int i;
            string errMessage = string.Empty;
            int sigsysid;
            Boolean blnOk = true;
            bool blnSaveFieldChange;

            var provider = tier.CurrentProvider;
            sigsysid = provider.Field("DTMFNetworkSigSystemID").ValueLong(recordNr);
            blnSaveFieldChange = provider.UpdateUIOnFieldChange;

            try
            {
                provider.UpdateUIOnFieldChange = false;

                // A system used by any network whose SignallingType is 2 cannot be deleted, and
                // nothing is changed in that case.
                for (i = 1; i <= provider.Field("DSDBM_NETWORK_ID").RecordCount; i++)
                {
                    if ((provider.Field("21.SignallingType").ValueLong(i) == 2) && (provider.Field("DTMFNetworkSigSystemID").ValueLong(recordNr) == provider.Field("NetworkSignallingID").ValueLong(i)))
                    {
                        errMessage = Resources.ThisDtmfSystemIsBeingUsedOnOneOrMoreNetworksAndCanNotBeDeleted;
                        tier.Messenger.Notify(errMessage, NotifyStyle.OnceOnly);
                        // The setting is restored in finally anyway, so restoring it here only
                        // repeats that step.
                        provider.UpdateUIOnFieldChange = blnSaveFieldChange;
                        return false;
                    }
                }

                //Now delete the channel presets
                i = 2;
                // The index advances only when nothing is deleted, because a deletion shifts the
                // next record into position i.
                while (i <= provider.Items[65].RecordCount)
                {
                    if (provider.Field("65.DTMFChannelPresetSeqSigSysID").ValueLong(i) == sigsysid)
                    {
                        provider.Items[65].DeleteRecord(i);
                    }
                    else
                    {
                        i++;
                    }//endif
                }//End while

                // Update the selected DTMF channel presets grid 
                if (blnOk)
                {
                    // The grid then shows the system in the row after the deleted one, or the row
                    // before it when the deleted row was last. When item 64 has one row, ID 0 is
                    // used, which matches no system and leaves the grid empty.
                    if (recordNr < provider.Items[64].RecordCount)
                    {
                        sigsysid = provider.Field("DTMFNetworkSigSystemID").ValueLong(recordNr + 1);
                    }
                    else if (recordNr == 1)
                    {
                        sigsysid = 0;
                    }//endif
                    else
                    {
                        sigsysid = provider.Field("DTMFNetworkSigSystemID").ValueLong(recordNr - 1);
                    }

                    GetPresetFilteredGrid(tier, sigsysid);
                }
            }
            finally
            {
                provider.UpdateUIOnFieldChange = blnSaveFieldChange;
            }

            return blnOk;
        }
        #endregion Delete

        /// <summary>
        /// This is where we deal with the new way of displaying the DTMF for a whole screen.
        /// This method converts multiple rows from the whole-screen view into multiple records.
        /// Initialise the preset string to be modified with DTMFPresetSequenceUI.
        /// Read the channel presets where the SigSysID is the same. 
        /// </summary>
        /// <param name="tier"></param>
        /// <returns></returns>
        public static Boolean ValidateDTMFForm(ITier tier)
        {
            Boolean blnOk = false;

            blnOk = true;

            if (!SetPresetFilteredGrid(tier))
            {
                blnOk = false;
            }
            else
            {
                // The list is sorted only after a successful save, but the grids and navigator are
                // refreshed either way.
                tier.CurrentProvider.Items[64].SortValuesByField(new string[] { "DTMFNetworkSigSystemID" });  
            }

         
            tier.Messenger.RefreshGridByUIID("DTMFPresetSequence");
            tier.Messenger.RefreshGridByUIID("DTMFNetworkSigSystemID");
            tier.Messenger.UpdateNavigatorByGridId("DTMF");

            return blnOk;
        }

    }
}
