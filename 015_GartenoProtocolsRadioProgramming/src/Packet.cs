/*
 * Decodes one hexadecimal text line. Characters 0–1 are the item index, 2–3 the sequence and 4–5
 * the payload length, followed by that many byte pairs, with the last two characters as the
 * checksum. Every property re-parses the text on each access.
 */
using System;

namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    public class Packet
    {
        private string _data;

        public Packet(string data)
        {
            _data = data;
        }

        public byte Checksum => Convert.ToByte(_data.Substring(_data.Length - 2), 16);

        public byte[] Payload
        {
            get
            {
                var length = Length;
                var payload = new byte[length];
                for (var index = 0; index < length; index++)
                {
                    var stringStart = 6 + index * 2;
                    payload[index] = Convert.ToByte(_data.Substring(stringStart, 2), 16);
                }
                return payload;
            }
        }

        public byte Sequence => Convert.ToByte(_data.Substring((2), 2), 16);
        public byte ItemIndex => Convert.ToByte(_data.Substring(0, 2), 16);
        public byte Length => Convert.ToByte(_data.Substring(4, 2), 16);

        public bool ChecksumValid => Checksum == CalculateChecksum();

        private byte CalculateChecksum()
        {
            byte check = 0;
            check += ItemIndex;
            check += Sequence;
            check += Length;
            foreach (var element in Payload)
                check += element;

            // Two's complement of the byte sum, so all fields plus the checksum add to 0 mod 256.
            // Example: item 01, sequence 00, length 02 and payload 10 20 sum to 0x33, giving 0xCD.
            return (byte)(0x100 - check);
        }
    }
}
