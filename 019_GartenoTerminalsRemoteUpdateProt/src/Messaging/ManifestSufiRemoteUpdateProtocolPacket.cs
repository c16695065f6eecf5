/*
 * Adds a 4-byte manifest SUFI number, exposed as a uint, right after the entity header, as a
 * common base for entity packets that carry it.
 */
using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging
{
    public abstract class ManifestSufiRemoteUpdateProtocolPacket : EntityRemoteUpdateProtocolPacket
    {
        private readonly NumberField _sufiField;

        protected ManifestSufiRemoteUpdateProtocolPacket(IPEndPoint remoteEndPoint, MessageCode code) : base(remoteEndPoint, code)
        {
            _sufiField = new NumberField
            {
                Length = 4,
                Name = "Manifest SUFI"
            };

            Fields.Add(_sufiField);
        }

        public virtual uint ManifestSufi
        {
            get { return _sufiField.Value; }
            set { _sufiField.Value = value; }
        }

    }
}
