/*
 * Moves fixed-format selcall burst sequences between six per-type burst grids and one shared table
 * of fixed-format records, where each record is keyed by signalling system id. The same code also
 * validates sequences typed into those grids. UpdateFilteredGrids files the grids of the system
 * currently shown into the shared table, clearing them, and then refills them from the table for
 * another system. CommitCurrentFixedFormat files the grids without clearing them, and
 * OnDeleteSelcallSystem refills the grids from a neighbouring system. Record 1 of the shared table
 * is kept as a placeholder with system id 1 and is never read back into a grid.
 * ValidateBurstSequence checks an entry against the R, B, C and S counts of the system's Tx
 * format, asks before changing channels that use the old sequence, and returns the possibly
 * rewritten value.
 */
namespace Tiers.T8100
{
    using System;
    using System.Linq;
    using Garteno.DataSchema;
    using Garteno.Utilities;
    using Types;
    using XpaCore;
    using Properties = TerminalSupportSoftwareResources.Properties;

    internal static class FixedFormatBurstsVal
    {
        /// <summary>
        /// Switches the six burst grids from the system shown now (found through
        /// CURRENTSELCALLNUMBER) to the system in record recordNumber of the signal-system item.
        /// The shown system is read from CURRENTSELCALLNUMBER, so that field must still point at
        /// the old system when this runs; otherwise the old grids are filed under the new system's
        /// id. Always returns true.
        /// </summary>
        public static bool UpdateFilteredGrids(IProvider provider, int recordNumber)
        {
            // Row counters per stored burst type 0 to 5. Each matching record goes into the next
            // row of its grid, so rows fill from 1 in the order the records appear in the shared
            // table.
            int[] reps = new int[7];

            string burstSequence = string.Empty;
            int burstType = 0;
            FixedFormatBurstType selectedBurstType = FixedFormatBurstType.Repeater;

            var focus = false;
            int signalSystemId;
            int currentSelcallSystemId;
            int[] fixedFormatBursts = null;

            IDbItem repeaterItem = null;
            IDbItem callerIdItem = null;
            IDbItem txCallItem = null;
            IDbItem statusItem = null;
            IDbItem rxAccessItem = null;
            IDbItem leadInItem = null;
            // The shared table of every system's bursts; each record carries a system id, a burst
            // type, a sequence and a burst id.
            IDbItem fixFormatItem = null;

             // load the fixed format data
            repeaterItem = provider.Items[(int)dsdbm_items_main.REPEATERBURSTS];
            callerIdItem = provider.Items[(int)dsdbm_items_main.CALLERIDBURSTS];
            txCallItem = provider.Items[(int)dsdbm_items_main.TXCALLBURSTS];
            statusItem = provider.Items[(int)dsdbm_items_main.STATUSBURSTS];
            leadInItem = provider.Items[(int)dsdbm_items_main.LEADINBURSTS];
            rxAccessItem = provider.Items[(int)dsdbm_items_main.RXACCESSBURSTS];
            fixFormatItem = provider.Items[(int)dsdbm_items_main.FIXEDFORMATBURSTS];

            // Id of the system being switched to; its stored bursts fill the grids further down.
            signalSystemId =
                provider.Items[(int)dsdbm_items_main.SELCALLSIGNALSYSTEM8100_T9K].Fields[
                    "SignalSystemId"].ValueLong(recordNumber);
            // Id of the system the grids show now. CURRENTSELCALLNUMBER holds a record number in
            // the signal-system item, not an id.
            currentSelcallSystemId =
                provider.Items[(int)dsdbm_items_main.SELCALLSIGNALSYSTEM8100_T9K].Fields[
                    "SignalSystemId"]
                    .ValueLong(provider.get_Field("CURRENTSELCALLNUMBER").ValueLong(1));

            // Wipes the stored rows of the current system before the grid contents are saved again
            // under its id, so a save does not leave duplicate rows, also when the same system is
            // loaded again. Id 0 (no system shown) skips this step.
            if (currentSelcallSystemId != 0)
            {
                fixFormatItem.EmptyItemByFilterLong(
                    "FixedFormatSigSystemID",
                    currentSelcallSystemId,
                    false);
            }

            // make sure we have at least 1 empty record - 
            if (fixFormatItem.RecordCount == 0)
            {
                // add a default, empty record
                AddFixedFormRecord(
                    fixFormatItem,
                    1,
                    (cpcvsl_fixedFormatBurstType_t)0,
                    null,
                    0);
            }
            else if (fixFormatItem.Fields["FixedFormatSigSystemID"].ValueLong(1) > 1)
            {
                // Keeps record 1 as the placeholder with id 1. If the first record belongs to a
                // real system (id above 1), a fresh record is inserted in front and tagged 1, so
                // no real burst sits in the position the read-back loop skips.
                fixFormatItem.InsertRecord(1);
                fixFormatItem.Fields["FixedFormatSigSystemID"].ValueLong(1, 1);
            }

            // turn off the ui update
            focus = provider.UpdateUIOnFieldChange;
            // The copies and the refill below change many cells; UI updates stay off while they
            // run. The caller's setting is kept in focus and restored at the end.
            provider.UpdateUIOnFieldChange = false;

            // copy the records from the 6 grids - THIS CLEARS THE GRIDS.
            CopyFixedFormRecordsToUnFiltered(
                fixFormatItem,
                repeaterItem,
                currentSelcallSystemId,
                true);
            // Each call appends the usable rows of one grid under the shown system's id and blanks
            // those rows, so after all six calls the grids hold only rows that were empty or
            // "Undefined".
            CopyFixedFormRecordsToUnFiltered(
                fixFormatItem,
                callerIdItem,
                currentSelcallSystemId,
                true);
            CopyFixedFormRecordsToUnFiltered(
                fixFormatItem,
                txCallItem,
                currentSelcallSystemId,
                true);
            CopyFixedFormRecordsToUnFiltered(
                fixFormatItem,
                statusItem,
                currentSelcallSystemId,
                true);
            CopyFixedFormRecordsToUnFiltered(
                fixFormatItem,
                rxAccessItem,
                currentSelcallSystemId,
                true);
            CopyFixedFormRecordsToUnFiltered(
                fixFormatItem,
                leadInItem,
                currentSelcallSystemId,
                true);
            // With no system shown (as after Open) the grids belong to none, and are only cleared.
            fixFormatItem.EmptyItemByFilterLong("FixedFormatSigSystemID", 0, false);
            
            // The record numbers stored under signalSystemId arrive in fixedFormatBursts. If the
            // target is the shown system itself, these are the records just saved, so the grids
            // come back packed: rows "11", empty, "22" return as rows 1 and 2.
            if (fixFormatItem.FindMatchesLong("FixedFormatSigSystemID", signalSystemId, ref fixedFormatBursts))
            {
                for (int i = 0; i < fixedFormatBursts.Length; i++)
                {
                    int fixedFormatBurst = fixedFormatBursts[i];
                    // Record 1 is the placeholder and never holds a burst.
                    if (fixedFormatBurst != 1)
                    {
                        burstSequence = fixFormatItem.Fields["UGBurstSeq"].ValueString(fixedFormatBurst);
                        // A stored "Undefined" counts as no sequence, so that record takes no row.
                        if (burstSequence == "Undefined")
                        {
                            burstSequence = null;
                        }

                        burstType = fixFormatItem.Fields["FixedFormatBurstType"].ValueLong(fixedFormatBurst);
                        // Only types 0 to 5 have a grid, and an empty sequence takes no row, so
                        // reps counts only the rows actually written.
                        if ((burstType < 6) && !string.IsNullOrEmpty(burstSequence))
                        {
                            reps[burstType]++;
                            // The stored number was written from cpcvsl_fixedFormatBurstType_t by
                            // AddFixedFormRecord and is read back here as FixedFormatBurstType.
                            // Both enums must use the same number for each burst kind, or a burst
                            // lands in another grid. Example: two repeater records and one status
                            // record fill repeater rows 1 and 2 and status row 1.
                            selectedBurstType = (FixedFormatBurstType)burstType;
                            switch (selectedBurstType)
                            {
                                case FixedFormatBurstType.Repeater:
                                    repeaterItem.Fields["BurstSequence"].ValueString(reps[burstType], burstSequence);
                                    break;
                                case FixedFormatBurstType.CallerId:
                                    callerIdItem.Fields["BurstSequence"].ValueString(reps[burstType], burstSequence);
                                    break;
                                case FixedFormatBurstType.TxCall:
                                    txCallItem.Fields["BurstSequence"].ValueString(reps[burstType], burstSequence);
                                    break;
                                case FixedFormatBurstType.Status:
                                    statusItem.Fields["BurstSequence"].ValueString(reps[burstType], burstSequence);
                                    break;
                                case FixedFormatBurstType.RepeaterAccessTones:
                                    rxAccessItem.Fields["BurstSequence"].ValueString(reps[burstType], burstSequence);
                                    break;
                                case FixedFormatBurstType.LeadInTones:
                                    leadInItem.Fields["BurstSequence"].ValueString(reps[burstType], burstSequence);
                                    break;
                            }
                        }
                    }
                }
            }

            // Walks every item index from REPEATERBURSTS to LEADINBURSTS, which relies on the six
            // burst items being numbered next to each other. Rows the copies skipped because they
            // held "Undefined" still hold that text; this pass blanks them so no leftover text
            // shows for the new system.
            for (var i = (int)dsdbm_items_main.REPEATERBURSTS; i <= (int)dsdbm_items_main.LEADINBURSTS; i++)
            {
                var xSeq = provider.Items[i].Fields["BurstSequence"];

                for (var j = 1; j <= xSeq.RecordCount; j++)
                {
                    if (xSeq.ValueString(j) == "Undefined")
                    {
                        xSeq.ValueString(j, null);
                    }
                }
            }

            // UI updates are switched on for the grid refreshes, then set back to the caller's
            // earlier setting.
            provider.UpdateUIOnFieldChange = true;

            var xMessenger = provider.Messenger;
            // Grid UI ids 0 to 5 follow the same order as the items above: repeater, caller id, Tx
            // call, status, repeater access and lead-in. ValidateBurstSequence uses the same ids.
            xMessenger.RefreshGridByUIID("BurstSequence0_t9k");
            xMessenger.RefreshGridByUIID("BurstSequence1_t9k");
            xMessenger.RefreshGridByUIID("BurstSequence2_t9k");
            xMessenger.RefreshGridByUIID("BurstSequence3_t9k");
            xMessenger.RefreshGridByUIID("BurstSequence4_t9k");
            xMessenger.RefreshGridByUIID("BurstSequence5_t9k");
            

            provider.UpdateUIOnFieldChange = focus;
            return true;
        }

