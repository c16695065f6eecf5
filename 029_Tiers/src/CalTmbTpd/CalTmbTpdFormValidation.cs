/*
 * Runs form-level validation by form name: the known calibration forms call TestShutdown on their
 * support object, with both gate-bias forms sharing CalFinalBias, and any other name goes to the
 * delegate validator using the feature set. UI updates on field change stay suppressed throughout.
 */
using System;
using Types;
using Garteno.DataSchema;

namespace Tiers.CalTmbTpd
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CSE0005:Namespace does not match folder structure")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CSE0008:Type name does not match filename")]

	static class CalTmbTpdFormValidation
	{
		public static bool
		FormValidationByFormName(string formName,
								 ICalTier tier,
								 ICalTier delegateTier)
		{
			/*<form_validation_block>*/
			
			bool currentState = tier.CurrentProvider.UpdateUIOnFieldChange;
			
			try
			{
				tier.CurrentProvider.UpdateUIOnFieldChange = false;
				
				// Names are matched case-sensitively here, unlike the upper-cased match in test
				// initialisation.
				switch(formName)
				{
					case "usrctlDigitalCalReceiver":
					{
						return tier.Support().ReceiverCalibration.TestShutdown(tier);
					}
					case "usrctlCalHPMClampPower":
					{
						return tier.Support().ClampPower.TestShutdown(tier);
					}
					case "usrctlCalTxPowerControl":
					{
						return tier.Support().PowerControl.TestShutdown(tier);
					}
					case "usrctlCalFinalGateBias1":
					case "usrctlCalFinalGateBias2":
					{
						return tier.Support().CalFinalBias.TestShutdown(tier);
					}
					case "usrctlCalTxDriverBiasLimit":
					{
						return tier.Support().TxDriverBiasLimit.TestShutdown(tier);
					}
					default:
					{
						return delegateTier.Validator.FormValidationByFormName(formName, FormValidationType.UseFeatureSet);
					}
				}	
			}
			finally
			{
				// Runs even when a check throws, so the saved flag is always put back.
				tier.CurrentProvider.UpdateUIOnFieldChange = currentState;
			}
			
			/*</form_validation_block>*/
		}
	}
}
