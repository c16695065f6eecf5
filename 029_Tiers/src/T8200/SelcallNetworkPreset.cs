using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;
using Tiers.Common;

namespace Tiers.T8200
{
    public class SelcallNetworkPreset : IFeatureModule
    {
        // Item 49 holds the free-format sequences of every selcall system. Items 1076 (preset
        // calls), 1078 (ANI), 1080 (auto acknowledge) and 1082 (emergency) show those of the
        // current system, each kind in its range of sequence ids.
        private const int FreeFormItem = (int)dsdbm_items_main.DSDBM_SELCALL_FREE_FORMAT_SEQUENCES;
        private const int SelcallItem = (int)dsdbm_items_main.DSDBM_SELCALL;

        private static readonly int[] ViewItems = { 1076, 1078, 1080, 1082 };
        // Each view's id field: the sequence's number within its kind (1 for the first id of the range).
        private static readonly string[] ViewIdFields = { "DSDBM_SELCALL_NETWORK_PRESET_CALL_ID", "DSDBM_SELCALL_ANI_ID", "DSDBM_SELCALL_AUTOACK_ID", "DSDBM_SELCALL_EMERGENCY_ID" };
        private static readonly cpcvnw_callSequenceType_t[] ViewFirstIds =
        {
            cpcvnw_callSequenceType_t.CPCVNW_MIN_PRESET_CALL, cpcvnw_callSequenceType_t.CPCVNW_MIN_ANI_SEQUENCE,
            cpcvnw_callSequenceType_t.CPCVNW_MIN_ACK_SEQUENCE, cpcvnw_callSequenceType_t.CPCVNW_MIN_EMERGENCY_SEQUENCE
        };
        private static readonly cpcvnw_callSequenceType_t[] ViewLastIds =
        {
            cpcvnw_callSequenceType_t.CPCVNW_MAX_PRESET_CALL, cpcvnw_callSequenceType_t.CPCVNW_MAX_ANI_SEQUENCE,
            cpcvnw_callSequenceType_t.CPCVNW_MAX_ACK_SEQUENCE, cpcvnw_callSequenceType_t.CPCVNW_MAX_EMERGENCY_SEQUENCE
        };

        // View field and the item 49 field it is stored in.
        private static readonly string[,] FieldMap =
        {
            { "DSDBM_SELCALL_FREE_FORM_RPT_BURST", "FreeFormBurstB_UI" },
            { "DSDBM_SELCALL_FREE_FORM_BURST1", "FreeFormBurstR1_UI" },
            { "DSDBM_SELCALL_FREE_FORM_BURST2", "FreeFormBurstR2_UI" },
            { "DSDBM_SELCALL_FREE_FORM_BURST3", "FreeFormBurstR3_UI" },
            { "DSDBM_SELCALL_FREE_FORM_STATUS_BURST", "FreeFormStatus_UI" },
            { "DSDBM_SELCALL_FREE_FORM_GAP1", "FreeFormGap1" },
            { "DSDBM_SELCALL_FREE_FORM_GAP2", "FreeFormGap2" },
            { "DSDBM_SELCALL_FREE_FORM_GAP3", "FreeFormGap3" },
            { "DSDBM_SELCALL_FREE_FORM_GAP4", "FreeFormGap4" },
            { "DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR", "FreeFormActivateMonitor" },
            { "DSDBM_SELCALL_FREE_FORM_LABEL", "DSDBM_FREE_FORM_LABEL" },
            { "DSDBM_SELCALL_FREE_SEQUENCE", "FreeFormSequence" }
        };

        // The bursts that make up a sequence, in sending order.
        private static readonly string[] BurstFields =
        {
            "DSDBM_SELCALL_FREE_FORM_RPT_BURST", "DSDBM_SELCALL_FREE_FORM_BURST1", "DSDBM_SELCALL_FREE_FORM_BURST2",
            "DSDBM_SELCALL_FREE_FORM_BURST3", "DSDBM_SELCALL_FREE_FORM_STATUS_BURST"
        };

