using System.Linq;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Vector;
using XpaCore;

namespace Tiers.T8100
{
    /// <summary>
    /// Checks of the selcall tone settings: the tone set and the 16 custom frequencies (item 48,
    /// DSDBM_SELCALL_TONE_SET) and the group and repeat tones (item 31, DSDBM_SELCALL_TONE_SETUP),
    /// whose records go with the selcall systems of item 29 record for record.
    /// </summary>
    internal static class SelcallToneSetsVal
    {
        /// <summary>The group tone (A) and repeat tone (E) of every standard tone set.</summary>
        private const int DefaultGroupTone = 10;
        private const int DefaultRepeatTone = 14;

        /// <summary>The group format value of the Sigtec group format.</summary>
        private const int SigtecGroupFormat = 0;

        /// <summary>
        /// Choosing the Sigtec group format tells the user how group tones must be placed in a
        /// burst. The choice itself is always allowed.
        /// </summary>
        public static bool ValidateGroupFormat(ITier tier, int value, int recordNumber)
        {
            if (value == SigtecGroupFormat)
            {
                tier.Messenger.Notify(Resources.PleaseBeAwareForTheSigtecGroupFormatWhenAGroupToneGIsUsedInASequenceAllRemainingTonesOfTheBurstMustA, NotifyStyle.Information);
            }
            return true;
        }

        /// <summary>
        /// When the new repeat tone is already used as a tone in the system's sequences (receive
        /// decode sequences, remote mute burst, fixed format bursts), the user is asked whether
        /// those tones may be replaced with the old repeat tone; declining refuses the change.
        /// </summary>
        public static bool RepeatToneValidation(ITier tier, int value, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            int oldRepeatTone = provider.Items[31].Fields["RepeatTone"].get_ValueLong(recordNumber);
            if (oldRepeatTone == value)
            {
                return true;
            }

            IDbItem selcallItem = provider.Items[(int)dsdbm_items_main.DSDBM_SELCALL];
            IDbItem burstItem = provider.Items[(int)dsdbm_items_main.DSDBM_SELCALL_FIXED_FORMAT_BURSTS];
            string[] sequenceFields = { "RxSeqOne", "RxSeqTwo", "RMRBurst" };
            int signalSystemId = selcallItem.Fields["SignalSystemId"].get_ValueLong(recordNumber);

            bool used = sequenceFields.Any(f => Contains(selcallItem.Fields[f].get_ValueNumList(recordNumber), value));
            for (int i = 1; !used && i <= burstItem.RecordCount; i++)
            {
                used = burstItem.Fields["FixedFormatSigSystemID"].get_ValueLong(i) == signalSystemId
                       && Contains(burstItem.Fields["FixedFormatBurstSeq"].get_ValueNumList(i), value);
            }

            if (!used)
            {
                return true;
            }

            NotifyResult answer = tier.Messenger.Notify(Resources.TheRepeatTone_Tk0_IsContainedInOneOrMoreSequencesIfYouContinueTone_Tk0_WillBeReplacedWithTheOldRepea,
                NotifyStyle.YesNo, new object[] { CommonGlobals.ConvertToneToString(value) });
            if (answer != NotifyResult.Yes)
            {
                return false;
            }

            foreach (string f in sequenceFields)
            {
                selcallItem.Fields[f].set_ValueNumList(recordNumber, Replace(selcallItem.Fields[f].get_ValueNumList(recordNumber), value, oldRepeatTone));
            }
            for (int i = 1; i <= burstItem.RecordCount; i++)
            {
                if (burstItem.Fields["FixedFormatSigSystemID"].get_ValueLong(i) == signalSystemId)
                {
                    burstItem.Fields["FixedFormatBurstSeq"].set_ValueNumList(i, Replace(burstItem.Fields["FixedFormatBurstSeq"].get_ValueNumList(i), value, oldRepeatTone));
                }
            }
            return true;
        }

