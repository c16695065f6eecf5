/*
 * Simulates a shift register over one block of bytes. It keeps one byte per bit in bits and
 * mirrors the result in curr. Initialise loads both arrays from a block-sized array; shifting
 * before it starts from all-zero bits. Each shift step sums the bits at the coefficient tap
 * positions modulo 2 and writes that feedback into the vacated end. The byte view is rebuilt once
 * after all steps. Value returns curr itself, so it changes with later shifts.
 */
using System;

namespace Garteno.Utilities
{
    /// <summary>
    /// A Standard LSFR implementation using byte[]'s
    /// Coefficents are expressed as "polynomial" style.
    /// Therefore, the implementation uses natural numbers to express powers.
    /// E.g. coefficents 3, 2, 1 expresses the polynomial x^3 + x^2 + x + 1
    /// </summary>
    public class LinearFeedbackShiftRegister
    {
        private byte[] curr;
        /// <summary>
        /// Each entry is 0 or 1; index 0 is the most significant bit of curr[0].
        /// </summary>
        private byte[] bits;
        private byte[] coeffs;

        public LinearFeedbackShiftRegister(byte[] coeffs, int blockSize)
        {
            // Stored by reference, not copied.
            this.coeffs = coeffs;
            // Taps must lie in 1..blockSize*8 because GetFeedback reads bits[bits.Length - c]:
            // with blockSize 2 there are 16 bits, tap 16 reads bits[0] and tap 1 reads bits[15].
            int maxCoeff = blockSize * 8;
            foreach (byte b in coeffs)
            {
                if (b > maxCoeff)
                    throw new ArgumentException("Coefficients must not be greater than the number of bits in a block (" + maxCoeff + ")");

                if (b == 0)
                    throw new ArgumentException("Coefficients must be greater than 0");
            }
            bits = new byte[maxCoeff];
            curr = new byte[blockSize];
        }

        public byte[] Value { get { return curr; } }

        public void Initialise(byte[] initial)
        {
            if (initial.Length != curr.Length)
                throw new ArgumentException("Array length must be equal to block size.");

            copyBytesToBits(initial, bits);
            Array.Copy(initial, curr, initial.Length);
        }

        public void ShiftLeft(int count)
        {
            byte val; 
            for (int i = 0; i < count; i++)
            {
                // Feedback is taken from the bits before the shift, then enters at the last index.
                val = GetFeedback();
                ShiftLeft();
                bits[bits.Length - 1] = val;
            }
            copyBitsToBytes(bits, curr);
        }

        public void ShiftRight(int count)
        {
            byte val;
            for (int i = 0; i < count; i++)
            {
                // Uses the same tap positions as ShiftLeft but enters at index 0.
                val = GetFeedback();
                ShiftRight();
                bits[0] = val;
            }
            copyBitsToBytes(bits, curr);
        }

        private byte ShiftRight()
        {
            byte ret = bits[bits.Length - 1];
            for (int i = bits.Length - 1; i > 0; i--)
                bits[i] = bits[i - 1];

            return ret;
        }

        private byte ShiftLeft()
        {
            byte ret = bits[0];
            for (int i = 0; i < bits.Length - 1; i++)
                bits[i] = bits[i + 1];

            return ret;
        }

        private byte GetFeedback()
        {
            byte ret = 0;
            foreach (byte c in coeffs)
            {
                // Byte addition wraps at 256, an even number, so the parity survives any tap
                // count; taps 3 and 1 on 8 bits sum bits[5] and bits[7].
                ret += bits[bits.Length - c];
            }
            ret %= 2;
            return ret;
        }

        private void copyBytesToBits(byte[] byteArray, byte[] bitArray)
        {
            if (byteArray.Length * 8 != bitArray.Length)
                throw new ArgumentException("Array length mismatch.");

            for (int i = 0; i < bitArray.Length; i++)
                bitArray[i] = (byte)((byteArray[i / 8] >> (7 - (i % 8))) & 0x01);
        }

        private void copyBitsToBytes(byte[] bitArray, byte[] byteArray)
        {
            if (byteArray.Length * 8 != bitArray.Length)
                throw new ArgumentException("Array length mismatch.");

            byte b;
            for (int i = 0; i < bitArray.Length; i++)
            {
                // Every target bit is either cleared or set, so earlier contents of the byte array
                // don't matter.
                b = (byte)(1 << (7 - (i % 8)));
                if (bitArray[i] == 0)
                    byteArray[i / 8] &= (byte)~b;
                else
                    byteArray[i / 8] |= b;
            }
        }
    }
}
