using System;

namespace Types
{
    /// <summary>
    /// Typed access to the members of an enum.
    /// </summary>
    /// <typeparam name="T">The enum type.</typeparam>
    public static class Enum<T> where T : struct, IConvertible
    {
        /// <summary>
        /// The values of the enum's members in ascending order, one entry per member name, as
        /// <see cref="System.Enum.GetValues(Type)"/> gives them.
        /// </summary>
        public static T[] GetValues()
        {
            return (T[])System.Enum.GetValues(typeof(T));
        }
    }
}
