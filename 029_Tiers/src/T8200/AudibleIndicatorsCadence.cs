/*
 * Converts an indicator's stored tone count and cadence into an editable string of 0s and 1s, and
 * back again. GetCadence and SetCadence both map the derived field name to an indicator id and
 * find that indicator's raw record in item 4 under the primary tone set. They then follow its
 * ProgIndex to a record in item 60, which holds TonesPerIndicator and AudibleIndicatorCadence. The
 * cadence is a 16-bit pattern whose leading, most significant bits are the tones in use.
 */
using System;
using Garteno.DataSchema;
using Types;

namespace Tiers.T8200
{
    public partial class AudibleIndicators
    {
        /// <summary>
        /// Fills a derived field with the cadence of the matching indicator as a bit pattern,
        /// one character per tone.
        /// </summary>
        public void GetCadence(ITier tier, string derivedFieldId, int recordNumber)
        {
            // A result of 0 means no indicator record was found, and the derived field is then
            // left unchanged.
            int progDataRecord = GetProgDataRecForDerivedField(tier, derivedFieldId);
            if (progDataRecord != 0)
            {
                var provider = tier.CurrentProvider;
                var progData = provider.Items[60];
                // ProgIndex holds the item 60 record number minus one, as OnPreWrite writes it, so
                // one is added back for every read and write here.
                int toneCount = progData["TonesPerIndicator"].get_ValueLong(progDataRecord + 1);
                int cadence = progData["AudibleIndicatorCadence"].get_ValueLong(progDataRecord + 1);
                int defaultToneCount = Convert.ToInt32(progData["TonesPerIndicator"].get_DefaultRecordValue(progDataRecord + 1));
                int defaultCadence = Convert.ToInt32(progData["AudibleIndicatorCadence"].get_DefaultRecordValue(progDataRecord + 1));

                var derivedField = provider.get_Field(derivedFieldId);
                // Both the current and the default value are converted, so the field carries its
                // own default alongside the stored value.
                derivedField.set_ValueString(recordNumber, ConvertToBitPattern(cadence, toneCount));
                derivedField.DefaultValue = ConvertToBitPattern(defaultCadence, defaultToneCount);
            }
        }

        private static string ConvertToBitPattern(int pattern, int length)
        {
            // Keeps the leading, most significant bits. For example, cadence 40960 is
            // 1010000000000000, and with a tone count of 3 this returns 101. A tone count above 16
            // makes Substring throw.
            return Convert.ToString(pattern, 2).PadLeft(16, '0').Substring(0, length);
        }

        /// <summary>
        /// Stores the bit pattern of a derived field as the tone count and cadence
        /// of the matching indicator.
        /// </summary>
        public void SetCadence(ITier tier, string derivedFieldId, int recordNumber)
        {
            int progDataRecord = GetProgDataRecForDerivedField(tier, derivedFieldId);
            if (progDataRecord != 0)
            {
                var provider = tier.CurrentProvider;
                string bitPattern = provider.get_Field(derivedFieldId).get_ValueString(recordNumber);
                // The tone count is the length of the string as the user entered it, up to 16. It
                // is taken before the padding is added.
                int toneCount = bitPattern.Length;
                if (toneCount > 16)
                {
                    // Only 16 tones can be held, so any characters after the 16th are dropped.
                    bitPattern = bitPattern.Substring(0, 16);
                    toneCount = 16;
                }
                if (toneCount < 16)
                {
                    // Padding on the right keeps the entered tones as the high bits, the inverse
                    // of ConvertToBitPattern: 101 becomes 1010000000000000, giving cadence 40960
                    // and tone count 3. An empty string gives tone count 0 and cadence 0.
                    bitPattern = bitPattern.PadRight(16, '0');
                }

                // This throws on any character other than 0 or 1.
                int cadence = Convert.ToInt32(bitPattern, 2);
                var progData = provider.Items[60];
                // Both values go to the record after ProgIndex, the same record GetCadence reads.
                progData.Fields["TonesPerIndicator"].set_ValueLong(progDataRecord + 1, toneCount);
                progData.Fields["AudibleIndicatorCadence"].set_ValueLong(progDataRecord + 1, cadence);
            }
        }

        private int GetProgDataRecForDerivedField(ITier tier, string derivedFieldId)
        {
            var indicatorId = IndicatorIdForDerivedField(derivedFieldId);
            var indicators = tier.CurrentProvider.Items[4];
            // Always searches the primary tone set; FindRawIndicatorRecord falls back to the
            // default tone set when the indicator has no primary record.
            int progDataRecord = FindRawIndicatorRecord(indicators, pcapps_mptToneSet_t.pcapps_mptToneSetPirmary, indicatorId);
            if (progDataRecord != 0)
            {
                // The caller receives the indicator's ProgIndex value, not the item 4 record
                // number.
                progDataRecord = indicators.Fields["ProgIndex"].get_ValueLong(progDataRecord);
            }

            return progDataRecord;
        }

        private uicmau_audibleIndicatorIdList_t IndicatorIdForDerivedField(string derivedField)
        {
            // Names must match exactly, including the numeric prefix. Any other name gives the
            // enum's default value, which is then searched like any other id.
            switch (derivedField)
            {
                case "1118.SelcallIndivCallRxCadence1":
                    return uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_SELCALL_INDIVIDUAL_CALL_1;
                case "1118.SelcallIndivCallRxCadence2":
                    return uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_SELCALL_INDIVIDUAL_CALL_2;
                case "1118.SelcallGroupCallRxCadence":
                    return uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_SELCALL_GROUP_CALL;
                case "1118.T99AllCallRxCadence":
                    return uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_T99_ALL_CALL;
                case "1118.SelcallPriorityCallRxCadence":
                    return uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_SELCALL_PRIORITY_CALL;
                case "1118.SelcallEmergencyCallRxCadence":
                    return uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_SELCALL_EMERGENCY_CALL;
                case "113.DSDBM_MPT_ALERT_TONE_CADENCE":
                    return uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_MPT_ALERT;
                case "113.DSDBM_MPT_GROUP_ALERT_TONE_CADENCE":
                    return uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_MPT_GROUP_ALERT;
                case "113.DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE":
                    return uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_MPT_PRIORITY_ALERT;
                case "113.DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE":
                    return uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_MPT_PRIORITY_GROUP_ALERT;
                case "113.DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE":
                    return uicmau_audibleIndicatorIdList_t.uicmaul_INDICATOR_ID_MPT_EMERGENCY_RECEIVED;
                default:
                    return default(uicmau_audibleIndicatorIdList_t);
            }
        }
    }
}
