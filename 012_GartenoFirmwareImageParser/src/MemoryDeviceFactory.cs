/*
 * Parses one device description line from a raw byte buffer into a memory device. The quoted text
 * becomes the revision string, and the first run of digits after it becomes an integer device id.
 * Build passes one offset through both readers, so each reader starts where the previous one
 * stopped. TryBuild wraps Build, turns any exception into false, and then steps over a trailing CR
 * LF if one follows.
 */
using System;
using Garteno.Utilities.Standard.ByteArrays;

namespace Garteno.FirmwareImageParser
{
    
    public static class MemoryDeviceFactory
    {

        /// <returns>
        /// An <see cref="IMemoryDevice"/> as defined within the Device Configuration Utility Data File Format spec.
        /// </returns>
        //              DB1_                   "DB2_M&P-T9180-BC $017,$031,$9F00,$0200"                           \r\n
        //              DB1_                   "FPGA_0007"                                                        \r\n
        //              MD1_030                "UHF0"                     036 000 02000000 00400000  003 REVB-UHF \r\n
        public static IMemoryDevice Build(Byte[] buffer, Int32 offset, out Int32 newOffset)
        {
            newOffset = offset;

            // Order matters: the id reader scans forward from wherever the quoted text ended.
            String deviceRevision = ReadHardwareId(buffer, newOffset, out newOffset);
            Int32 deviceId = ReadMemoryDeviceId(buffer, newOffset, out newOffset);

            return new MemoryDevice(deviceRevision, deviceId);
        }

        /// <summary>
        /// newOffset is passed by reference down through Build and the readers, so after a failure
        /// it may already sit past part of the line rather than at offset.
        /// </summary>
        public static Boolean TryBuild(Byte[] buffer, Int32 offset, out Int32 newOffset, out IMemoryDevice memoryDevice)
        {
            memoryDevice = null;
            newOffset = offset;
            Boolean isSuccess = true;
            try
            {
                memoryDevice = Build(buffer, newOffset, out newOffset);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                isSuccess = false;
            }
            // Runs on success and on failure alike; it advances only when CR and LF sit exactly at
            // newOffset.
            NewLine.Get().IfNewLineSkip(buffer, newOffset, out newOffset);
            return isSuccess;
        }

        private static String ReadHardwareId(Byte[] buffer, Int32 offset, out Int32 newOffset)
        {
            newOffset = offset;
            Byte[] quotation = new Byte[] { 0x22 }; //byte representation of '"'
            // This first ReadTo only moves past the opening quotation mark, and its returned bytes
            // are discarded.
            buffer.ReadTo(newOffset, quotation, out newOffset);
            Byte[] cleanId = buffer.ReadTo(newOffset, quotation, out newOffset); // String data enclosed within quotation marks
            Int32 cleanIdLength = cleanId.Length - 1; // remove terminating quotation mark
            return global::System.Text.Encoding.ASCII.GetString(cleanId, 0, cleanIdLength);
        }

        private static Int32 ReadMemoryDeviceId(Byte[] buffer, Int32 offset, out Int32 newOffset)
        {
            newOffset = offset;
            Boolean found = false;
            Int32 memberDeviceId = 0;
            // Seek zero to nine positive integer
            while (!found)
            {
                // Digits are ASCII 0x30 to 0x39, so for the MD line shown above the scan stops on
                // the first digit of 036.
                if (IsNumber(buffer[newOffset]))
                {
                    found = true;
                    memberDeviceId = newOffset;
                }
                newOffset++;
            }
            // Determine length of string to signal read operation
            Int32 length = 1;
            // Counts the run of consecutive digits, with length starting at 1 for the digit
            // already found. For 036 the loop sees 3 and 6, stops at the space, and gives a length
            // of 3.
            for (Int32 i = newOffset; i < buffer.Length; i++)
            {
                if (!IsNumber(buffer[newOffset++])) { break; };
                length++;
            }
            Byte[] deviceIdBytes = buffer.ReadTo(memberDeviceId, length, out newOffset);
            return GetNumber(deviceIdBytes);
        }

        private static Boolean IsNumber(Byte asciiByte) => asciiByte >= 0x30 && asciiByte <= 0x39;

        /// <summary>
        /// Converts ASCII digits from the most significant one down. For the bytes of 036,
        /// powerOf10 starts at 100 and the sum is 0*100 + 3*10 + 6*1 = 36, so leading zeros are
        /// harmless.
        /// </summary>
        private static Int32 GetNumber(Byte[] numberBytes)
        {
            Int32 powerOf10 = (Int32)Math.Pow(10, numberBytes.Length - 1);
            Int32 number = 0;
            foreach (Byte numberByte in numberBytes)
            {
                number += powerOf10 * (numberByte - 0x30);
                powerOf10 /= 10;
            }
            return number;
        }

    }

}
