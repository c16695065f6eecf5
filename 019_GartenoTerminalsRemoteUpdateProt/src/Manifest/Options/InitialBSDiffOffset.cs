using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// Patch start offset for one file of a bundle: 4-bit bundle, 8-bit file reference and a 24-bit
    /// offset, making 4 bytes in total if the bundle nibble shares a byte.
    /// </summary>
    public class InitialBSDiffOffset : ManifestOptionField, IHasFileReference
    {
        private readonly BitField _bundleField;
        private readonly BitField _fileReferenceField;
        private readonly NumberField _zField;

        public InitialBSDiffOffset()
            : base(ManifestOption.InitialBSDiffOffset)
        {
            // first 4 bits for the bundle
            _bundleField = new BitField
            {
                Offset = 4,
                BitLength = 4,
                Name = "Bundle",
            };

            // 8 bits for the file reference
            _fileReferenceField = new BitField
            {
                BitLength = 8,
                Name = "FileRef",
            };

            // 24 bit offset value
            _zField = new NumberField
            {
                Length = 3,
                Name = "z",
            };

            AppendField(_bundleField);
            AppendField(_fileReferenceField);
            AppendField(_zField);
        }

        public byte Bundle
        {
            get { return _bundleField.Value; }
            set { _bundleField.Value = value; }
        }

        public byte FileReference
        {
            get { return _fileReferenceField.Value; }
            set { _fileReferenceField.Value = value; }
        }

        /// <summary>
        /// Three bytes limit Z to 0 to 16777215.
        /// </summary>
        public uint Z
        {
            get { return _zField.Value; }
            set { _zField.Value = value; }
        }
    }
}
