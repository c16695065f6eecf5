/*
 * Sets the 2-tone / 1-tone mode for a converted database from the tone count of the indicator at
 * item 4 record _uimchMptGtcTone + 1, following its ProgIndex into item 60.
 */
using Types;
using Garteno.DataSchema;
using Garteno.Utilities;
using Tiers.Common;

namespace Tiers.T8200
{
    public partial class AudibleIndicators
    {
        /// <summary>
        /// Derives the 2 tone / 1 tone mode from the number of tones
        /// configured for the MPT GTC tone indicator.
        /// </summary>      
        public void Db26ToDb30AudibleIndicatorToneset(IProvider sourceProvider, IDbField destField,
            int recordNumber)
        {           
            // The record must exist in item 4; otherwise the destination field keeps its value.
            if (sourceProvider.Items[4].Fields["ProgIndex"].RecordCount > _uimchMptGtcTone)
            {
                int cell = sourceProvider.Items[4].Fields["ProgIndex"].get_ValueLong(_uimchMptGtcTone + 1);
                int toneCount = sourceProvider.Items[60].Fields["TonesPerIndicator"].get_ValueLong(cell + 1);

                // Exactly three tones selects the 1-tone or go-tone mode; any other count,
                // including zero, selects 2-tone.
                if(toneCount == 3)
                { 
                    destField.set_ValueLong(recordNumber, (int)dsdbm_2To1ToneMode_t.dsdbml_2To1ToneMode_1ToneOrGoTone);
                }
                else
                {
                    destField.set_ValueLong(recordNumber, (int)dsdbm_2To1ToneMode_t.dsdbml_2To1ToneMode_2Tone);
                }
            }            
        }
    }
}
