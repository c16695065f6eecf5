/*
 * Runs the TCXO and VCO/VCXO calibration steps over CCTM commands and records the results in
 * partition 43 of the current provider. TestInitialisation tunes the radio and, when a calibration
 * database version gate passes, sends command 402 with "1" and then "3". TestShutdown sends 402
 * with "0" under the same gate. CalibrateTCXO sends the test frequency in hertz and turns the
 * reply into primary and secondary Rx/Tx offsets, either through one of two formula helpers or by
 * negating raw values. It stores those offsets in every record and then sends them back with
 * commands 300 and 371. CalibrateVCOModDeviation copies the test frequency tables into the
 * database and stores the M3 numerator that command 298 returns.
 */
namespace Tiers.CalTmaPrinefen
{
    using System;

    using Garteno.Utilities;

    using TerminalSupportSoftwareResources.Properties;

    using Types;
    using Types.Vector;

    using XpaCore;

    internal static class CalTcxoVcoModDeviation
    {
        /// <summary>
        /// Index into provider.Items; every database field that this class reads or writes lives in
        /// this partition.
        /// </summary>
        private const int CalibrationPartition = 43;

        /// <summary>
        /// For tiers outside the TMB/TMC/TPD/TPG/TPH group, command 402 is sent only when the
        /// radio's calibration database version parses to at least this value.
        /// </summary>
        private const int MinCalDatabaseVersion = 83;