        /// <summary>
        /// Appends one shared-table record for each usable row of item's BurstSequence field,
        /// tagged with selcallId, the burst type of item and the row number as burst id. Example:
        /// rows "12", empty, "34" give two records with burst ids 1 and 3. With blank set, each
        /// copied row is emptied in the grid; skipped rows stay as they are.
        /// </summary>
        private static void CopyFixedFormRecordsToUnFiltered(
            IDbItem fixedBursts,
            IDbItem item,
            int selcallId,
            bool blank = false)
        {
            int i;
            string value;
            cpcvsl_fixedFormatBurstType_t xType = (cpcvsl_fixedFormatBurstType_t)0;
            // An item outside the six burst items keeps type 0.
            switch (item.ItemId)
            {
                case (int)dsdbm_items_main.REPEATERBURSTS:
                    xType = cpcvsl_fixedFormatBurstType_t.CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_REPEATER;
                    break;
                case (int)dsdbm_items_main.CALLERIDBURSTS:
                    xType = cpcvsl_fixedFormatBurstType_t.CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_CALLER_ID;
                    break;
                case (int)dsdbm_items_main.TXCALLBURSTS:
                    xType = cpcvsl_fixedFormatBurstType_t.CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_TX_CALL;
                    break;
                case (int)dsdbm_items_main.STATUSBURSTS:
                    xType = cpcvsl_fixedFormatBurstType_t.CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_STATUS;
                    break;
                case (int)dsdbm_items_main.RXACCESSBURSTS:
                    xType = cpcvsl_fixedFormatBurstType_t.CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_RX_ACCESS;
                    break;
                case (int)dsdbm_items_main.LEADINBURSTS:
                    xType = cpcvsl_fixedFormatBurstType_t.CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_LEAD_IN;
                    break;
            }

            IDbField values = item.Fields["BurstSequence"];
            for (i = 1; i <= values.RecordCount; i++)
            {
                value = values.ValueString(i);
                // check that we have a valid value
                if (!CommonGlobals.IsNullOrEmptyOrUndefined(value))
                {
                    // The row number becomes the burst id, so a gap left by a skipped row still
                    // shows in the stored ids, although read-back ignores them.
                    AddFixedFormRecord(fixedBursts, selcallId, xType, value, i);
                    if (blank)
                    {
                        values.ValueString(i, null);
                    }
                }
            }
        }

