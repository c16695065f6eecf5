/*
 * One decoded field: an array of unsigned elements, its element count and its packed size.
 */
using System;

namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    public interface IRPIValue : IEquatable<IRPIValue>
    {
        int Length { get; }
        uint[] Value { get; set; }
        int BitPackedSize { get; }

        UInt32 this[int index] { get; }
    }
}
