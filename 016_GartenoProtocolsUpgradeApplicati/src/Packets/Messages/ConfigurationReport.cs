namespace Garteno.Protocols.UpgradeApplication.Packets.Messages
{
    using System.Collections.Generic;

    using Garteno.Protocols.PacketStructure;
    using Garteno.Protocols.UpgradeApplication.Packets.Fields;

    /// <summary>
    /// Response packet containing a versatile combination of optional information.
    /// </summary>
    public class ConfigurationReport : DataBearingPacket
    {
        /// <summary>Initializes a new instance of the <see cref="ConfigurationReport"/> class. </summary>
        public ConfigurationReport()
            : base(MessageType.ConfigurationReport)
        {
            this.Name = "MSG_CONFIGURATION_REPORT";

            // Replaced by a fresh instance in BuildDataFields when parsing, so any value set
            // before a read is discarded for this field.
            this.IdStringField = new WideAsciiStringField(string.Empty);
            this.CodeDefinitionAddressField = new NumberField
            {
                Length = sizeof(int),
                Value = 0,
                Name = "Code Definition Address",
            };
            this.CodeStatusReportField = new NumberField
            {
                Length = sizeof(short),
                Value = 0,
                Name = "Code Status"
            };
            // The optional fields take the checksum length so they can tell whether enough bytes
            // remain before the checksum; a short report leaves them unread rather than failing.
            this.NetworkIdField = new OptionalBitField(this.Checksum.Length)
            {
                BitLength = 8, Offset = 0, Value = 0, Name = "Network ID"
            };
            this.DeviceIdField = new OptionalBitField(this.Checksum.Length)
            {
                BitLength = 8, Offset = 0, Value = 0, Name = "Device ID"
            };
            // Occupies one byte on the wire ahead of the algorithm ID; removing it would shift
            // every later field by a byte.
            this.NullField = new OptionalBitField(this.Checksum.Length)
            {
                BitLength = 8,
                Name = "Null field",
            };
            this.AlgorithmIdField = new OptionalBitField(this.Checksum.Length)
            {
                BitLength = 8,
                Name = "Algorithm Id",
            };
            // Exposed as GroupId; its presence is what ReadWriteProtectionSupported reports.
            this.GroupIdField = new OptionalAsciiField(this.Checksum.Length)
            {
                Length = 4,
                Name = "Key Id",
            };
            this.OperationModeField = new OptionalNumberField(this.Checksum.Length)
            {
                Length = sizeof(short),
                Name = "Operation Mode"
            };
            this.SerialNumberField = new OptionalNumberField(this.Checksum.Length)
            {
                Length = sizeof(int),
                Name = "Serial Number"
            };

            // Append order is the wire order; reordering changes how every following byte is
            // interpreted.
            this.DataFields.AppendField(this.IdStringField);
            this.DataFields.AppendField(this.CodeDefinitionAddressField);
            this.DataFields.AppendField(this.CodeStatusReportField);
            this.DataFields.AppendField(this.NetworkIdField);
            this.DataFields.AppendField(this.DeviceIdField);
            this.DataFields.AppendField(this.NullField);
            this.DataFields.AppendField(this.AlgorithmIdField);
            this.DataFields.AppendField(this.GroupIdField);
            this.DataFields.AppendField(this.OperationModeField);
            this.DataFields.AppendField(this.SerialNumberField);
        }

        /// <summary>Initializes a new instance of the <see cref="ConfigurationReport"/> class. </summary>
        /// <param name="componentId">The component ID.</param>
        /// <param name="codeDefinitionAddress">The code definition address.</param>
        /// <param name="codeStatus">The code status report.</param>
        /// <param name="networkId">The network ID.</param>
        /// <param name="deviceId">The device ID.</param>
        public ConfigurationReport(string componentId, uint codeDefinitionAddress, CodeStatus codeStatus, byte networkId, byte deviceId, uint serialNumber = 0)
            : this()
        {
            this.IdString = componentId;
            this.CodeDefinitionAddress = codeDefinitionAddress;
            this.CodeStatusReport = codeStatus;
            this.NetworkId = networkId;
            this.DeviceId = deviceId;
            this.SerialNumber = serialNumber;
        }

        /// <summary>Gets the code definition address.</summary>
        private NumberField CodeDefinitionAddressField { get; set; }

        /// <summary>Gets the code definition address.</summary>
        public uint CodeDefinitionAddress
        {
            get { return this.CodeDefinitionAddressField.Value; }
            set { this.CodeDefinitionAddressField.Value = value; }
        }

        /// <summary>Gets the code status report.</summary>
        private NumberField CodeStatusReportField { get; set; }

        /// <summary>Gets the code status report.</summary>
        public CodeStatus CodeStatusReport
        {
            // The cast keeps any numeric value, so an undefined status code comes back as an
            // unnamed enum value rather than an error.
            get { return (CodeStatus)this.CodeStatusReportField.Value; }
            set { this.CodeStatusReportField.Value = (uint)value; }
        }

        /// <summary>Gets the device ID.</summary>
        private BitField DeviceIdField { get; set; }

        /// <summary>Gets the device ID.</summary>
        public byte DeviceId
        {
            get { return this.DeviceIdField.Value; }
            set { this.DeviceIdField.Value = value; }
        }

        /// <summary>
        /// Gets or sets the string defining the component. This is an optional field, thus it must check if the field was read.
        /// </summary>
        private WideAsciiStringField IdStringField { get; set; }

        /// <summary>
        /// Gets or sets the string defining the component. This is an optional field, thus it must check if the field was read.
        /// </summary>
        public string IdString
        {
            get { return this.IdStringField.AsciiString; }
            set { this.IdStringField.AsciiString = value; }
        }

        /// <summary>Gets the network ID.</summary>
        private BitField NetworkIdField { get; set; }

        /// <summary>Gets the network ID.</summary>
        public byte NetworkId
        {
            get { return this.NetworkIdField.Value; }
            set { this.NetworkIdField.Value = value; }
        }

        private BitField NullField { get; set; }

        private BitField AlgorithmIdField { get; set; }

        public byte AlgorithmId
        {
            get
            {
                return this.AlgorithmIdField.Value;
            }
        }

        private OptionalAsciiField GroupIdField { get; set; }

        public string GroupId
        {
            get
            {
                return this.GroupIdField.AsciiString;
            }
        }

        private OptionalNumberField OperationModeField { get; set; }

        /// <summary>
        /// Null distinguishes a report too short to carry the mode from one that carried a zero
        /// mode.
        /// </summary>
        public OperationMode? OperationMode
        {
            get
            {
                if (!this.OperationModeField.WasRead)
                {
                    return null;
                }
                return (OperationMode)this.OperationModeField.Value;
            }
        }

        /// <summary>
        /// True only when the group ID field had enough bytes to be read.
        /// </summary>
        public bool ReadWriteProtectionSupported
        {
            get
            {
                return this.GroupIdField.WasRead;
            }
        }

        private OptionalNumberField SerialNumberField { get; set; }

        /// <summary>
        /// When the field is not read this returns whatever value it already held, so zero cannot
        /// be told apart from absent.
        /// </summary>
        public uint SerialNumber
        {
            get { return this.SerialNumberField.Value; }
            set { this.SerialNumberField.Value = value; }
        }

        protected override bool WordCountIsLegal(byte wordCount)
        {
            // Four words is the shortest report accepted; shorter packets are rejected before any
            // field is built.
            return wordCount >= ConfigurationReport.MinimumWordCount;
        }

        private const int MinimumWordCount = 4;

        protected override IEnumerable<Field> BuildDataFields(byte wordCount)
        {
            // A new string field is created so a previous parse's text does not carry into this
            // one; the other fields are reused.
            this.IdStringField = new WideAsciiStringField();

            // Must list the same fields in the same order as the constructor.
            return new List<Field>
            {
                this.IdStringField,
                this.CodeDefinitionAddressField,
                this.CodeStatusReportField,
                this.NetworkIdField,
                this.DeviceIdField,
                this.NullField,
                this.AlgorithmIdField,
                this.GroupIdField,
                this.OperationModeField,
                this.SerialNumberField
            };
        }
    }
}
