using System;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest
{
    static class ManifestOptionExtensions
    {
        /// <summary>
        /// Maps an option to the order value that has the same name, so both enums must keep
        /// matching member names.
        /// </summary>
        public static ManifestOptionOrder ToOrder(this ManifestOption option)
        {
            ManifestOptionOrder order;
            if (!Enum.TryParse(option.ToString(), out order))
            {
                // Thrown for any option with no order member of the same name.
                throw new ArgumentOutOfRangeException(string.Format("No order specified for {0}", option));
            }

            return order;
        }
    }
}