        // Channel sequence field, its pointer into item 49 and its view.
        private static readonly string[] ChannelSequenceFields = { "DSDBM_CHANNEL_ANI_SEQUENCE", "DSDBM_CHANNEL_AUTO_ACK_SEQUENCE", "DSDBM_CHANNEL_EMERGENCY_SEQUENCE" };
        private static readonly string[] ChannelPointerFields = { "DSDBM_CHANNEL_ANI_CALL_POINTER", "DSDBM_CHANNEL_AUTO_ACK_CALL_POINTER", "DSDBM_CHANNEL_EMERGENCY_CALL_POINTER" };
        private static readonly int[] ChannelSequenceViews = { 1, 2, 3 };

        // Signalling system whose sequences the views hold; -1 when none is shown.
        private int _shownSigSysId = -1;

        public virtual void Initialize(ITierHooks tierHooks)
        {
        }

        #region Views

        /// <summary>
        /// After a read the status bursts are shown as text and the current system's sequences
        /// are shown.
        /// </summary>
        public void ConstructFilteredPresetCalls(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem freeForm = provider.Items[FreeFormItem];
            foreach (int r in freeForm.RecordNumbers)
            {
                MapStatusBurstToUI(tier, r);
            }
            TierSupportHelpers.Support(tier).AlphaLabelUtil.CopyLabelsFromAlphaLabelItem(provider, freeForm,
                freeForm.Fields["DSDBM_FREE_FORM_LABEL"], freeForm.Fields["DSDBM_FREE_FORM_LABEL_REF"]);

            _shownSigSysId = -1;
            ShowSigSys(provider, CurrentSigSysId(provider));
        }

        /// <summary>
        /// Stores the shown sequences back into item 49.
        /// </summary>
        public void SetFilteredPresetCalls(ITier tier)
        {
            if (_shownSigSysId < 0)
            {
                return;
            }

            IProvider provider = tier.CurrentProvider;
            IDbItem freeForm = provider.Items[FreeFormItem];
            freeForm.EmptyItemByFilterLong("FreeFormSigSysID", _shownSigSysId, false);

            for (int v = 0; v < ViewItems.Length; v++)
            {
                if (!provider.Items.Exists(ViewItems[v]))
                {
                    continue;
                }
                IDbItem view = provider.Items[ViewItems[v]];
                int seqId = (int)ViewFirstIds[v];
                foreach (int r in view.RecordNumbers)
                {
                    int record = freeForm.AddRecord();
                    freeForm.Fields["FreeFormSigSysID"].set_ValueLong(record, _shownSigSysId);
                    freeForm.Fields["FreeFormSeqID"].set_ValueLong(record, seqId++);
                    for (int f = 0; f < FieldMap.GetLength(0); f++)
                    {
                        if (view.Fields.Exists(FieldMap[f, 0]))
                        {
                            CopyValue(view.Fields[FieldMap[f, 0]], r, freeForm.Fields[FieldMap[f, 1]], record);
                        }
                    }
                    freeForm.Fields["FreeFormSequence"].set_ValueString(record, ComposeSequence(view, r));
                    MapStatusBurstFromUI(tier, record);
                }
            }
            freeForm.SortValuesByField("FreeFormSigSysID", "FreeFormSeqID");
        }

        /// <summary>
        /// Stores the shown system's sequences and shows those of sigSys.
        /// </summary>
        public bool UpdateFilteredPresetCalls(ITier tier, int sigSys)
        {
            SetFilteredPresetCalls(tier);
            ShowSigSys(tier.CurrentProvider, sigSys);
            tier.Messenger.RefreshGridByUIID("DSDBM_SELCALL_FREE_FORM_LABEL");
            return true;
        }

        /// <summary>
        /// After a system was deleted, shows the sequences of sigSys without storing the deleted
        /// system's.
        /// </summary>
        public bool UpdateFilteredPresetCalls(ITier tier, int sigSys, int deletedSigSysId)
        {
            tier.CurrentProvider.Items[FreeFormItem].EmptyItemByFilterLong("FreeFormSigSysID", deletedSigSysId, false);
            _shownSigSysId = -1;
            ShowSigSys(tier.CurrentProvider, sigSys);
            tier.Messenger.RefreshGridByUIID("DSDBM_SELCALL_FREE_FORM_LABEL");
            return true;
        }