        /// <summary>
        /// Choosing a standard tone set loads its frequencies as the system's tones and puts the
        /// group and repeat tones back to the set's own (A and E), so the system no longer reads as
        /// custom (see SelcallToneSets.GetToneSet). Choosing custom keeps the tones as they are.
        /// </summary>
        public static bool ValidateToneSets(ITier tier, cpcvsl_toneset_t value, int recordNumber)
        {
            if (value == cpcvsl_toneset_t.cpcvsl_toneset_custom)
            {
                return true;
            }

            IProvider provider = tier.CurrentProvider;
            IDbItem toneSetItem = provider.Items[(int)dsdbm_items_main.DSDBM_SELCALL_TONE_SET];
            int[] frequencies = CommonGlobals.FrequenciesOfToneset(value, true);

            toneSetItem.Fields["BasedOnToneSet"].set_ValueLong(recordNumber, (int)value);
            toneSetItem.Fields["CustomFrequencies"].set_ValueNumList(recordNumber, ToVLong(frequencies));
            for (int i = 0; i <= 15; i++)
            {
                toneSetItem.Fields["DerivedCustomFrequencies" + CommonGlobals.ToHex(i, -1)].set_ValueLong(recordNumber, frequencies[i]);
            }

            provider.Items[31].Fields["GroupTone"].set_ValueLong(recordNumber, DefaultGroupTone);
            provider.Items[31].Fields["RepeatTone"].set_ValueLong(recordNumber, DefaultRepeatTone);
            return true;
        }

        /// <summary>
        /// Custom tones are taken from the tone set they are based on (SelcallToneSets looks each
        /// one up there). When that set changes, every custom tone the new set lacks becomes the
        /// new set's tone of the same digit.
        /// </summary>
        public static bool ValidateBasedOnToneSet(ITier tier, cpcvsl_toneset_t value, int recordNumber)
        {
            IDbItem toneSetItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SELCALL_TONE_SET];
            int[] byDigit = CommonGlobals.FrequenciesOfToneset(value, true);

            for (int i = 0; i <= 15; i++)
            {
                IDbField field = toneSetItem.Fields["DerivedCustomFrequencies" + CommonGlobals.ToHex(i, -1)];
                if (!byDigit.Contains(field.get_ValueLong(recordNumber)))
                {
                    field.set_ValueLong(recordNumber, byDigit[i]);
                }
            }
            return true;
        }

