/*
 * Runs the squelch (mute) noise calibration for a connected radio. TestInitialisation takes a test
 * frequency from a calibration parameter table, shows it in MHz and sends a batch of CCTM commands
 * that include that frequency. CalibrateMute gets an average noise value, either by measuring it
 * or from the caller. It turns that value into two noise points per band and writes them, together
 * with hysteresis values, into provider tables at positions set by the multiband index.
 * TestShutdown sends one command and reports whether it got a reply. The class keeps no state of
 * its own, so all data passes through the tier's provider, parameter tables and messenger.
 */
using System;
using System.Collections.Generic;
using Tiers.CalTmbTpdTpg;
using Types;
using XpaCore;

namespace Tiers.CalTmaPrinefen
{
    static class CalMute
    {
        public static void TestInitialisation(ICalTier tier)
        {
            string txFreq = null;
            var calInfo = tier.SupportBase().CalTmbTpd.CalMultibandInfo;

            // The frequency source depends on the radio family. This branch reads RxTestFreqPtr
            // from the sub-band's SquelchCalibrationAlgorithm table. The other branch picks an
            // entry of ctfRxTestFreqs. A missing key throws from the dictionary indexer.
            if (tier.IsTmbTmcTpdTpgTphCal())
            {
                txFreq = tier.CalParameters.GetTableForConnectedRadio(tier, "SquelchCalibrationAlgorithm", calInfo.SubBandCode)["RxTestFreqPtr"];
            }
            else
            {
                Dictionary<string, string> measFreq = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfRxTestFreqs", "");
                // The band description is read twice and compared with "K5" and "K7". Those two
                // bands use entry F2, and every other band uses F0.
                Boolean isK5OrK7 = tier.Messenger.GetLastDecodedConfigData().BandDescription == "K5" || tier.Messenger.GetLastDecodedConfigData().BandDescription == "K7";

                txFreq = isK5OrK7 ? measFreq["F2"] : measFreq["F0"];
            }

            // txFreq is a Hz string. It is converted for display only, and the raw Hz string is
            // still what gets sent to the radio below.
            tier.CurrentProvider.Field("MuteTestFreq").ValueString(1, $"{CommonGlobals.ConvertHzToMHz(txFreq)} MHz");

            // The commands are queued in the order added and sent in one call, so 402 goes out
            // with "1" and then "3" before the rest. Command 101 gets the same frequency in both
            // fields, followed by 0.
            CctmCommandCollection cctmCmds = new CctmCommandCollection();
            cctmCmds.Add(402, "1");
            cctmCmds.Add(402, "3");
            cctmCmds.Add(021, "");
            cctmCmds.Add(084, "");
            cctmCmds.Add(087, "0");
            cctmCmds.Add(101, $"{txFreq} {txFreq} 0");
            tier.Messenger.MultipleCctmCommands(cctmCmds);
        }

