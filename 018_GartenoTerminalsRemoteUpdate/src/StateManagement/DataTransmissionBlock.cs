/*
 * A byte range in a file: the start Offset and the Length in bytes.
 */
namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public class DataTransmissionBlock
    {
        public uint Offset { get; set; }
        public uint Length { get; set; }
    }
}
