using System;

namespace Garteno.DirectSerialBearer
{
	/// <summary>
	/// Thrown when the radio answers on the link but does not support the OTAP protocol version
	/// this application speaks.
	/// </summary>
	[Serializable]
	public class UnsupportedProtocolVersionException : Exception
	{
		public UnsupportedProtocolVersionException()
			: base("The radio does not support the required protocol version.")
		{
		}

		public UnsupportedProtocolVersionException(string message)
			: base(message)
		{
		}

		public UnsupportedProtocolVersionException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