        /// <summary>
        /// A noise argument of 0.0 means "measure on the radio". Any other value is used as is and
        /// skips the range check, the completion notice and command 26, so a real supplied reading
        /// of exactly 0.0 cannot be told apart from a request to measure.
        /// </summary>
        public static void CalibrateMute(ICalTier tier, double factorySuppliedNoiseMeasurement = 0.0)
        {
            var provider = tier.CurrentProvider;
            int baseTable = 0;
            var calInfo = tier.SupportBase().CalTmbTpd.CalMultibandInfo;
            int i = 0;
            string[] cctmInfo = null;
            int totalNoise = 0;
            double averageNoise = 0.0;

            double calN4 = 0.0;
            double narrowNoiseCal04 = 0.0;
            double narrowNoiseCal20 = 0.0;
            double mediumNoiseCal04 = 0.0;
            double mediumNoiseCal20 = 0.0;
            double wideNoiseCal04 = 0.0;
            double wideNoiseCal20 = 0.0;
            double avgNoiseMin = 0.0;
            double avgNoiseMax = 0.0;
            double narrowOffsetmultiplicand = 0.0;
            double narrowOffsetAddend = 0.0;
            double narrowN2Multiplicand = 0.0;
            double narrowNMultiplicand = 0.0;
            double mediumOffsetmultiplicand = 0.0;
            double mediumOffsetAddend = 0.0;
            double mediumN2Multiplicand = 0.0;
            double mediumNMultiplicand = 0.0;
            double wideOffsetmultiplicand = 0.0;
            double wideOffsetAddend = 0.0;
            double wideN2Multiplicand = 0.0;
            double wideNMultiplicand = 0.0;

            int histogramNarrow8dB = 0;
            int histogramNarrow12dB = 0;
            int histogramNarrow20dB = 0;
            int histogramMedium8dB = 0;
            int histogramMedium12dB = 0;
            int histogramMedium20dB = 0;
            int histogramWide8dB = 0;
            int histogramWide12dB = 0;
            int histogramWide20dB = 0;

            if (factorySuppliedNoiseMeasurement == 0.0)
            {
                // Takes 100 readings of command 391 and parses the first reply field as an int. A
                // null reply aborts before anything is written. Example: readings that total 4250
                // average to 42.5, because dividing by 100d keeps the fraction.
                for (i = 1; i <= 100; i++)
                {
                    cctmInfo = tier.Messenger.CctmCommand(391);
                    if (cctmInfo == null) return;
                    totalNoise += Convert.ToInt32(cctmInfo[0]);
                }
                averageNoise = totalNoise / 100d;
            }
            else
            {
                averageNoise = factorySuppliedNoiseMeasurement;
            }

            // This table is read with no sub-band code, and each key carries calInfo.Suffix. If
            // the table is null, every coefficient stays 0.0, no hysteresis values are written and
            // all six noise readings below are written as 0.
            Dictionary<string, string> sqCalParams = tier.CalParameters.GetTableForConnectedRadio(tier, "SquelchCalibrationAlgorithm", "");
            if (sqCalParams != null)
            {
                avgNoiseMin = Convert.ToDouble(sqCalParams["AvgNoiseMin" + calInfo.Suffix]);
                avgNoiseMax = Convert.ToDouble(sqCalParams["AvgNoiseMax" + calInfo.Suffix]);
                narrowOffsetmultiplicand = Convert.ToDouble(sqCalParams["NarrowOffsetMultiplicand" + calInfo.Suffix]);
                narrowOffsetAddend = Convert.ToDouble(sqCalParams["NarrowOffsetAddend" + calInfo.Suffix]);
                narrowN2Multiplicand = Convert.ToDouble(sqCalParams["NarrowN2Multiplicand" + calInfo.Suffix]);
                narrowNMultiplicand = Convert.ToDouble(sqCalParams["NarrowNMultiplicand" + calInfo.Suffix]);
                mediumOffsetmultiplicand = Convert.ToDouble(sqCalParams["MediumOffsetMultiplicand" + calInfo.Suffix]);
                mediumOffsetAddend = Convert.ToDouble(sqCalParams["MediumOffsetAddend" + calInfo.Suffix]);
                mediumN2Multiplicand = Convert.ToDouble(sqCalParams["MediumN2Multiplicand" + calInfo.Suffix]);
                mediumNMultiplicand = Convert.ToDouble(sqCalParams["MediumNMultiplicand" + calInfo.Suffix]);
                wideOffsetmultiplicand = Convert.ToDouble(sqCalParams["WideOffsetMultiplicand" + calInfo.Suffix]);
                wideOffsetAddend = Convert.ToDouble(sqCalParams["WideOffsetAddend" + calInfo.Suffix]);
                wideN2Multiplicand = Convert.ToDouble(sqCalParams["WideN2Multiplicand" + calInfo.Suffix]);
                wideNMultiplicand = Convert.ToDouble(sqCalParams["WideNMultiplicand" + calInfo.Suffix]);
                histogramNarrow8dB = Convert.ToInt32(sqCalParams["HystNB8dB" + calInfo.Suffix]);
                histogramNarrow12dB = Convert.ToInt32(sqCalParams["HystNB12dB" + calInfo.Suffix]);
                histogramNarrow20dB = Convert.ToInt32(sqCalParams["HystNB20dB" + calInfo.Suffix]);
                histogramMedium8dB = Convert.ToInt32(sqCalParams["HystMB8dB" + calInfo.Suffix]);
                histogramMedium12dB = Convert.ToInt32(sqCalParams["HystMB12dB" + calInfo.Suffix]);
                histogramMedium20dB = Convert.ToInt32(sqCalParams["HystMB20dB" + calInfo.Suffix]);
                histogramWide8dB = Convert.ToInt32(sqCalParams["HystWB8dB" + calInfo.Suffix]);
                histogramWide12dB = Convert.ToInt32(sqCalParams["HystWB12dB" + calInfo.Suffix]);
                histogramWide20dB = Convert.ToInt32(sqCalParams["HystWB20dB" + calInfo.Suffix]);
        
                if (factorySuppliedNoiseMeasurement == 0.0)
                {
                    // The limit check applies only to measured noise. An out-of-range value
                    // notifies the user and returns before any table is written.
                    if (averageNoise < avgNoiseMin || averageNoise > avgNoiseMax)
                    {
                        tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.Info_MeasuredNoiseOutOfRange);
                        return;
                    }
                }
                // For each band, an offset is calN4 = noise × multiplicand + addend. The noise
                // points are then N2·n² + N·n + offset at n = 8 (64) and n = 20 (400). Example:
                // noise 40, multiplicand 0.5 and addend 2 give an offset of 22. With N2 = 0.1 and
                // N = 1, that gives 6.4 + 8 + 22 = 36.4 at 8 and 40 + 20 + 22 = 82 at 20. calN4 is
                // reused for each band, so each band's two points must be computed before the next
                // band overwrites it.
                calN4 = (averageNoise * narrowOffsetmultiplicand) + narrowOffsetAddend;
                narrowNoiseCal04 = (64.0 * narrowN2Multiplicand) + (8.0 * narrowNMultiplicand) + calN4;
                narrowNoiseCal20 = (400.0 * narrowN2Multiplicand) + (20.0 * narrowNMultiplicand) + calN4;
                calN4 = (averageNoise * mediumOffsetmultiplicand) + mediumOffsetAddend;
                mediumNoiseCal04 = (64.0 * mediumN2Multiplicand) + (8.0 * mediumNMultiplicand) + calN4;
                mediumNoiseCal20 = (400.0 * mediumN2Multiplicand) + (20.0 * mediumNMultiplicand) + calN4;
                calN4 = (averageNoise * wideOffsetmultiplicand) + wideOffsetAddend;
                wideNoiseCal04 = (64.0 * wideN2Multiplicand) + (8.0 * wideNMultiplicand) + calN4;
                wideNoiseCal20 = (400.0 * wideN2Multiplicand) + (20.0 * wideNMultiplicand) + calN4;
                // Each multiband index owns three consecutive 1-based hysteresis slots per band.
                // For example, index 2 writes slots 7, 8 and 9.
                baseTable = calInfo.Index * 3;

                provider.Items[(int)TableId.CAL_SQUELCH_HISTERESIS_NARROW_BAND]["CAL_SQUELCH_HISTERESIS_NARROW_BAND"].set_ValueLong(baseTable + 1, histogramNarrow8dB);
                provider.Items[(int)TableId.CAL_SQUELCH_HISTERESIS_NARROW_BAND]["CAL_SQUELCH_HISTERESIS_NARROW_BAND"].set_ValueLong(baseTable + 2, histogramNarrow12dB);
                provider.Items[(int)TableId.CAL_SQUELCH_HISTERESIS_NARROW_BAND]["CAL_SQUELCH_HISTERESIS_NARROW_BAND"].set_ValueLong(baseTable + 3, histogramNarrow20dB);
                provider.Items[(int)TableId.CAL_SQUELCH_HISTERESIS_MEDIUM_BAND]["CAL_SQUELCH_HISTERESIS_MEDIUM_BAND"].set_ValueLong(baseTable + 1, histogramMedium8dB);
                provider.Items[(int)TableId.CAL_SQUELCH_HISTERESIS_MEDIUM_BAND]["CAL_SQUELCH_HISTERESIS_MEDIUM_BAND"].set_ValueLong(baseTable + 2, histogramMedium12dB);
                provider.Items[(int)TableId.CAL_SQUELCH_HISTERESIS_MEDIUM_BAND]["CAL_SQUELCH_HISTERESIS_MEDIUM_BAND"].set_ValueLong(baseTable + 3, histogramMedium20dB);
                provider.Items[(int)TableId.CAL_SQUELCH_HISTERESIS_WIDE_BAND]["CAL_SQUELCH_HISTERESIS_WIDE_BAND"].set_ValueLong(baseTable + 1, histogramWide8dB);
                provider.Items[(int)TableId.CAL_SQUELCH_HISTERESIS_WIDE_BAND]["CAL_SQUELCH_HISTERESIS_WIDE_BAND"].set_ValueLong(baseTable + 2, histogramWide12dB);
                provider.Items[(int)TableId.CAL_SQUELCH_HISTERESIS_WIDE_BAND]["CAL_SQUELCH_HISTERESIS_WIDE_BAND"].set_ValueLong(baseTable + 3, histogramWide20dB);
            }