        /// <summary>
        /// Run the TCXO calibration.
        /// </summary>
        /// <param name="tier">The current tier.</param>
        public static void CalibrateTCXO(ICalTier tier)
        {
            // The table value is in megahertz and is scaled to hertz before sending, so "10"
            // becomes "10000000".
            string tCXOTestFreq = tier.CalParameters.GetTableForConnectedRadio(tier, "cttTCXOTestFreq")["TCXOTestFreq"];
            tCXOTestFreq = (Convert.ToDouble(tCXOTestFreq) * 1000000).ToString();
            // tcxoResultPtr2 holds the primary Rx/Tx offsets and tcxoPair2 the secondary pair. The
            // secondary pair stays (0, 0) unless the reply has five or six values.
            RxTxResult tcxoResultPtr2 = null;
            RxTxResult tcxoPair2 = new RxTxResult(0, 0);
            string multiBandParam = string.Empty;

            var multibandInfo = TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultibandInfo;
            int commandCode;
            IProvider provider = tier.CurrentProvider;
            // The tier group chooses both the command code (297 or 299) and, later, which offset
            // formula is used.
            if (TierTypeProperties.IsTmbTmcTpdTpgTphCal(tier))
            {
                commandCode = 297;
            }
            else
            {
                commandCode = 299;
            }

            // Multiband radios get an extra " 1" argument appended after the frequency.
            if (multibandInfo.IsMultiband)
            {
                multiBandParam = " 1";
            }

            // A null reply ends the calibration before anything is written to the database.
            string[] CctmTCXOResult = tier.Messenger.CctmCommand(commandCode, tCXOTestFreq + multiBandParam, Resources.cal_TcxoTestFailedRssiSignalStrengthTooLowCheckTheRfSignalLineOrIncreaseThePowerBy10To15Dbm);
            if (CctmTCXOResult == null)
            {
                return;
            }

            VLong tcxoResultPtr;
            VLong tcxoResultTx;

            string tcxoStringToSend;

            // Replies of seven or more values go through a formula helper. Shorter replies carry
            // ready-made offsets that are negated.
            if (CctmTCXOResult.Length >= 7)
            {
                // Both converters read index 7, so a reply of exactly seven values cannot be used.
                if (CctmTCXOResult.Length < 8)
                {
                    tier.Messenger.Notify(
                        Resources.cal_TcxoCalibrationFailed_Tk0_RespondedWithOnly_Tk1_Values,
                        NotifyStyle.Error,
                        commandCode.ToString(),
                        CctmTCXOResult.Length.ToString());
                    return;
                }

                if (TierTypeProperties.IsTmbTmcTpdTpgTphCal(tier))
                {
                    // Scales reply value 5 before it is passed as the helper's iF4Value; for
                    // example, 32767 gives 32767 * 10275 / 32767000 = 10.275.
                    double bitsFreqErrorRangeTCXO = (Convert.ToDouble(CctmTCXOResult[5]) * 10275) / 32767000d;

                    var calTable = tier.CalParameters.GetTableForConnectedRadio(tier, "cttTCXOTestFreq");
                    string digitalFormula = calTable["DigitalFormula"];
                    bool hasDds = Convert.ToBoolean(calTable["HasDDS"]);
                    // The helper uses FCLFreq only when HasDDS is true.
                    double fclFrequency = Convert.ToDouble(tier.CalParameters.GetTableForConnectedRadio(tier, "BandLimits")["FCLFreq"]);

                    tcxoResultPtr2 = CalculateTCXOCalOffsetsTmbTpd(CctmTCXOResult, bitsFreqErrorRangeTCXO, digitalFormula, hasDds, fclFrequency);
                }
                else
                {
                    var calTable = tier.CalParameters.GetTableForConnectedRadio(tier, "ctcTCXOConstants");
                    double bitsFreqErrorRange = Convert.ToDouble(calTable["BitsFreqErrorRange"]);
                    double numSamples = Convert.ToDouble(calTable["NumSamples"]);
                    double hzFreqErrorRange = Convert.ToDouble(calTable["HzFreqErrorRange"]);

                    tcxoResultPtr2 = CalculateTCXOCalOffsetsTmaPrinefen(CctmTCXOResult, bitsFreqErrorRange, numSamples, hzFreqErrorRange);
                }
            }
            else
            {
                // With five or six values, values 0 and 2 are negated into the primary and
                // secondary pairs, with Rx and Tx equal; for example, "-15" gives 15 for both.
                // int.Parse throws on text that is not an integer.
                if (CctmTCXOResult.Length >= 5)
                {
                    int negatedOffset = int.Parse(CctmTCXOResult[0]) * -1;
                    tcxoResultPtr2 = new RxTxResult(negatedOffset, negatedOffset);
                    
                    int negatedOffset2 = int.Parse(CctmTCXOResult[2]) * -1;
                    tcxoPair2 = new RxTxResult(negatedOffset2, negatedOffset2);
                }
                else
                {
                    // Three or four values yield only the primary pair, from value 0. Fewer than
                    // three values is reported as an error.
                    if (CctmTCXOResult.Length >= 3)
                    {
                        int negatedOffset = int.Parse(CctmTCXOResult[0]) * -1;
                        tcxoResultPtr2 = new RxTxResult(negatedOffset, negatedOffset);
                    }
                    else
                    {
                        tier.Messenger.Notify(
                            Resources.cal_TcxoCalibrationFailed_Tk0_RespondedWithOnly_Tk1_Values,
                            NotifyStyle.Error,
                            commandCode.ToString(),
                            CctmTCXOResult.Length.ToString());
                        return;
                    }
                }
            }

            // Each list holds two entries, primary then secondary, so the Rx and Tx fields each
            // receive [primary, secondary].
            VLong tmpTCxoResultPtr = new VLong();
            tmpTCxoResultPtr.Add(tcxoResultPtr2.RxValue);
            tmpTCxoResultPtr.Add(tcxoPair2.RxValue);
            tcxoResultPtr = tmpTCxoResultPtr;

            VLong tmpTcxoResultTx = new VLong();
            tmpTcxoResultTx.Add(tcxoResultPtr2.TxValue);
            tmpTcxoResultTx.Add(tcxoPair2.TxValue);
            tcxoResultTx = tmpTcxoResultTx;

            // Records are numbered from 1, so the loop runs through RecordCount inclusive and
            // writes the same lists to the CAL_ and DB_ fields of each record.
            for (int i = 1; i <= provider.Items[CalibrationPartition].RecordCount; i++)
            {
                provider.Items[CalibrationPartition]["CAL_RX_TCXO"].set_ValueNumList(i, tcxoResultPtr);
                provider.Items[CalibrationPartition]["CAL_TX_TCXO"].set_ValueNumList(i, tcxoResultTx);

                provider.Items[CalibrationPartition]["DB_RX_TCXO"].set_ValueNumList(i, tcxoResultPtr);
                provider.Items[CalibrationPartition]["DB_TX_TCXO"].set_ValueNumList(i, tcxoResultTx);
            }

            // Update tcxo values decodings.
            TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultiband.TransformTcxoValuesToUi(provider, 1);

            // Program volatile values to radio.
            if (CctmTCXOResult.Length == 5)
            {
                // Only a reply of exactly five values sends four numbers: primary Rx and Tx, then
                // secondary Rx and Tx. Every other length, including six, sends only the primary
                // Rx value.
                tcxoStringToSend = string.Format(
                    "{0} {1} {2} {3}",
                    tcxoResultPtr2.RxValue,
                    tcxoResultPtr2.TxValue,
                    tcxoPair2.RxValue,
                    tcxoPair2.TxValue);
            }
            else
            {
                tcxoStringToSend = string.Format(
                    "{0}",
                    tcxoResultPtr2.RxValue);
            }

            // The offsets are already stored in the provider at this point. A null reply here
            // therefore returns with the database fields changed, but without command 371 or the
            // completion notice.
            string[] test = tier.Messenger.CctmCommand(
                300,
                tcxoStringToSend,
                Resources.cal_TcxoCalibrationOffsetNotConfirmedOrRssiSignalStrengthTooLowCheckTheRfSignalLineOrIncreaseThePowe);

            if (test == null)
            {
                return;
            }

            // Command 371 receives the primary Rx and Tx separated by a space and is given no
            // failure text. A null reply is reported by the explicit error notice below.
            string[] calibrationResult = tier.Messenger.CctmCommand(
                371,
                tcxoResultPtr2.RxValue + " " + tcxoResultPtr2.TxValue,
                string.Empty);

            if (calibrationResult == null)
            {
                tier.Messenger.Notify(
                    Resources.cal_TcxoCalibrationFailedFailureToAssignAccurateVolatileRxAndTxTcxoCalOffsetsToRadioWith371Command,
                    NotifyStyle.Error);
                return;
            }

            tier.Messenger.Notify(Resources.cal_TcxoCalibrationComplete, NotifyStyle.Info);
        }

