using System;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest
{
    internal class SufisField : ListField<NumberField>
    {
        private readonly Func<bool> _isPresent;

        /// <summary>
        /// countLength is passed to the base list as the width of the count prefix; isPresent is
        /// evaluated on every read, write and length query.
        /// </summary>
        internal SufisField(Func<bool> isPresent, int countLength)
            : base(countLength)
        {
            _isPresent = isPresent;
        }

        protected override NumberField Create()
        {
            return new NumberField
            {
                Length = 4,
                Name = "SUFI",
            };
        }

        /// <summary>
        /// When the list is absent no bytes are consumed and the list contents are left as they
        /// were.
        /// </summary>
        public override int Read(byte[] source, int offset)
        {
            if (!_isPresent())
            {
                return 0;
            }
            return base.Read(source, offset);
        }

        public override int Write(byte[] output, int offset)
        {
            if (!_isPresent())
            {
                return 0;
            }
            return base.Write(output, offset);
        }

        /// <summary>
        /// Length follows presence, so an absent list adds nothing to the manifest size.
        /// </summary>
        public override int Length
        {
            get
            {
                if (_isPresent())
                {
                    return base.Length;
                }
                return 0;
            }
            set
            {
                // The length is derived from the entries and presence, so it cannot be set
                // directly.
                throw new InvalidOperationException();
            }
        }
    }
}
