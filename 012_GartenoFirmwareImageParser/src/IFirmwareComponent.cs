/*
 * A firmware component assembled from S-records. Records and memory devices are added one at a
 * time, IsTerminated and Validate check the result, and SerializeAsS2Format emits the records as
 * S2 bytes.
 */
using System.Collections.Generic;

using Garteno.FirmwareImageParser.SRecords;

namespace Garteno.FirmwareImageParser
{
    public interface IFirmwareComponent : IComponent
    {
        byte TargetNetworkId { get; }

        IEnumerable<IMemoryDevice> MemoryDevices { get; }

        void AddMemoryDevice(IMemoryDevice memoryDevice);

        byte DataWidth { get; set; }

        bool CameFromArchive { get; }

        ISRecordCollection SRecords { get; }

        void AddSRecord(ISRecord sRecord);

        bool IsTerminated { get; }

        bool Validate();

        byte[] SerializeAsS2Format();
    }
}