        /// <summary>
        /// Works out the actual frequency calibration for the VCO Modulate and VCXO Deviation
        /// </summary>
        /// <param name="tier">The current tier</param>
        public static void CalibrateVCOModDeviation(ICalTier tier)
        {
            IProvider provider = tier.CurrentProvider;

            // VCO Modulate target frequencies
            var vcoFreqIndexToName =
                tier.CalParameters.GetTableForConnectedRadio(tier, "ctfVCOTestFreqs");
            // Each target F0 to F8 from ctfVCOTestFreqs goes into record 1 of its matching
            // DB_VCO_FREQ_CAL_PTS field. Convert.ToInt32 throws if an entry is not integer text.
            provider.Items[CalibrationPartition]["DB_VCO_FREQ_CAL_PTS_0"].set_ValueLong(1, Convert.ToInt32(vcoFreqIndexToName["F0"]));
            provider.Items[CalibrationPartition]["DB_VCO_FREQ_CAL_PTS_1"].set_ValueLong(1, Convert.ToInt32(vcoFreqIndexToName["F1"]));
            provider.Items[CalibrationPartition]["DB_VCO_FREQ_CAL_PTS_2"].set_ValueLong(1, Convert.ToInt32(vcoFreqIndexToName["F2"]));
            provider.Items[CalibrationPartition]["DB_VCO_FREQ_CAL_PTS_3"].set_ValueLong(1, Convert.ToInt32(vcoFreqIndexToName["F3"]));
            provider.Items[CalibrationPartition]["DB_VCO_FREQ_CAL_PTS_4"].set_ValueLong(1, Convert.ToInt32(vcoFreqIndexToName["F4"]));
            provider.Items[CalibrationPartition]["DB_VCO_FREQ_CAL_PTS_5"].set_ValueLong(1, Convert.ToInt32(vcoFreqIndexToName["F5"]));
            provider.Items[CalibrationPartition]["DB_VCO_FREQ_CAL_PTS_6"].set_ValueLong(1, Convert.ToInt32(vcoFreqIndexToName["F6"]));
            provider.Items[CalibrationPartition]["DB_VCO_FREQ_CAL_PTS_7"].set_ValueLong(1, Convert.ToInt32(vcoFreqIndexToName["F7"]));
            provider.Items[CalibrationPartition]["DB_VCO_FREQ_CAL_PTS_8"].set_ValueLong(1, Convert.ToInt32(vcoFreqIndexToName["F8"]));

            var vcxoFreqIndexToName =
                tier.CalParameters.GetTableForConnectedRadio(tier, "ctfVCXOTestFreqs");
            // Only F0 to F4 are copied for the VCXO offset points.
            provider.Items[CalibrationPartition]["DB_VCXO_OFFSET_CAL_PTS_0"].set_ValueLong(1, Convert.ToInt32(vcxoFreqIndexToName["F0"]));
            provider.Items[CalibrationPartition]["DB_VCXO_OFFSET_CAL_PTS_1"].set_ValueLong(1, Convert.ToInt32(vcxoFreqIndexToName["F1"]));
            provider.Items[CalibrationPartition]["DB_VCXO_OFFSET_CAL_PTS_2"].set_ValueLong(1, Convert.ToInt32(vcxoFreqIndexToName["F2"]));
            provider.Items[CalibrationPartition]["DB_VCXO_OFFSET_CAL_PTS_3"].set_ValueLong(1, Convert.ToInt32(vcxoFreqIndexToName["F3"]));
            provider.Items[CalibrationPartition]["DB_VCXO_OFFSET_CAL_PTS_4"].set_ValueLong(1, Convert.ToInt32(vcxoFreqIndexToName["F4"]));

            // TMB/TPD/TPG/TPH specific stuff.
            if (TierTypeProperties.IsTmbTmcTpdTpgTphCal(tier))
            {
                // KVco Sanity Check values
                var kVcoSanityCheck = tier.CalParameters.GetTableForConnectedRadio(tier, "cvCscVCOSanityCheckVals");
                // The indexes are shifted by one: SanityCheck0 lands in
                // DB_KVCO_SANITY_CHECK_VALS_1 and SanityCheck7 in DB_KVCO_SANITY_CHECK_VALS_8.
                provider.Items[CalibrationPartition]["DB_KVCO_SANITY_CHECK_VALS_1"].set_ValueLong(1, Convert.ToInt32(kVcoSanityCheck["SanityCheck0"]));
                provider.Items[CalibrationPartition]["DB_KVCO_SANITY_CHECK_VALS_2"].set_ValueLong(1, Convert.ToInt32(kVcoSanityCheck["SanityCheck1"]));
                provider.Items[CalibrationPartition]["DB_KVCO_SANITY_CHECK_VALS_3"].set_ValueLong(1, Convert.ToInt32(kVcoSanityCheck["SanityCheck2"]));
                provider.Items[CalibrationPartition]["DB_KVCO_SANITY_CHECK_VALS_4"].set_ValueLong(1, Convert.ToInt32(kVcoSanityCheck["SanityCheck3"]));
                provider.Items[CalibrationPartition]["DB_KVCO_SANITY_CHECK_VALS_5"].set_ValueLong(1, Convert.ToInt32(kVcoSanityCheck["SanityCheck4"]));
                provider.Items[CalibrationPartition]["DB_KVCO_SANITY_CHECK_VALS_6"].set_ValueLong(1, Convert.ToInt32(kVcoSanityCheck["SanityCheck5"]));
                provider.Items[CalibrationPartition]["DB_KVCO_SANITY_CHECK_VALS_7"].set_ValueLong(1, Convert.ToInt32(kVcoSanityCheck["SanityCheck6"]));
                provider.Items[CalibrationPartition]["DB_KVCO_SANITY_CHECK_VALS_8"].set_ValueLong(1, Convert.ToInt32(kVcoSanityCheck["SanityCheck7"]));
            }

            // Uses the same megahertz-to-hertz scaling as CalibrateTCXO.
            string tCXOTestFreq = tier.CalParameters.GetTableForConnectedRadio(tier, "cttTCXOTestFreq")["TCXOTestFreq"];
            tCXOTestFreq = (Convert.ToDouble(tCXOTestFreq) * 1000000).ToString();

            string[] ctcVCOErrorValues = tier.Messenger.CctmCommand(298, tCXOTestFreq,
                Resources.cal_VcoTestFailedSignalStrengthMayBeTooLowTheVcoLockCheckFailedOrVerificationOfResultFailed);

            if (ctcVCOErrorValues == null)
            {
                // On a null reply the default M3 numerator from BandLimits is still written, and
                // the message goes out as an Info notice rather than an error.
                int defaultM3Numerator = Convert.ToInt32(tier.CalParameters.GetTableForConnectedRadio(tier, "BandLimits")["M3_Numerator"]);
                provider.Items[CalibrationPartition]["DB_CALIBRATED_M3_NUMERATOR"].set_ValueLong(1, defaultM3Numerator);
                tier.Messenger.Notify(
                    string.Format(Resources.cal_VcoCalibrationFailedM3NumeratorBeingWrittenAsDefault_Tk0_, defaultM3Numerator), 
                    NotifyStyle.Info);
                return;
            }

            // Only the first reply value is used.
            provider.Items[CalibrationPartition]["DB_CALIBRATED_M3_NUMERATOR"].set_ValueLong(1, Convert.ToInt32(ctcVCOErrorValues[0]));

            tier.Messenger.Notify(Resources.cal_VcoModDeviationCalibrationComplete, NotifyStyle.Info);
        }

