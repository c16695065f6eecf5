/*
 * Groups several remote update packets into one packet object, kept in the order they were added.
 * Add returns the composite so calls can be chained, and the log text gives each child its own
 * tab-indented line under a heading.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garteno.Terminals.RemoteUpdate.Protocol
{
    public class CompositePacket : RemoteUpdateProtocolPacket
    {
        private readonly IList<RemoteUpdateProtocolPacket> _packets;

        /// <summary>
        /// Passes a null endpoint to the base class, so the composite has no destination of its
        /// own. Each child keeps its own RemoteEndPoint.
        /// </summary>
        public CompositePacket() 
            : base(null)
        {
            _packets = new List<RemoteUpdateProtocolPacket>();
        }

        public CompositePacket Add(RemoteUpdateProtocolPacket packet)
        {
            _packets.Add(packet);
            return this;
        }

        public IEnumerable<RemoteUpdateProtocolPacket> Packets => _packets;

        public override string ToLogString()
        {
            var lines = _packets.Select(p => "\t" + p.ToLogString());
            return "CompositePacket:" + Environment.NewLine + string.Join(Environment.NewLine, lines);
        }

        public override string ToString()
        {
            return ToLogString();
        }
    }
}
