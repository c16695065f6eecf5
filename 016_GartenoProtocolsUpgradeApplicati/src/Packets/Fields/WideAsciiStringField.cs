using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.UpgradeApplication.Packets.Fields
{
    // This class - I beg forgiveness from the Java Gods for what I did in it ...

    public class WideAsciiStringField : DataField
    {
        /// <summary>
        /// Default form is variable length: Read finds the end from the 0x00 0x00 terminator.
        /// </summary>
        public WideAsciiStringField()
            : base(false)
        {}

        public WideAsciiStringField(string asciiValue)
            :this()
        {
            AsciiString = asciiValue;
        }

        /// <summary>
        /// Fixed-length form, used when a received word count decides the size.
        /// </summary>
        public WideAsciiStringField(int byteCount)
            :base(() => byteCount) 
        {
        }

        public string AsciiString
        {
            get { return Convert(Value); }
            set { Value = Convert(value); }
        }

        public override int Read(byte[] source, int offset)
        {
            // Scanning starts one byte in, so a pair is seen as (byteIterator - 1, byteIterator).
            int byteIterator = offset + 1; // The string consists of an ASCII character preceeded by a 0x00 byte, and terminated by the two bytes 0x00 0x00
            List<byte> data = new List<byte>();

            // The loop has no bounds check: if no 0x00 0x00 pair follows, the scan runs past the
            // end of the source.
            while (source[byteIterator - 1] != 0 || source[byteIterator] != 0)
            {
                data.Add(source[byteIterator - 1]);
                // The '- 1' means that each time we look at the current byteIterator we also skip past the 0x00 preceeding it.
                byteIterator++;
            }

            // The terminator pair is kept in Value, so Convert(byte[]) can strip it again.
            data.Add(source[byteIterator - 1]);
            data.Add(source[byteIterator]);

            Value = data.ToArray();

            // Example: offset 0 with bytes 00 41 00 00 stops at byteIterator 3 and returns 4.
            return (byteIterator - offset) + 1; // We need to add one because we started reading the string from the 2nd byte.
        }

        public static byte[] Convert(string value)
        {
            byte[] initialString = System.Text.Encoding.ASCII.GetBytes(value);

            // Copy sto slightly ghastly, but gets the job done.
            List<byte> betweenerString = new List<byte>();
            // Each character is sent as a two-byte unit: 0x00, then the ASCII byte.
            foreach (byte character in initialString) // This has to be in a loop because while  .ToArray() can convert to 1 byte char encoding,
            {                                      // it will not accept nulls between characters.
                betweenerString.Add(0);
                betweenerString.Add(character);
            }
            
            // Add a null on the end. (Indicates end of string)
            betweenerString.Add((byte)0);
            // The two trailing zeros are the 0x00 0x00 terminator that Read scans for.
            betweenerString.Add((byte)0);
            return betweenerString.ToArray();
        }

        public static string Convert(byte[] toModify)
        {
            // The Opposite of the Convert (chars) method above.

            List<byte> modifiedBytes = new List<byte>(toModify);
            // List.Remove drops the first byte equal to each even-index byte, not the byte at that
            // index.
            for (int byteIterator = 0; byteIterator < toModify.Length; byteIterator += 2)
            {
                modifiedBytes.Remove(toModify[byteIterator]);
            }

            // Only one trailing byte is dropped here, so the result depends on what the loop above
            // left.
            modifiedBytes.RemoveAt(modifiedBytes.Count - 1); // Remove the null that we added at the end - We don't actually want it here.

            return System.Text.Encoding.ASCII.GetString(modifiedBytes.ToArray(), 0, modifiedBytes.Count);
        }
    }
}
