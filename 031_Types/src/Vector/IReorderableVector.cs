using Garteno.XpaPublicInterface;

namespace Types.Vector
{
    /// <summary>
    /// This interface may only be implemented by classes deriving from IVector. It is here to work around some C# typing
    /// limitations.
    /// </summary>
    public interface IReorderableVector
    {

        /// <summary>
        /// index is a position in the vector; whether it counts from zero or one depends on
        /// VectorBase.
        /// </summary>
        void MoveUp(int index);
        void MoveDown(int index);
    }
}
