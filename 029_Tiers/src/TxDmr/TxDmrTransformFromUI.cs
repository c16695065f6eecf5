using Garteno.DataSchema;
using Garteno.Utilities;
using Types;

namespace Tiers.TxDmr
{
	/// <summary>
	/// TxDmr specific implementation of Transformations interface.
	/// Provides implementation for 'FromUI' transformations.
	/// </summary>
	static class TxDmrTransformFromUI
	{
		/// <summary>
		/// Perform transformation from UI field to database value.
		/// </summary>
		/// <param name="provider">Provider interface.</param>
		/// <param name="field">Field</param>
		/// <param name="recordNumber">Record number to operate on.</param>
		/// <returns>True if a transformation was valid and possibly repopulated ui controls. Repopulation is not an
		/// indication of whether the transformation succeeded.</returns>
		public static bool TransformFromUI(IProvider provider, IDbField field, int recordNumber)
		{
			// A true return means this tier claimed the field, whether or not anything was written
			// back; false leaves the field to whoever called this handler.
			switch (field.MappingId)
			{
				// Key and tap generation values are produced by their own actions, so edits
				// arriving from the screen are accepted without being stored here.
				case DmrEncryptionMappingIds.GenerateApplicationKey:
				case DmrEncryptionMappingIds.GenerateEffectiveEncryptionKey:
				case DmrEncryptionMappingIds.GenerateRandomNumberSeed:
				case Tap.GenerateTssiTapCode:
				case Tap.GenerateTssiTapName:
				case Tap.GenerateTssiTapCategory:
				case Tap.GenerateTssiTapInterval:
				case Tap.GenerateTssiTapRnd:
				case Tap.GenerateTssiTapTableType:
				case Tap.GenerateTssiTapTone_1:
				case Tap.GenerateTssiTapTone_2:
				case Tap.GenerateTssiTapTone_3:
				case Tap.GenerateTssiTapTone_4:
					return true;
				case Sagps.MobileRadioInitiatedNotificationOfLocationUi:
					// Only the lone worker support converts this field, using its UI identifier
					// rather than the mapped value.
					TierSupportHelpers.Support(provider).LoneWorker.TransformFromUi(provider, field.UIID, recordNumber);
					return true;
				case Birdie.IsBirdieChannelMappingId:
					// The birdie flag is recomputed for the record instead of copied from the
					// control.
					TierSupportHelpers.Support(provider).Birdie.SetIsBirdieChannel(provider, recordNumber);
					return true;
				default:
					return false;
			}
		}
	}
}
