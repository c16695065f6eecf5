using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// Behaviour after the update: a 4-bit mode followed by a timeout in minutes held in one byte.
    /// </summary>
    public class PostConditions : ManifestOptionField
    {
        private readonly EnumField<PostMode> _postModeField;
        private readonly BitField _timeoutField;

        public PostConditions()
            : base(ManifestOption.PostConditions)
        {
            // 4 bits to encode post mode
            _postModeField = new EnumField<PostMode>
            {
                Offset = 4,
                BitLength = 4,
                Name = "Mode",
            };

            // plus 8 bits for timeout
            _timeoutField = new BitField
            {
                BitLength = 8,
                Name = "N/I Message Timeout (min)",
            };

            AppendField(_postModeField);
            AppendField(_timeoutField);
        }

        public PostMode Mode
        {
            get { return _postModeField.EnumValue; }
            set { _postModeField.EnumValue = value; }
        }

        /// <summary>
        /// The timeout is in minutes and ranges from 0 to 255.
        /// </summary>
        public byte NonIteractiveMessageTimeout
        {
            get { return _timeoutField.Value; }
            set { _timeoutField.Value = value; }
        }
    }
}