        /// <summary>
        /// Needs at least eight reply values (indices 0 to 7). The Tx offset is the rounded error
        /// (math1 + math2 - freqErrorXO) / (a + b), where a = kFine / (2 * nRange) and b = nCoarse
        /// / nCounts. The Rx offset multiplies that error by 1 + a / b, which reduces to the
        /// numerator divided by b alone. For example, kFine 2, nRange 1, nCoarse 1 and nCounts 1
        /// give a = b = 1, so Rx is twice Tx before rounding.
        /// </summary>
        internal static RxTxResult CalculateTCXOCalOffsetsTmaPrinefen(
            string[] cctmTCXOResult,
            double bitsFreqErrorRange,
            double numSamples,
            double hzFreqErrorRange)
        {
            double nCounts = Convert.ToDouble(cctmTCXOResult[0]);
            double nRange = Convert.ToDouble(cctmTCXOResult[1]);
            double nCoarse = Convert.ToDouble(cctmTCXOResult[2]);
            double kFine = Convert.ToDouble(cctmTCXOResult[3]);
            double freqErrorXO = Convert.ToDouble(cctmTCXOResult[4]);
            double freqErrorDDS = Convert.ToDouble(cctmTCXOResult[5]);
            double freqDefect = Convert.ToDouble(cctmTCXOResult[6]);
            double f = Convert.ToDouble(cctmTCXOResult[7]);

            double math1;
            double math2;
            double tcxoErrorXODDS;

            // math1 scales the DDS frequency error by the ratio of the two table ranges and
            // divides by the sample count.
            math1 = ((freqErrorDDS * hzFreqErrorRange) / (numSamples * bitsFreqErrorRange));
            math2 = (((kFine / (2 * nRange)) * f) - 64000 + ((nCoarse / nCounts) * (f + 12000 + freqDefect)));

            tcxoErrorXODDS = (math1 + (math2 - freqErrorXO)) / ((kFine / (2 * nRange)) + (nCoarse / nCounts));

            return new RxTxResult(
                Convert.ToInt32(CommonGlobals.Round(tcxoErrorXODDS * (1 + ((kFine * nCounts) / (2 * nRange * nCoarse))), 0)),
                Convert.ToInt32(CommonGlobals.Round(tcxoErrorXODDS, 0)));
        }

