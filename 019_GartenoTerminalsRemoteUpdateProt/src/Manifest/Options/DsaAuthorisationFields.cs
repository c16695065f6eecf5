using System;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// Signed authorisation block: algorithm, two-byte key ID, two-byte signature length, then the
    /// signature. It is only serialised when isPresent returns true.
    /// </summary>
    public class DsaAuthorisationFields
        : CompositeField
    {
        private readonly EnumField<DsaAlgorithmId> _algorithmIdField;
        private readonly DataField _keyIdField;
        private readonly NumberField _signatureLengthField;
        private readonly DataField _signatureField;
        private readonly Func<bool> _isPresent;

        public DsaAuthorisationFields(Func<bool> isPresent)
        {
            // whether or not the remaining fields are actually written as part of the message
            _isPresent = isPresent;

            // 1 byte for the algorithm ID
            _algorithmIdField = new EnumField<DsaAlgorithmId>
            {
                BitLength = 8,
                Name = "Alg ID",
            };

            // 2 bytes keyID
            _keyIdField = new DataField
            {
                Length = 2,
                Name = "Key ID",
            };

            // 2 bytes for signature length
            _signatureLengthField = new NumberField
            {
                Length = 2,
                Name = "Length(Signature)",
            };

            // followed by the signature itself
            _signatureField = new DataField(() => (int)_signatureLengthField.Value)
            {
                Name = "Signature",
            };

            AppendField(_algorithmIdField);
            AppendField(_keyIdField);
            AppendField(_signatureLengthField);
            AppendField(_signatureField);
        }

        public DsaAlgorithmId AlgorithmId
        {
            get { return _algorithmIdField.EnumValue; }
            set { _algorithmIdField.EnumValue = value; }
        }

        public byte[] KeyId
        {
            get { return _keyIdField.Value; }
            set { _keyIdField.Value = value; }
        }

        public byte[] Signature
        {
            get { return _signatureField.Value; }
            // The length is stored in two bytes, so signatures longer than 65535 bytes cannot be
            // described by it.
            set
            {
                _signatureLengthField.Value = (uint)value.Length;
                _signatureField.Value = value;
            }
        }

        /// <summary>
        /// When absent, nothing is consumed and the existing field values are kept.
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
        /// Reports 0 when absent so enclosing length calculations skip this block.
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
                // The length comes from the contained fields and from presence, so setting it is
                // rejected.
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Empty when absent, so the block does not appear in logged output.
        /// </summary>
        public override string ToString()
        {
            if (!_isPresent())
            {
                return string.Empty;
            }

            return string.Join(" ", _fields);
        }
    }
}
