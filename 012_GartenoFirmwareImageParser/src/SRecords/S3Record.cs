/*
 * Data record with a four-byte big-endian start address. Its builder puts such an address in front
 * of raw data and then computes the checksum.
 */
using System;
using System.Linq;
using Garteno.Utilities.Standard.ByteArrays;

namespace Garteno.FirmwareImageParser.SRecords
{
    public class S3Record : Data
    {
        public S3Record(Byte count, LazyArray payload, Byte checksum, Byte dataWidth) : base(count, payload, checksum, 4, SRecordType.S3, dataWidth)
        {
        }

        internal static S3Record Build(UInt32 address, LazyArray payload)
        {
            Byte[] payloadBytes = ConvertToBytes(address)
                .Concat(payload.ToArray())
                .ToArray();

            payload = new LazyArray(payloadBytes);

            // Count covers the four address bytes, the data and the checksum byte, and it must fit
            // in one byte. A data width of 8 makes WordCount equal to the number of data bytes.
            var s3Record = new S3Record((Byte)(payload.Length + 1), payload, 0, 8);
            s3Record.Checksum = s3Record.CalculateChecksum(); //Calculate and assign Checksum
            return s3Record;
        }

        private static Byte[] ConvertToBytes(UInt32 address)
        {
            // Most significant byte first: 0x12345678 becomes 12 34 56 78.
            return new Byte[]
            {
                (Byte)(address >> 24),
                (Byte)((address >> 16) & 0xFF),
                (Byte)((address >> 08) & 0xFF),
                (Byte)((address >> 00) & 0xFF),
            };
        }
        
    }
}
