/*
 * Calibrates a portable's accelerometer and PA temperature readings by sampling the radio ten
 * times and storing one midpoint per quantity. Each pass sends CCTM command 0x322, whose first two
 * response fields give the X and Y readings. It also sends 0x323; the first field of that response
 * is split, and the entry at index 7 is taken. A null response from either command returns false
 * at once, and nothing is written. Only after all ten passes are the three values written to the
 * current provider's fields and a completion notice sent.
 */
using TerminalSupportSoftwareResources;

using XpaCore;
using Types;
using Types.Vector;
using CommonGlobals = XpaCore.CommonGlobals;

using System;

namespace Tiers.CalTmaPrinefen
{
    static class CalMoveSense
    {
        #region Move Sense

        public static bool PerformPortableMoveSenseTest(ITier tier)
        {
            string[] checkSumResponse = null;
            string[] theResultChecksums = null;
            int testIterationNum;
            VLong accelerometerXData = new VLong();
            VLong accelerometerYData = new VLong();
            VLong paTempData = new VLong();

            // allocate vectors
            accelerometerXData.Capacity = 10;
            // With Sorted set, elements 0 and 9 used below are the smallest and largest of the ten
            // samples.
            accelerometerXData.Sorted = true;
            accelerometerYData.Capacity = 10;
            accelerometerYData.Sorted = true;
            paTempData.Capacity = 10;
            paTempData.Sorted = true;

            // calibrate
            for (testIterationNum = 1; testIterationNum <= 10; testIterationNum++)
            {
                //Get one collection of results in raw form then populate our arrays  
                checkSumResponse = tier.Messenger.CctmCommand(0x322, "", "", null, true);
                if (checkSumResponse == null)
                    return false;
                else
                {
                    // Convert.ToInt32 throws on a non-numeric field, so a malformed response
                    // raises an exception instead of returning false.
                    accelerometerXData.Add(Convert.ToInt32(checkSumResponse[0]));
                    accelerometerYData.Add(Convert.ToInt32(checkSumResponse[1]));
                }

                checkSumResponse = tier.Messenger.CctmCommand(0x323, "", "", null, true);
                if (checkSumResponse == null)
                    return false;
                else
                {
                    theResultChecksums = CommonGlobals.SplitString(checkSumResponse[0]); // at indice 7 output Measured_PRINEFEN_Therm(Raw data):
                    paTempData.Add(Convert.ToInt32(theResultChecksums[7]));
                }
            }

            IProvider provider = tier.CurrentProvider;

            // write the updated info to the radio
            provider.Field("DSDBM_ACCELEROMETER_X_DACVALUE").set_ValueLong(1, Convert.ToInt32((accelerometerXData[0] + accelerometerXData[9]) / 2)); 
            // Each stored value is the midpoint of the two extreme samples; for example, X
            // readings spanning 100 to 110 store 105, and the samples in between do not change it.
            provider.Field("DSDBM_ACCELEROMETER_Y_DACVALUE").set_ValueLong(1, Convert.ToInt32((accelerometerYData[0] + accelerometerYData[9]) / 2));
            provider.Field("DSDBM_PA_TEMP_ADCVALUE").set_ValueLong(1, Convert.ToInt32((paTempData[0] + paTempData[9]) / 2));

            tier.Messenger.Notify(NotTranslated.Info_MoveSenseCalibrationComplete);

            return true;
        }

        #endregion Move Sense
    }
}
