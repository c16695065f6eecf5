using System.Collections.Generic;
using System.Linq;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest
{
    /// <summary>
    /// The manifest sent as SUFI 0 of a transaction: a one-byte format id, then the options in
    /// ManifestOptionOrder (options of the same kind keep the order they were appended in).
    /// </summary>
    public class ManifestFile
    {
        /// <summary>Format understood by entities of OTAP capability level 3 and below.</summary>
        public const byte BasicFormatId = 1;

        /// <summary>Format that adds fragment index and offset to firmware components.</summary>
        public const byte FragmentedFormatId = 2;

        /// <summary>First OTAP capability level that reads the fragmented format.</summary>
        private const byte FragmentedFormatOtapCapabilityLevel = 4;

        private readonly List<ManifestOptionField> _options = new List<ManifestOptionField>();

        public ManifestFile()
        {
            FormatId = BasicFormatId;
        }

        public byte FormatId { get; set; }

        public IEnumerable<ManifestOptionField> Options => _options;

        public void SetFormatIdFromOtapVersion(byte otapCapabilityLevel)
        {
            FormatId = otapCapabilityLevel >= FragmentedFormatOtapCapabilityLevel ? FragmentedFormatId : BasicFormatId;
        }

        public void AppendOption(ManifestOptionField option)
        {
            _options.Add(option);
        }

        public byte[] ToArray()
        {
            var fields = new List<Field> {new NumberField {Length = 1, Name = "Format Id", Value = FormatId}};
            fields.AddRange(_options.OrderBy(o => o.Option.ToOrder()));
            return fields.ToByteArray();
        }
    }
}
