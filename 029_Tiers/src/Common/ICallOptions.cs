using JetBrains.Annotations;
using Garteno.DataSchema;
using Garteno.XpaPublicInterface;
using Types;

namespace Tiers.Common
{
    /// <summary>
    /// Call option rules that depend on trunking or simplex settings and on when values are applied
    /// to the radio.
    /// </summary>
    public interface ICallOptions : IFeatureModule
    {
		/// <summary>
		/// TDvalidated ui command receives a new tdValue in an int, we have to wait for it to be applied to the radio
		/// It causes an error in the ui if we try to read the variable before it is written.
		/// The command waits for the system reset to sort out the problem
		/// </summary>
		void TdpValidated([NotNull] IProvider provider,dsdbm_enable_t oldValue, int recordNumber);

		/// <summary>
		/// TxInterruptTimerEnable, HangTimeEnable, TxToneEnable, DelayedCharacterEnable and TxInterruptCharacter items
		/// become uneditable if trunking protocol is set to Simplex.
		/// </summary>
		bool ShouldTxInterruptFieldsBeEnabled(IProvider currentProvider, int networkRecordNumber);

		/// <summary>
		/// Verifies that the data calls are not enabled if the network is Trunked (302)
		/// </summary>
		bool ValidateCheckboxFieldRequiredByTransmissionTrunking([NotNull] IProvider provider, dsdbm_enable_t newValue);

		/// <summary>
		/// Calls Tx Compliance timer when the network transmission in trunking is changed.
		/// </summary>
		void OnTrunkingTransmissionChanged(IProvider provider, int recordNumber);

		/// <summary>
		/// Validate data call menu visible depends on the enableDataCall configuration value
		/// </summary>
		bool ValidateDataCalls(ITier tier, dsdbm_enable_t value, int recordNumber);
    }
}
