namespace Garteno.UpgradeApplication.UserInterface
{
    using System;
    using System.Windows.Forms;
    using Garteno.Utilities.Full;

    /// <summary>
    /// Common extensions.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Executes an arbitrary method on the GUI thread (if required).
        /// <para></para>
        /// <para></para>
        /// A common pattern for this calls looks like this:
        /// object LockObject = new object();
        /// 
        /// someControl.InvokeIfRequired(
        ///     disposing, 
        ///     () =>
        ///     {
        ///         lock(Lock Object)
        ///         {
        ///             someControl.Text = "test";
        ///         }
        ///     });
        /// <para></para>
        /// </summary>
        /// <param name="control">The control being addressed. Usually accessed via the TestPanel.</param>
        /// <param name="disposing">When the container control for the object is being disposed it will result in exceptions as though the container control has not been disposed.</param>
        /// <param name="toDo">The action being JIP'd.</param>
        public static void InvokeIfRequired(this Control control, bool disposing, Action toDo)
        {
            // Skipping is the whole point of the flag: once the owning container is being
            // disposed, touching the control can throw, so the work is dropped rather than
            // marshalled.
            if (disposing)
            {
                // The action is silently not run; callers get no signal that it was skipped.
                return;
            }

            // The flag is not passed on, so this resolves to the two-argument overload that
            // decides whether a cross-thread invoke is needed.
            control.InvokeIfRequired(toDo);
        }

        /// <summary>
        /// Executes an arbitrary method on the GUI thread (if required).
        /// </summary>
        /// <typeparam name="TResult">The result type (when you want something back).</typeparam>
        /// <param name="control">The control being addressed. Usually accessed via the TestPanel.</param>
        /// <param name="disposing">When the container control for the object is being disposed it will result in exceptions as though the container control has not been disposed.</param>
        /// <param name="toDo">The action being JIP'd.</param>
        /// <returns>The result of the toDo in the specified type.</returns>
        public static TResult InvokeIfRequired<TResult>(this Control control, bool disposing, Func<TResult> toDo)
        {
            // Same disposal guard as the void overload, but here the caller still needs a value
            // back.
            if (disposing)
            {
                // Callers cannot tell a skipped call from a real default result, for example null
                // for reference types or 0 for int.
                return default(TResult);
            }

            // Resolves to the two-argument generic overload, which returns the function's result.
            return control.InvokeIfRequired(toDo);
        }
    }
}
