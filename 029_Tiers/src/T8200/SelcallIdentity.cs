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
    public class SelcallIdentity
    {
        private const int SelcallItem = (int)dsdbm_items_main.DSDBM_SELCALL;
        private const int ToneSetupItem = (int)dsdbm_items_main.DSDBM_SELCALL_TONE_SETUP;

        // The identity sequences of a signalling system, as the UI shows them.
        private static readonly string[] SequenceFields = { "DerivedRxDecode1", "DerivedRxDecode2", "DerivedRMRBurst" };

        /// <summary>
        /// The new group tone is shown as 'G' in the identity sequences of the signalling system,
        /// as SelcallUtils.ConvertGroupTone does for a new sequence.
        /// </summary>
        public void OnChangeGroupTone(ITier tier, int value, int recordNumber)
        {
            SelcallUtils utils = TierSupportHelpers.Support(tier).SelcallUtils;
            string groupTone = utils.ToneToChar(value);
            IDbItem selcall = tier.CurrentProvider.Items[SelcallItem];

            foreach (int r in SelcallRecords(tier, recordNumber))
            {
                foreach (string fieldId in SequenceFields)
                {
                    IDbField field = selcall.Fields[fieldId];
                    string sequence = field.get_ValueString(r);
                    if (!string.IsNullOrEmpty(sequence) && sequence.Contains(groupTone))
                    {
                        field.set_ValueString(r, sequence.Replace(groupTone, "G"));
                    }
                }
            }
        }

        /// <summary>
        /// A sequence must not hold the repeat tone, so identity sequences that use the new repeat
        /// tone are cleared and the user is told.
        /// </summary>
        public void OnChangeRepeatTone(ITier tier, int value, int recordNumber)
        {
            SelcallUtils utils = TierSupportHelpers.Support(tier).SelcallUtils;
            string repeatTone = utils.ToneToChar(value);
            IDbItem selcall = tier.CurrentProvider.Items[SelcallItem];
            bool cleared = false;

            foreach (int r in SelcallRecords(tier, recordNumber))
            {
                foreach (string fieldId in SequenceFields)
                {
                    IDbField field = selcall.Fields[fieldId];
                    string sequence = field.get_ValueString(r);
                    if (!string.IsNullOrEmpty(sequence) && sequence.Contains(repeatTone))
                    {
                        field.set_ValueString(r, string.Empty);
                        cleared = true;
                    }
                }
            }

            if (cleared)
            {
                tier.Messenger.Notify(Resources.YouMustNotUseTheRepeatTone_Tk0_InThisSequence, NotifyStyle.NotifyOnly, repeatTone);
            }
        }

        /// <summary>
        /// An empty RMR burst or second decode sequence means unused; any other sequence must
        /// not hold the repeat tone.
        /// </summary>
        public bool ValidateRmrBurst(ITier tier, string uiid, int recordNumber, object value)
        {
            string sequence = Convert.ToString(value);
            if (string.IsNullOrEmpty(sequence))
            {
                return true;
            }
            return TierSupportHelpers.Support(tier).SelcallUtils.ValidateRepeatTone(tier, sequence, recordNumber);
        }

        // The selcall records of the signalling system whose tone setup is at toneSetupRecord.
        private IEnumerable<int> SelcallRecords(ITier tier, int toneSetupRecord)
        {
            IProvider provider = tier.CurrentProvider;
            int selcallId = provider.Items[ToneSetupItem].Fields["SelcallToneSignalSystemId"].get_ValueLong(toneSetupRecord);
            IDbItem selcall = provider.Items[SelcallItem];
            return selcall.RecordNumbers.Where(r => selcall.Fields["SelcallID"].get_ValueLong(r) == selcallId).ToList();
        }
    }
}
