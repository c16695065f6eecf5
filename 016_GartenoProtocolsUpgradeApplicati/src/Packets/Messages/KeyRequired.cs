namespace Garteno.Protocols.UpgradeApplication.Packets.Messages
{
    using System.Collections.Generic;

    using Garteno.Protocols.PacketStructure;
    using Garteno.Protocols.UpgradeApplication.Packets.Fields;

    /// <summary>
    /// Response packet containing a challenge to be completed to unlock the radio band.
    /// </summary>
    public class KeyRequired : DataBearingPacket
    {
        /// <summary>Initialises a new instance of the <see cref="KeyRequired"/> class. </summary>
        public KeyRequired()
            : base(MessageType.KeyRequired)
        {
            this.Name = "MSG_KEY_REQUIRED";

            this.NullField = new BitField { BitLength = 8, Name = "Null field" };
            this.AlgorithmIdField = new BitField { BitLength = 8, Name = "Algorithm Id" };
            // Four ASCII characters; the setter stores whatever length string it is given.
            this.GroupIdField = new AsciiField { Length = 4, Name = "Group Id" };
            this.RandomNumberField = new DataField
            {
                Length = 8,
                Name = "Random number"
            };
        }

        private BitField NullField { get; set; }

        private BitField AlgorithmIdField { get; set; }

        /// <summary>Gets the AlgorithmId</summary>
        public byte AlgorithmId
        {
            get { return this.AlgorithmIdField.Value; }
        }

        /// <summary>Gets the GroupIdField</summary>
        private AsciiField GroupIdField { get; set; }

        /// <summary>Gets the GroupId</summary>
        public string GroupId
        {
            get { return new string(this.GroupIdField.Value); }
            internal set { this.GroupIdField.Value = value.ToCharArray(); }
        }

        private DataField RandomNumberField { get; set; }

        public byte[] RandomNumber
        {
            get { return this.RandomNumberField.Value; }
            internal set { this.RandomNumberField.Value = value; }
        }

        /// <summary>
        /// Seven words is 14 bytes: one null byte, one algorithm byte, four group ID bytes and the
        /// 8-byte random number.
        /// </summary>
        private const int MinimumWordCount = 7;

        protected override bool WordCountIsLegal(byte wordCount)
        {
            // Longer packets are accepted; bytes beyond the listed fields are not mapped here.
            return wordCount >= MinimumWordCount;
        }

        protected override IEnumerable<Field> BuildDataFields(byte wordCount)
        {
            return new List<Field>
            {
                this.NullField,
                this.AlgorithmIdField,
                this.GroupIdField,
                this.RandomNumberField
            };
        }
    }
}
