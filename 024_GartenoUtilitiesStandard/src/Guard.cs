using System;

namespace Garteno.Utilities.Standard {
    /// <summary>
    /// Argument checks for constructors and methods.
    /// </summary>
    public static class Guard {
        /// <summary>
        /// Throws ArgumentNullException naming the argument when its value is null.
        /// </summary>
        public static void ArgumentNotNull(object argumentValue, string argumentName) {
            if (argumentValue == null)
                throw new ArgumentNullException(argumentName);
        }
    }
}
