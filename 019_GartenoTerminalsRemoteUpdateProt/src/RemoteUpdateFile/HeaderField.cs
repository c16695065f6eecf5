/*
 * Describes one header entry as type, length and value: a one-byte type, a one-byte length, then a
 * value whose size is given by that length. The parameterless constructor is for reading, where
 * the value size comes from the length byte already read. The other constructor builds an entry
 * for writing, with the value size fixed in advance.
 */
using System;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.RemoteUpdateFile
{
    public class HeaderField : CompositeField
    {
        private NumberField FieldTypeField { get; set; }

        private NumberField LengthField { get; set; }

        private DataField ValueField { get; set; }

        public uint FieldType => FieldTypeField.Value;

        public byte FieldLength => (byte)LengthField.Value;

        public byte[] FieldValue => ValueField.Value;

        public HeaderField()
        {
            // Must run first so that the type and length fields come before the value in field
            // order.
            CommonInitialisation();

            // The deferred length is evaluated when the value is read, which is after the length
            // byte. For example, a length byte of 3 makes the value take the next 3 bytes.
            ValueField = new DataField(() => (int)LengthField.Value)
            {
                Name = "Value"
            };
            AppendField(ValueField);
        }

        public HeaderField(uint fieldType, byte fieldLength, byte[] fieldData)
        {
            CommonInitialisation();

            // Convert.ToByte throws OverflowException when fieldType is above 255, because the
            // type occupies a single byte.
            FieldTypeField.Value = Convert.ToByte(fieldType);
            LengthField.Value = fieldLength;
            DataField valueField = new DataField()
            {
                Length = fieldLength,
                Name = "Value",
                Value = fieldData
            };
            ValueField = valueField;
            AppendField(ValueField);
        }

        private void CommonInitialisation()
        {
            FieldTypeField = new NumberField()
            {
                Length = 1,
                Name = "Field Type"
            };
            AppendField(FieldTypeField);

            LengthField = new NumberField()
            {
                Length = 1,
                Name = "Length"
            };
            AppendField(LengthField);
        }
    }
}
