/*
 * Moves DTMF patch-call sequences between the HSSL_DTMFPATCHSEQUENCE item and the
 * DSDBM_DTMF_PATCH_SEQUENCE master item, which holds every network's calls, with DSDBM_PATCH_CALL
 * as a working view holding one network's calls for the grid. GetPatchCalls reads the HSSL records
 * into the master and into per-network line capture/release settings, then fills the view.
 * SetPatchCalls merges the view back into the master and rebuilds the HSSL item behind a dummy
 * first record, and WritePatchCallLabels then turns its labels into linked label records whose
 * zero-based refs GetPatchCalls reads back. The network-change handlers keep the master and view
 * in step, and Initialize registers the field enable and reset rules.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Garteno.DataSchema;
using XpaCore;
using Tiers.Common;

namespace Tiers.T8200
{
    /// <summary>
    /// Feature module for the T8200 patch call page; it keeps no instance state, so each method
    /// works only on the tier's current provider items.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PatchCalls : IFeatureModule
    {
        /// <summary>
        /// Index into provider.Items of the network item that holds DSDBM_NETWORK_ID; GetNetworkRec
        /// searches this item for record numbers.
        /// </summary>
        private const int NetworkItem = 21;
        /// <summary>
        /// Index of the item holding per-network patch dial settings; its record numbers are used
        /// interchangeably with those of NetworkItem, so both items must list networks in the same
        /// order.
        /// </summary>
        private const int NetworkPatchSettingsItem = 67;
        /// <summary>
        /// Sequence types from MinCallSequenceIndex to MaxCallSequenceIndex are numbered patch call
        /// presets that carry labels; other types, such as the keying-the-radio records, hold only
        /// line capture/release sequences.
        /// </summary>
        private const int MinCallSequenceIndex = 1;
        private const int MaxCallSequenceIndex = 100;

        /// <summary>
        /// Hooks this module into the tier, and must run before any of the registered handlers can
        /// fire.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502: AvoidExcessiveComplexity", Justification = "Number of calls to hook up.")]
        [SuppressMessage("StyleCopPlus.StyleCopPlusRules", "SP1008: OperatorMustBeSurroundedBySpaces", Justification = "For Readability of arrow lamda")]
        public void Initialize(ITierHooks tierHooks)
        {
            // Supplies default values for new rows of the patch call item through
            // GetItemConfiguration.
            tierHooks.RegisterGetItemConfigurationHandler((dsdbm_items_main)DbItem.DSDBM_PATCH_CALL, GetItemConfiguration);

            // The six tone-timing fields are enabled only while PTT patch dialling is off, or when
            // the PTT field does not exist in the schema.
            tierHooks.RegisterFieldEnableHandler("DTMFPatchTonesStandardTonePeriod", IsDtmfPatchCallWithPttDisabled);
            tierHooks.RegisterFieldEnableHandler("DTMFPatchTonesLeadInDelay", IsDtmfPatchCallWithPttDisabled);
            tierHooks.RegisterFieldEnableHandler("DTMFPatchTonesSpecialTonePeriod", IsDtmfPatchCallWithPttDisabled);
            tierHooks.RegisterFieldEnableHandler("DTMFPatchTonesLeadOutDelay", IsDtmfPatchCallWithPttDisabled);
            tierHooks.RegisterFieldEnableHandler("DTMFPatchTonesIntertoneGapPeriod", IsDtmfPatchCallWithPttDisabled);
            tierHooks.RegisterFieldEnableHandler("DTMFPatchTonesFirstTonePeriodMultiplier", IsDtmfPatchCallWithPttDisabled);
            // Plain DTMF dialling and PTT dialling enable each other's fields only while the other
            // is off, so at most one can be switched on per network.
            tierHooks.RegisterFieldEnableHandler("DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED", IsDtmfPatchCallAvailable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED", IsDtmfPatchCallWithPttAvailable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME", IsDtmfPatchCallEnabled);

            // Reset mandatory fields when their controlling field is disabled.
            string[] diallingListeners = { "DSDBM_NETWORK_MODULATION_TYPE", "SignallingType" };

            // The sequence, type and hold-time fields also listen to the dialling-enabled flag, so
            // switching dialling off resets them as well as a change of modulation or signalling.
            string[] patchDiallingListeners = diallingListeners.Concat(new[] { "DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED" }).ToArray();
            tierHooks.ResetIfDisabled("DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED", diallingListeners);
            tierHooks.ResetIfDisabled("DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE", patchDiallingListeners);
            tierHooks.ResetIfDisabled("DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE", patchDiallingListeners);
            tierHooks.ResetIfDisabled("DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE", patchDiallingListeners);
            tierHooks.ResetIfDisabled("DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME", patchDiallingListeners);
            tierHooks.ResetIfDisabled("DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED", new[] { "DSDBM_NETWORK_MODULATION_TYPE" });

            // For T8200v1 tiers, registers a check that the PTT dialling field is left unset; the
            // numeric argument is passed as given.
            tierHooks.RegisterBackwardsCompatibility(TierType.T8200v1, 351, BackwardsCompatibilityCheckPttPhonePatchDialling);
        }

        /// <summary>
        /// Builds the defaults for a new patch call row: the next free ID and a label produced from
        /// the two format resources.
        /// </summary>
        private TierItemConfiguration GetItemConfiguration()
        {
            var config = new TierItemConfiguration(false);
            config.Add("DSDBM_PATCH_CALL_ID", TierFieldConfiguration.SetNextAvailable(-1));
            config.Add(
                "DSDBM_PATCH_CALL_LABEL",
                TierFieldConfiguration.SetFormat(() => TerminalSupportSoftwareResources.Properties.Resources.PatchCall_Tk0_, () => TerminalSupportSoftwareResources.Properties.Resources.Pat_Tk0_));
            return config;
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1114:ParameterListMustFollowDeclaration", Justification = "Required for lambda expressions and Linq statements.")]
        [SuppressMessage("StyleCopPlus.StyleCopPlusRules", "SP1008: OperatorMustBeSurroundedBySpaces", Justification = "For Readability of arrow lamda")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502: AvoidExcessiveComplexity", Justification = "Compatability with existing code.")]
        public bool GetPatchCalls(ITier tier)
        {
            // Reads the target-side sequence records into the master item and the network patch
            // settings, then loads the first network's calls into the view; returns true in every
            // case.
            IProvider provider = tier.CurrentProvider;

            // Both items are emptied first so that reading again does not duplicate records.
            provider.Items[DbItem.DSDBM_PATCH_CALL].EmptyItem();
            provider.Items[DbItem.DSDBM_DTMF_PATCH_SEQUENCE].EmptyItem();

            IDbItem hsslDtmfPatchSeq = provider.Items[DbItem.HSSL_DTMFPATCHSEQUENCE];
            IDbItem dsdbmDtmfPatchSeq = provider.Items[DbItem.DSDBM_DTMF_PATCH_SEQUENCE];
            IDbItem dsdbmPatchCall = provider.Items[DbItem.DSDBM_PATCH_CALL];
            IDbItem dsdbmExtendedAlphaLabel = provider.Items[DbItem.DSDBM_ALPHA_LABEL_EXTENDED];
            // ID of the first network record; only its calls are copied into the view at the end.
            int dsdbmNetworkId = provider.Items[NetworkItem].Fields["DSDBM_NETWORK_ID"].ValueLong(1);

            // remove the dummy record that keeps record numbers in sync with the hssl
            // numbers
            hsslDtmfPatchSeq.DeleteRecord(1);

            // Record numbers shift down by one after the dummy is deleted, so record i here is
            // HSSL record i before the deletion.
            for (int i = 1; i <= hsslDtmfPatchSeq.RecordCount; i++)
            {
                cpcvnw_callSequenceType_t type = (cpcvnw_callSequenceType_t)hsslDtmfPatchSeq.Fields["DTMFPatchSeqSequenceType"].ValueLong(i);
                int hsslNetworkId = hsslDtmfPatchSeq.Fields["DTMFPatchSeqNetworkID"].ValueLong(i);
                // Preset records become master rows whose PATCH_CALL_ID equals their sequence
                // type; records with network ID 0 are skipped by both branches.
                if ((int)type <= MaxCallSequenceIndex && hsslNetworkId != 0)
                {
                    int dsdbmDtmfPatchSeqIndex = dsdbmDtmfPatchSeq.AddRecord();
                    dsdbmDtmfPatchSeq.Fields["DSDBM_DTMF_PATCH_SEQ_NETWORK_ID"].ValueLong(dsdbmDtmfPatchSeqIndex, hsslDtmfPatchSeq.Fields["DTMFPatchSeqNetworkID"].ValueLong(i));
                    dsdbmDtmfPatchSeq.Fields["DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE"].ValueLong(dsdbmDtmfPatchSeqIndex, (int)type);
                    dsdbmDtmfPatchSeq.Fields["DSDBM_PATCH_CALL_ID"].ValueLong(dsdbmDtmfPatchSeqIndex, (int)type);

                    // TonesToSequence turns the stored tone number list into the editable sequence
                    // string; SetPatchCalls applies the reverse with SequenceToTones.
                    dsdbmDtmfPatchSeq.Fields["DSDBM_DTMF_PATCH_SEQ_SEQUENCE"].ValueString(dsdbmDtmfPatchSeqIndex, TierSupportHelpers.Support(provider).Dtmf.TonesToSequence(provider, hsslDtmfPatchSeq.Fields["DTMFPatchSeqSequence"].ValueNumList(i)));

                    dsdbmDtmfPatchSeq.Fields["DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE"].ValueString(dsdbmDtmfPatchSeqIndex, TierSupportHelpers.Support(provider).Dtmf.TonesToSequence(provider, hsslDtmfPatchSeq.Fields["DTMFPatchSeqLineCapturedSeq"].ValueNumList(i)));

                    dsdbmDtmfPatchSeq.Fields["DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE"].ValueString(dsdbmDtmfPatchSeqIndex, TierSupportHelpers.Support(provider).Dtmf.TonesToSequence(provider, hsslDtmfPatchSeq.Fields["DTMFPatchSeqLineReleaseSeq"].ValueNumList(i)));

                    // The label ref is stored zero-based by WritePatchCallLabels, so adding 1
                    // gives the label record number: a stored ref of 4 reads label record 5.
                    dsdbmDtmfPatchSeq.Fields["DSDBM_PATCH_CALL_LABEL"].ValueString(dsdbmDtmfPatchSeqIndex, dsdbmExtendedAlphaLabel.Fields["DSDBM_ALPHA_LABEL_LABEL"]
                        .ValueString(hsslDtmfPatchSeq.Fields["DSDBM_DTMF_PATCH_SEQ_LABEL_REF"].ValueLong(i) + 1));
                }
                else if (type == cpcvnw_callSequenceType_t.DtmfKeyingTheRadio && hsslNetworkId != 0)
                {
                    int networkRec = this.GetNetworkRec(tier, hsslNetworkId);
                    // Records whose network ID matches no network record are dropped.
                    if (networkRec != -1)
                    {
                        // networkRec was found in NetworkItem but is used here as a record of the
                        // patch settings item, which relies on both items being in the same
                        // network order.
                        IDbItem dsdbmNetwork = tier.CurrentProvider.Items[NetworkPatchSettingsItem];

                        dsdbmNetwork.Fields["DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE"].ValueString(networkRec, TierSupportHelpers.Support(provider).Dtmf.TonesToSequence(provider, hsslDtmfPatchSeq.Fields["DTMFPatchSeqLineCapturedSeq"].ValueNumList(i)));

                        dsdbmNetwork.Fields["DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE"].ValueString(networkRec, TierSupportHelpers.Support(provider).Dtmf.TonesToSequence(provider, hsslDtmfPatchSeq.Fields["DTMFPatchSeqLineReleaseSeq"].ValueNumList(i)));
                    }
                }
            }

            // Fills the view with the master rows of the first network only.
            dsdbmDtmfPatchSeq.CopyToItemByFilterLong(dsdbmPatchCall, "DSDBM_DTMF_PATCH_SEQ_NETWORK_ID", dsdbmNetworkId);

            return true;
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.SpacingRules", "SA1025:CodeMustNotContainMultipleWhitespaceInARow", Justification = "Alignment of variables, for better readability.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1114:ParameterListMustFollowDeclaration", Justification = "Required for lambda expressions and Linq statements.")]
        [SuppressMessage("StyleCopPlus.StyleCopPlusRules", "SP1008: OperatorMustBeSurroundedBySpaces", Justification = "For Readability of arrow lamda")]
        [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1504:AllAccessorsMustBeMultiLineOrSingleLine", Justification = "Breaks readability.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502: AvoidExcessiveComplexity", Justification = "This is a complex transfer function that requires a lot of things, some of which are conditional.")]
        public bool SetPatchCalls(ITier tier)
        {
            // Writes the view back into the master, then rebuilds the whole HSSL item from the
            // master and the per-network dial settings; returns true in every case.
            IProvider provider = tier.CurrentProvider;
            IDbItem hsslDtmfPatchSeq = provider.Items[DbItem.HSSL_DTMFPATCHSEQUENCE];
            IDbItem dsdbmDtmfPatchSeq = provider.Items[DbItem.DSDBM_DTMF_PATCH_SEQUENCE];
            IDbItem dsdbmPatchCall = provider.Items[DbItem.DSDBM_PATCH_CALL];
            IDbItem dsdbmNetwork = provider.Items[NetworkItem];
            IDbItem dsdbmNetworks = provider.Items[NetworkPatchSettingsItem];

            provider.Items[DbItem.HSSL_DTMFPATCHSEQUENCE].EmptyItem();  // must be empty before adding dummy
            int i = hsslDtmfPatchSeq.AddRecord(); // add dummy record so that record numbers sync with the hssl numbers
            // The dummy record has network 0 and type 0; GetPatchCalls deletes record 1 and
            // WritePatchCallLabels starts at record 2, both relying on it.
            hsslDtmfPatchSeq.Fields["DTMFPatchSeqNetworkID"].ValueLong(i, 0);
            hsslDtmfPatchSeq.Fields["DTMFPatchSeqSequenceType"].ValueLong(i, 0);

            // If PatchCall has records we need to update the HSSL, if not,
            // the shown network has no patch calls left in the master item.
            if (dsdbmPatchCall.RecordCount != 0)
            {
                // The view holds one network's calls only, so the first row's network ID
                // identifies them all.
                int dsdbmNetworkId = dsdbmPatchCall.Fields["DSDBM_DTMF_PATCH_SEQ_NETWORK_ID"].ValueLong(1);

                // That network's master rows are replaced by the view rows, so edits, deletions
                // and new rows in the view all take effect.
                dsdbmDtmfPatchSeq.EmptyItemByFilterLong("DSDBM_DTMF_PATCH_SEQ_NETWORK_ID", dsdbmNetworkId);

                dsdbmPatchCall.CopyToItem(dsdbmDtmfPatchSeq);
            }
            else
            {
                // With an empty view the current network is taken from CurrentNetworkNr, and its
                // master rows are removed so that its deleted calls are not sent.
                int netRec = provider.Field("CurrentNetworkNr").ValueLong(1);
                dsdbmDtmfPatchSeq.EmptyItemByFilterLong("DSDBM_DTMF_PATCH_SEQ_NETWORK_ID", dsdbmNetwork.Fields["DSDBM_NETWORK_ID"].ValueLong(netRec));
            }

            // Sequence types are renumbered by position from 1 within each network, ignoring the
            // stored IDs; for master network IDs 5, 5, 7 the types become 1, 2, 1.
            if (dsdbmDtmfPatchSeq.RecordCount != 0)
            {
                // The restart at each network change relies on the master being grouped by
                // network, which SaveCurrentPatchCalls ensures by sorting.
                int currentNetworkId = dsdbmDtmfPatchSeq.Fields["DSDBM_DTMF_PATCH_SEQ_NETWORK_ID"].ValueLong(1);
                int type = 1;
                for (i = 1; i <= dsdbmDtmfPatchSeq.RecordCount; i++)
                {
                    int j = hsslDtmfPatchSeq.AddRecord();
                    hsslDtmfPatchSeq.Fields["DTMFPatchSeqNetworkID"].ValueLong(j, dsdbmDtmfPatchSeq.Fields["DSDBM_DTMF_PATCH_SEQ_NETWORK_ID"].ValueLong(i));

                    hsslDtmfPatchSeq.Fields["DTMFPatchSeqSequenceType"].ValueLong(j, type);

                    hsslDtmfPatchSeq.Fields["DTMFPatchSeqSequence"].ValueNumList(j, TierSupportHelpers.Support(provider).Dtmf.SequenceToTones(provider, dsdbmDtmfPatchSeq.Fields["DSDBM_DTMF_PATCH_SEQ_SEQUENCE"].ValueString(i)));

                    hsslDtmfPatchSeq.Fields["DTMFPatchSeqLineCapturedSeq"].ValueNumList(j, TierSupportHelpers.Support(provider).Dtmf.SequenceToTones(provider, dsdbmDtmfPatchSeq.Fields["DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE"].ValueString(i)));

                    hsslDtmfPatchSeq.Fields["DTMFPatchSeqLineReleaseSeq"].ValueNumList(j, TierSupportHelpers.Support(provider).Dtmf.SequenceToTones(provider, dsdbmDtmfPatchSeq.Fields["DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE"].ValueString(i)));

                    // Label won't send anything to target but is needed to keep it in sync with DTMFPatchSeq.
                    hsslDtmfPatchSeq.Fields["DSDBM_PATCH_CALL_LABEL"].ValueString(j, dsdbmDtmfPatchSeq.Fields["DSDBM_PATCH_CALL_LABEL"].ValueString(i));

                    type++;
                    // Looks ahead to the next master row; when its network differs, numbering
                    // restarts at 1 for that network.
                    if ((i != dsdbmDtmfPatchSeq.RecordCount) && (currentNetworkId != dsdbmDtmfPatchSeq.Fields["DSDBM_DTMF_PATCH_SEQ_NETWORK_ID"].ValueLong(i + 1)))
                    {
                        currentNetworkId = dsdbmDtmfPatchSeq.Fields["DSDBM_DTMF_PATCH_SEQ_NETWORK_ID"].ValueLong(i + 1);
                        type = 1;
                    }
                }
            }

            // Send over the line capture/release dial sequences to HSSL DTMFPatch
            for (i = 1; i <= dsdbmNetworks.RecordCount; i++)
            {
                if (dsdbmNetworks.Fields["DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED"].ValueLong(i) == 1)
                {
                    int j = hsslDtmfPatchSeq.AddRecord();
                    // The network ID is read from NetworkItem at the same record number as the
                    // settings item, relying on both items being in the same order.
                    int networkId = dsdbmNetwork.Fields["DSDBM_NETWORK_ID"].ValueLong(i);
                    hsslDtmfPatchSeq.Fields["DTMFPatchSeqNetworkID"].ValueLong(j, networkId);
                    hsslDtmfPatchSeq.Fields["DTMFPatchSeqSequenceType"].ValueLong(j, (int)cpcvnw_callSequenceType_t.DtmfKeyingTheRadio);
                    hsslDtmfPatchSeq.Fields["DTMFPatchSeqLineCapturedSeq"].ValueNumList(j, TierSupportHelpers.Support(provider).Dtmf.SequenceToTones(provider, dsdbmNetworks.Fields["DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE"].ValueString(i)));

                    hsslDtmfPatchSeq.Fields["DTMFPatchSeqLineReleaseSeq"].ValueNumList(j, TierSupportHelpers.Support(provider).Dtmf.SequenceToTones(provider, dsdbmNetworks.Fields["DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE"].ValueString(i)));
                }

                // Set for every network record, enabled or not, to its zero-based record index, so
                // record 3 gets 2.
                dsdbmNetworks.Fields["DTMFPatchToneSetupPointer"].ValueLong(i, i - 1);
            }

            // Groups records by network and orders them by type within each network;
            // WritePatchCallLabels detects the end of a network's presets from this order.
            hsslDtmfPatchSeq.SortValuesByField(new[] { "DTMFPatchSeqNetworkID", "DTMFPatchSeqSequenceType" });

            return true;
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.SpacingRules", "SA1025:CodeMustNotContainMultipleWhitespaceInARow", Justification = "Alignment of variables, for better readability.")]
        [SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1024:ColonsMustBeSpacedCorrectly", Justification = "Alignment of variables, for better readability.")]
        [SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1021:NegativeSignsMustBeSpacedCorrectly", Justification = "Required so that the not(!) operator is close to the data value.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502: AvoidExcessiveComplexity", Justification = "This is a legacy function that resets a lot of singly linked lists.")]
        [SuppressMessage("StyleCopPlus.StyleCopPlusRules", "SP1012: LogicalOrOperatorMustBeGroupedCorrectly", Justification = "SW+ gets confused by enum")]
        public bool WritePatchCallLabels(ITier tier)
        {
            // Builds, for each network, a circular doubly linked chain of label records in the
            // extended alpha label item from the labelled presets in the HSSL item; it must run
            // after SetPatchCalls has rebuilt and sorted that item.
            IDbItem dsdbmNetwork = tier.CurrentProvider.Items[NetworkItem];
            IDbItem hsslDtmfPatchSeq = tier.CurrentProvider.Items[DbItem.HSSL_DTMFPATCHSEQUENCE];
            IDbItem dsdbmExtendedAlphaLabel = tier.CurrentProvider.Items[DbItem.DSDBM_ALPHA_LABEL_EXTENDED];

            // Record number of the first label in the chain being built, or -1 when no chain is
            // open.
            int lastNetworkPresetPointer = -1;
            // Record number of the label added just before, used to set the back link of the next
            // label.
            int previousPresetPointerInSeq = -1;

            // first clean up the pointers
            for (int i = 1; i <= dsdbmNetwork.Fields["DSDBM_NETWORK_PATCH_PRESET_POINTER"].RecordCount; i++)
            {
                dsdbmNetwork.Fields["DSDBM_NETWORK_PATCH_PRESET_POINTER"].ValueLong(i, 0);
            }

            // Starts at record 2 to skip the dummy record that SetPatchCalls places first.
            for (int i = 2; i <= hsslDtmfPatchSeq.RecordCount; i++)
            {
                // Records with an empty label get no label record and no label ref.
                if (!string.IsNullOrEmpty(hsslDtmfPatchSeq.Fields["DSDBM_PATCH_CALL_LABEL"].ValueString(i)))
                {
                    int networkId = hsslDtmfPatchSeq.Fields["DTMFPatchSeqNetworkID"].ValueLong(i);
                    var sequenceType = (cpcvnw_callSequenceType_t)hsslDtmfPatchSeq.Fields["DTMFPatchSeqSequenceType"].ValueLong(i);

                    // Only DTMF sequences require labels.
                    if ((int)sequenceType >= MinCallSequenceIndex && (int)sequenceType <= MaxCallSequenceIndex)
                    {
                        int j = dsdbmExtendedAlphaLabel.AddRecord();

                        // The first label of a network opens a chain, and the network record
                        // stores its zero-based position: label record 4 is stored as 3.
                        if (lastNetworkPresetPointer == -1)
                        {
                            lastNetworkPresetPointer = j;

                            int k = this.GetNetworkRec(tier, networkId);
                            if (k != -1)
                            {
                                // Networks that are not found in NetworkItem keep their pointer at
                                // 0.
                                dsdbmNetwork.Fields["DSDBM_NETWORK_PATCH_PRESET_POINTER"].ValueLong(k, j - 1);
                            }
                        }

                        dsdbmExtendedAlphaLabel.Fields["DSDBM_ALPHA_LABEL_LABEL"].ValueString(j, hsslDtmfPatchSeq.Fields["DSDBM_PATCH_CALL_LABEL"].ValueString(i));

                        dsdbmExtendedAlphaLabel.Fields["DSDBM_ALPHA_LABEL_TYPE"].ValueLong(j, (int)cpceat_labelType_t.PatchPresets);

                        // only call preset types are used for the label ids
                        dsdbmExtendedAlphaLabel.Fields["DSDBM_ALPHA_LABEL_REF_ITEM_ID"].ValueLong(j, hsslDtmfPatchSeq.Fields["DTMFPatchSeqSequenceType"].ValueLong(i));

                        // Links are stored zero-based and assume the chain's label records are
                        // consecutive: the previous record j - 1 points forward to j as j - 1, and
                        // j points back to the previous label.
                        if (lastNetworkPresetPointer != j)
                        {
                            dsdbmExtendedAlphaLabel.Fields["DSDBM_ALPHA_LABEL_NEXT_ITEM"].ValueLong(j - 1, j - 1);
                            dsdbmExtendedAlphaLabel.Fields["DSDBM_ALPHA_LABEL_PREV_ITEM"].ValueLong(j, previousPresetPointerInSeq - 1);
                        }

                        previousPresetPointerInSeq = j;

                        // this is use by the feedback workspace to build the preset file
                        hsslDtmfPatchSeq.Fields["DSDBM_DTMF_PATCH_SEQ_LABEL_REF"].ValueLong(i, j - 1);

                        // check we are not at the end
                        if (i != hsslDtmfPatchSeq.RecordCount)
                        {
                            var next = (cpcvnw_callSequenceType_t)hsslDtmfPatchSeq.Fields["DTMFPatchSeqSequenceType"].ValueLong(i + 1);

                            // if immediatly following record is not in this network then mark us as the last preset pointer in chain
                            if (hsslDtmfPatchSeq.Fields["DTMFPatchSeqNetworkID"].ValueLong(i + 1) != networkId
                                || !((int)next >= MinCallSequenceIndex && (int)next <= MaxCallSequenceIndex))
                            {
                                // Closing makes the list circular: with labels at records 4, 5 and
                                // 6, record 6 points forward to record 4 and record 4 points back
                                // to record 6; a single label points to itself both ways.
                                dsdbmExtendedAlphaLabel.Fields["DSDBM_ALPHA_LABEL_NEXT_ITEM"].ValueLong(j, lastNetworkPresetPointer - 1);
                                dsdbmExtendedAlphaLabel.Fields["DSDBM_ALPHA_LABEL_PREV_ITEM"].ValueLong(lastNetworkPresetPointer, j - 1);

                                // Both trackers are reset so the next labelled preset opens a new
                                // chain.
                                lastNetworkPresetPointer = -1;
                                previousPresetPointerInSeq = -1;
                            }
                        }
                        else
                        {
                            // Closes the chain at the final record the same way; the trackers are
                            // not reset because the loop ends here.
                            dsdbmExtendedAlphaLabel.Fields["DSDBM_ALPHA_LABEL_NEXT_ITEM"].ValueLong(j, lastNetworkPresetPointer - 1);
                            dsdbmExtendedAlphaLabel.Fields["DSDBM_ALPHA_LABEL_PREV_ITEM"].ValueLong(lastNetworkPresetPointer, j - 1);
                        }
                    }
                }
            }

            return true;
        }

        public bool AddPatchCall(ITier tier)
        {
            // Sets the network ID and sequence type on the last row of the view, taking that row
            // as the new call; with three rows the new row gets type 3.
            int netRec = tier.CurrentProvider.Field("CurrentNetworkNr").ValueLong(1);
            int networkId = tier.CurrentProvider.Items[NetworkItem].Fields["DSDBM_NETWORK_ID"].ValueLong(netRec);
            int patchCallRec = tier.CurrentProvider.Items[DbItem.DSDBM_PATCH_CALL].RecordCount;
            IDbItem dsdbmPatchCall = tier.CurrentProvider.Items[DbItem.DSDBM_PATCH_CALL];

            dsdbmPatchCall.Fields["DSDBM_DTMF_PATCH_SEQ_NETWORK_ID"].ValueLong(patchCallRec, networkId);
            dsdbmPatchCall.Fields["DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE"].ValueLong(patchCallRec, patchCallRec);

            return true;
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.SpacingRules", "SA1025:CodeMustNotContainMultipleWhitespaceInARow", Justification = "Alignment of variables, for better readability.")]
        public bool SaveCurrentPatchCalls(ITier tier)
        {
            // Stores the view back into the master for the current network, replacing that
            // network's rows, and refreshes the ID grid; returns true in every case.
            int netRec = tier.CurrentProvider.Field("CurrentNetworkNr").ValueLong(1);
            int networkId = tier.CurrentProvider.Items[NetworkItem].Fields["DSDBM_NETWORK_ID"].ValueLong(netRec);

            IDbItem dsdbmDtmfPatchSeq = tier.CurrentProvider.Items[DbItem.DSDBM_DTMF_PATCH_SEQUENCE];
            IDbItem dsdbmPatchCall = tier.CurrentProvider.Items[DbItem.DSDBM_PATCH_CALL];

            dsdbmDtmfPatchSeq.EmptyItemByFilterLong("DSDBM_DTMF_PATCH_SEQ_NETWORK_ID", networkId);

            // The view is sorted by ID before copying, so the master keeps each network's calls in
            // ID order.
            dsdbmPatchCall.SortValuesByField(new[] { "DSDBM_PATCH_CALL_ID" });

            dsdbmPatchCall.CopyToItem(dsdbmDtmfPatchSeq);

            // Sorting by network and then ID keeps the master grouped by network, which the
            // per-network numbering in SetPatchCalls relies on.
            dsdbmDtmfPatchSeq.SortValuesByField(new[] { "DSDBM_DTMF_PATCH_SEQ_NETWORK_ID", "DSDBM_PATCH_CALL_ID" });

            tier.Messenger.RefreshGridByUIID("DSDBM_PATCH_CALL_ID");

            return true;
        }

        public bool UpdateFilteredPatchCalls(ITier tier, int netRec)
        {
            // Reloads the view with the calls of the network at record netRec, sorted by ID.
            int networkId = tier.CurrentProvider.Items[NetworkItem].Fields["DSDBM_NETWORK_ID"].ValueLong(netRec);

            tier.CurrentProvider.Items[DbItem.DSDBM_PATCH_CALL].EmptyItem();

            // copy the selected network's patch call sequences to the patch call item
            IDbItem dsdbmPatchCall = tier.CurrentProvider.Items[DbItem.DSDBM_PATCH_CALL];
            IDbItem dsdbmDtmfPatchSeq = tier.CurrentProvider.Items[DbItem.DSDBM_DTMF_PATCH_SEQUENCE];
            dsdbmDtmfPatchSeq.CopyToItemByFilterLong(dsdbmPatchCall, "DSDBM_DTMF_PATCH_SEQ_NETWORK_ID", networkId);

            dsdbmPatchCall.SortValuesByField(new[] { "DSDBM_PATCH_CALL_ID" });

            // we should only have to refresh the patch call grid, we don't have to save the current
            // patch calls since the list is in read-only mode when we have not added a new call
            // and it is saved again when we change networks
            tier.Messenger.RefreshGridByUIID("DSDBM_PATCH_CALL_LABEL");

            return true;
        }

        public bool ValidateCallDiallingType(ITier tier, pscvcr_diallingType_t value, int rec)
        {
            // Asks before switching a network's dialling type to Freeform, because the switch
            // clears its line capture and release sequences; returns false only when the user
            // answers No.
            string warningMsg = TerminalSupportSoftwareResources.Properties.Resources.ChangingThe_Tk0_ToFreeformWillClearThe_Tk1__Tk2_Sequence_Tk3_DoYouWishToContinue;

            if (value == pscvcr_diallingType_t.Freeform)
            {
                IDbItem dsdbmNetwork = tier.CurrentProvider.Items[NetworkPatchSettingsItem];

                // only display a dialog if one of the strings has been populated
                if (!string.IsNullOrEmpty(dsdbmNetwork.Fields["DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE"].ValueString(rec)) ||
                    !string.IsNullOrEmpty(dsdbmNetwork.Fields["DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE"].ValueString(rec)))
                {
                    string diallingTypeLabel = tier.Messenger.GetFieldLabel("DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE");
                    string captureSeqLabel = tier.Messenger.GetFieldLabel("DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE");
                    string releaseSeqLabel = tier.Messenger.GetFieldLabel("DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE");

                    // The three field labels and a line break fill the placeholders of the warning
                    // text.
                    if (tier.Messenger.Notify(warningMsg, NotifyStyle.YesNo, diallingTypeLabel, captureSeqLabel, releaseSeqLabel, Environment.NewLine) == NotifyResult.No)
                    {
                        return false;
                    }
                }

                // Reached when the user agrees or nothing was set; other dialling types leave the
                // sequences as they are.
                dsdbmNetwork.Fields["DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE"].ResetToDefault(rec);
                dsdbmNetwork.Fields["DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE"].ResetToDefault(rec);
            }

            return true;
        }

        /// <summary>
        /// Returns the first NetworkItem record whose DSDBM_NETWORK_ID equals netId, or -1 when
        /// none does.
        /// </summary>
        private int GetNetworkRec(ITier tier, int netId)
        {
            IDbItem dsdbmNetworks = tier.CurrentProvider.Items[NetworkItem];

            for (int i = 1; i <= dsdbmNetworks.RecordCount; i++)
            {
                if (dsdbmNetworks.Fields["DSDBM_NETWORK_ID"].ValueLong(i) == netId)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Keeps IDs unique in the field named uiid: when another row already holds the new value
        /// and the user agrees, the two rows exchange IDs, so setting row 1 of IDs 1, 2, 3 to 3
        /// gives 3, 2, 1.
        /// </summary>
        public bool SwapIds(ITier tier, string uiid, int rec, object value)
        {
            // Non-numeric input is rejected before the conversion.
            if (!CommonGlobals.IsNumeric(value))
            {
                return false;
            }

            int newValue = Convert.ToInt32(value);
            int otherRec = -1;
            IDbField idField = tier.CurrentProvider.Field(uiid);
            int oldValue = idField.ValueLong(rec);

            // Stops at the first other row holding the new value; the edited row itself is
            // excluded.
            for (int i = 1; i <= idField.RecordCount; i++)
            {
                if (i != rec && idField.ValueLong(i) == newValue)
                {
                    otherRec = i;
                    break;
                }
            }

            // Returns true only when a swap was made; it returns false when no other row holds the
            // value or when the user answers No.
            if (otherRec != -1)
            {
                string msg = TerminalSupportSoftwareResources.Properties.Resources.IdValue_Tk0_IsInUseDoYouWishToSwapTheIdsForTheTwoRows;
                if (tier.Messenger.Notify(msg, NotifyStyle.YesNo, Convert.ToString(newValue)) == NotifyResult.Yes)
                {
                    idField.ValueLong(otherRec, oldValue);
                    idField.ValueLong(rec, newValue);
                    return true;
                }
            }

            return false;
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.SpacingRules", "SA1025:CodeMustNotContainMultipleWhitespaceInARow", Justification = "Pattern for readability.")]
        public void OnDeleteNetwork(ITier tier, int rec)
        {
            // Removes the calls of the network at record rec from the master and loads a
            // neighbouring network's calls into the view.
            IProvider provider = tier.CurrentProvider;
            IDbItem dsdbmPatchCall = provider.Items[DbItem.DSDBM_PATCH_CALL];
            IDbItem dsdbmDtmfPatchSeq = provider.Items[DbItem.DSDBM_DTMF_PATCH_SEQUENCE];
            IDbField networkIdField = provider.Items[NetworkItem].Fields["DSDBM_NETWORK_ID"];

            int networkId = networkIdField.ValueLong(rec);
            // Despite its name, newRec holds a network ID: the next network's ID, or the previous
            // one's when the last record is deleted.
            int newRec = (rec == networkIdField.RecordCount) ? networkIdField.ValueLong(rec - 1) : networkIdField.ValueLong(rec + 1);

            // The view is emptied first so it holds only the neighbour's calls afterwards.
            dsdbmPatchCall.EmptyItem();
            dsdbmDtmfPatchSeq.EmptyItemByFilterLong("DSDBM_DTMF_PATCH_SEQ_NETWORK_ID", networkId);
            dsdbmDtmfPatchSeq.CopyToItemByFilterLong(dsdbmPatchCall, "DSDBM_DTMF_PATCH_SEQ_NETWORK_ID", newRec);
        }

        public virtual bool IsDtmfPatchCallEnabled(IProvider provider, int recordNumber)
        {
            // True when DTMF patch dialling is switched on, stored as 1, for the network at that
            // record of the patch settings item.
            return provider.Items[NetworkPatchSettingsItem].Fields["DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED"].ValueLong(recordNumber) == 1;
        }

        public virtual bool IsDtmfPatchCallWithPttEnabled(IProvider provider, int recordNumber)
        {
            IDbItem networks = provider.Items[NetworkPatchSettingsItem];

            // Returns false when the PTT dialling field does not exist in the schema, so the
            // timing fields stay enabled on tiers without it.
            return networks.Fields.Exists("DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED")
                && networks.Fields["DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED"].ValueLong(recordNumber) == 1;
        }

        public virtual bool IsDtmfPatchCallWithPttDisabled(IProvider provider, int recordNumber)
        {
            // Negation of the PTT check, used to enable the tone-timing fields.
            return !this.IsDtmfPatchCallWithPttEnabled(provider, recordNumber);
        }

        private bool IsDtmfPatchCallAvailable(IProvider provider, int recordNumber)
        {
            // Plain DTMF dialling is offered only while PTT dialling is off, and only on DMR tiers
            // or on networks using transparent-mode signalling.
            return !this.IsDtmfPatchCallWithPttEnabled(provider, recordNumber)
                && (TierTypeProperties.IsDmr(provider) || TierSupportHelpers.Support(provider).Networks.GetSignallingType(provider, recordNumber) == cpcvnw_networkType_t.TransparentMode);
        }

        private bool IsDtmfPatchCallWithPttAvailable(IProvider provider, int recordNumber)
        {
            // PTT dialling is offered on P25 profiles, and on DMR conventional networks only while
            // plain DTMF dialling is off.
            return TierSupportHelpers.Support(provider).Networks.IsProfileP25(provider, recordNumber)
                || (TierSupportHelpers.Support(provider).Networks.IsNetworkTypeDmrConventional(provider, recordNumber) && !IsDtmfPatchCallEnabled(provider, recordNumber));
        }

        private bool BackwardsCompatibilityCheckPttPhonePatchDialling(IProvider provider)
        {
            // Registered in Initialize for T8200v1; uses the form name resource to identify the
            // DTMF patch page when the PTT dialling field must stay unset.
            return TierSupportHelpers.Support(provider).BackwardsCompatibility.EnsureFieldNotSet(
                provider,
                "DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED",
                TerminalSupportSoftwareResources.Properties.Resources.FormName_usrctlDTMFPatch);
        }
    }
}
