/*
 * Parses one S-record from text held in a byte buffer, where every record byte is written as two
 * hex characters. TryBuild chooses a constructor from the record-type character and reads count,
 * payload and checksum in that order while advancing one offset. It then builds the record and
 * steps over a CR LF if present. The record is accepted if either the standard byte-sum checksum
 * or a 16-bit word-sum variant matches. The lookup table and the converter are created once, in
 * the static constructor.
 */
using System;
using Garteno.Utilities.Standard.ByteArrays;

namespace Garteno.FirmwareImageParser.SRecords
{

    /*
     * SRecord 'string' to byte array conversion starts at the first two characters which represent the S-Record type.
     * See http://en.wikipedia.org/wiki/SREC_%28file_format%29
     */
    public static class SRecordFactory
    {
        static SRecordFactory()
        {
            if (SRecordBuilderLookup == null)
            {
                BuildSRecordBuilderLookup();
            }

            if (Converter == null)
            {
                Converter = HexToBinary.GetConverter();
            }
        }

        /// <summary>
        /// Indexed by the ASCII code of the type digit; 58 slots reach '9', which is 57. Slots for
        /// '4' and '6' and all non-digits stay null, so those types are rejected.
        /// </summary>
        private static void BuildSRecordBuilderLookup()
        {
            // byteRepresentation = (byte)char
            SRecordBuilderLookup = new Func<Byte, LazyArray, Byte, Byte, ISRecord>[58];
            SRecordBuilderLookup['0'] = (count, payload, checksum, dataWidth) => { return new S0Record(count, payload, checksum); };
            SRecordBuilderLookup['1'] = (count, payload, checksum, dataWidth) => { return new S1Record(count, payload, checksum, dataWidth); };
            SRecordBuilderLookup['2'] = (count, payload, checksum, dataWidth) => { return new S2Record(count, payload, checksum, dataWidth); };
            SRecordBuilderLookup['3'] = (count, payload, checksum, dataWidth) => { return new S3Record(count, payload, checksum, dataWidth); };
            SRecordBuilderLookup['5'] = (count, payload, checksum, dataWidth) => { return new S5Record(count, payload, checksum); };
            SRecordBuilderLookup['7'] = (count, payload, checksum, dataWidth) => { return new S7Record(count, payload, checksum); };
            SRecordBuilderLookup['8'] = (count, payload, checksum, dataWidth) => { return new S8Record(count, payload, checksum); };
            SRecordBuilderLookup['9'] = (count, payload, checksum, dataWidth) => { return new S9Record(count, payload, checksum); };
        }


        private static HexToBinary Converter { get; set; }
        private static Func<Byte, LazyArray, Byte, Byte, ISRecord>[] SRecordBuilderLookup { get; set; }

        public static Boolean TryBuild(Byte[] buffer, Int32 offset, Byte dataWidth, out Int32 newOffset, out ISRecord sRecord)
        {
            sRecord = null;
            Boolean isExtracted = false;

            Func<Byte, LazyArray, Byte, Byte, ISRecord> builder;
            isExtracted = TryGetBuilder(buffer, offset, out newOffset, out builder);
            
            if (isExtracted)
            {
                try
                {
                    // Read count directly into a byte to avoid byte[] to byte type cast.
                    Byte count = GetCount(buffer, newOffset, out newOffset);
                    // Count includes the checksum byte, so the payload has count - 1 bytes, which
                    // is 2 * (count - 1) characters; a count of 0x13 means 18 payload bytes in 36
                    // characters.
                    Int32 lengthOfDataBytes = 2 * (count - 1);
                    Int32 sumOfBytes;
                    LazyArray payload = GetPayload(buffer, newOffset, lengthOfDataBytes, out newOffset, out sumOfBytes);
                    Byte checksum = GetChecksum(buffer, newOffset, out newOffset);
                    // sRecord is set before the checksum test, so a false return can still leave a
                    // built record and callers must go by the return value. Constructor
                    // exceptions, such as the ArgumentException for a dataWidth that is not a
                    // multiple of 8, are not caught and reach the caller.
                    sRecord = builder(count, payload, checksum, dataWidth);

                    // test see if the S-Record is spread across two lines
                    NewLine.Get().IfNewLineSkip(buffer, newOffset, out newOffset);

                    // test the checksum
                    Byte sum = (Byte)(count + sumOfBytes + checksum);
                    // Standard rule: count 0x05, payload 00 00 41 42 and checksum 0x77 add up to
                    // 0xFF. Only when this test fails is the word-sum variant tried.
                    if (0xFF == sum) return true;
                    return ValidateDeviceConfigurationUtilityChecksum(count, payload, checksum);
                }
                catch (IndexOutOfRangeException)
                {
                    // An IndexOutOfRangeException raised while reading count, payload or checksum
                    // gives false.
                    return false;
                }
                catch (OverflowException)
                {
                    // A count of 0 makes the payload array size -1, and creating an array of
                    // negative size throws OverflowException, so such a record gives false.
                    return false;
                }
            }

            // Reached only when no builder exists for the type character, so this returns false,
            // and newOffset has still moved two characters past offset.
            return isExtracted;
        }
        
