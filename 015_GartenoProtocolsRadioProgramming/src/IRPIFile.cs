/*
 * Holds a file's header string, its partitions and its voice annunciation entries.
 */
using System.Collections.Generic;
namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    public interface IRPIFile
    {
        string Header { get;  }
        IList<IPartition> Partitions { get; }

        IEnumerable<IVoiceAnnunciation> VoiceAnnunciations { get; }
    }
}
