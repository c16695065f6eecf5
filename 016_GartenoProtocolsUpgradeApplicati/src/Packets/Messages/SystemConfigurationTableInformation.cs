namespace Garteno.Protocols.UpgradeApplication.Packets.Messages
{
    using System.Collections.Generic;

    using Garteno.Protocols.PacketStructure;
    using Garteno.Protocols.UpgradeApplication.Packets.Fields;

    /// <summary>
    /// Request packet containing information about the System Configuration Table.
    /// </summary>
    public class SystemConfigurationTableInformation : DataBearingPacket
    {
        /// <summary>Initializes a new instance of the <see cref="SystemConfigurationTableInformation"/> class. </summary>
        public SystemConfigurationTableInformation()
            : base(MessageType.SystemConfigurationInformation)
        {
            this.Name = "MSG_SCT_INFORMATION";
            this.StartAddressField = new NumberField
            {
                Length = sizeof(int),
                Value = 0,
                Name = "Start Address",
            };
            this.ModuleNameField = new WideAsciiStringField(string.Empty);
        }

        private WideAsciiStringField ModuleNameField { get; set; }

        /// <summary>
        /// Gets or sets the module name.
        /// </summary>
        public string ModuleName
        {
            get { return this.ModuleNameField.AsciiString; }
            set { this.ModuleNameField.AsciiString = value; }
        }

        private NumberField StartAddressField { get; set; }

        /// <summary>
        /// Gets or sets the start address.
        /// </summary>
        public uint StartAddress
        {
            get { return this.StartAddressField.Value; }
            set { this.StartAddressField.Value = value; }
        }

        /// <summary>
        /// Three words: the 4-byte start address plus at least one word of module name.
        /// </summary>
        private const int MinimumWordCount = 3;

        protected override bool WordCountIsLegal(byte wordCount)
        {
            return wordCount >= MinimumWordCount;
        }

        protected override IEnumerable<Field> BuildDataFields(byte wordCount)
        {
            // Fresh field so a previous read's name is not retained.
            this.ModuleNameField = new WideAsciiStringField();

            return new List<Field>
            {
                this.StartAddressField,
                this.ModuleNameField,
            };
        }
    }
}
