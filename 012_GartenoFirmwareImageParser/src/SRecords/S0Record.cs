/*
 * Header record that exposes QCode and Version, taken from its payload through SRecIDString, and
 * can also be built from an id string. Build puts two zero bytes, the 16-bit address field, in
 * front of the ASCII id. It sets count to that length plus one for the checksum byte, then fills
 * in the checksum once the record exists.
 */
using System;
using System.Linq;
using System.Text;
using Garteno.Utilities.Standard.ByteArrays;

namespace Garteno.FirmwareImageParser.SRecords
{
    public class S0Record : SRecord, IInitializer
    {
        public S0Record(Byte count, LazyArray payload, Byte checksum) : base(count, payload, checksum, SRecordType.S0)
        {
            var idString = new SRecIDString(8, payload);
            QCode = idString.QCode;
            Version = idString.Version;
        }

        internal static S0Record Build(String id)
        {
            Byte[] fileData = new Byte[2]
                .Concat(Encoding.ASCII.GetBytes(id))
                .ToArray();

            var s0Record = new S0Record((Byte)(fileData.Length + 1), new LazyArray(fileData), 0);
            s0Record.Checksum = s0Record.CalculateChecksum(); //Calculate and assign Checksum
            return s0Record;
        }

        public String QCode { get; private set; }
        public String Version { get; private set; }
    }
}
