/*
 * Linear feedback shift register over a block of bytes. The state is kept twice: bits holds one 0
 * or 1 per element for stepping, starting with the most significant bit of byte 0, and curr holds
 * the packed bytes for reading. Initialise fills both. Each shift step computes feedback from the
 * taps before moving the bits, and curr is rebuilt once after all the steps.
 */
using System;

namespace Garteno.Utilities.Standard
{
    public class LinearFeedbackShiftRegister
    {
        private byte[] curr;
        private byte[] bits;
        /// <summary>
        /// Tap positions are counted from the end of bits: tap k reads bits[numBits - k], so 1 is
        /// the last bit and numBits is the first, and the constructor enforces the range 1 to
        /// numBits.
        /// </summary>
        private byte[] coeffs;

        public LinearFeedbackShiftRegister(byte[] coeffs, int blockSize)
        {
            this.coeffs = coeffs;
            var numBits = blockSize * 8;

            foreach (var size in coeffs)
            {
                if (size > numBits)
                    throw new ArgumentException("Coefficients must not be greater than the number of bits in a block (" +
                                                numBits + ")");
                if (size == 0)
                    throw new ArgumentException("Coefficients must be greater than 0");
            }
            bits = new byte[numBits];
            curr = new byte[blockSize];
        }

        /// <summary>
        /// This is the live buffer and is overwritten by each later shift.
        /// </summary>
        public byte[] Value => curr;

        public void Initialise(byte[] initial)
        {
            if (initial.Length != curr.Length)
                throw new ArgumentException("Array length must be equal to block size.");
            copyBytesToBits(initial, bits);
            Array.Copy(initial, curr, initial.Length);
        }

        public void ShiftLeft(int count)
        {
            for (var i = 0; i < count; i++)
            {
                var feedback = GetFeedback();
                ShiftLeft();
                bits[bits.Length - 1] = feedback;
            }

            copyBitsToBytes(bits, curr);
        }

        public void ShiftRight(int count)
        {
            for (var i = 0; i < count; i++)
            {
                var feedback = GetFeedback();
                ShiftRight();
                bits[0] = feedback;
            }

            copyBitsToBytes(bits, curr);
        }

        private byte ShiftRight()
        {
            var last = bits[bits.Length - 1];
            for (var i = bits.Length - 1; i > 0; i--)
                bits[i] = bits[i - 1];
            return last;
        }

        private byte ShiftLeft()
        {
            var first = bits[0];
            for (var i = 0; i < bits.Length - 1; i++)
                bits[i] = bits[i + 1];
            return first;
        }

        /// <summary>
        /// Each tap adds 0 or 1, so the sum mod 2 is their XOR, and wrapping at 256 keeps the
        /// parity. With taps {8, 6} on a one-byte block it reads bits[0] and bits[2].
        /// </summary>
        private byte GetFeedback()
        {
            byte feedback = 0;
            foreach (var coeff in coeffs)
                feedback += bits[bits.Length - coeff];
            feedback %= 2;
            return feedback;
        }

        private void copyBytesToBits(byte[] byteArray, byte[] bitArray)
        {
            if (byteArray.Length * 8 != bitArray.Length)
                throw new ArgumentException("Array length mismatch.");

            for (var i = 0; i < bitArray.Length; i++)
                bitArray[i] = (byte) ((byteArray[i/8] >> (7 - i%8)) & 1);
        }

        private void copyBitsToBytes(byte[] bitArray, byte[] byteArray)
        {
            if (byteArray.Length * 8 != bitArray.Length)
                throw new ArgumentException("Array length mismatch.");

            for (var i = 0; i < bitArray.Length; i++)
            {
                var shift = (byte)(1 << (7 - i % 8));
                if (bitArray[i] == 0)
                    byteArray[i/8] &= (byte) ~shift;
                else
                    byteArray[i/8] |= shift;
            }
        }
    }
}
