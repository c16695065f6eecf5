using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// Authorises the file behind a file reference: type (1 byte), file reference (1 byte), then
    /// a 32-byte SHA-256 hash for Sha256, or the DSA signature block for DsaSignature.
    /// </summary>
    public class SufiAuthorisation : ManifestOptionField, IHasFileReference
    {
        private const int HashLength = 32;

        private readonly EnumField<AuthorisationType> _typeField;
        private readonly BitField _fileReferenceField;
        private readonly DataField _hashField;

        public SufiAuthorisation()
            : base(ManifestOption.SufiAuthorisation)
        {
            _typeField = new EnumField<AuthorisationType> {BitLength = 8, Name = "Type"};
            _fileReferenceField = new BitField {BitLength = 8, Name = "FileRef"};
            _hashField = new DataField(() => Type == AuthorisationType.Sha256 ? HashLength : 0) {Name = "Hash"};
            DsaAuthorisation = new DsaAuthorisationFields(() => Type == AuthorisationType.DsaSignature);

            AppendField(_typeField);
            AppendField(_fileReferenceField);
            AppendField(_hashField);
            AppendField(DsaAuthorisation);
        }

        public AuthorisationType Type
        {
            get { return _typeField.EnumValue; }
            set { _typeField.EnumValue = value; }
        }

        public byte FileReference
        {
            get { return _fileReferenceField.Value; }
            set { _fileReferenceField.Value = value; }
        }

        public byte[] Hash
        {
            get { return _hashField.Value; }
            set { _hashField.Value = value; }
        }

        public DsaAuthorisationFields DsaAuthorisation { get; }
    }
}
