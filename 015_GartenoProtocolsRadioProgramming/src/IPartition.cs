/*
 * Describes a named partition with its PartitionMapping and the list of tables it holds.
 */
using System.Collections.Generic;



namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    public interface IPartition
    {
        string PartitionLabel { get;  }

        PartitionMapping PartitionMapping { get;  }

        IList<IRPITable> DataContent { get; }
    }
}
