using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
	/// <summary>
	/// The body is a single byte, with a 2-bit update status at offset 5 and a 1-bit response flag
	/// at offset 7.
	/// </summary>
	public class RegisterResponse : Datagram
	{
		private BitField ResponseField { get; set; }

		public RegisterResponseType Response
		{
			get
			{
				return (RegisterResponseType)ResponseField.Value;
			}

			set
			{
				// Casting to byte does not bound the value; only the low bit fits the 1-bit field.
				ResponseField.Value = (byte)value;
			}
		}

		private BitField UpdateStatusField { get; set; }

		public RegisterUpdateStatus UpdateStatus
		{
			get
			{
				return (RegisterUpdateStatus)UpdateStatusField.Value;
			}

			set
			{
				UpdateStatusField.Value = (byte)value;
			}
		}

		public RegisterResponse()
			: this(null)
		{
		}

		public RegisterResponse(IPEndPoint remoteEndPoint)
			: base(DatagramType.RegisterResponse, remoteEndPoint)
		{
			UpdateStatusField = new BitField
			{
				BitLength = 2,
				Name = "Update Status",
				Value = 0,
				Offset = 5
			};

			ResponseField = new BitField
			{
				BitLength = 1,
				Name = "Register Response",
				Value = 0,
				Offset = 7
			};

			// Update status is added before the response flag, and their offsets place the two
			// fields in the same byte.
			AddMessageBodyField(UpdateStatusField);
			AddMessageBodyField(ResponseField);
		}

		public override string ToLogString()
		{
			return DatagramType.ToString();
		}
	}
}
