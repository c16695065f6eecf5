/*
 * Describes one table column: its width in bits plus two further sizes, which Partition fills from
 * field-group fields 3 and 4, or with 0 and 1.
 */
namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    public struct RPIField
    {
        public int BitLength;
        public int SizeBytes;
        public int MaxElements;

        public RPIField(int length, int countBytes, int maxNumElems)
        {
            BitLength = length;
            SizeBytes = countBytes;
            MaxElements = maxNumElems;
        }
    }
}