        /// <summary>
        /// Empties the views of the deleted system.
        /// </summary>
        public void DeleteNetworkPresets(ITier tier)
        {
            foreach (int item in ViewItems.Where(i => tier.CurrentProvider.Items.Exists(i)))
            {
                tier.CurrentProvider.Items[item].EmptyItem(true);
            }
            _shownSigSysId = -1;
        }

        /// <summary>
        /// Deletes every sequence of the signalling system; refreshViews also refreshes the views.
        /// </summary>
        public void DeletePresetsForNetwork(ITier tier, bool refreshViews, int sigSysId)
        {
            IProvider provider = tier.CurrentProvider;
            provider.Items[FreeFormItem].EmptyItemByFilterLong("FreeFormSigSysID", sigSysId, false);
            if (sigSysId == _shownSigSysId)
            {
                DeleteNetworkPresets(tier);
                if (refreshViews)
                {
                    ShowSigSys(provider, sigSysId);
                }
            }
        }

        /// <summary>
        /// A deleted ANI, acknowledge or emergency sequence is removed from the channels using it.
        /// </summary>
        public bool DeleteSequence(ITier tier, int itemId, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem view = provider.Items[itemId];
            string sequence = view.Fields["DSDBM_SELCALL_FREE_SEQUENCE"].get_ValueString(recordNumber);
            int v = Array.IndexOf(ViewItems, itemId);
            int c = Array.IndexOf(ChannelSequenceViews, v);
            if (c >= 0 && !string.IsNullOrEmpty(sequence))
            {
                ReplaceChannelSequence(tier, ChannelSequenceFields[c], sequence, string.Empty);
            }
            return true;
        }

        #endregion Views

        #region Channels

        /// <summary>
        /// Shows the sequence a channel's pointer selects in item 49.
        /// </summary>
        public void GetChannelSequence(ITier tier, string fieldId, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbField field = provider.get_Field(fieldId);
            int c = Array.IndexOf(ChannelSequenceFields, field.FieldName);
            if (c < 0)
            {
                return;
            }

            IDbItem freeForm = provider.Items[FreeFormItem];
            int pointer = provider.Items[(int)dsdbm_items_main.dsdbm_5_channels].Fields[ChannelPointerFields[c]].get_ValueLong(recordNumber);
            int sigSysId = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelSigSysId(tier, recordNumber);
            string sequence = string.Empty;
            if (pointer >= 0 && pointer < freeForm.RecordCount && freeForm.Fields["FreeFormSigSysID"].get_ValueLong(pointer + 1) == sigSysId)
            {
                sequence = freeForm.Fields["FreeFormSequence"].get_ValueString(pointer + 1);
            }
            field.set_ValueString(recordNumber, sequence);
        }

        /// <summary>
        /// Points a channel at the item 49 record (zero-based) of its sequence.
        /// </summary>
        public void SetChannelSequencePointers(ITier tier, IDbField field, int recordNumber)
        {
            int c = Array.IndexOf(ChannelSequenceFields, field.FieldName);
            if (c < 0)
            {
                return;
            }

            IProvider provider = tier.CurrentProvider;
            int sigSysId = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelSigSysId(tier, recordNumber);
            int pointer = TierSupportHelpers.Support(tier).SelcallUtils.FindRecrdNrOfSequence(tier, field.get_ValueString(recordNumber), sigSysId,
                (int)ViewFirstIds[ChannelSequenceViews[c]]);
            provider.Items[(int)dsdbm_items_main.dsdbm_5_channels].Fields[ChannelPointerFields[c]].set_ValueLong(recordNumber, Math.Max(pointer, 0));
        }

        /// <summary>
        /// Fills a channel sequence combo: an empty entry, then the sequences of that kind of
        /// the channel's signalling system.
        /// </summary>
        public void GetSequencesComboItems(ITier tier, IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            comboItems.Add(string.Empty);
            int c = Array.IndexOf(ChannelSequenceFields, uiid);
            if (c < 0)
            {
                return;
            }

            int v = ChannelSequenceViews[c];
            int sigSysId = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelSigSysId(tier, recordNumber);
            IDbItem freeForm = provider.Items[FreeFormItem];
            foreach (int r in freeForm.RecordNumbers)
            {
                int seqId = freeForm.Fields["FreeFormSeqID"].get_ValueLong(r);
                string sequence = freeForm.Fields["FreeFormSequence"].get_ValueString(r);
                if (freeForm.Fields["FreeFormSigSysID"].get_ValueLong(r) == sigSysId
                    && seqId >= (int)ViewFirstIds[v] && seqId <= (int)ViewLastIds[v]
                    && !string.IsNullOrEmpty(sequence) && !comboItems.Keys.Contains(sequence))
                {
                    comboItems.Add(sequence);
                }
            }
        }

