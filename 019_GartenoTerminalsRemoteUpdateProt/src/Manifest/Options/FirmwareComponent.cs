using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// Names the file that holds one component (or one fragment of it) of a bundle: 4-bit bundle,
    /// component id (1 byte), file reference (1 byte); in the fragmented manifest format also the
    /// fragment index (1 byte) and the fragment's offset in the component (4 bytes). Component 0 is
    /// the bundle manifest.
    /// </summary>
    public class FirmwareComponent : ManifestOptionField, IHasFileReference
    {
        private readonly BitField _bundleField;
        private readonly BitField _componentIdField;
        private readonly BitField _fileReferenceField;
        private readonly BitField _fragmentIndexField;
        private readonly NumberField _fragmentOffsetField;

        public FirmwareComponent(int formatId)
            : base(ManifestOption.FirmwareComponent)
        {
            _bundleField = new BitField {Offset = 4, BitLength = 4, Name = "Bundle"};
            _componentIdField = new BitField {BitLength = 8, Name = "Component ID"};
            _fileReferenceField = new BitField {BitLength = 8, Name = "FileRef"};
            _fragmentIndexField = new BitField {BitLength = 8, Name = "Fragment Index"};
            _fragmentOffsetField = new NumberField {Length = 4, Name = "Fragment Offset"};

            AppendField(_bundleField);
            AppendField(_componentIdField);
            AppendField(_fileReferenceField);

            if (formatId >= ManifestFile.FragmentedFormatId)
            {
                AppendField(_fragmentIndexField);
                AppendField(_fragmentOffsetField);
            }
        }

        public byte Bundle
        {
            get { return _bundleField.Value; }
            set { _bundleField.Value = value; }
        }

        public byte ComponentId
        {
            get { return _componentIdField.Value; }
            set { _componentIdField.Value = value; }
        }

        public byte FileReference
        {
            get { return _fileReferenceField.Value; }
            set { _fileReferenceField.Value = value; }
        }

        public byte FragmentIndex
        {
            get { return _fragmentIndexField.Value; }
            set { _fragmentIndexField.Value = value; }
        }

        public uint FragmentOffset
        {
            get { return _fragmentOffsetField.Value; }
            set { _fragmentOffsetField.Value = value; }
        }
    }
}
