using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
	/// <summary>
	/// Body: activated manifest SUFI (4 bytes), activate response SUFI (4 bytes), then a 1-byte
	/// result. All three are read-only and fixed at construction.
	/// </summary>
	public class QueryStatusResponse : Datagram
	{
		private NumberField _activatedManifestSufi;
		private NumberField _activateResponseSufi;
		private NumberField _activateResponseResult;

		public uint ActivatedManifestSufi
		{
			get { return _activatedManifestSufi.Value; }
		}

		public uint ActivateResponseSufi
		{
			get { return _activateResponseSufi.Value; }
		}

		public ResponseType ActivateResponseResult
		{
			get { return (ResponseType)_activateResponseResult.Value; }
		}

		/// <summary>
		/// The defaults are zero SUFIs and Success, used when building an instance to parse into.
		/// </summary>
		public QueryStatusResponse()
			: this(null, 0, 0, ResponseType.Success)
		{
		}

		public QueryStatusResponse(IPEndPoint ipEndPoint, uint activatedManifestSufi, uint activateResponseSufi, ResponseType activateResponseResult)
			: base(DatagramType.QueryStatusResponse, ipEndPoint)
		{
			_activatedManifestSufi = new NumberField
			{
				Name = "Activated Manifest SUFI",
				Length = 4
			};

			_activateResponseSufi = new NumberField
			{
				Name = "Activate Response SUFI",
				Length = 4
			};

			_activateResponseResult = new NumberField
			{
				Length = 1,
				Name = "Activate Response Result"
			};

			// Adding order is the wire order.
			AddMessageBodyField(_activatedManifestSufi);
			AddMessageBodyField(_activateResponseSufi);
			AddMessageBodyField(_activateResponseResult);

			// Assigned after the fields are added, to match the other responses.
			_activatedManifestSufi.Value = activatedManifestSufi;
			_activateResponseSufi.Value = activateResponseSufi;
			_activateResponseResult.Value = (uint)activateResponseResult;
		}

		public override string ToLogString()
		{
			return string.Format("{0} Activated Manifest SUFI = {1} Activate Response SUFI = {2} Activate Response Result = {3}",
				DatagramType, ActivatedManifestSufi, ActivateResponseSufi, ActivateResponseResult);
		}
	}
}