        #endregion Channels

        #region Bursts

        /// <summary>
        /// Returns the sequence of a view record built from its bursts; with useNew false the
        /// burst being edited (uiid) takes its previous value orig.
        /// </summary>
        public string GetFreeFormatSequenceFromBursts(ITier tier, int recordNumber, string uiid, ref object orig, bool useNew)
        {
            int itemId = TierSupportHelpers.Support(tier).SelcallUtils.GetFreeFormItemId(uiid);
            if (itemId == 0)
            {
                return string.Empty;
            }

            IDbItem view = tier.CurrentProvider.Items[itemId];
            var parts = new List<string>();
            foreach (string burstField in BurstFields)
            {
                string burst = !useNew && string.Equals(burstField, uiid, StringComparison.OrdinalIgnoreCase)
                    ? Convert.ToString(orig)
                    : view.Fields[burstField].get_ValueString(recordNumber);
                parts.Add(burst);
            }
            return string.Join(" ", parts.Where(b => !string.IsNullOrEmpty(b)));
        }

        /// <summary>
        /// A burst holds selcall tones only and not the repeat tone of its system.
        /// </summary>
        public bool ValidateFreeFormatBurst(ITier tier, string uiid, object value, int recordNumber, string sequenceName)
        {
            string burst = Convert.ToString(value);
            if (string.IsNullOrEmpty(burst) || !BurstFields.Contains(uiid, StringComparer.OrdinalIgnoreCase))
            {
                return true;
            }

            SelcallUtils utils = TierSupportHelpers.Support(tier).SelcallUtils;
            if (!burst.All(IsToneChar))
            {
                tier.Messenger.Notify(Resources.ValueNotValidForField_ChangeToValidValue);
                return false;
            }

            int selcallRecord = tier.CurrentProvider.Items[SelcallItem].FindMatch("SignalSystemId", _shownSigSysId, MatchType.Exact);
            return selcallRecord < 1 || utils.ValidateRepeatTone(tier, burst, selcallRecord);
        }

        /// <summary>
        /// Stores the new sequence of the edited record and moves the channels that used the old
        /// one to it.
        /// </summary>
        public void UpdateChannelSequence(ITier tier, string uiid, int recordNumber, string oldSequence)
        {
            int itemId = TierSupportHelpers.Support(tier).SelcallUtils.GetFreeFormItemId(uiid);
            if (itemId == 0)
            {
                return;
            }

            object unused = null;
            string newSequence = GetFreeFormatSequenceFromBursts(tier, recordNumber, uiid, ref unused, true);
            tier.CurrentProvider.Items[itemId].Fields["DSDBM_SELCALL_FREE_SEQUENCE"].set_ValueString(recordNumber, newSequence);

            int c = Array.IndexOf(ChannelSequenceViews, Array.IndexOf(ViewItems, itemId));
            if (c >= 0 && !string.IsNullOrEmpty(oldSequence) && oldSequence != newSequence)
            {
                ReplaceChannelSequence(tier, ChannelSequenceFields[c], oldSequence, newSequence);
            }
        }

        /// <summary>
        /// A new group or repeat tone replaces the old one in the shown sequences.
        /// </summary>
        public void UpdateCurrentSequencesForToneSwap(ITier tier, string uiid, string orig, string value)
        {
            SelcallUtils utils = TierSupportHelpers.Support(tier).SelcallUtils;
            int oldTone, newTone;
            if (!int.TryParse(orig, out oldTone) || !int.TryParse(value, out newTone) || oldTone == newTone)
            {
                return;
            }
            string oldChar = utils.ToneToChar(oldTone);
            string newChar = utils.ToneToChar(newTone);

            foreach (int item in ViewItems.Where(i => tier.CurrentProvider.Items.Exists(i)))
            {
                IDbItem view = tier.CurrentProvider.Items[item];
                foreach (int r in view.RecordNumbers)
                {
                    foreach (string burstField in BurstFields)
                    {
                        string burst = view.Fields[burstField].get_ValueString(r);
                        if (!string.IsNullOrEmpty(burst) && burst.Contains(oldChar))
                        {
                            view.Fields[burstField].set_ValueString(r, burst.Replace(oldChar, newChar));
                        }
                    }
                    view.Fields["DSDBM_SELCALL_FREE_SEQUENCE"].set_ValueString(r, ComposeSequence(view, r));
                }
            }
        }

