/*
 * Parses and writes an optional authentication challenge: an 8-byte nonce followed by as many key
 * records as the remaining bytes allow. The isPresent delegate given to the constructor decides
 * whether the block exists, and Read, Write and Length each check it; when it returns false the
 * block takes zero bytes. Key records are created during Read, so Keys stays empty until a packet
 * has been parsed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields
{
    public class AuthenticationChallengeFields : CompositeField
    {
        public const string OtapKeyIdPrefix = "ÕTÞ";

        readonly DataField _nonceField;
        readonly IList<KeyFields> _keyRecords;
        readonly Func<bool> _isPresent;
        static readonly int _keyFieldsSize = new KeyFields().Length;

        public AuthenticationChallengeFields(Func<bool> isPresent)
        {
            _isPresent = isPresent;
            _nonceField = new DataField {Length = 8, Name = "Nonce"};
            _keyRecords = new List<KeyFields>();

            AppendField(_nonceField);
        }

        public virtual byte[] Nonce
        {
            get { return _nonceField.Value; }
        }

        public virtual IEnumerable<KeyFields> Keys
        {
            get { return _keyRecords; }
        }

        public override int Read(byte[] source, int offset)
        {
            if (!_isPresent())
                return 0;
            
            // Every byte after the nonce up to the end of source counts as key records, and the
            // loop rounds up. With 22 remaining bytes and, say, 6-byte records, it runs at 22, 16,
            // 10 and 4 and creates four records. A remainder of zero or less creates none.
            var numBytesForKeys = source.Length - offset - _nonceField.Length;
            while (numBytesForKeys > 0)
            {
                var keyFields = new KeyFields();
                _keyRecords.Add(keyFields);
                AppendField(keyFields);
                numBytesForKeys -= _keyFieldsSize;
            }

            return base.Read(source, offset);
        }

        public override int Write(byte[] output, int offset)
        {
            if (!_isPresent())
                return 0;

            return base.Write(output, offset);
        }

        public override int Length
        {
            get { return _isPresent() ? base.Length : 0; }
            // Length is derived from the contained fields, so setting it is rejected.
            set { throw new InvalidOperationException(); }
        }

        public override string ToString()
        {
            var keys = string.Join(", ", Keys);
            return $"{_nonceField} Keys: [{keys}]";
        }
    }
}
