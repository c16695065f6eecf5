using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
	/// <summary>
	/// Base for manifest responses; the body is a 4-byte SUFI then a 1-byte response type, and both
	/// are read-only once built.
	/// </summary>
	public abstract class ManifestResponse : Datagram
	{
		//
		// Private fields
		//

		private NumberField _manifestSufi;
		private NumberField _responseType;

		//
		// Public properties
		//

		public uint ManifestSufi
		{
			get { return _manifestSufi.Value; }
		}

		public ResponseType ResponseType
		{
			get { return (ResponseType)_responseType.Value; }
		}

		//
		// Public methods
		//

		public ManifestResponse(DatagramType datagramType)
			: this(null, 0, ResponseType.Success, datagramType)
		{
		}

		/// <summary>
		/// Values are set only after the fields are added to the body, so the fields already exist
		/// when they are assigned.
		/// </summary>
		public ManifestResponse(IPEndPoint remoteEndPoint, uint manifestSufi, ResponseType responseType, DatagramType datagramType)
			: base(datagramType, remoteEndPoint)
		{
			_manifestSufi = new NumberField
			{
				Name = "Manifest SUFI",
				Length = 4
			};

			_responseType = new NumberField
			{
				Length = 1,
				Name = "Response type value"
			};

			// Adding order fixes the wire layout: the SUFI comes first, then the response type.
			AddMessageBodyField(_manifestSufi);
			AddMessageBodyField(_responseType);

			_manifestSufi.Value = manifestSufi;
			_responseType.Value = (uint)responseType;
		}
	}
}
