/*
 * Base for every record kind. It stores count, payload and checksum as given and derives both the
 * checksum rule and a text form from them. The payload is not checked against count here;
 * subclasses parse it further through PayloadList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Garteno.Utilities.Standard.ByteArrays;

namespace Garteno.FirmwareImageParser.SRecords
{
    public abstract class SRecord : ISRecord
    {
        protected SRecord(Byte count, LazyArray payload, Byte checksum, SRecordType type)
        {
            PayloadList = payload;
            Count = count;
            Checksum = checksum;

            Type = type;
        }

        public Byte Count { get; }
        public IEnumerable<Byte> Payload => PayloadList;
        protected LazyArray PayloadList { get; }
        public Byte Checksum { get; protected set; }
        public virtual SRecordType Type { get; }

        public Boolean Validate() => CalculateChecksum() == Checksum;
        
        protected Byte CalculateChecksum()
        {
            // The result is the one's complement of the low byte of count plus payload. For
            // example, count 0x05 with payload 00 00 41 42 sums to 0x88, giving 0x77; the byte
            // cast keeps only the low eight bits when the sum goes past 0xFF.
            Int32 sum = Count;
            foreach (Byte b in Payload)
            {
                sum += b;
            };
            return (Byte)(0xFF - (sum));
        }


        public override string ToString()
        {
            var recordBytes = new List<Byte>();
            recordBytes.Add(Count);
            recordBytes.AddRange(Payload);
            recordBytes.Add(Checksum);
            // Produces the type's Value followed by upper-case hex of count, payload and checksum,
            // with the dashes that BitConverter inserts removed.
            return Type.Value + BitConverter.ToString(recordBytes.ToArray()).Replace("-", "");
        }
        
    }
}
