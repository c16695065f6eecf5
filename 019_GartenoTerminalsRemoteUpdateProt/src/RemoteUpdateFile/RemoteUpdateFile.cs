/*
 * Models a remote update file as a packet. A fixed preamble (format id, SUFI, file type, body
 * length, body CRC32, header length and header CRC16) is followed by a list of header entries, an
 * end-of-header byte and the body. The parameterless constructor is for reading: list and body
 * sizes come from length fields read earlier. The other constructor builds a file from entries and
 * a body and computes the body length and CRC up front. Header length, header CRC and the
 * end-of-header byte are derived on demand from the header list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Protocols.PacketStructure;
using Crc32 = Garteno.Protocols.RadioProgrammingInterface.Reader.Crc32;
using Garteno.Utilities.Standard;

namespace Garteno.Terminals.RemoteUpdate.Protocol.RemoteUpdateFile
{
    public class RemoteUpdateFile : Packet
    {
        private NumberField FormatIdField { get; set; }

        private NumberField SufiField { get; set; }

        private NumberField FileTypeField { get; set; }

        private NumberField BodyLengthField { get; set; }

        private NumberField BodyCrcField { get; set; }

        private NumberField HeaderLengthField { get; set; }

        private NumberField HeaderCrcField { get; set; }

        private VariableLengthListField<HeaderField> HeaderListField { get; set; }

        private NumberField EndOfHeaderField { get; set; }

        private DataField FileBodyField { get; set; }

        public RemoteUpdateFile()
        {
            CommonInitialisation();

            // When reading, the list size comes from the header length field read just before it.
            // That length counts the end-of-header byte, which the list subtracts.
            HeaderListField = new VariableLengthListField<HeaderField>(() => (int)HeaderLengthField.Value);

            // The body size comes from the body length field, which sits earlier in the field
            // order.
            FileBodyField = new DataField(() => (int)BodyLengthField.Value)
            {
                Name = "File Body"
            };

            AddFields();
        }

        public RemoteUpdateFile(IEnumerable<HeaderField> headerFields, IEnumerable<byte> fileBody)
        {
            CommonInitialisation();

            // Given entries directly, the list has no deferred length and serializes exactly these
            // entries.
            HeaderListField = new VariableLengthListField<HeaderField>(headerFields);

            var fileBodyData = fileBody.ToArray();
            FileBodyField = new DataField
            {
                Name = "File Body",
                Length = fileBodyData.Length,
                Value = fileBodyData
            };

            // Body length and CRC are fixed here because the body is known now. The header values
            // stay deferred because they depend on the list.
            BodyLengthField.Value = (uint)fileBodyData.Length;
            BodyCrcField.Value = CalculateBodyCrc(fileBodyData);

            AddFields();
        }

        /// <summary>
        /// Calculates the CRC32 over the body data.
        /// </summary>
        private uint CalculateBodyCrc(byte[] bodyData)
        {
            // Uses the CRC32 implementation from the radio programming interface reader.
            var calculator = new Crc32();

            return calculator.GetCrc32(bodyData);
        }

        /// <summary>
        /// Builds the CRC16 input from the header fields in wire order. A zero placeholder stands
        /// where the header CRC sits, so the checksum never depends on its own stored value.
        /// </summary>
        private ushort CalculateHeaderCrc()
        {
            List<Field> fields = new List<Field> 
            { 
                FormatIdField, 
                SufiField, 
                FileTypeField, 
                BodyLengthField, 
                BodyCrcField, 
                HeaderLengthField,
                new NumberField {Length = 2, Name = "CRC Placeholder", Value = 0}
            };

            // This needs to include the list and terminating bytes

            fields.Add(HeaderListField);
            fields.Add(EndOfHeaderField);

            // Note that the header CRC is NOT calculated over the body fields or body field data, or this field
            var values = fields.ToByteArray();

            // Use shared CRC16 implementation
            return Crc16.Generate(values);
        }

        /// <summary>
        /// Sets the wire order of all fields. Both constructors must create every field before
        /// calling this.
        /// </summary>
        private void AddFields()
        {
            Fields = new List<Field>
            {
                FormatIdField, 
                SufiField, 
                FileTypeField, 
                BodyLengthField, 
                BodyCrcField, 
                HeaderLengthField, 
                HeaderCrcField, 
                HeaderListField, 
                EndOfHeaderField, 
                FileBodyField
            };
        }

        private void CommonInitialisation()
        {
            // The format id starts at 0 and is never set by the constructors.
            FormatIdField = new NumberField {Length = 1, Name = "Format Id", Value = 0};
            SufiField = new NumberField {Length = 4, Name = "SUFI"};
            FileTypeField = new NumberField {Length = 1, Name = "File Type"};
            BodyLengthField = new NumberField {Length = 4, Name = "Body Length"};
            BodyCrcField = new NumberField {Length = 4, Name = "Body CRC"};
            // Derived from the list: its byte length, plus one for the end-of-header byte when the
            // list is not empty. An empty list gives 0.
            HeaderLengthField = new NumberField(() =>
            {
                // Example: two entries with 4-byte and 1-byte values take 6 and 3 bytes, so the
                // list is 9 bytes and the header length is 10.
                var headerListLength = (uint)HeaderListField.Length;
                var headerTerminationBytesLength = (uint)(1 * (HeaderListField.Length > 0 ? 1 : 0));
                return headerListLength + headerTerminationBytesLength;
            }) {Length = 2, Name = "Header Length"};
            // Recomputed from CalculateHeaderCrc whenever its value is taken.
            HeaderCrcField = new NumberField(() => CalculateHeaderCrc()) { Length = 2, Name = "Header CRC" };
            // The end-of-header value is 1 when the list has any bytes and 0 otherwise.
            EndOfHeaderField = new NumberField(() => (byte) (HeaderListField.Length > 0 ? 1 : 0))
            {
                Name = "End of header",
                Value = 0
            };
        }

        public uint Sufi
        {
            get { return SufiField.Value; }
            set { SufiField.Value = value; }
        }

        public FileType FileType
        {
            get { return (FileType) FileTypeField.Value; }
            // The cast keeps only the low byte, matching the one-byte file type field.
            set { FileTypeField.Value = (byte) value; }
        }

        public uint BodyLength => BodyLengthField.Value;

        /// <summary>
        /// Reading creates entries on the fly, so this is empty until a read or the entry
        /// constructor supplies them.
        /// </summary>
        public IEnumerable<HeaderField> HeaderFields => HeaderListField.GetFields();

        public byte[] FileBody => FileBodyField.Value;

        /// <summary>
        /// Compares the value held in HeaderCrcField, cut to 16 bits, with a freshly computed
        /// header CRC over the fields as they hold now.
        /// </summary>
        public bool IsHeaderCrcValid()
        {
            ushort embeddedCrc = (ushort)HeaderCrcField.Value;
            var calculatedCrc = CalculateHeaderCrc();
            return calculatedCrc == embeddedCrc;
        } 
    }
}
