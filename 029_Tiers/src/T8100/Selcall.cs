using System;
using System.Collections.Generic;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers.T8100
{
    /// <summary>
    /// Checks of the selcall signalling systems (item 29): their transmit and receive formats, the
    /// receive decode sequences, and deleting a system.
    /// </summary>
    /// <remarks>
    /// A format is a run of burst letters and gaps, for example "RRRRR--SS". Each burst letter may
    /// form one run only; an S (status) run is at most 2 characters, any other burst at most 12, a
    /// gap ('-') at most 8.
    /// </remarks>
    internal static class Selcall
    {
        private const char GapCharacter = '-';

        /// <summary>
        /// Checks a transmit format; with showMessages the user is told what is wrong.
        /// </summary>
        public static bool ValidateTxFormat(ITier tier, object value, bool showMessages)
        {
            return ValidateFormat(tier, Convert.ToString(value), showMessages);
        }

        /// <summary>
        /// Checks a receive format. When third tone reset is on for the system and the new format
        /// has fewer than 4 Rs, the user is told and third tone reset is turned off.
        /// </summary>
        public static bool ValidateRxFormat(ITier tier, string uiid, object value, int recordNumber)
        {
            string rxFormat = Convert.ToString(value);
            if (!ValidateFormat(tier, rxFormat, true))
            {
                return false;
            }

            IDbField thirdToneReset = tier.CurrentProvider.get_Field("ThirdToneReset_t9k");
            if (thirdToneReset.get_ValueLong(recordNumber) == 1 && !ThirdToneResetValid(tier, recordNumber, rxFormat))
            {
                tier.Messenger.Notify(Resources.ThirdToneMonitorResetRequiresAtLeast4RsInTheRxFormatThirdToneMonitorResetWillNowBeUnchecked);
                thirdToneReset.set_ValueLong(recordNumber, 0);
            }
            return true;
        }

        /// <summary>
        /// Third tone reset needs at least 4 Rs in the receive format. rxFormat null means the
        /// stored receive format of the system at recordNumber.
        /// </summary>
        public static bool ThirdToneResetValid(ITier tier, int recordNumber, string rxFormat)
        {
            if (rxFormat == null)
            {
                rxFormat = tier.CurrentProvider.get_Field("RxFormat_t9k").get_ValueString(recordNumber);
            }
            return CommonGlobals.CharCount(rxFormat ?? string.Empty, 'R') >= 4;
        }

        /// <summary>
        /// A receive decode sequence (or remote mute burst) must have one tone per R of the
        /// system's receive format.
        /// </summary>
        public static bool ValidateRxDecodeRMRSeq9000(ITier tier, string value, int recordNumber)
        {
            string rxFormat = tier.CurrentProvider.get_Field("RxFormat_t9k").get_ValueString(recordNumber) ?? string.Empty;
            string sequence = (value ?? string.Empty).Replace(" ", string.Empty);

            if (sequence.Length != CommonGlobals.CharCount(rxFormat, 'R'))
            {
                tier.Messenger.Notify(Resources.TheSequenceLengthIsDifferentFromTheNumberOfRsSpecifiedInTheRxFormat_Tk0_TheRxFormatIs_Tk1_,
                    NotifyStyle.Warning, new object[] { Environment.NewLine, rxFormat });
                return false;
            }
            return true;
        }

        /// <summary>
        /// Puts tone2 in place of every tone1 in a burst, after dropping its spaces; for example
        /// the group tone digit becomes "G". An empty tone1 leaves the burst as it is.
        /// </summary>
        public static string SwapTone1WithTone2(string burst, string tone1, string tone2)
        {
            if (burst == null)
            {
                return null;
            }

            burst = burst.Replace(" ", string.Empty);
            if (string.IsNullOrEmpty(tone1))
            {
                return burst;
            }
            return burst.Replace(tone1, tone2);
        }

        /// <summary>
        /// Leaving the selcall setup form saves the fixed format bursts shown for the current
        /// system.
        /// </summary>
        public static bool ValidateSelcallForm(ITier tier)
        {
            return FixedFormatBurstsVal.CommitCurrentFixedFormat(tier);
        }

        /// <summary>
        /// A system used by a selcall network cannot be deleted. Otherwise the burst grids move to
        /// the neighbouring system, its bursts and tone records are deleted and, when the current system is
        /// the last record and not the only one, the current system steps back by one.
        /// </summary>
        public static bool DeleteSelcall(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem itemNetwork = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS];
            IDbItem itemSelcall = provider.Items[(int)dsdbm_items_main.DSDBM_SELCALL];
            int signalSystemId = itemSelcall.Fields["SignalSystemId"].get_ValueLong(recordNumber);

            for (int i = 1; i <= itemNetwork.RecordCount; i++)
            {
                if (itemNetwork.Fields["SignallingType"].get_ValueLong(i) == (int)cpcvnw_networkType_t.CPCVNW_SELCALL_NETWORK
                    && itemNetwork.Fields["NetworkSignallingID"].get_ValueLong(i) == signalSystemId)
                {
                    tier.Messenger.Notify(Resources.ThisSelcallSystemIsBeingUsedOnOneOrMoreNetworksAndCanNotBeDeleted);
                    return false;
                }
            }

            // The system's fixed format bursts (item 30) go with it before the grids move on.
            provider.Items[(int)dsdbm_items_main.DSDBM_SELCALL_FIXED_FORMAT_BURSTS].EmptyItemByFilterLong("FixedFormatSigSystemID", signalSystemId, false);
            FixedFormatBurstsVal.OnDeleteSelcallSystem(tier, recordNumber);
            // The system's tone setup and tone set records (items 31, 48) go with it, as the
            // post-add step makes them at its record number.
            provider.Items[(int)dsdbm_items_main.DSDBM_SELCALL_TONE_SETUP].DeleteRecord(recordNumber);
            provider.Items[(int)dsdbm_items_main.DSDBM_SELCALL_TONE_SET].DeleteRecord(recordNumber);

            IDbField currentSelcall = provider.get_Field("CURRENTSELCALLNUMBER");
            if (currentSelcall.get_ValueLong(1) == itemSelcall.RecordCount && currentSelcall.get_ValueLong(1) > 1)
            {
                currentSelcall.set_ValueLong(1, itemSelcall.RecordCount - 1);
            }
            return true;
        }

        private static bool ValidateFormat(ITier tier, string format, bool showMessages)
        {
            if (string.IsNullOrEmpty(format))
            {
                return true;
            }

            var burstTypesSeen = new HashSet<char>();
            int i = 0;
            while (i < format.Length)
            {
                char burstType = format[i];
                int start = i;
                while (i < format.Length && format[i] == burstType)
                {
                    i++;
                }
                int length = i - start;

                string message = null;
                object[] args = null;
                if (burstType == GapCharacter)
                {
                    if (length > 8)
                    {
                        message = Resources.TheMaximumLengthAllowedForAGapInTheTxOrRxFormatIs8Characters;
                    }
                }
                else if (!burstTypesSeen.Add(burstType))
                {
                    message = Resources.YouCanOnlyHaveOneBurstOfType_Tk0_InTheTxOrRxFormat;
                    args = new object[] { burstType.ToString() };
                }
                else if (burstType == 'S')
                {
                    if (length > 2)
                    {
                        message = Resources.TheMaximumLengthAllowedForABurstOfSInTheTxOrRxFormatIs2Characters;
                    }
                }
                else if (length > 12)
                {
                    message = Resources.TheMaximumLengthAllowedForABurstOf_Tk0_InTheTxOrRxFormatIs12Characters;
                    args = new object[] { burstType.ToString() };
                }

                if (message != null)
                {
                    if (showMessages)
                    {
                        tier.Messenger.Notify(message, NotifyStyle.Warning, args ?? new object[0]);
                    }
                    return false;
                }
            }
            return true;
        }
    }
}
