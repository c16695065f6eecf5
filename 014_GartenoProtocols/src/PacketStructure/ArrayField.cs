/*
 * Base for fields whose value is an array of T, with a byte length tracked beside it. The value
 * and the length can each be supplied later through delegates. Subclasses run those delegates from
 * Read and Write via ResolveFieldLength and ResolveValue. In variable mode the length follows the
 * last array assigned. In fixed mode the length is set directly, and an assigned array may be no
 * longer than it.
 */
using System;

namespace Garteno.Protocols.PacketStructure
{
    public abstract class ArrayField<T> : Field
    {
        private int _length;
        private T[] _value;

        private Func<int> _calculateLength;
        private Func<T[]> _calculateValue;
        private bool _fixedLength;

        public ArrayField()
        {
            ConstructorInternal(
                false,
                null,
                null);
        }

        public ArrayField(bool fixedLength)
        {
            ConstructorInternal(
                fixedLength,
                null,
                null);
        }

        public ArrayField(Func<int> deferredLength)
        {
            ConstructorInternal(
                false,
                deferredLength,
                null);
        }

        public ArrayField(Func<T[]> deferredValue)
        {
            ConstructorInternal(
                false,
                null,
                deferredValue);
        }

        public ArrayField(Func<T[]> deferredValue, bool fixedLength)
        {
            ConstructorInternal(
                fixedLength,
                null,
                deferredValue);
        }

        public ArrayField(Func<int> deferredLength, Func<T[]> deferredValue)
        {
            ConstructorInternal(
                false,
                deferredLength,
                deferredValue);
        }

        /// <summary>
        /// Every constructor funnels here, so a new field starts with an empty array and length 0
        /// rather than null.
        /// </summary>
        private void ConstructorInternal(bool fixedLength, Func<int> deferredLength, Func<T[]> deferredValue)
        {
            _length = 0;
            _value = new T[0];
            _fixedLength = fixedLength;
            _calculateLength = deferredLength;
            _calculateValue = deferredValue;
        }

        public T[] Value
        {
            get { return _value; }
            set
            {
                // Fixed mode: with Length 4, a 3-element array is accepted and Length stays 4,
                // while a 5-element array or null throws. Variable mode: null is ignored and the
                // old array stays in place.
                if (_fixedLength)
                {
                    if (value == null || value.Length > _length)
                        throw new ArgumentOutOfRangeException(
                            "value",
                            "Where the ArrayField.FixedLength property is true the length of the value cannot exceed the length specified for the field");
                }
                else if (value != null) _length = value.Length;

                if (value != null)
                    _value = value;
            }
        }

        public override int Length
        {
            get
            {
                // For variable-length fields the deferred value, if any, runs first, so the
                // reported length matches the array it produces.
                if (!_fixedLength)
                    ResolveValue();

                return _length;
            }
            set { _length = value; }
        }

        public override object GetValue()
        {
            return Value;
        }

        public bool FixedLength
        {
            get { return _fixedLength; }
        }

        protected void ResolveFieldLength()
        {
            // Fixed-length fields keep the length set on them, and the deferred length is not
            // consulted.
            if (_fixedLength)
                return;

            if (_calculateLength != null)
                _length = _calculateLength();
        }

        protected void ResolveValue()
        {
            if (_calculateValue != null)
                Value = _calculateValue();
        }
    }
}
