/*
 * Calibrates the AD6521 voltage reference offset by trial register writes: command 45 is sent a
 * register value and command 46 returns an integer reading, which is compared with the
 * AD6521_Vsupply_ref field multiplied by 1000. CalibrateAD6521VoltageRef first reads at offset 0
 * and then at plus or minus 16, which gives the reading change per register count. From that it
 * computes the offset, checks the result to within 1 percent and stores it. TestInitialisation
 * seeds the reference field that the calibration later reads, so it must run first.
 */
using System;
using Types;

namespace Tiers.CalTmaPrinefen
{
    static class CalAD6521
    {
        public static void CalibrateAD6521VoltageRef(ITier tier)
        {
            double ad6521_Vsupply_ref = 0;
            double step = 0;
            int Value1 = 0;
            int Value2 = 0;
            string[] cctmResult = null;
            int Index = 0;
            int TargetValue = 0;
            double percentRange = 0;

            ad6521_Vsupply_ref = Convert.ToDouble(tier.CurrentProvider.get_Field("AD6521_Vsupply_ref").get_ValueString(1));

            if (tier.Messenger.CctmCommand(45, Convert.ToString(0)) == null)
            {
                return;
            }
            cctmResult = tier.Messenger.CctmCommand(46);
            if (cctmResult == null)
            {
                return;
            }
            Value1 = Convert.ToInt32(cctmResult[0]);

            // The probe moves toward the target. It goes up by 16 when the first reading is at or
            // below the reference and down by 16 when it is above.
            if (Value1 <= (ad6521_Vsupply_ref * 1000))
            {
                cctmResult = tier.Messenger.CctmCommand(45, Convert.ToString(16));
            }
            else
            {
                cctmResult = tier.Messenger.CctmCommand(45, Convert.ToString(-16));
            }
            if (cctmResult == null)
            {
                return;
            }
            cctmResult = tier.Messenger.CctmCommand(46);
            if (cctmResult == null)
            {
                return;
            }
            Value2 = Convert.ToInt32(cctmResult[0]);
            // Step is the reading change per register count, taken as a magnitude; e.g. readings
            // 7300 and 7460 give 160 / 16 = 10. A zero step means the probe changed nothing, and
            // the calibration stops.
            step = Math.Abs(Value1 - Value2) / 16.0;
            if (step == 0)
            {
                tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.cal_Command46FailureDuringAd6521VoltageReferenceCalibrationTest, NotifyStyle.Error);
                return;
            }
            // Continuing the example with a 7.5 reference: floor((7500 - 7300) / 10) = 20, the
            // register value expected to bring the reading to 7500.
            Index = Convert.ToInt32(Math.Floor(((ad6521_Vsupply_ref * 1000) - Convert.ToDouble(Value1)) / step));

            // Offsets outside -24 to 25 are rejected before anything is written to the radio.
            if (Index < -24 || Index > 25)
            {
                tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.cal_Ad6521VoltageReferenceCalibrationFailedBecauseOfAnOutOfRangeReferenceCalibrationRegisterValueThe, NotifyStyle.Error);
                return;
            }
            if (tier.Messenger.CctmCommand(45, Convert.ToString(Index)) == null)
            {
                return;
            }
            cctmResult = tier.Messenger.CctmCommand(46);
            if (cctmResult == null)
            {
                return;
            }
            TargetValue = Convert.ToInt32(cctmResult[0]);
            // The tolerance is 1 percent of the scaled reference; for 7.5 that is 75, so the final
            // reading must lie in 7425 to 7575 inclusive.
            percentRange = ad6521_Vsupply_ref * 1000 * 0.01;
            if (TargetValue < ad6521_Vsupply_ref * 1000 - percentRange | TargetValue > ad6521_Vsupply_ref * 1000 + percentRange)
            {
                tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.cal_Ad6521VoltageReferenceCalibrationFailedBecauseTheInternalVoltageMeasurementWasNotCloseToTheEnter, NotifyStyle.Error);
                return;
            }
            // Only a checked offset is stored; every failure path returns earlier without touching
            // this field.
            tier.CurrentProvider.Items[70]["CAL_AD6521_VOLTAGE_REFERENCE_OFFSET"].set_ValueLong(1, Index);
            tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.cal_Ad6521VoltageReferenceCalibrationComplete, NotifyStyle.Success);
        }

        public static void TestInitialisation(ITier tier)
        {
            // TMA and PRINEFEN tiers default to a 7.5 V supply reference; every other tier defaults to
            // 13.8 V.
            string value = (tier.CurrentTierInfo.TierType == Types.TierType.TMA || tier.CurrentTierInfo.TierType == Types.TierType.PRINEFEN) ? "7.5" : "13.8";
            tier.CurrentProvider.get_Field("AD6521_Vsupply_ref").set_ValueString(1, value);
        }
    }
}
