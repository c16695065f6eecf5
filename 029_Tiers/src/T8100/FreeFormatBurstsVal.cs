/*
 * Builds the free-format selcall sequence of record recordNr by joining five bursts (B, R1, R2, R3
 * and status) with runs of '-' whose lengths come from four gap fields. When uiid names one burst
 * or gap field, the pending value stands in for the stored one, so the result reflects an edit not
 * yet stored. The simple overload passes an empty uiid and uses stored values only.
 */
namespace Tiers.T8100
{
    using System;
    using XpaCore;

    internal static class FreeFormatBurstsVal
    {
        public static string GetFreeFormatSequenceFromBursts(Types.ITier tier, int recordNr)
        {
            string value = string.Empty;
            return GetFreeFormatSequenceFromBursts(tier, recordNr, string.Empty, ref value);
        }

        /// <summary>
        /// uiid is matched against bare field names such as FreeFormBurstB or FreeFormGap1, while
        /// stored values are read from the "49."-prefixed fields. Example: bursts "12", "345", "",
        /// "" and "7" with gaps 2, 1, 0 and 0 give "12--345-7".
        /// </summary>
        public static string GetFreeFormatSequenceFromBursts(
            Types.ITier tier,
            int recordNr,
            string uiid,
            ref string value)
        {
            string field = string.Empty;
            string burst = string.Empty;

            int gap = 0;
            string group_tone_format = string.Empty;
            int currentFixedFormatSelCallRecordNr = 0;
            string freeFormatSequence = string.Empty;
            string freeFormatGap = string.Empty;
            Types.IProvider provider = tier.CurrentProvider;
            freeFormatSequence = string.Empty;

            string[] fieldNames = { "FreeFormBurstB", "FreeFormBurstR1", "FreeFormBurstR2", "FreeFormBurstR3", "FreeFormStatus" };
            string[] uiids = { "49.FreeFormBurstB_UI", "49.FreeFormBurstR1_UI", "49.FreeFormBurstR2_UI", "49.FreeFormBurstR3_UI", "49.FreeFormStatus_UI" };
            for (var i = 0; i < fieldNames.Length; i++)
            {
                field = fieldNames[i];
                if (uiid == field)
                {
                    burst = value;
                    currentFixedFormatSelCallRecordNr = provider.get_Field("CURRENTSELCALLNUMBER").ValueLong(1);
                    // Non-status bursts get the shown system's group tone swapped for G. The
                    // swapped text goes back to the caller through value.
                    if (field != "FreeFormStatus")
                    {
                        group_tone_format = CommonGlobals.ConvertToneToString(provider.get_Field("GroupTone").ValueLong(currentFixedFormatSelCallRecordNr));
                        burst = Selcall.SwapTone1WithTone2(burst, group_tone_format, "G");
                        value = burst;
                    }
                }
                else
                {
                    burst = provider.get_Field(uiids[i]).ValueString(recordNr);
                }

                freeFormatSequence += burst;
                // Gaps sit only between bursts: gap n follows burst n, and the status burst gets
                // none.
                if (i < fieldNames.Length - 1)
                {
                    field = "FreeFormGap" + Convert.ToString(i + 1);
                    freeFormatGap = "49." + field;
                    // When uiid names this gap, the pending value must parse as an integer; it
                    // gives the number of dashes.
                    gap = (uiid == field) ? Convert.ToInt32(value) : provider.get_Field(freeFormatGap).ValueLong(recordNr);
                    freeFormatSequence = freeFormatSequence + new string('-', gap);
                }
            }

            return freeFormatSequence;
        }
    }
}
