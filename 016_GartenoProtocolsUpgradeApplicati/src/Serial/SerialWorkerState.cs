namespace Garteno.Protocols.UpgradeApplication.Serial
{
	/// <summary>
	/// The different states of the serial worker.
	/// </summary>
	internal enum SerialWorkerState
	{
		/// <summary>
		/// Raw data is being received by the serial wrapper.
		/// </summary>
		ReceivingDataFromSerialWrapper,

		/// <summary>
		/// The receiving data has timed out and the state has returned to 'waiting on instructions'
		/// </summary>
		WaitingOnInstructions,

		/// <summary>
		/// Data is being read by the lower layer packet assembler.
		/// </summary>
		BeingRead
	}
}