        /// <summary>
        /// A Tx format without a status (S) burst leaves no room for status bursts, so those of
        /// the system's sequences are cleared.
        /// </summary>
        public void UpdateStatusBurstForTxFormatChange(ITier tier, string orig, object value, int recordNumber)
        {
            string newFormat = Convert.ToString(value) ?? string.Empty;
            if (newFormat.Contains("S") || orig == newFormat)
            {
                return;
            }

            IProvider provider = tier.CurrentProvider;
            int sigSysId = provider.Items[SelcallItem].Fields["SignalSystemId"].get_ValueLong(recordNumber);
            IDbItem freeForm = provider.Items[FreeFormItem];
            foreach (int r in freeForm.RecordNumbers.Where(r => freeForm.Fields["FreeFormSigSysID"].get_ValueLong(r) == sigSysId))
            {
                freeForm.Fields["FreeFormStatus_UI"].set_ValueString(r, string.Empty);
                freeForm.Fields["FreeFormStatus"].set_ValueNumList(r, new Types.Vector.VLong());
            }

            if (sigSysId == _shownSigSysId)
            {
                foreach (int item in ViewItems.Where(i => provider.Items.Exists(i)))
                {
                    IDbItem view = provider.Items[item];
                    foreach (int r in view.RecordNumbers)
                    {
                        view.Fields["DSDBM_SELCALL_FREE_FORM_STATUS_BURST"].set_ValueString(r, string.Empty);
                        view.Fields["DSDBM_SELCALL_FREE_SEQUENCE"].set_ValueString(r, ComposeSequence(view, r));
                    }
                }
            }
        }

        public void MapStatusBurstToUI(ITier tier, int recordNumber)
        {
            IDbItem freeForm = tier.CurrentProvider.Items[FreeFormItem];
            freeForm.Fields["FreeFormStatus_UI"].set_ValueString(recordNumber,
                TierSupportHelpers.Support(tier).SelcallUtils.NumarrayToString(freeForm.Fields["FreeFormStatus"].get_ValueNumList(recordNumber)));
        }

        public void MapStatusBurstFromUI(ITier tier, int recordNumber)
        {
            IDbItem freeForm = tier.CurrentProvider.Items[FreeFormItem];
            freeForm.Fields["FreeFormStatus"].set_ValueNumList(recordNumber,
                TierSupportHelpers.Support(tier).SelcallUtils.StringToNumarray(freeForm.Fields["FreeFormStatus_UI"].get_ValueString(recordNumber)));
        }

        #endregion Bursts

        #region Labels and form

        /// <summary>
        /// Writes the sequence labels to the alpha label store before a write.
        /// </summary>
        public void PopulatePresetCallLabels(ITier tier)
        {
            SetFilteredPresetCalls(tier);
            IProvider provider = tier.CurrentProvider;
            IDbItem freeForm = provider.Items[FreeFormItem];
            TierSupportHelpers.Support(tier).AlphaLabelUtil.CopyLabelsToAlphaLabelItem(provider, freeForm,
                freeForm.Fields["DSDBM_FREE_FORM_LABEL"], freeForm.Fields["DSDBM_FREE_FORM_LABEL_REF"],
                dsdbm_alphaLabelType_t.DSDBM_ALT_SELCALL_NETWORK_PRESET);
        }

        public bool ValidatePresetLabel(ITier tier, string value, int recordNumber)
        {
            return TierSupportHelpers.Support(tier).AlphaLabelUtil.ValidateLabelUnique(tier, (dsdbm_items_main)ViewItems[0],
                "DSDBM_SELCALL_FREE_FORM_LABEL", value, recordNumber);
        }

