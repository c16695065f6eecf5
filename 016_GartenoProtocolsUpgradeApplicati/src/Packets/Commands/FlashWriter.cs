using System.Collections.Generic;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Base for raw-data flash write commands.
    /// </summary>
    public abstract class FlashWriter : RawDataPacket
    {
        protected FlashWriter(CommandType commandType)
            : base(commandType)
        {}

        protected FlashWriter(CommandType commandType, IEnumerable<byte> data)
            : this(commandType)
        {
            AddData(data);
        }

        protected override string DataFieldName
        {
            get { return "Data to write"; }
        }
    }
}