        /// <summary>
        /// Reads reply values 0 to 4 and 7; values 5 and 6 are not read here. iF4Value is the
        /// scaled value computed in CalibrateTCXO. The Rx and Tx results are identical:
        /// detectedFreqInHz minus calOffset, rounded.
        /// </summary>
        internal static RxTxResult CalculateTCXOCalOffsetsTmbTpd(
            string[] cctmTCXOResult,
            double iF4Value,
            string digitalFormula,
            bool hasDds,
            double fclFrequency)
        {
            double iFref = Convert.ToDouble(cctmTCXOResult[0]);
            double detectedFreqInBits = Convert.ToDouble(cctmTCXOResult[1]);
            int detectedFreqInCrf = Convert.ToInt32(cctmTCXOResult[2]);
            double nCrf = Convert.ToDouble(cctmTCXOResult[3]);
            double freqSynthRef = Convert.ToDouble(cctmTCXOResult[4]);
            double detectedFreqInHz = Convert.ToDouble(cctmTCXOResult[7]);

            double deltaFreqsHz = 0;
            double formula = 0;
            double calOffset = 0;

            // NDxC = 256
            const double nDxC = 256;

            // NrfC = 270
            const int nRFC = 270;

            // DAC resolution = 0.8333384...
            const double dacResolution = 0.8333384197515793;

            // VDAC_H = 42069
            const int vdacH = 42069;

            // VDAC_L = 35029
            const int vdacL = 35029;

            // Adds the fractional part detectedFreqInCrf / nCrf to the bit reading. The division
            // is done in double because nCrf is a double, even though detectedFreqInCrf is an int.
            double detectedFreqInHzDivByMaxValueByNRange =
               detectedFreqInBits + (detectedFreqInCrf / nCrf);

            double calConst = 0;
            // With DDS, calConst is FCLFreq divided by the detected frequency in hertz. Without
            // DDS, ABand and VHF use 0.25 plus a small term and all other formulas use 1.25 plus
            // it. For example, 256 / 270.8333384 * 0.00048828125 is about 0.00046, giving about
            // 0.25046.
            if (hasDds)
            {
                calConst = fclFrequency / detectedFreqInHz;
            }
            else if (digitalFormula == "ABand" || digitalFormula == "VHF")
            {
                calConst = 0.25 + (nDxC / (nRFC + dacResolution)) * 0.00048828125;
            }
            else
            {
                calConst = 1.25 + (nDxC / (nRFC + dacResolution)) * 0.00048828125;
            }

            // ABand and UHF add the calConst term. VHF subtracts it and reverses the sign of the
            // frequency difference. UHF uses vdacL where the others use vdacH.
            if (digitalFormula == "ABand")
            {
                deltaFreqsHz = (-iF4Value + freqSynthRef);
                formula = (
                    (nDxC / (nRFC + dacResolution)) * ((vdacH / (256d * 1024)) - (33d / 32))
                    + (calConst) * (detectedFreqInHzDivByMaxValueByNRange / iFref));
                calOffset = deltaFreqsHz / formula;
            }

            if (digitalFormula == "VHF")
            {
                deltaFreqsHz = (+iF4Value - freqSynthRef);
                formula = (
                    (nDxC / (nRFC + dacResolution)) * ((vdacH / (256d * 1024)) - (33d / 32))
                    - (calConst) * (detectedFreqInHzDivByMaxValueByNRange / iFref));
                calOffset = deltaFreqsHz / formula;
            }

            if (digitalFormula == "UHF")
            {
                if (hasDds)
                {
                    deltaFreqsHz = (-iF4Value + freqSynthRef);
                }
                else
                {
                    deltaFreqsHz = (iF4Value + freqSynthRef);
                }

                formula = (
                    (nDxC / (nRFC + dacResolution)) * ((63d / 32) - (vdacL / (256d * 1024)))
                    + (calConst) * (detectedFreqInHzDivByMaxValueByNRange / iFref));
                calOffset = deltaFreqsHz / formula;
            }

            // If digitalFormula matches none of ABand, VHF or UHF, calOffset stays 0 and the
            // result is just detectedFreqInHz rounded.
            int tcxoResultRxTx = Convert.ToInt32(CommonGlobals.Round(-(calOffset - detectedFreqInHz), 0));
            return new RxTxResult(tcxoResultRxTx, tcxoResultRxTx);
        }

