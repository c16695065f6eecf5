using Types;

namespace Tiers.TxDmr
{
	/// <summary>
	/// TxDmr specific implementation of Transformations interface.
	/// Provides implementation for 'ToUI' transformations.
	/// </summary>
	static class TxDmrTransformToUI
	{
		/// <summary>
		/// Perform transformation from database value to UI field.
		/// </summary>
		/// <param name="provider">Provider interface.</param>
		/// <param name="field">Field</param>
		/// <param name="recordNumber">Record number to operate on.</param>
		/// <returns>True if a transformation was valid and populated ui controls. Repopulation is not an
		/// indication of whether the transformation succeeded.</returns>
		public static bool TransformToUI(IProvider provider, IDbField field, int recordNumber)
		{
			// Any mapping not listed falls to default and returns false, so callers can tell the
			// field was not handled here.
			switch (field.MappingId)
			{
				// These numeric mappings and the birdie flag are claimed with no conversion, so
				// nothing is written to the screen for them.
				case 1013:
				case 1014:
				case 1015:
				case Birdie.IsBirdieChannelMappingId:
					break;
				case Sagps.MobileRadioInitiatedNotificationOfLocationUi:
					TierSupportHelpers.Support(provider).LoneWorker.TransformToUi(provider, field.UIID, recordNumber);
					break;
				default:
					return false;
			}

			// Every handled case reaches here, including those that do no work.
			return true;
		}
	}
}
