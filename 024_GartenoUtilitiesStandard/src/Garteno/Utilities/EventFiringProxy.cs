using System;

namespace Garteno.Utilities {
    /// <summary>
    /// The event helpers under the Garteno.Utilities names that the Framework parts import; they
    /// hand on to the Garteno.Utilities.Standard implementation.
    /// </summary>
    public static class EventFiringProxy {
        public static void Fire<T>(this EventHandler<T> handler, object sender, T args) {
            Standard.EventFiringProxy.Fire(handler, sender, args);
        }

        public static IAsyncResult BeginFire<T>(EventHandler<T> handler, object sender, T args) {
            return Standard.EventFiringProxy.BeginFire(handler, sender, args);
        }

        public static IAsyncResult BeginFire<T>(EventHandler<T> handler, object sender, T args, AsyncCallback callback, object state) {
            return Standard.EventFiringProxy.BeginFire(handler, sender, args, callback, state);
        }

        public static void EndFire(IAsyncResult asyncResult) {
            Standard.EventFiringProxy.EndFire(asyncResult);
        }
    }

    /// <summary>
    /// Generic EventArgs under the Garteno.Utilities name.
    /// </summary>
    public class EventArgs<T> : Standard.EventArgs<T> {
        public EventArgs(T data) : base(data) {
        }

        public EventArgs() {
        }
    }
}
