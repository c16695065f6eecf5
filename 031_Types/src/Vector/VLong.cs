/*
 * An int vector that can be built from int or byte sequences, filled with a consecutive run, and
 * converted to bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Types.Vector
{
    [Serializable]
    public class VLong : SearchableVector<int>
    {
        #region Construction

        public VLong() { }

        /// <summary>
        /// AddRange runs before Sorted or Unique can be set, so the values keep their order and
        /// duplicates stay.
        /// </summary>
        public VLong(IEnumerable<int> values)
        {
            AddRange(values);
        }

        public VLong(IEnumerable<byte> values) : this(values.Select(v => (int)v)) { }

        #endregion

        #region Public Methods

        /// <summary>
        /// Adds start through end inclusive: Fill(3, 5) adds 3, 4 and 5. An end one below start
        /// adds nothing, and any lower end makes Enumerable.Range throw.
        /// </summary>
        public void Fill(int start, int end)
        {
            AddRange(Enumerable.Range(start, (end - start) + 1));
        }

        /// <summary>
        /// Each int is cast to byte; in an unchecked context only the low 8 bits are kept, so 300
        /// becomes 44.
        /// </summary>
        public byte[] ToByteArray()
        {
            return this.Select(v => (byte)v).ToArray();
        }

        #endregion

        #region Properties

        #endregion
    }
}
