using Garteno.Protocols.UpgradeApplication.Packets.Fields;

namespace Garteno.Protocols.UpgradeApplication.Commander
{
	/// <summary>
	/// Interface for a manager which exposes baud rate control.
	/// </summary>
	public interface IBaudRateManager
	{
		/// <summary>
		/// Gets or sets the baud rate.
		/// </summary>
		/// <value>
		/// The baud rate.
		/// </value>
		BaudRate BaudRate { get; set; }

		/// <summary>
		/// Determines whether the baud rate is supported by port.
		/// </summary>
		/// <param name="rate">The rate.</param>
		/// <returns></returns>
		bool IsBaudRateSupportedByPort(BaudRate rate);
	}
}
