/*
 * A vector whose items are themselves VString vectors.
 */
using System;

namespace Types.Vector
{
    [Serializable]
    public class VVString : Vector<VString>
    {
    }
}
