/*
 * Adds an authentication byte field to packets that carry a manifest SUFI. The constructor sets
 * Authentication to an empty array, so the value starts empty rather than null. The field is
 * protected, so subclasses can reach it directly.
 */
using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging
{
    public class TransactionRemoteUpdateProtocolPacket : ManifestSufiRemoteUpdateProtocolPacket
    {
        protected readonly DataField _authField;

        protected TransactionRemoteUpdateProtocolPacket(IPEndPoint remoteEndPoint, MessageCode code) : base(remoteEndPoint, code)
        {
            _authField = new DataField
            {
                Name = "Auth"
            };

            Authentication = new byte[] {};
        }

        public byte[] Authentication
        {
            get { return _authField.Value; }
            set { _authField.Value = value; }
        }
    }
}