            // Negative results are clamped to zero before rounding, so the readings table never
            // receives a negative value.
            if (wideNoiseCal04 < 0.0) { wideNoiseCal04 = 0.0; }
            if (wideNoiseCal20 < 0.0) { wideNoiseCal20 = 0.0; }
            if (mediumNoiseCal04 < 0.0) { mediumNoiseCal04 = 0.0; }
            if (mediumNoiseCal20 < 0.0) { mediumNoiseCal20 = 0.0; }
            if (narrowNoiseCal04 < 0.0) { narrowNoiseCal04 = 0.0; }
            if (narrowNoiseCal20 < 0.0) { narrowNoiseCal20 = 0.0; }

            // For radios outside that family, all six calibration-point fields (a to f) in item 1
            // are set to 8 and 20 alternately. These match the n values used in the quadratic
            // above.
            if (!tier.IsTmbTmcTpdTpgTphCal())
            {
                provider.Items[(int)TableId.DB_MUTE_NOISE_CAL_PTS]["DB_MUTE_NOISE_CAL_PTS_a"].set_ValueLong(1,  8);
                provider.Items[(int)TableId.DB_MUTE_NOISE_CAL_PTS]["DB_MUTE_NOISE_CAL_PTS_b"].set_ValueLong(1, 20);
                provider.Items[(int)TableId.DB_MUTE_NOISE_CAL_PTS]["DB_MUTE_NOISE_CAL_PTS_c"].set_ValueLong(1,  8);
                provider.Items[(int)TableId.DB_MUTE_NOISE_CAL_PTS]["DB_MUTE_NOISE_CAL_PTS_d"].set_ValueLong(1, 20);
                provider.Items[(int)TableId.DB_MUTE_NOISE_CAL_PTS]["DB_MUTE_NOISE_CAL_PTS_e"].set_ValueLong(1,  8);
                provider.Items[(int)TableId.DB_MUTE_NOISE_CAL_PTS]["DB_MUTE_NOISE_CAL_PTS_f"].set_ValueLong(1, 20);
            }

