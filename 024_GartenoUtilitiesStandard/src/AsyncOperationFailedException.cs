/*
 * Defines an exception type whose three constructors pass any message and inner exception straight
 * to the base Exception.
 */
using System;

namespace Garteno.Utilities.Standard {
    public class AsyncOperationFailedException : Exception {
        public AsyncOperationFailedException() {
        }

        public AsyncOperationFailedException(string message) : base(message) {
        }

        public AsyncOperationFailedException(string message, Exception inner) : base(message, inner) {
        }
    }
}
