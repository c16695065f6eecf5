using System;


namespace Garteno.Utilities.Standard {
    /// <summary>
    /// Generic EventArgs class to add type to event arg classes
    /// </summary>
    /// <typeparam name="T">Type stored in Data</typeparam>
    public class EventArgs<T> : EventArgs {
        public T Data { get; set; }

        public EventArgs(T data) {
            this.Data = data;
        }

        /// <summary>
        /// This constructor leaves Data at default(T). Data stays settable afterwards.
        /// </summary>
        public EventArgs() {
        }
    }
}
