/*
 * Base for unsigned integer fields whose byte length and value may each be fixed or supplied later
 * by a delegate. Subclasses set the largest allowed length and do the byte conversion. Write calls
 * ResolveValue to refresh the value, while any deferred length is applied every time Length is
 * read.
 */
using System;

namespace Garteno.Protocols.PacketStructure
{
    public abstract class NumberField<TNumber> : Field
    {
        private byte _length;
        protected abstract UInt16 MaxFieldLength { get; }

        private Func<byte> _calculateLength;
        private Func<TNumber> _calculateValue;

        public NumberField()
        {
            _calculateLength = null;
            _calculateValue = null;
        }

        public NumberField(Func<byte> deferredLength)
        {
            _calculateLength = deferredLength;
            _calculateValue = null;
        }

        public NumberField(Func<TNumber> deferredValue)
        {
            _calculateLength = null;
            _calculateValue = deferredValue;
        }

        public NumberField(Func<byte> deferredLength, Func<TNumber> deferredValue)
        {
            _calculateLength = deferredLength;
            _calculateValue = deferredValue;
        }

        /// <summary>
        /// Value is not checked against Length; the shown subclasses simply drop bytes above the
        /// field's length when writing.
        /// </summary>
        public TNumber Value { get; set; }

        public override int Length
        {
            get
            {
                ResolveFieldLength();
                return _length;
            }
            set
            {
                // Lengths outside 0 to MaxFieldLength throw, and the stored length is a byte.
                if (value > MaxFieldLength || value < 0)
                    throw new ArgumentOutOfRangeException();

                _length = (byte)value;
            }
        }

        public override object GetValue()
        {
            return Value;
        }

        private void ResolveFieldLength()
        {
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