        /// <summary>
        /// Prepares the radio for the TCXO and VCO tests.
        /// </summary>
        /// <param name="tier">The current tier.</param>
        public static void TestInitialisation(ICalTier tier)
        {
            var multibandInfo = TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultibandInfo;
            tier.CalParameters.GetTableForConnectedRadio(tier, "cttTCXOTestFreq");
            // The TCXO frequency field shows the table value with a " MHz" suffix, for example "10
            // MHz".
            tier.CurrentProvider.Field("TCXOFrequency").set_ValueString(
                1,
                tier.CalParameters.GetTableForConnectedRadio(tier, "cttTCXOTestFreq")["TCXOTestFreq"] + " MHz");

            // The multiband suffix selects the band-specific F0 column.
            string rxTestFreq = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfRxTestFreqs")["F0" + multibandInfo.Suffix];
            string txTestFreq = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfTxTestFreqs")["F0" + multibandInfo.Suffix];

            // Command 101 takes the Tx frequency, then the Rx frequency, then "0". A null reply
            // from it or from command 70 stops setup before any 402 command is sent.
            if (tier.Messenger.CctmCommand(101, txTestFreq + " " + rxTestFreq + " 0", string.Empty) == null)
            {
                return;
            }

            if (tier.Messenger.CctmCommand(70, "0", string.Empty) == null)
            {
                return;
            }

            // An empty database version skips both 402 commands, even for the tier group that
            // otherwise needs no version check. For other tiers, version text that is not an
            // integer throws from Convert.ToInt32.
            string calDatabaseVersion = tier.Messenger.GetLastDecodedConfigData().CalibrationDatabaseVersion;
            if (!string.IsNullOrEmpty(calDatabaseVersion))
            {
                if (TierTypeProperties.IsTmbTmcTpdTpgTphCal(tier) || Convert.ToInt32(calDatabaseVersion) >= MinCalDatabaseVersion)
                {
                    if (tier.Messenger.CctmCommand(402, "1", string.Empty) == null)
                    {
                        return;
                    }

                    // The reply to the second 402 command is not checked.
                    tier.Messenger.CctmCommand(402, "3", string.Empty);
                }
            }
        }

