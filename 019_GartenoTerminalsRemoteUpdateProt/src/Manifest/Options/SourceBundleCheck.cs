using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// Check of the source bundle: a 4-bit bundle number followed by a fixed 32-byte hash.
    /// </summary>
    public class SourceBundleCheck : ManifestOptionField
    {
        private readonly BitField _bundleField;
        private readonly DataField _hashField;

        public SourceBundleCheck()
            : base(ManifestOption.SourceBundleCheck)
        {
            // First 4 bits for the bundle
            _bundleField = new BitField
            {
                Offset = 4,
                BitLength = 4,
                Name = "Bundle",
            };

            // 32 byte field for the bundle hash
            _hashField = new DataField
            {
                Length = 32,
                Name = "Bundle Hash",
            };

            AppendField(_bundleField);
            AppendField(_hashField);
        }

        public byte Bundle
        {
            get { return _bundleField.Value; }
            set { _bundleField.Value = value; }
        }

        public byte[] Hash
        {
            get { return _hashField.Value; }
            set { _hashField.Value = value; }
        }
    }
}
