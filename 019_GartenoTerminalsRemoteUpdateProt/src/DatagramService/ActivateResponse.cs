using System.Net;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    public class ActivateResponse : ManifestResponse
    {
        public ActivateResponse()
            : base(DatagramType.ActivateResponse)
        {
        }

        /// <summary>
        /// The manifest SUFI and response type are passed through to the manifest response base.
        /// </summary>
        public ActivateResponse(IPEndPoint remoteEndPoint, uint manifestSufi, ResponseType responseType)
            : base(remoteEndPoint, manifestSufi, responseType, DatagramType.ActivateResponse)
        {
        }

        public override string ToLogString()
        {
            return $"{DatagramType} SUFI = {ManifestSufi} ResponseType = {ResponseType}";
        }
    }
}
