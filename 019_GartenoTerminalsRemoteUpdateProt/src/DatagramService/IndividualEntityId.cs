using System;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
	/// <summary>
	/// Rule: value must be in range MinimumValue to MaxIndividualAddress.
	/// </summary>
	public class IndividualEntityId : EntityId
	{
		//
		// Public methods
		//

		public IndividualEntityId()
			: this(MinimumValue)
		{
		}

		/// <summary>
		/// Passes straight to the base constructor, which is expected to run ValidateValue, so
		/// out-of-range values throw here rather than on the wire.
		/// </summary>
		public IndividualEntityId(UInt32 value)
			: base(value)
		{
		}

		//
		// Protected methods
		//

		/// <summary>
		/// Validates the passed value against the rule about being within a discrete range.
		/// </summary>
		/// <param name="value">Value to check.</param>
		protected override void ValidateValue(UInt32 value)
		{
			// Base checks run first, so this range test only narrows what the base already
			// accepts.
			base.ValidateValue(value);

			if (value < MinimumValue ||
				value > MaxIndividualAddress)
			{
				string message = string.Format("IndividualEntityId must be in range {0} to {1}", MinimumValue.Value, MaxIndividualAddress.Value);
				throw new ArgumentOutOfRangeException("value", message);
			}
		}
	}
}
