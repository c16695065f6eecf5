using System;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.Layering
{
    /// <summary>
    /// Sequence number, for layers that require a sequence.
    /// </summary>
    public class SequenceNumber
    {
        private Range<uint> _range;
        private uint _value;
        private uint _initial;

        /// <summary>
        /// The class never locks this object itself. Callers that combine IsNext with Advance must
        /// hold SyncRoot around both calls to keep them consistent.
        /// </summary>
        private object _syncRoot = new object();

        /// <summary>Constructor for SequenceNumber.</summary>
        public SequenceNumber(Range<uint> range) : this(range, range.Min)
        {
        }

        /// <summary>Constructor for SequenceNumber.</summary>
        public SequenceNumber(Range<uint> range, uint initial)
        {
            _range = range;
            _initial = initial;
            _value = initial;
        }

        /// <summary>Constructor for SequenceNumber.</summary>
        public SequenceNumber(string name, uint min, uint max)
            : this(new Range<uint>(name, min, max))
        {
        }

        /// <summary>Constructor for SequenceNumber.</summary>
        public SequenceNumber(string name, uint min, uint max, uint initial)
            : this(new Range<uint>(name, min, max), initial)
        {
        }

        /// <summary>
        ///  Synchronization object.
        /// </summary>
        public object SyncRoot { get { return _syncRoot; } }

        /// <summary>
        /// The current sequence number
        /// </summary>
        public uint Value
        {
            get { return _value; }
            set
            {
                // Validation throws before assignment, so a rejected value leaves the current
                // number unchanged.
                _range.Validate(value);
                _value = value;
            }
        }

        /// <summary>Is the number in the range of this sequence?</summary>
        public bool IsInRange(UInt32 number)
        {
            return _range.Includes(number);
        }

        /// <summary>Validate that the number's in the range of this sequence.</summary>
        /// <exception cref="ArgumentOutOfRangeException">input not in range.</exception>
        public virtual void Validate(UInt32 number)
        {
            _range.Validate(number);
        }

        /// <summary>
        /// Advance the number to the next number in its sequence, handling wrapping and 
        /// out of range.
        /// </summary>
        public void Advance()
        {
            _value = Next();
        }

        /// <summary>
        /// Reset the sequence to its initial value.
        /// </summary>
        public void Reset()
        {
            // Returns to the constructor's initial value, which may lie outside the range. The
            // next call to Next then yields Min.
            _value = _initial;
        }
        
        /// <summary>
        /// Get the next number, handling wrapping and out of range values.
        /// </summary>
        public virtual uint Next()
        {
            // Wrapping example: with range 1..3, values run 1, 2, 3, 1. Next only computes the
            // successor and never changes _value; Advance stores it.
            uint n = _value;

            // A value outside the range restarts at Min instead of throwing. This can happen
            // because the initial value passed to the constructor is never validated.
            if (!IsInRange(n))
            {
                n = _range.Min;
            }
            else if (n == _range.Max)
            {
                n = _range.Min;
            }
            else
            {
                n++;
            }

            return n;
        }

        /// <summary>
        /// Is the input value the next value we're expecting?
        /// </summary>
        public bool IsNext(UInt32 value)
        {
            return value == Next();
        }
    }
}
