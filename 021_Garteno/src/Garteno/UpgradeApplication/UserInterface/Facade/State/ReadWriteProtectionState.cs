namespace Garteno.UpgradeApplication.UserInterface.Facade.State
{
    /// <summary>
    /// What the upgrade tools show about a terminal's read/write protection: whether the state is
    /// shown at all, its short status and longer message, and which of lock (load a key), unlock
    /// (unload it) and a remembered lock/unlock result (override) apply. One subclass per state.
    /// </summary>
    public abstract class ReadWriteProtectionState
    {
        /// <summary>
        /// The state a terminal is in after a successful lock; callers compare against this instance.
        /// </summary>
        public static readonly ReadWriteProtectionState KeyLoaded = new KeyLoadedState();

        /// <summary>
        /// The state a terminal is in after a successful unlock; callers compare against this instance.
        /// </summary>
        public static readonly ReadWriteProtectionState KeyNotLoaded = new KeyNotLoadedState();

        protected ReadWriteProtectionState(bool visible, string status, string message, bool canLoad, bool canReset, bool canUnload)
        {
            Visible = visible;
            Status = status;
            Message = message;
            LockEnabled = canLoad;
            AllowOverride = canReset;
            UnlockEnabled = canUnload;
        }

        public bool Visible { get; }

        public string Status { get; }

        public string Message { get; }

        /// <summary>
        /// A key can be loaded into the terminal (lock).
        /// </summary>
        public bool LockEnabled { get; }

        /// <summary>
        /// The key can be unloaded from the terminal (unlock).
        /// </summary>
        public bool UnlockEnabled { get; }

        /// <summary>
        /// The state read from the terminal may be replaced by the result of a lock or unlock that
        /// has just succeeded.
        /// </summary>
        public bool AllowOverride { get; }
    }
}
