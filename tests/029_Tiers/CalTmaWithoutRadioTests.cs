using System;
using System.Linq;
using CommandLineInterface;
using TerminalSupportSoftwareResources.Properties;
using Transformer;
using Types;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The TMA/PRINEFEN calibration tier with no radio read yet: its parameter tables are those of
    /// the tier's own model (TMA_STD is TMAB32, TMA_HP the high-power TMAB34) on the provider's band.
    /// </summary>
    public class CalTmaWithoutRadioTests
    {
        private static TransformerFacade Start(string model)
        {
            return new TransformerFacade(new DatFilePath { PrimaryDatFilePath = string.Empty, RadioAssemblyPath = "RadioAssemblyData" }, model);
        }

        private static string FirstInstruction(string model, string instructionSetId)
        {
            using (var facade = Start(model))
            {
                return facade.TransformerInterface.GetInstructions(instructionSetId).First();
            }
        }

        [Fact]
        public void InstructionsTakeTheCurrentLimitFromTheParametersOfTheTiersModel()
        {
            Assert.Equal(string.Format(Resources.cal_AdjustDigitalPowerSupplyToCurrentLimitAt_Tk0_A, "1"), FirstInstruction("TMA_STD", "FINALBIAS1_INSTRUCTIONS"));
            Assert.Equal(string.Format(Resources.cal_AdjustDigitalPowerSupplyToCurrentLimitAt_Tk0_A, "1"), FirstInstruction("TMA_STD", "TXPWRCNTRL_INSTRUCTIONS"));
        }

        [Fact]
        public void OnlyTheHighPowerModelDrivesTheTransmitterAtOneAndAHalfAmps()
        {
            Assert.Equal(string.Format(Resources.cal_AdjustDigitalPowerSupplyToCurrentLimitAt_Tk0_A, "1.5"), FirstInstruction("TMA_HP", "TXDRIVERLIMIT_INSTRUCTIONS"));
            Assert.Equal(string.Format(Resources.cal_AdjustDigitalPowerSupplyToCurrentLimitAt_Tk0_A, "1"), FirstInstruction("TMA_STD", "TXDRIVERLIMIT_INSTRUCTIONS"));
        }

        [Fact]
        public void LeavingSpecificationsLoadsTheDefaultsOfTheBand()
        {
            using (var facade = Start("TMA_STD"))
            {
                var transformer = facade.TransformerInterface;
                // A new provider: the sanity value is unset, so the defaults are due.
                Assert.Equal(0, Convert.ToInt32(transformer.GetValueByUIID("DB_KVCO_SANITY_CHECK_VALS_1", 1)));

                Assert.True(transformer.FormValidationByFormName("usrctlCalSpecifications", FormValidationType.Normal));

                // The band is H5 (400 to 470 MHz): the first transmitter test point is its bottom.
                Assert.Equal(400000000, Convert.ToInt32(transformer.GetValueByUIID("DB_SET_OF_FREQUENCY_CAL_PTSa", 1)));
                Assert.NotEqual(0, Convert.ToInt32(transformer.GetValueByUIID("DB_KVCO_SANITY_CHECK_VALS_1", 1)));
            }
        }
    }
}
