/*
 * A vector whose items are themselves VLong vectors.
 */
using System;

namespace Types.Vector
{
    [Serializable]
    public class VVLong : Vector<VLong>
    {
    }
}
