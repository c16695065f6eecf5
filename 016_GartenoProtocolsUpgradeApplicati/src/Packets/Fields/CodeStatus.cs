namespace Garteno.Protocols.UpgradeApplication.Packets.Fields
{
	/// <summary>
	/// Defines the validity of a component's code definition table.
	/// </summary>
	public enum CodeStatus
	{
		/// <summary>
		/// The code definition table is valid.
		/// </summary>
		IsOk = 0,

		/// <summary>
		/// There are no defined segments in the code definition table.
		/// </summary>
		HasNoSegments = 1,

		/// <summary>
		/// The code definition table is invalid.
		/// </summary>
		IsInvalid = 2,

		/// <summary>
		/// The code definition table could not be found.
		/// </summary>
		WasNotFound = 3,

		/// <summary>
		/// The code definition table was not validated.
		/// </summary>
		WasNotValidated = 255
	}
}
