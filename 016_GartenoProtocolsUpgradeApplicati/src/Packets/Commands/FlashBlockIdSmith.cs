using System.Collections.Generic;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Flash block command whose block IDs are 2 bytes each.
    /// </summary>
    public abstract class FlashBlockIdSmith : FlashSmith
    {
        protected FlashBlockIdSmith(CommandType commandType)
            : base(commandType)
        {}

        protected override int BlockIdentifierByteCount
        {
            get { return 2;}
        }

        /// <summary>
        /// Only NumberField entries count, so blocks parsed as DataField by BuildDataFields are
        /// left out.
        /// </summary>
        public IEnumerable<uint> FlashBlockIds
        {
            get
            {
                IList<uint> flashBlockIds = new List<uint>();
                foreach (Field field in BlocksToManipulateField)
                {
                    NumberField numberField = field as NumberField;
                    if (numberField != null)
                    {
                        flashBlockIds.Add(numberField.Value);
                    }
                }

                return flashBlockIds;
            }
        }
    }
}
