using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Garteno.Protocols.PacketStructure;
using Garteno.Utilities.Standard;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    /// <summary>
    /// Header layout: byte 1 holds the first bit, version and type; byte 2 holds padding, MAC
    /// format and interval; byte 3 holds the R bit, padding and N(S); then a 3-byte target address,
    /// the body and the MAC.
    /// </summary>
    public abstract class Datagram : RemoteUpdateProtocolPacket
    {
        private const int PROTOCOL_VERSION = 0;

        //------------------------------------------------------------------------------------------------------------------
        // First Byte
        //------------------------------------------------------------------------------------------------------------------
        private BitField _firstBit;
        private BitField _protocolVersion;
        private BitField _type;

        //------------------------------------------------------------------------------------------------------------------
        // Second Byte
        //------------------------------------------------------------------------------------------------------------------
        private BitField _paddingStartSecondByte;
        private BitField _macFormat;
        private BitField _interval;

        //------------------------------------------------------------------------------------------------------------------
        // Third Byte
        //------------------------------------------------------------------------------------------------------------------
        private BitField _responseKind;
        private BitField _paddingStartThirdByte;
        private BitField _sequenceNumber;

        // Pad First 2 Bits

        //------------------------------------------------------------------------------------------------------------------
        // Fourth and Fifth Bytes
        //------------------------------------------------------------------------------------------------------------------
        private EntityIdField _targetAddress;

        //------------------------------------------------------------------------------------------------------------------
        // Sixth Byte - MessageBody
        //------------------------------------------------------------------------------------------------------------------
        private CompositeField _messageBody;

        //------------------------------------------------------------------------------------------------------------------
        // Variable Bytes - MAC - CRC16 provides last two bytes
        //------------------------------------------------------------------------------------------------------------------
        private CompositeField _macBlock;
        private NumberField _macNumberField;

        public DatagramType DatagramType
        {
            get => (DatagramType) _type.Value;
            private set => _type.Value = (byte) value;
        }

        public MACFormat MACFormat
        {
            get => (MACFormat) _macFormat.Value;
            set
            {
                // The old MAC block is removed and a new one appended, so the MAC always stays the
                // last field even if the format is set more than once.
                Fields.Remove(_macBlock);

                _macBlock = new CompositeField();

                Fields.Add(_macBlock);

                _macFormat.Value = (byte) value;

                // Any format other than CRC16 leaves the MAC block empty, so the datagram then has
                // no trailing checksum.
                if (value == MACFormat.CRC16) {
                    _macNumberField = new NumberField(() => {
                        // The CRC covers every field except the last, the MAC block itself. It is
                        // computed lazily, so changes to header or body made after this setter are
                        // still included.
                        return Crc16.Generate(Fields.Take(Fields.Count - 1).ToByteArray());
                    })
                    {
                        Name = "CRC-16 MAC", Length = 2
                    };
                    _macBlock.AppendField(_macNumberField);
                }
            }
        }

        public byte Interval
        {
            get => _interval.Value;
            set
            {
                // 15 is the largest value a 4-bit field can hold.
                if (value > 15)
                    throw new ArgumentOutOfRangeException(nameof(Interval), "Interval is a four bit field");

                _interval.Value = value;
            }
        }

        public bool ResponseRequired
        {
            get => _responseKind.Value == 0b1;
            set => _responseKind.Value = value ? (byte) 0b1 : (byte) 0b0;
        }

        public byte SequenceNumber
        {
            get => _sequenceNumber.Value;
            set
            {
                // 63 is the largest value a 6-bit field can hold.
                if (value > 63)
                    throw new ArgumentOutOfRangeException(nameof(SequenceNumber), "SequenceNumber is a six bit field");

                _sequenceNumber.Value = value;
            }
        }

        public EntityId TargetAddress
        {
            get => _targetAddress.Value;
            set => _targetAddress.Value = value;
        }

        protected Datagram(DatagramType type)
            : this(type, null)
        {
        }

        protected Datagram(DatagramType type, IPEndPoint remoteEndPoint)
            : base(remoteEndPoint)
        {
            //------------------------------------------------------------------------------------------------------------------
            // First Byte
            //------------------------------------------------------------------------------------------------------------------
            _firstBit = new BitField {BitLength = 1, Name = "First bit", Offset = 0, Value = 0x1};
            _protocolVersion = new BitField {BitLength = 2, Name = "Protocol version", Offset = 1, Value = PROTOCOL_VERSION};
            _type = new BitField {BitLength = 5, Name = "Datagram Type", Offset = 3};

            //------------------------------------------------------------------------------------------------------------------
            // Second Byte
            //------------------------------------------------------------------------------------------------------------------
            _paddingStartSecondByte = new BitField {BitLength = 1, Name = "Padding", Offset = 0, Value = 0x0};
            _macFormat = new BitField {BitLength = 2, Name = "MAC Format", Offset = 1};
            _interval = new BitField {BitLength = 4, Name = "Interval", Offset = 3};

            //------------------------------------------------------------------------------------------------------------------
            // Third Byte
            //------------------------------------------------------------------------------------------------------------------
            _responseKind = new BitField {BitLength = 1, Name = "R", Offset = 7};
            _paddingStartThirdByte = new BitField {BitLength = 2, Name = "Padding", Offset = 0};
            _sequenceNumber = new BitField {BitLength = 6, Name = "N(S)", Offset = 2};

            //------------------------------------------------------------------------------------------------------------------
            // Fourth and Fifth Bytes
            //------------------------------------------------------------------------------------------------------------------
            _targetAddress = new EntityIdField {Name = "Target Address"};

            //------------------------------------------------------------------------------------------------------------------
            // Sixth Byte - MessageBody
            //------------------------------------------------------------------------------------------------------------------
            _messageBody = new CompositeField();

            //------------------------------------------------------------------------------------------------------------------
            // Variable Bytes - MAC
            //------------------------------------------------------------------------------------------------------------------
            _macBlock = new CompositeField();

            // The type is set before the field list is built; the value lives in the bit field
            // itself.
            DatagramType = type;

            // The order of this list is the byte order on the wire. The MACFormat setter expects
            // the MAC block to be last.
            Fields = new List<Field>
                     {
                         _firstBit,
                         _protocolVersion,
                         _type,
                         _paddingStartSecondByte,
                         _macFormat,
                         _interval,
                         _responseKind,
                         _paddingStartThirdByte,
                         _sequenceNumber,
                         _targetAddress,
                         _messageBody,
                         _macBlock
                     };
        }

        /// <summary>
        /// Body fields are serialised in the order they are added.
        /// </summary>
        protected void AddMessageBodyField(Field toAdd)
        {
            _messageBody.AppendField(toAdd);
        }
    }
}
