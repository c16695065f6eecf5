/*
 * Prepares a calibration form's test by dispatching on its name to the matching support object.
 * The receiver and power-control forms set their frequencies, and the receiver also its signal
 * input level, before TestInitialisation. The gate-bias forms initialise the test first and then
 * each of their four DAC sliders. The driver bias-limit form initialises and then loads its
 * current value.
 */
using System;
using Types;

namespace Tiers.CalTmbTpd
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CSE0005:Namespace does not match folder structure")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CSE0008:Type name does not match filename")]

	static class CalTmbTpdTestInitialisation
	{
		public static void
		InitialiseTest(ICalTier tier, string formName)
		{
			/*<test_initialisation_block>*/
			
			TierSupport support = tier.Support();
			
			// Upper-casing makes the match case-insensitive; a null form name throws here.
			switch(formName.ToUpperInvariant())
			{
				case "USRCTLDIGITALCALRECEIVER":
				{
					support.ReceiverCalibration.SetReceiverFrequencies(tier);
					support.ReceiverCalibration.SetReceiverSigInputLvl(tier);
					support.ReceiverCalibration.TestInitialisation(tier);
					break;
				}
				case "USRCTLCALHPMCLAMPPOWER":
				{
					support.ClampPower.TestInitialisation(tier);
					break;
				}
				case "USRCTLCALTXPOWERCONTROL":
				{
					support.PowerControl.SetPwrControlFrequencies(tier);
					support.PowerControl.TestInitialisation(tier);
					break;
				}
				case "USRCTLCALFINALGATEBIAS1":
				{
					// One CalFinalBias object serves both bias groups; only the slider identifiers
					// passed to InitialiseDac select the group, and they match those the
					// enabled-state check routes to CalFinalBias.
					support.CalFinalBias.TestInitialisation(tier);
					support.CalFinalBias.InitialiseDac(tier, "BIAS1DACSLIDERA");
					support.CalFinalBias.InitialiseDac(tier, "BIAS1DACSLIDERB");
					support.CalFinalBias.InitialiseDac(tier, "BIAS1DACSLIDERC");
					support.CalFinalBias.InitialiseDac(tier, "BIAS1DACSLIDERD");
					break;
				}
				case "USRCTLCALFINALGATEBIAS2":
				{
					support.CalFinalBias.TestInitialisation(tier);
					support.CalFinalBias.InitialiseDac(tier, "BIAS2DACSLIDERA");
					support.CalFinalBias.InitialiseDac(tier, "BIAS2DACSLIDERB");
					support.CalFinalBias.InitialiseDac(tier, "BIAS2DACSLIDERC");
					support.CalFinalBias.InitialiseDac(tier, "BIAS2DACSLIDERD");
					break;
				}
				case "USRCTLCALTXDRIVERBIASLIMIT":
				{
					support.TxDriverBiasLimit.TestInitialisation(tier);
					support.TxDriverBiasLimit.InitialiseCurrentValue(tier);
					break;
				}
				// Forms without calibration setup are ignored, not rejected.
				default:
				{
					break;
				}
			}
			/*</test_initialisation_block>*/
		}
	}
}
