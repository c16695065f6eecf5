namespace Garteno.Protocols.UpgradeApplication
{
	/// <summary>
	/// Defines the successful response from powering on a terminal after 
	/// first having power removed.
	/// </summary>
	public enum ManualPowerCycleType
	{
		/// <summary>
		/// Awaiting the login prompt.
		/// </summary>
		WaitForLoginPrompt,

		/// <summary>
		/// Entering into upgrade mode.
		/// </summary>
		WaitForUpgradeMode,

		/// <summary>
		/// Awaiting the radio to start booting.
		/// </summary>
		WaitForBigV
	}
}
