using System;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// The base argument of 1 is passed to the list field; its meaning is defined there.
    /// </summary>
    public class SufiListField : ListField<SufiField>
    {
        public SufiListField()
            : base(1)
        {
        }

        protected override SufiField Create()
        {
            return new SufiField();
        }

        public override string ToString()
        {
            // TrimEnd with an empty array strips trailing whitespace from the base text.
            return base.ToString().TrimEnd(Array.Empty<char>());
        }
    }
}
