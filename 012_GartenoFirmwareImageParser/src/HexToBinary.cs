/*
 * Converts two ASCII hex characters into one byte through a lookup table built once in a lazily
 * created shared instance; the table covers only uppercase digits, so any other pair reads 0.
 */
using System;
using System.Text;

namespace Garteno.FirmwareImageParser
{
    public class HexToBinary
    {
        private byte[] _lookup;

        private static HexToBinary _hexToBinary;

        public static HexToBinary GetConverter()
        {
            if (_hexToBinary == null)
            {
                _hexToBinary = new HexToBinary();  
            }

            return _hexToBinary;
        }

        private HexToBinary()
        {
            _lookup = new byte[0xffff];
            for (int i = 0x00; i <= 0xff; i++)
            {
                string hex = i.ToString("X2");
                byte[] asciiBytes = Encoding.ASCII.GetBytes(hex);
                int key = (asciiBytes[0] << 8) + asciiBytes[1];
                _lookup[key] = (byte) i;
            }
        }

        public byte Convert(byte[] data, int startIndex)
        {
            // The two characters form a 16-bit key; for example, "A3" is 0x41 and 0x33, giving key
            // 0x4133, which maps to byte 0xA3.
            int key = (data[startIndex] << 8) + data[startIndex + 1];
            return _lookup[key];
        }
    }
}
