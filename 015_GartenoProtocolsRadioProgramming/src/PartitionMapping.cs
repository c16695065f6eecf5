/*
 * Holds one entry of the header's partition map: label, device type and partition id.
 */
namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    public class PartitionMapping
    {
        /// <summary>
        /// Reads six decimal digits from startChar, two per value, e.g. "010203" gives label 1,
        /// device type 2, partition id 3.
        /// </summary>
        public PartitionMapping(string partitionMap, int startChar)
        {
            var subString = partitionMap.Substring(startChar);
            PartitionLabel = byte.Parse(subString.Substring(0, 2));
            DeviceType = byte.Parse(subString.Substring(2, 2));
            PartitionId = byte.Parse(subString.Substring(4, 2));
        }

        /// <summary>
        /// Argument order here is label, id, device type, unlike the text layout.
        /// </summary>
        public PartitionMapping(byte partititonLabel, byte partitionId, byte deviceType)
        {
            PartitionLabel = partititonLabel;
            PartitionId = partitionId;
            DeviceType = deviceType;
        }

        public byte PartitionLabel { get; set; }

        public byte PartitionId { get; set; }

        public byte DeviceType { get; set; }
    }
}
