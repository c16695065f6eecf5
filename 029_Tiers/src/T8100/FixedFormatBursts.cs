using Types;

namespace Tiers.T8100
{
    /// <summary>
    /// The fixed format bursts of all selcall systems (item 30, the unfiltered table), each tied
    /// to its selcall signalling system (item 29) by FixedFormatSigSystemID.
    /// </summary>
    internal static class FixedFormatBursts
    {
        /// <summary>
        /// The record of the selcall system (item 29) whose SignalSystemId is the system ID of the
        /// burst at burstRecordNr (item 30). When no system has that ID the result is one past the
        /// last system record, so a caller's range check skips it.
        /// </summary>
        public static int GetSigSysRecNrForFixedFormBurst(IProvider provider, int burstRecordNr)
        {
            int sigSysId = provider.Items[30].Fields["FixedFormatSigSystemID"].get_ValueLong(burstRecordNr);
            IDbField signalSystemIdField = provider.Items[29].Fields["SignalSystemId"];

            for (int i = 1; i <= signalSystemIdField.RecordCount; i++)
            {
                if (signalSystemIdField.get_ValueLong(i) == sigSysId)
                {
                    return i;
                }
            }
            return signalSystemIdField.RecordCount + 1;
        }

        /// <summary>
        /// Fills the shown burst text (UGBurstSeq) of every burst in the unfiltered table from its
        /// stored tone sequence.
        /// </summary>
        public static void GetUnfilteredGridData(IProvider provider)
        {
            int count = provider.Items[30].RecordCount;
            for (int i = 1; i <= count; i++)
            {
                SelcallSetup.GetSelcallTone(provider, "30.UGBurstSeq", i);
            }
        }
    }
}