        /// <summary>
        /// Pairs count with payload[0] as the first 16-bit word, then payload[1] with payload[2],
        /// payload[3] with payload[4] and so on, adds the words with 16-bit wraparound, and takes
        /// the low byte of 0xFFFF minus the sum. When the payload length is even, the last byte has
        /// no partner and is not added. Example: count 0x04 and payload 12 34 56 give 0x0412 +
        /// 0x3456 = 0x3868, and 0xFFFF - 0x3868 = 0xC797, so the checksum is 0x97.
        /// </summary>
        private static Boolean ValidateDeviceConfigurationUtilityChecksum(Byte count, LazyArray payload, Byte expectedChecksum)
        {
            if (count == 0)
            {
                return false;
            }

            UInt16 sumOfBytes = (UInt16)((count << 8) | payload[0]);
            for (int i = 2; i < payload.Length; i += 2)
            {
                sumOfBytes += (UInt16)((payload[i - 1] << 8) | payload[i]);
            }

            Byte checksum = (Byte)((0xFFFF - sumOfBytes) & 0xFF);
            return checksum == expectedChecksum;
        }

        
        /// <summary>
        /// type is the ASCII code of the digit, for example (Byte)'3' for S3, not the number 3; a
        /// slot without a builder holds null and cannot be invoked.
        /// </summary>
        public static ISRecord Build(Byte count, LazyArray payload, Byte checksum, Byte type, Byte dataWidth)
        {
            return SRecordBuilderLookup[type](count, payload, checksum, dataWidth);
        }
        
        private static Byte GetCount(Byte[] buffer, Int32 offset, out Int32 newOffset)
        {
            // Each byte takes two text characters, hence the advance of 2.
            Byte count = Converter.Convert(buffer, offset);
            newOffset = offset + 2;
            return count;
        }

        private static LazyArray GetPayload(Byte[] buffer, Int32 offset, Int32 count, out Int32 newOffset, out Int32 sumOfBytes)
        {
            sumOfBytes = 0;
            Byte[] data = new Byte[count / 2];
            newOffset = offset;
            for (int i = 0; i < data.Length; i++)
            {
                var payloadByte = Converter.Convert(buffer, newOffset);
                data[i] = payloadByte;
                sumOfBytes += payloadByte;

                newOffset += 2;
            }
            return new LazyArray(data, 0, data.Length);
        }

        private static Byte GetChecksum(Byte[] buffer, Int32 offset, out Int32 newOffset)
        {
            Byte checksum = Converter.Convert(buffer, offset);
            newOffset = offset + 2;
            return checksum;
        }

        private static Boolean TryGetBuilder(Byte[] buffer, Int32 offset, out Int32 newOffset, out Func<Byte, LazyArray, Byte, Byte, ISRecord> creator)
        {
            creator = null;
            // Only the character after offset chooses the builder, and the character at offset is
            // not examined. newOffset moves two characters on whether or not a builder is found.
            if ((buffer[offset + 1] >= 0x30) && (buffer[offset + 1] <= 0x39))
            {
                creator = SRecordBuilderLookup[buffer[offset + 1]];
            }

            newOffset = offset + 2;

            return (creator != null);
        }

    }

}
