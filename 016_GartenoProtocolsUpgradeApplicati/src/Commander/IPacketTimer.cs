using System;

namespace Garteno.Protocols.UpgradeApplication.Commander
{
	/// <summary>
	/// Classes implementing the <c>IPacketTimer</c> interface provide a means of restricting
	/// the length of time of a packet exchange.
	/// </summary>
	public interface IPacketTimer : IDisposable
	{
		/// <summary>
		/// Gets whether this packet timer has started.
		/// </summary>
		/// <value><c>true</c> if this instance has started; otherwise, <c>false</c>.</value>
		bool HasStarted { get; }

		/// <summary>
		/// Starts the time clock.
		/// </summary>
		void StartTimer();

		/// <summary>
		/// Stops the time clock.
		/// </summary>
		void StopTimer();

		/// <summary>
		/// Resets the time clock to zero.
		/// </summary>
		void ResetTimer();

		/// <summary>
		/// Occurs when the packet's transaction has timed out.
		/// </summary>
		event EventHandler<EventArgs> TimedOut;

		/// <summary>
		/// The period before the packet's transaction will time out.
		/// </summary>
		/// <value>The timeout period.</value>
		int TimeoutPeriod { get; }
		
		/// <summary>
		/// Returns a <see cref="System.String" /> that represents the packet timer's transaction.
		/// </summary>
		/// <returns>A <see cref="System.String" /> that represents the transaction time and unit.</returns>
		string ToString();
	}
}
