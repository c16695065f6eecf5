using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest
{
    /// <summary>
    /// List of one-byte network IDs; the base argument 1 is taken to be the width in bytes of the
    /// count prefix.
    /// </summary>
    internal class NetworkIdsField : ListField<NumberField>
    {
        internal NetworkIdsField()
            : base(1)
        {
        }

        protected override NumberField Create()
        {
            return new NumberField
            {
                Length = 1,
                Name = "Network ID",
            };
        }
    }
}