        /// <summary>
        /// Appends a record at the end of the shared table and fills its four fields. The position
        /// comes from AddRecord, so callers that need a record at position 1 use InsertRecord
        /// instead.
        /// </summary>
        private static void AddFixedFormRecord(
            IDbItem fixedBursts,
            int selcallId,
            cpcvsl_fixedFormatBurstType_t burstType,
            string sequence,
            int burstId)
        {
            int recNum = fixedBursts.AddRecord();
            IDbFieldCollection fields = fixedBursts.Fields;
            fields["FixedFormatSigSystemID"].ValueLong(recNum, selcallId);
            fields["FixedFormatBurstType"].ValueLong(recNum, (int)burstType);
            fields["UGBurstSeq"].ValueString(recNum, sequence);
            fields["DSDBM_SELCALL_FIXED_FORMAT_BURST_ID"].ValueLong(recNum, burstId);
        }

        /// <summary>
        /// Checks a value entered in row recordNr of grid uiid against the Tx format of the shown
        /// system, at record CURRENTSELCALLNUMBER. The checks run in this order: Tx format, blank
        /// handling, burst length per grid, the repeat tone and channel updates for grids 4 and 5,
        /// then normalization. Each rejection returns the failure created at the start, mostly
        /// after telling the user why. On success the value may come back rewritten.
        /// </summary>
        public static ValidationResult<string> ValidateBurstSequence(ITier tier, string uiid, string value, int recordNr)
        {
            // The failure result shared by every early return below; the reason reaches the user
            // through Notify, not through this result.
            ValidationResult<string> result = ValidationResult<string>.Failure(""); 

            string message = string.Empty;
            string detail = string.Empty;
            string txFormatSequence = string.Empty;
            string txFormatChars = string.Empty;
            int rs, bs, cs, ss;
            rs = bs = cs = ss = 0;
            int recordNumber;
            string toneFormat = string.Empty;
            
            IProvider provider = tier.CurrentProvider;

            // get the tx format
            recordNumber = provider.get_Field("CURRENTSELCALLNUMBER").ValueLong(1);

            IDbField txFormat = provider.get_Field("TxFormat_t9k");
            txFormatSequence = txFormat.ValueString(recordNumber);
            // Validation lists the characters a Tx format may contain; GetBurstCharCounts looks up
            // R, B, C and S among them.
            txFormatChars = txFormat.Validation;

            // validate the txformat
            if (!Selcall.ValidateTxFormat(tier, txFormatSequence, false))
            {
                return result;
            }

            // if we are trying to blank this, check if it provides a presetSelcall tone.
            if (string.IsNullOrWhiteSpace(value))
            {
                // Only grids 4 and 5 map to a channel field. For the others detail is null, so
                // blanking is accepted without a channel check.
                detail = GetBurstDetail(uiid);
                if (IsBurstInUseOnChannel(tier, recordNumber, detail, uiid, recordNr))
                {
                    return result;
                }
                // Whitespace-only input is accepted and returned unchanged.
                return result = ValidationResult<string>.Success(value);
            }

            // get break down of tx format
            GetBurstCharCounts(txFormatSequence, txFormatChars, ref rs, ref bs, ref cs, ref ss);

            // validate the burst against the tx format.
            detail = null;
            // Grid 0 needs B positions in the Tx format, grid 1 needs C, grid 2 needs R and grid 3
            // needs S. For grids 0 to 2 the burst length must equal that count. Example: a Tx
            // format with three Bs accepts "123" in grid 0 and rejects "12".
            switch (uiid)
            {
                case "BurstSequence0_t9k":
                    if (bs == 0)
                    {
                        message = Properties.Resources.ARepeaterValueIsValidOnlyIfYouHaveARepeaterBBurstInTheTxFormat_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_;
                        // The three message arguments are a line break, the system's record number
                        // and its Tx format text.
                        tier.Messenger.Notify(message, NotifyStyle.OkOnly, new object[] { Environment.NewLine, recordNumber.ToString(), provider.get_Field("TxFormat_t9k").ValueString(recordNumber) });
                        return result;
                    }

                    if (bs != value.Length)
                    {
                        message =
                            Properties.Resources
                                .TheLengthOfTheBurstIsDifferentToTheNumberOfBsInTheTxFormat_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_;
                        tier.Messenger.Notify(
                            message,
                            NotifyStyle.OkOnly,
                            new object[]
                                {
                                    Environment.NewLine,
                                    recordNumber.ToString(),
                                    provider.get_Field("TxFormat_t9k").ValueString(recordNumber)
                                });
                        return result;
                    }
                    break;
                case "BurstSequence1_t9k":
                    if (cs == 0)
                    {
                        message = Properties.Resources.ACallerIdIsOnlyValidIfYouHaveACallerIdCBurstInTheTxFormat_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_;
                        tier.Messenger.Notify(message, NotifyStyle.OkOnly, new object[] { Environment.NewLine, recordNumber.ToString(), provider.get_Field("TxFormat_t9k").ValueString(recordNumber) });
                        return result;
                    }

                    if (cs != value.Length)
                    {
                        message = Properties.Resources.TheLengthOfTheBurstIsDifferentToTheNumberOfCsInTheTxFormat_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_;
                        tier.Messenger.Notify(message, NotifyStyle.OkOnly, new object[] { Environment.NewLine, recordNumber.ToString(), provider.get_Field("TxFormat_t9k").ValueString(recordNumber) });
                        return result;
                    }
                    break;
                case "BurstSequence2_t9k":
                    // With no R in the Tx format, rs is 0, and any non-blank value fails this
                    // length check.
                    if (rs != value.Length)
                    {
                        message = Properties.Resources.TheLengthOfTheBurstIsDifferentToTheNumberOfRsInTheTxFormat_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_;
                        tier.Messenger.Notify(message, NotifyStyle.OkOnly, new object[] { Environment.NewLine, recordNumber.ToString(), provider.get_Field("TxFormat_t9k").ValueString(recordNumber) });
                        return result;
                    }
                    break;
                case "BurstSequence3_t9k":
                    // value is non-blank here, so only the missing S decides.
                    if (ss == 0 && !string.IsNullOrEmpty(value))
                    {
                        message = Properties.Resources.ThereIsNoSBurstInTheTxFormatSoYouMayNotSpecifyAStatusBurst_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_;
                        tier.Messenger.Notify(message, NotifyStyle.OkOnly, new object[] { Environment.NewLine, recordNumber.ToString(), provider.get_Field("TxFormat_t9k").ValueString(recordNumber) });
                        return result;
                    }

                    // May rewrite value through ref, for example "7" to "07" when the Tx format
                    // has two Ss.
                    if (!ValidateStatusBurst(tier, ss, ref value, recordNumber))
                    {
                        return result;
                    }
                    break;
                case "BurstSequence4_t9k":
                    // Grids 4 and 5 go on to the repeat-tone and channel checks below, with the
                    // channel field id held in detail.
                    detail = "5.RepeaterAccessToneSeq";
                    break;
                case "BurstSequence5_t9k":
                    detail = "5.Lead-In-ToneSeq";
                    break;
            }

            // validate each burst
            if (!string.IsNullOrEmpty(detail))
            {
                if (uiid != "BurstSequence3_t9k")
                {
                    // The repeat tone, written as hex text, must not appear anywhere in a
                    // repeater-access or lead-in sequence.
                    toneFormat = CommonGlobals.ToHex(provider.get_Field("RepeatTone").ValueLong(recordNumber), -1);
                    if (value.Contains(toneFormat))
                    {
                        message = Properties.Resources.YouMustNotUseTheRepeatTone_Tk0_InThisSequence;
                        tier.Messenger.Notify(message, NotifyStyle.OkOnly, new object[] { toneFormat });
                        return result;
                    }
                }

                // Runs while the grid still holds the old value, so channels are matched on the
                // old sequence. A refusal rejects the entry.
                if (!UpdateChannelBurstReferences(tier, uiid, recordNr, value, detail))
                {
                    return result;
                }
            }

            // normalize the burst to the group tones (get rid of spaces)
            // Normalization must be done last PRIOR to insertion into the field.
            toneFormat = CommonGlobals.ConvertToneToString(provider.get_Field("GroupTone").ValueLong(recordNumber));
            // Only grids 0 to 2 get the group tone swapped for G.
            if ((uiid == "BurstSequence0_t9k") || (uiid == "BurstSequence1_t9k") || (uiid == "BurstSequence2_t9k"))
            {
                value = Selcall.SwapTone1WithTone2(value, toneFormat, "G");
            }

            // notify user if there are non standard G tones.
            if (provider.get_Field("GroupFormat").ValueLong(recordNumber) == 0)
            {
                // The Gs must form one run at the end. "12GG" has 2 Gs and 2 characters from its
                // first G, so it passes. "1G2G" has 2 Gs but 3 characters from its first G, so it
                // draws a notice. The notice does not fail validation.
                if (value.Contains("G") && CommonGlobals.CharCount(value, 'G') != value.Length - value.IndexOf("G"))
                {
                    message = Properties.Resources.ThisIsAnInvalidGToneSequenceForTheSigtecGroupFormatYouMustCorrectThisBurstByPlacingAllGsAtTheEndOfTh;
                    tier.Messenger.Notify(message, NotifyStyle.Information, new object[] { });
                }
            }

            return result = ValidationResult<string>.Success(value);
        }

