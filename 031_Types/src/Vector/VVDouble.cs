/*
 * A vector whose items are themselves VDouble vectors.
 */
using System;

namespace Types.Vector
{
    [Serializable]
    public class VVDouble : Vector<VDouble>
    {
    }
}