            baseTable = calInfo.Index * 6; // write 3 bands, each with 2 noise calibration values.

            // Slots run narrow 8, narrow 20, medium 8, medium 20, wide 8, wide 20. For example,
            // index 1 fills slots 7 to 12. Each value is rounded to zero decimals with
            // CommonGlobals.Round before the int conversion.
            provider.Items[(int)TableId.CAL_MUTE_NOISE_READINGS]["CAL_MUTE_NOISE_READINGS"].set_ValueLong(baseTable + 1, Convert.ToInt32(CommonGlobals.Round(narrowNoiseCal04, 0)));
            provider.Items[(int)TableId.CAL_MUTE_NOISE_READINGS]["CAL_MUTE_NOISE_READINGS"].set_ValueLong(baseTable + 2, Convert.ToInt32(CommonGlobals.Round(narrowNoiseCal20, 0)));
            provider.Items[(int)TableId.CAL_MUTE_NOISE_READINGS]["CAL_MUTE_NOISE_READINGS"].set_ValueLong(baseTable + 3, Convert.ToInt32(CommonGlobals.Round(mediumNoiseCal04, 0)));
            provider.Items[(int)TableId.CAL_MUTE_NOISE_READINGS]["CAL_MUTE_NOISE_READINGS"].set_ValueLong(baseTable + 4, Convert.ToInt32(CommonGlobals.Round(mediumNoiseCal20, 0)));
            provider.Items[(int)TableId.CAL_MUTE_NOISE_READINGS]["CAL_MUTE_NOISE_READINGS"].set_ValueLong(baseTable + 5, Convert.ToInt32(CommonGlobals.Round(wideNoiseCal04, 0)));
            provider.Items[(int)TableId.CAL_MUTE_NOISE_READINGS]["CAL_MUTE_NOISE_READINGS"].set_ValueLong(baseTable + 6, Convert.ToInt32(CommonGlobals.Round(wideNoiseCal20, 0)));

            // Only a measured calibration notifies completion with an OK style and sends command
            // 26. Its reply is not checked.
            if (factorySuppliedNoiseMeasurement == 0.0)
            {
                tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.Info_MuteCalibrationComplete, NotifyStyle.Ok);
                tier.Messenger.CctmCommand(26);
            }
        }

        public static Boolean TestShutdown(ICalTier tier)
        {
            // Returns false only when command 402 with "0" gets a null reply.
            if (tier.Messenger.CctmCommand(402, "0") == null) return false;
            return true;
        }
    }
}
