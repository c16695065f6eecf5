using System;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields
{
    /// <summary>
    /// A terminating data field which logs its value as a memory length not its value.
    /// </summary>
    public class QuietGreedyDataField : GreedyDataField
    {
        public override String ToString()
        {
            return String.Format("Length({0}): {1}", Name, Value.Length);
        }
    }
}