        /// <summary>
        /// Maps grids 4 and 5 to the channel field that can hold their sequence; any other uiid
        /// gives null. It has to match the detail values that ValidateBurstSequence sets.
        /// </summary>
        private static string GetBurstDetail(string uiid)
        {
            string result = null;

            switch (uiid)
            {
                case "BurstSequence4_t9k":
                    result = "5.RepeaterAccessToneSeq";
                    break;
                case "BurstSequence5_t9k":
                    result = "5.Lead-In-ToneSeq";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns true when blanking row recordNr of grid uiid is refused. A match is a channel on
        /// a selcall network whose signalling record is txFormatRecord and whose
        /// presetSelcallFieldId value equals the row's stored value. The first match asks once.
        /// YesToAll clears that channel's field and every later match without asking again; any
        /// other answer returns true at once. Returns false with no match or after clearing all
        /// matches.
        /// </summary>
        private static bool IsBurstInUseOnChannel(ITier tier, int txFormatRecord, string presetSelcallFieldId, string uiid, int recordNr)
        {
            if (string.IsNullOrEmpty(presetSelcallFieldId))
            {
                return false;
            }

            NotifyResult result = NotifyResult.Cancel;
            int i;
            int networkRecord;
            string message;
            IProvider provider = tier.CurrentProvider;
            result = NotifyResult.No;
            for (i = 1; i <= provider.get_Field("ChannelID_t9k").RecordCount; i++)
            {
                networkRecord = ChannelsVal.FindChannelsNetworkRecordNr(tier, i);
                if (provider.get_Field("SignallingType").ValueLong(networkRecord) == (int)cpcvnw_networkType_t.CPCVNW_SELCALL_NETWORK)
                {
                    if (ChannelsVal.FindChannelsSignallingRecordNr(tier, i) == txFormatRecord)
                    {
                        if (provider.get_Field(presetSelcallFieldId).ValueString(i) == provider.get_Field(uiid).ValueString(recordNr))
                        {
                            if (result != NotifyResult.YesToAll)
                            {
                                message =
                                    Properties.Resources
                                        .ThisSequenceIsBeingUsedByOneOrMoreChannelsRemovingThisSequenceWillAffectAllOfThoseChannelsUsingItDoY;
                                result = tier.Messenger.Notify(message, NotifyStyle.YesNoToAll);
                                if (result != NotifyResult.YesToAll)
                                {
                                    return true;
                                }
                            }

                            // The channel field is cleared to empty text, not null.
                            provider.get_Field(presetSelcallFieldId).ValueString(i, string.Empty);
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// FormatCount yields counts indexed by each character's position in txFormatChars. Each of
        /// R, B, C and S therefore has to appear in txFormatChars, or its lookup uses index -1 and
        /// throws.
        /// </summary>
        private static void GetBurstCharCounts(
            string txFormatSequence,
            string txFormatChars,
            ref int rs,
            ref int bs,
            ref int cs,
            ref int ss)
        {
            int[] charSeq = null;
            int[] charCount = null;
            CommonGlobals.FormatCount(txFormatSequence, txFormatChars, ref charSeq, ref charCount);
            rs = charCount[txFormatChars.IndexOf('R')];
            bs = charCount[txFormatChars.IndexOf('B')];
            cs = charCount[txFormatChars.IndexOf('C')];
            ss = charCount[txFormatChars.IndexOf('S')];
        }

        /// <summary>
        /// Checks a status burst against ss, the number of S positions in the Tx format, and may
        /// rewrite value through ref. With ss 1 it accepts V, Q or a number up to 15. With ss 2 it
        /// accepts V, Q or an integer from 0 to 99, padded to two digits. Any other ss passes
        /// unchecked. Returns false after telling the user what is allowed.
        /// </summary>
        private static bool ValidateStatusBurst(ITier tier, int ss, ref string value, int currentSigRecordNumber)
        {
            string[] args = null;
            // A doubled V or Q collapses to one character, so "VV" is treated as V for either
            // width.
            if (value == "VV")
            {
                value = "V";
            }

            if (value == "QQ")
            {
                value = "Q";
            }

            var xProvider = tier.CurrentProvider;
            string message;
            object[] msgargs;
            switch (ss)
            {
                case 1:
                    if (value != "V" && value != "Q" && Convert.ToDouble(value) > 15)
                    {
                        message =
                            Properties.Resources
                                .ThereIsOnly1SInTheTxFormatSoTheStatusValueMustBe015OrOneOfTheFollowingCharacters_Tk0_;
                        // GetAllowedChar lists the letters the status grid allows, for the
                        // message.
                        args = new[] { GetAllowedChar(xProvider.Items[(int)dsdbm_items_main.STATUSBURSTS].Fields["BurstSequence"].Validation) };
                        tier.Messenger.Notify(message, NotifyStyle.OkOnly, args);
                        return false;
                    }

                    break;
                case 2:
                    int i = 0;
                    // Example: "7" passes and is padded to "07" below; "100" and "A" are rejected.
                    if (!(int.TryParse(value, out i) ? i >= 0 && i <= 99 : false) && value != "V" && value != "Q")
                    {
                        message = Properties.Resources.ThereAre2SsInTheTxFormatSoTheValueMustBeBetween0And99OrOneOfTheFollowingCharacters_Tk3__Tk0_TheTxFor;
                        args = new[]
                                {
                                    Environment.NewLine, Convert.ToString(currentSigRecordNumber),
                                    xProvider.get_Field("TxFormat_t9k").ValueString(currentSigRecordNumber),
                                    GetAllowedChar(xProvider.Items[(int)dsdbm_items_main.STATUSBURSTS].Fields["BurstSequence"].Validation)
                                };
                        tier.Messenger.Notify(message, NotifyStyle.OkOnly, args);
                        return false;
                    }

                    // pad out the integer to comply with the Sigstec spec - Burst width MUST be two characters.
                    if (value.Length == 1 && value != "V" && value != "Q")
                    {
                        value = "0" + value;
                    }

                    break;
            }

            return true;
        }

        /// <summary>
        /// Carries a changed sequence into channels. A match is a channel on a selcall network
        /// whose network signalling id equals CURRENTSELCALLNUMBER and whose presetSelcallFieldId
        /// value equals the grid row's stored, old value. The first match prompts once. YesToAll
        /// updates it and every later match silently; any other answer returns false before any
        /// channel has changed. Returns true with no match or after all matches are updated.
        /// </summary>
        private static bool UpdateChannelBurstReferences(
            ITier tier,
            string uiid,
            int recordNr,
            string value,
            string presetSelcallFieldId)
        {
            NotifyResult result = NotifyResult.Cancel;
            int i;
            int networkRecord;
            string previousValue;
            string msg;
            IProvider provider = tier.CurrentProvider;
            // Starting at Yes, not YesToAll, makes the first match prompt.
            result = NotifyResult.Yes;
            for (i = 1; i <= provider.get_Field("ChannelID_t9k").RecordCount; i++)
            {
                networkRecord = ChannelsVal.FindChannelsNetworkRecordNr(tier, i);
                if (provider.get_Field("SignallingType").ValueLong(networkRecord) == (int)cpcvnw_networkType_t.CPCVNW_SELCALL_NETWORK)
                {
                    if (provider.get_Field("NetworkSignallingID").ValueLong(networkRecord) == provider.get_Field("CURRENTSELCALLNUMBER").ValueLong(1))
                    {
                        // The grid row still holds the old value during validation, so this is the
                        // value channels are matched on.
                        previousValue = provider.get_Field(uiid).ValueString(recordNr);
                        if (provider.get_Field(presetSelcallFieldId).ValueString(i) == previousValue)
                        {
                            if (result != NotifyResult.YesToAll)
                            {
                                msg =
                                    Properties.Resources
                                        .OneOrMoreChannelsUseThisSequenceChangingThisSequenceWill_Tk0_UpdateAllOfThoseChannelsUsingItDoYouSti;
                                result = tier.Messenger.Notify(msg, NotifyStyle.YesNoToAll, new object[] { Environment.NewLine });
                            }

                            if (result == NotifyResult.YesToAll)
                            {
                                provider.get_Field(presetSelcallFieldId).ValueString(i, value);
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the characters that CommonGlobals.IsNumeric rejects, joined by ", ". If
        /// IsNumeric accepts digits, "0123456789VQ" gives "V, Q".
        /// </summary>
        private static string GetAllowedChar(string validation)
        {
            var result = string.Empty;
            foreach (char c in validation)
            {
                if (!CommonGlobals.IsNumeric(c))
                {
                    if (!string.IsNullOrEmpty(result))
                    {
                        result += ", ";
                    }

                    result += c;
                }
            }

            return result;
        }

        /// <summary>
        /// This function is being called while selecting a new system in the 'Tx Status Format' tab to actually
        /// persist the values in the grids against the entity _Act_.
        /// It is important that the grids do not get refreshed while selecting a new system number.
        /// </summary>
        /// <param name="tier"></param>
        /// <returns></returns>
        public static bool CommitCurrentFixedFormat(ITier tier)
        {
            IDbItem fixedFormatItem = null;
            int currentSelcallSystemId;

            IProvider provider = tier.CurrentProvider;
            fixedFormatItem = provider.Items[(int)dsdbm_items_main.FIXEDFORMATBURSTS];
            // The grids are filed under the shown system's id. Rows already stored under that id
            // are wiped first, so repeated commits replace those rows instead of adding
            // duplicates.
            currentSelcallSystemId = provider.Items[(int)dsdbm_items_main.SELCALLSIGNALSYSTEM8100_T9K].Fields["SignalSystemId"].ValueLong(provider.get_Field("CURRENTSELCALLNUMBER").ValueLong(1));

            // we know that we will wipe all burst elements with this selcallid.
            fixedFormatItem.EmptyItemByFilterLong("FixedFormatSigSystemID", currentSelcallSystemId, false);

            // make sure we have at least 1 empty record - 
            if (fixedFormatItem.RecordCount == 0)
            {
                // add a default, empty record
                AddFixedFormRecord(fixedFormatItem, 1, (cpcvsl_fixedFormatBurstType_t)0, null, 0);
            }
            else if (fixedFormatItem.Fields["FixedFormatSigSystemID"].ValueLong(1) != 1)
            {
                // Here any id other than 1 in the first record, including 0, gets a placeholder
                // inserted in front of it.
                fixedFormatItem.InsertRecord(1);
                fixedFormatItem.Fields["FixedFormatSigSystemID"].ValueLong(1, 1);
            }

            // persist the fixed format data
            CopyFixedFormRecordsToUnFiltered(
                fixedFormatItem,
                provider.Items[(int)dsdbm_items_main.REPEATERBURSTS],
                currentSelcallSystemId,
                false);
            // blank is false in every call here, so the grids keep their values and UI updates are
            // not switched off.
            CopyFixedFormRecordsToUnFiltered(
                fixedFormatItem,
                provider.Items[(int)dsdbm_items_main.CALLERIDBURSTS],
                currentSelcallSystemId,
                false);
            CopyFixedFormRecordsToUnFiltered(
                fixedFormatItem,
                provider.Items[(int)dsdbm_items_main.TXCALLBURSTS],
                currentSelcallSystemId,
                false);
            CopyFixedFormRecordsToUnFiltered(
                fixedFormatItem,
                provider.Items[(int)dsdbm_items_main.STATUSBURSTS],
                currentSelcallSystemId,
                false);
            CopyFixedFormRecordsToUnFiltered(
                fixedFormatItem,
                provider.Items[(int)dsdbm_items_main.RXACCESSBURSTS],
                currentSelcallSystemId,
                false);
            CopyFixedFormRecordsToUnFiltered(
                fixedFormatItem,
                provider.Items[(int)dsdbm_items_main.LEADINBURSTS],
                currentSelcallSystemId,
                false);

            return true;
        }

		/// <summary>
		/// Refills the six grids for the system next to record rec of the signal-system item: the
		/// next record, or the previous one when rec is the last. Example: with 3 systems, deleting
		/// 1 shows record 2, deleting 2 shows record 3, and deleting 3 shows record 2. The grids
		/// are not filed into the shared table first, and no grid refresh is sent. Always returns
		/// true.
		/// </summary>
		public static bool OnDeleteSelcallSystem(ITier tier, int rec)
		{
			var items = tier.CurrentProvider.Items;
			var signalSystemIdField = items[(int)dsdbm_items_main.SELCALLSIGNALSYSTEM8100_T9K].Fields["SignalSystemId"];
			var signalSystemId = rec == signalSystemIdField.RecordCount ? signalSystemIdField.ValueLong(rec - 1) : signalSystemIdField.ValueLong(rec + 1);

			var fixedFormatItem = items[(int)dsdbm_items_main.FIXEDFORMATBURSTS];
			var ugBurstSeqField = fixedFormatItem.Fields["UGBurstSeq"];

			// Pairs each grid item with the burst type its rows carry in the shared table.
			var itemsAndTypes = new Tuple<dsdbm_items_main, cpcvsl_fixedFormatBurstType_t>[]
									{
										new Tuple<dsdbm_items_main,
											cpcvsl_fixedFormatBurstType_t>(dsdbm_items_main.REPEATERBURSTS, cpcvsl_fixedFormatBurstType_t.CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_REPEATER),
										new Tuple<dsdbm_items_main,
											cpcvsl_fixedFormatBurstType_t>(dsdbm_items_main.CALLERIDBURSTS, cpcvsl_fixedFormatBurstType_t.CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_CALLER_ID),
										new Tuple<dsdbm_items_main,
											cpcvsl_fixedFormatBurstType_t>(dsdbm_items_main.TXCALLBURSTS, cpcvsl_fixedFormatBurstType_t.CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_TX_CALL),
										new Tuple<dsdbm_items_main,
											cpcvsl_fixedFormatBurstType_t>(dsdbm_items_main.STATUSBURSTS, cpcvsl_fixedFormatBurstType_t.CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_STATUS),
										new Tuple<dsdbm_items_main,
											cpcvsl_fixedFormatBurstType_t>(dsdbm_items_main.RXACCESSBURSTS, cpcvsl_fixedFormatBurstType_t.CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_RX_ACCESS),
										new Tuple<dsdbm_items_main,
											cpcvsl_fixedFormatBurstType_t>(dsdbm_items_main.LEADINBURSTS, cpcvsl_fixedFormatBurstType_t.CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_LEAD_IN),
									};

			var signallingIdField = fixedFormatItem.Fields["FixedFormatSigSystemID"];
			var burstTypeField = fixedFormatItem.Fields["FixedFormatBurstType"];

			// Same placeholder rule as CommitCurrentFixedFormat: the first record must carry id 1.
			if (signallingIdField.ValueLong(1) != 1)
			{
				fixedFormatItem.InsertRecord(1);
				fixedFormatItem.Fields["FixedFormatSigSystemID"].ValueLong(1, 1);
			}

			// For each burst type
			foreach (var itemAndType in itemsAndTypes)
			{
				// A deferred query over the shared table in record order that leaves out
				// placeholder record 1. Any and ToArray each run it, and it reads only the shared
				// table, so blanking the grid in between does not change its result.
				var recordNumbers = from record in fixedFormatItem.RecordNumbers
									where
										record != 1 && signallingIdField.ValueLong(record) == signalSystemId &&
											burstTypeField.ValueLong(record) == (int)itemAndType.Item2
									select record;
				var burstsItem = items[(int)itemAndType.Item1];
				var burstsField = burstsItem.Fields["BurstSequence"];

				// Reset the burst item to blank rows
				for (int i = 1; i <= burstsItem.RecordCount; i++)
				{
					// Every row is blanked first, so a system with fewer bursts leaves no rows
					// from the earlier one.
					burstsField.ValueString(i, null);
				}

				// If there are rows in the fixed format grid corresponding to the burst type, copy the values from the grid to the burst item
				if (recordNumbers.Any())
				{
					var rows = recordNumbers.ToArray();
					for (int i = 0; i <= rows.Length - 1; i++)
					{
						// Matches go into rows 1 to n in table order, written as stored; the
						// stored burst id plays no part in placement.
						burstsField.ValueString(i + 1, ugBurstSeqField.ValueString(rows[i]));
					}
				}
			}

			return true;
		}
    }
}
