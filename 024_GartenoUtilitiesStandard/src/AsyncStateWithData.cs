using System;

namespace Garteno.Utilities.Standard {
    /// <summary>
    /// An AsyncState that also carries a piece of data for the worker, given when the call begins.
    /// </summary>
    /// <typeparam name="T">Type of the ReturnObject.</typeparam>
    /// <typeparam name="TData">Type of the data handed to the worker.</typeparam>
    public class AsyncState<T, TData> : AsyncState<T> {
        public AsyncState(AsyncCallback callback, object callersState, TData data)
            : base(callback, callersState) {
            Data = data;
        }

        public TData Data { get; set; }
    }
}
