namespace UI
{
    /// <summary>
    /// Controls how unattended runs answer prompts that would otherwise wait for a user.
    /// </summary>
    internal enum SilentMode
    {
        /// <summary>
        /// Silent mode is disabled. Program will monitor for various popups and respond accordingly.
        /// </summary>
        Disabled = 0,

        /// <summary>
        /// Enable silent mode. Accept any prompts our program may encounter.
        /// </summary>
        EnabledAcceptPrompts = 1,
        
        /// <summary>
        /// Enable silent mode. Decline any prompts our program may encounter.
        /// </summary>
        EnabledDeclinePrompts = 2
    }
}
