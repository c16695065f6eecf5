/*
 * Extends a component with its whole content and the named parts that make it up.
 */
using System.Collections.Generic;

namespace Garteno.FirmwareImageParser
{
    public interface IBundleComponent : IComponent
    {
        byte[] AllContent { get; }

        IEnumerable<IBundleComponentPart> Parts { get; }
    }
}
