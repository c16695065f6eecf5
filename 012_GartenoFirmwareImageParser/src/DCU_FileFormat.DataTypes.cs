/*
 * Holds a string record identifier and static tests that match fixed ASCII header bytes without
 * regard to letter case. At each position a test accepts two values that differ only by 0x20, the
 * ASCII case bit, so the upper- and lower-case forms both match. Equality and hashing both go
 * through Value, so two instances with the same text act as the same dictionary key.
 */
using System;

namespace Garteno.FirmwareImageParser
{
    public class RecordType
    {
        protected RecordType(String sRecordTypeId) => Value = sRecordTypeId;
        public String Value { get; private set; }
        public static Boolean IsMDLine(Byte firstHeaderByte, Byte secondHeaderByte)
        {
            return (firstHeaderByte == 0x4D || firstHeaderByte == 0x6D) &&
                   (secondHeaderByte == 0x44 || secondHeaderByte == 0x64);
        }
        public static Boolean IsDWLine(Byte firstHeaderByte, Byte secondHeaderByte)
        {
            return (firstHeaderByte == 0x44 || firstHeaderByte == 0x64) &&
                   (secondHeaderByte == 0x57 || secondHeaderByte == 0x77);
        }

        /// <summary>
        /// Reads indices 0 to 3, so the array must hold at least four elements.
        /// </summary>
        public static Boolean IsNTIdLine(LazyArray headerBytes)
        {
            return (headerBytes[0] == 0x4E || headerBytes[0] == 0x6E) &&
                   (headerBytes[1] == 0x54 || headerBytes[1] == 0x74) &&
                   (headerBytes[2] == 0x49 || headerBytes[2] == 0x69) &&
                   (headerBytes[3] == 0x44 || headerBytes[3] == 0x64);
        }

        /// <summary>
        /// Builds a new instance on each access, so compare with Equals rather than by reference.
        /// </summary>
        public static RecordType MD => new RecordType("MD");

        public override Int32 GetHashCode() => Value.GetHashCode();
        
        /// <summary>
        /// Matches another RecordType or a plain string with the same Value, so rt.Equals("MD") is
        /// true; anything else, including null, gives false.
        /// </summary>
        public override Boolean Equals(Object obj)
        {
            if (obj is RecordType rt)
            {
                return Value == rt.Value;
            }
            
            if (obj is String s)
            {
                return Value == s;
            }

            return false;
        }
    }
}
