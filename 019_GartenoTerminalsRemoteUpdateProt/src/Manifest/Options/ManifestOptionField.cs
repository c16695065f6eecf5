using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// One manifest option: a one-byte option code, a two-byte length of the body that follows,
    /// then the body fields the subclass appends.
    /// </summary>
    public abstract class ManifestOptionField : CompositeField
    {
        private const int HeaderLength = 3;

        protected ManifestOptionField(ManifestOption option)
        {
            Option = option;
            Name = option.ToString();

            AppendField(new NumberField {Length = 1, Name = "Option", Value = (uint)option});
            // Worked out when written, so it covers the body fields appended afterwards.
            AppendField(new NumberField(() => (uint)(Length - HeaderLength)) {Length = 2, Name = "Length"});
        }

        public ManifestOption Option { get; }
    }
}
