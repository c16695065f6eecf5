using System;
using System.Collections.Generic;
using Tiers.CalTmaPrinefen;
using Types;

namespace Tiers.CalTmbTpdTpg
{
    /// <summary>
    /// Voltage reference calibration of the TMB, TPD and TPG radios: the reference register is
    /// trimmed until the radio's internal supply reading matches the supply voltage entered by
    /// the technician, by the same steps as the TMA's AD6521 reference calibration, and the
    /// offset found is stored in DSDBM_EVVETIA_OFFSET.
    /// </summary>
    public partial class CalEVVETIA
    {
        private const int SetReferenceOffsetCommand = 45;
        private const int ReadSupplyVoltageCommand = 46;

        public IEnumerable<string> Instructions(ICalTier tier)
        {
            return CalInstructions.AD6521Instructions(tier);
        }

        /// <summary>
        /// Stores the offset only when the final reading is within 1% of the entered voltage.
        /// </summary>
        public void CalibrateEVVETIA(ICalTier tier)
        {
            double supplyMillivolts = Convert.ToDouble(tier.CurrentProvider.get_Field("DSDBM_PCA_FIELD_EVVETIA_VSUPPLY_REF").get_ValueString(1)) * 1000;

            // The reading at offset 0 is the baseline.
            int? baseline = SetOffsetAndRead(tier, 0);
            if (baseline == null)
            {
                return;
            }

            // A reading 16 steps toward the target gives the slope per register step.
            int? moved = SetOffsetAndRead(tier, baseline.Value <= supplyMillivolts ? 16 : -16);
            if (moved == null)
            {
                return;
            }

            double step = Math.Abs(baseline.Value - moved.Value) / 16.0;
            if (step == 0)
            {
                tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.cal_Command46FailureDuringAd6521VoltageReferenceCalibrationTest, NotifyStyle.Error);
                return;
            }

            int offset = Convert.ToInt32(Math.Floor((supplyMillivolts - baseline.Value) / step));
            if (offset < -24 || offset > 25)
            {
                tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.cal_Ad6521VoltageReferenceCalibrationFailedBecauseOfAnOutOfRangeReferenceCalibrationRegisterValueThe, NotifyStyle.Error);
                return;
            }

            int? reading = SetOffsetAndRead(tier, offset);
            if (reading == null)
            {
                return;
            }

            double tolerance = supplyMillivolts * 0.01;
            if (reading.Value < supplyMillivolts - tolerance || reading.Value > supplyMillivolts + tolerance)
            {
                tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.cal_Ad6521VoltageReferenceCalibrationFailedBecauseTheInternalVoltageMeasurementWasNotCloseToTheEnter, NotifyStyle.Error);
                return;
            }

            tier.CurrentProvider.get_Field("DSDBM_EVVETIA_OFFSET").set_ValueLong(1, offset);
            tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.cal_Ad6521VoltageReferenceCalibrationComplete, NotifyStyle.Success);
        }

        /// <summary>
        /// Sets the reference register and returns the supply reading in millivolts, or null when
        /// the radio did not answer.
        /// </summary>
        private static int? SetOffsetAndRead(ICalTier tier, int offset)
        {
            if (tier.Messenger.CctmCommand(SetReferenceOffsetCommand, Convert.ToString(offset)) == null)
            {
                return null;
            }

            string[] reply = tier.Messenger.CctmCommand(ReadSupplyVoltageCommand);
            return reply == null ? (int?)null : Convert.ToInt32(reply[0]);
        }
    }
}
