/*
 * Validates and computes a 16-bit checksum: the data is summed as big-endian 16-bit words with
 * wraparound, and a valid block sums to 0xFFFF. CalculateChecksum returns 0xFFFF minus the sum, so
 * a sum of 0x1234 yields 0xEDCB.
 */
using System;
using System.Linq;

namespace Garteno.VoiceAnnunciation
{
    public class ChecksumCalculator
    {
        public virtual void CheckChecksum(byte[] data, int slotNumber)
        {
            var sum = data.ToUShort().Aggregate((ushort)0, (first, second) => (ushort)(first + second));
            if (sum != ushort.MaxValue)
            {
                throw new FormatException(
                    string.Format(TerminalSupportSoftwareResources.Properties.Resources.InvalidChecksumForSlot_, slotNumber));
            }
        }

        public virtual ushort CalculateChecksum(byte[] data)
        {
            return (ushort)(ushort.MaxValue - data.ToUShort().Aggregate((ushort)0, (first, second) => (ushort)(first + second)));
        }
    }
}
