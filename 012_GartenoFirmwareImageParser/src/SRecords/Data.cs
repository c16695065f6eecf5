using System;
using System.Collections.Generic;
using Garteno.Utilities.Standard.ByteArrays;

namespace Garteno.FirmwareImageParser.SRecords
{
    /// <summary>
    /// Base for S1, S2 and S3 data records: splits the payload into a big-endian start address and
    /// the data bytes.
    /// </summary>
    public abstract class Data : SRecord, IData
    {
        protected Data(Byte count, LazyArray payload, Byte checksum, Int32 addressByteCount, SRecordType type, Byte dataWidth) : base(count, payload, checksum, type)
        {
            // Word size must be whole bytes, so 16 bits gives two bytes per word.
            if ((dataWidth % 8) != 0) //Make sure the dataWidth is a multiple of 8.
            {
                throw new ArgumentException("dataWidth must be a multiple of 8");
            }
            _bytesInWord = (UInt16)(dataWidth / 8);
            StartAddressByteCount = addressByteCount;
            var addressSpace = PayloadList.Length - StartAddressByteCount;
            // A payload shorter than the address leaves StartAddress 0 and DataPayload null.
            if (addressSpace >= 0)
            {
                switch (StartAddressByteCount)
                {
                    case 3:
                        StartAddress = PayloadList.ReadUInt24BigEndian(0);
                        break;
                    case 2:
                        StartAddress = PayloadList.ReadUInt16BigEndian(0);
                        break;
                    case 4: //actual address length of an S3Record is 4.
                        StartAddress = PayloadList.ReadUInt32BigEndian(0);
                        break;
                    default:
                        throw new NotSupportedException("that start address size is not supported");
                }
                DataPayload = PayloadList.Copy(StartAddressByteCount, addressSpace);
            }
        }

        private UInt16 _bytesInWord;

        public UInt32 StartAddress { get; private set; }

        /// <summary>
        /// Number of bytes in S-Record Data bytes.
        /// The number of bytes that are to be programmed into the Flash or EEPROM. This data is read on a per byte basis and is the Device Configuration Utility Data File Format column labelled "data length".
        /// </summary>
        public UInt32 DataLength => (UInt32)(Count - StartAddressByteCount - 1);

        /// <summary>
        /// Number of words in S-Record Data bytes.
        /// The number of bytes that are to be programmed into the Flash or EEPROM divided by the data width. This is the column labelled "word count" in the firmware image.
        /// </summary>
        public UInt32 WordCount => DataLength / _bytesInWord;
        /// <summary>
        /// Inclusive end in words: start 0x40 with 16 words ends at 0x4F; zero words ends one
        /// before start.
        /// </summary>
        public UInt32 EndAddress => (StartAddress + WordCount) - 1;

        public IEnumerable<Byte> DataPayload { get; private set; }
        public virtual Int32 StartAddressByteCount { get; private set; }
    }
}
