using System.Collections.Generic;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Base for commands that carry no data words.
    /// </summary>
    public class EmptyDataBearingPacket : DataBearingPacket
    {
        public EmptyDataBearingPacket(DataBearingType type)
            : base(type)
        {
        }

        protected override bool WordCountIsLegal(byte wordCount)
        {
            // Any data words make a received packet of this kind illegal.
            return wordCount == 0;
        }

        protected override IEnumerable<Field> BuildDataFields(byte wordCount)
        {
            return new List<Field>();
        }
    }
}
