using System.Collections.Generic;

namespace Garteno.Utilities.Standard {
    /// <summary>
    /// The CRC-16 shared by the link and remote-update protocols: CCITT polynomial 0x1021, initial
    /// value 0xFFFF, bits taken most significant first, no final XOR.
    /// </summary>
    public static class Crc16 {
        private const ushort Polynomial = 0x1021;
        private const ushort InitialValue = 0xFFFF;

        public static ushort Generate(IEnumerable<byte> data) {
            ushort crc = InitialValue;
            foreach (var value in data) {
                crc ^= (ushort)(value << 8);
                for (int bit = 0; bit < 8; bit++) {
                    crc = (crc & 0x8000) != 0
                        ? (ushort)((crc << 1) ^ Polynomial)
                        : (ushort)(crc << 1);
                }
            }
            return crc;
        }
    }
}