        /// <summary>
        /// Returns the radio to its normal state after the TCXO and VCO tests.
        /// </summary>
        /// <param name="tier">The current tier.</param>
        /// <returns>False if the radio did not accept the command.</returns>
        public static bool TestShutdown(ICalTier tier)
        {
            // Uses the same version gate as TestInitialisation, so the 402 "0" is sent exactly
            // when the setup 402 commands would have been.
            string calDatabaseVersion = tier.Messenger.GetLastDecodedConfigData().CalibrationDatabaseVersion;
            if (!string.IsNullOrEmpty(calDatabaseVersion))
            {
                if (TierTypeProperties.IsTmbTmcTpdTpgTphCal(tier) || Convert.ToInt32(calDatabaseVersion) >= MinCalDatabaseVersion)
                {
                    if (tier.Messenger.CctmCommand(402, "0", string.Empty) == null)
                    {
                        return false;
                    }
                }
            }

            // Returns true when the gate skips the command.
            return true;
        }

        /// <summary>
        /// Sets the VCXO sanity check values for early B1 band portables.
        /// </summary>
        /// <param name="tier">The current tier.</param>
        public static void SetVCXOSanityValue(ICalTier tier)
        {
            IProvider provider = tier.CurrentProvider;
            string bandDescription = tier.Messenger.GetLastDecodedConfigData().BandDescription;
            int serialNumber = tier.Messenger.GetLastDecodedConfigData().SerialNumber;
            var vcxoSanityCheck = tier.CalParameters.GetTableForConnectedRadio(tier, "cvXscVCXOSanityCheckVals");

            // Only B1 portables with a serial number below 21098274 are changed; all other radios
            // are left as they are.
            if (bandDescription == "B1" && TierTypeProperties.IsPortable(tier) && serialNumber < 21098274)
            {
                // The four table values overwrite entries 0 to 3 of the list read from record 1.
                VLong sanityValues = provider.Items[CalibrationPartition]["DB_KVCXO_SANITY_CHECK_VALS"].get_ValueNumList(1);
                sanityValues[0] = Convert.ToInt32(vcxoSanityCheck["SanityCheck0"]);
                sanityValues[1] = Convert.ToInt32(vcxoSanityCheck["SanityCheck1"]);
                sanityValues[2] = Convert.ToInt32(vcxoSanityCheck["SanityCheck2"]);
                sanityValues[3] = Convert.ToInt32(vcxoSanityCheck["SanityCheck3"]);
            }
        }
    }
}