        /// <summary>
        /// Every shown sequence needs a first burst; the sequences are then stored.
        /// </summary>
        public bool ValidateSequences(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            foreach (int item in ViewItems.Where(i => provider.Items.Exists(i)))
            {
                IDbItem view = provider.Items[item];
                foreach (int r in view.RecordNumbers)
                {
                    if (string.IsNullOrEmpty(view.Fields["DSDBM_SELCALL_FREE_FORM_BURST1"].get_ValueString(r)))
                    {
                        tier.Messenger.Notify(Resources.The_Tk0_MustHaveAValue, NotifyStyle.OK, tier.Messenger.GetFieldLabel("DSDBM_SELCALL_FREE_FORM_BURST1"));
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion Labels and form

        #region Helpers

        private static bool IsToneChar(char c)
        {
            return char.IsDigit(c) || "ABCDEF-GVQX".IndexOf(c) >= 0;
        }

        private static string ComposeSequence(IDbItem view, int recordNumber)
        {
            return string.Join(" ", BurstFields.Select(f => view.Fields[f].get_ValueString(recordNumber)).Where(b => !string.IsNullOrEmpty(b)));
        }

        private static void CopyValue(IDbField source, int sourceRecord, IDbField destination, int destinationRecord)
        {
            if (source.VectorType == VType.VString)
            {
                destination.set_ValueString(destinationRecord, source.get_ValueString(sourceRecord));
            }
            else
            {
                destination.set_ValueLong(destinationRecord, source.get_ValueLong(sourceRecord));
            }
        }

        private static int CurrentSigSysId(IProvider provider)
        {
            int selcallRecord = provider.get_Field("CURRENTSELCALLNUMBER").get_ValueLong(1);
            IDbItem selcall = provider.Items[SelcallItem];
            return selcallRecord >= 1 && selcallRecord <= selcall.RecordCount
                ? selcall.Fields["SignalSystemId"].get_ValueLong(selcallRecord)
                : -1;
        }

        // Fills the views with the sequences of sigSysId, each kind from its id range.
        private void ShowSigSys(IProvider provider, int sigSysId)
        {
            IDbItem freeForm = provider.Items[FreeFormItem];
            _shownSigSysId = sigSysId;

            for (int v = 0; v < ViewItems.Length; v++)
            {
                if (!provider.Items.Exists(ViewItems[v]))
                {
                    continue;
                }
                IDbItem view = provider.Items[ViewItems[v]];
                view.EmptyItem(true);
                if (sigSysId < 0)
                {
                    continue;
                }

                foreach (int r in freeForm.RecordNumbers.Where(r =>
                             freeForm.Fields["FreeFormSigSysID"].get_ValueLong(r) == sigSysId
                             && freeForm.Fields["FreeFormSeqID"].get_ValueLong(r) >= (int)ViewFirstIds[v]
                             && freeForm.Fields["FreeFormSeqID"].get_ValueLong(r) <= (int)ViewLastIds[v]).ToList())
                {
                    int record = view.AddRecordWithoutDefaults();
                    view.Fields["DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID"].set_ValueLong(record, sigSysId);
                    view.Fields[ViewIdFields[v]].set_ValueLong(record, freeForm.Fields["FreeFormSeqID"].get_ValueLong(r) - (int)ViewFirstIds[v] + 1);
                    for (int f = 0; f < FieldMap.GetLength(0); f++)
                    {
                        if (view.Fields.Exists(FieldMap[f, 0]))
                        {
                            CopyValue(freeForm.Fields[FieldMap[f, 1]], r, view.Fields[FieldMap[f, 0]], record);
                        }
                    }
                }
            }
        }

        private static void ReplaceChannelSequence(ITier tier, string channelField, string oldSequence, string newSequence)
        {
            foreach (int item in new[] { (int)dsdbm_items_main.DSDBM_CHANNEL, (int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE })
            {
                if (!tier.CurrentProvider.Items.Exists(item) || !tier.CurrentProvider.Items[item].Fields.Exists(channelField))
                {
                    continue;
                }
                IDbField field = tier.CurrentProvider.Items[item].Fields[channelField];
                for (int r = 1; r <= field.RecordCount; r++)
                {
                    if (field.get_ValueString(r) == oldSequence)
                    {
                        field.set_ValueString(r, newSequence);
                    }
                }
            }
        }

        #endregion Helpers
    }
}
