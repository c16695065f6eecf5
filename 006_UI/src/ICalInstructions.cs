/*
 * Contract with a read-only instruction-set ID and a write-only sequence of instruction strings.
 */
using System.Collections.Generic;

namespace UI
{
    public interface ICalInstructions
    {
        string InstructionSetId { get; }
        IEnumerable<string> Instructions { set; }
    }
}
