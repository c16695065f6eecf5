/*
 * Pairs a datagram's bytes, held by DataPacket, with its remote end point, which UdpLayer.Send
 * requires.
 */
using System.Net;
using System.Text;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Net
{
    public class UdpPacket : DataPacket
    {
        public IPEndPoint RemoteEndPoint { get; set; }

        public UdpPacket()
            : base() { }

        public UdpPacket(IPEndPoint remote, byte[] data)
            : base(data)
        {
            RemoteEndPoint = remote;
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            // The tab-indented end point line comes first, followed by the base packet text.
            sb.AppendFormat("\tRemoteEndPoint: {0}", RemoteEndPoint);
            sb.AppendLine();
            sb.Append(base.ToString());

            return sb.ToString();
        }
    }
}