        /// <summary>
        /// With the Sigtec group format every group tone (G) of a burst must come at its end. When
        /// the group tone becomes the given tone, each sequence of the current selcall system in
        /// which that tone is used is checked: the receive decode sequences ("Rx"), the fixed
        /// format bursts ("Tx") or both ("Both"); a burst that breaks the rule is reported so the
        /// user can correct it. The change itself is allowed.
        /// </summary>
        public static bool GroupToneValidation(ITier tier, string sequences, int value)
        {
            IProvider provider = tier.CurrentProvider;
            int recordNumber = provider.get_Field("CURRENTSELCALLNUMBER").get_ValueLong(1);
            IDbItem selcallItem = provider.Items[(int)dsdbm_items_main.DSDBM_SELCALL];
            if (recordNumber < 1 || recordNumber > selcallItem.RecordCount
                || provider.get_Field("GroupFormat").get_ValueLong(recordNumber) != SigtecGroupFormat)
            {
                return true;
            }

            int signalSystemId = selcallItem.Fields["SignalSystemId"].get_ValueLong(recordNumber);
            bool checkRx = sequences == "Rx" || sequences == "Both";
            bool checkTx = sequences == "Tx" || sequences == "Both";

            if (checkRx)
            {
                foreach (string f in new[] { "RxSeqOne", "RxSeqTwo", "RMRBurst" })
                {
                    VLong tones = selcallItem.Fields[f].get_ValueNumList(recordNumber);
                    if (!IsValidGToneSequence(tones, value))
                    {
                        tier.Messenger.Notify(Resources.ThereIsAFixedFormat_Tk0_BurstOf_Tk1_InSelcallSystem_Tk2_WithAnInvalidGToneSequenceYouMustCorrectThis,
                            NotifyStyle.Information, new object[] { tier.Messenger.GetFieldLabel(f), ToBurstText(tones, value), signalSystemId });
                        return true;
                    }
                }
            }

            if (checkTx)
            {
                IDbItem burstItem = provider.Items[(int)dsdbm_items_main.DSDBM_SELCALL_FIXED_FORMAT_BURSTS];
                for (int i = 1; i <= burstItem.RecordCount; i++)
                {
                    if (burstItem.Fields["FixedFormatSigSystemID"].get_ValueLong(i) != signalSystemId)
                    {
                        continue;
                    }
                    VLong tones = burstItem.Fields["FixedFormatBurstSeq"].get_ValueNumList(i);
                    if (!IsValidGToneSequence(tones, value))
                    {
                        tier.Messenger.Notify(Resources.ThereIsAFixedFormat_Tk0_BurstOf_Tk1_InSelcallSystem_Tk2_WithAnInvalidGToneSequenceYouMustCorrectThis,
                            NotifyStyle.Information, new object[] { i, ToBurstText(tones, value), signalSystemId });
                        return true;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// A custom tone frequency (digit index 0 to F) may not be the frequency of another digit
        /// of the same custom tone set, as the two digits could not be told apart.
        /// </summary>
        public static bool ValidateCustomFrequencies(int index, int value, int recordNumber, ITier tier)
        {
            IDbItem toneSetItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SELCALL_TONE_SET];
            for (int i = 0; i <= 15; i++)
            {
                if (i == index)
                {
                    continue;
                }
                int other = toneSetItem.Fields["DerivedCustomFrequencies" + CommonGlobals.ToHex(i, -1)].get_ValueLong(recordNumber);
                if (other == value)
                {
                    tier.Messenger.Notify(Resources.Frequency_Tk0_IsTooCloseToFrequency_Tk1_, NotifyStyle.Warning,
                        new object[] { CommonGlobals.ToHex(index, -1), CommonGlobals.ToHex(i, -1) });
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The selcall tone settings form may close when the 16 custom tones of the current selcall
        /// system are all different.
        /// </summary>
        public static bool ValidateUserDefinedTones(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            int recordNumber = provider.get_Field("CURRENTSELCALLNUMBER").get_ValueLong(1);
            IDbItem toneSetItem = provider.Items[(int)dsdbm_items_main.DSDBM_SELCALL_TONE_SET];
            if (recordNumber < 1 || recordNumber > toneSetItem.RecordCount)
            {
                return true;
            }

            for (int i = 0; i <= 15; i++)
            {
                int value = toneSetItem.Fields["DerivedCustomFrequencies" + CommonGlobals.ToHex(i, -1)].get_ValueLong(recordNumber);
                if (!ValidateCustomFrequencies(i, value, recordNumber, tier))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>True when every occurrence of the group tone is in one run at the end.</summary>
        private static bool IsValidGToneSequence(VLong tones, int groupTone)
        {
            if (tones == null)
            {
                return true;
            }
            bool groupToneSeen = false;
            foreach (int t in tones)
            {
                if (t == groupTone)
                {
                    groupToneSeen = true;
                }
                else if (groupToneSeen)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>The burst as tone digits, with the group tone shown as G.</summary>
        private static string ToBurstText(VLong tones, int groupTone)
        {
            var text = new System.Text.StringBuilder();
            if (tones != null)
            {
                foreach (int t in tones)
                {
                    text.Append(t == groupTone ? "G" : CommonGlobals.ConvertToneToString(t));
                }
            }
            return text.ToString();
        }

        private static bool Contains(VLong tones, int tone)
        {
            if (tones == null)
            {
                return false;
            }
            foreach (int t in tones)
            {
                if (t == tone)
                {
                    return true;
                }
            }
            return false;
        }

        private static VLong Replace(VLong tones, int tone, int replacement)
        {
            var result = new VLong();
            if (tones != null)
            {
                foreach (int t in tones)
                {
                    result.Add(t == tone ? replacement : t);
                }
            }
            return result;
        }

        private static VLong ToVLong(int[] values)
        {
            var result = new VLong();
            foreach (int v in values)
            {
                result.Add(v);
            }
            return result;
        }
    }
}
