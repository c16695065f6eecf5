/*
 * Data field whose Read consumes every byte from the offset to the end of the source.
 */
namespace Garteno.Protocols.PacketStructure
{
    public class GreedyDataField : DataField
    {
        public override int Read(byte[] source, int offset)
        {
            Length = source.Length - offset;
            return base.Read(source, offset);
        }
    }
}
