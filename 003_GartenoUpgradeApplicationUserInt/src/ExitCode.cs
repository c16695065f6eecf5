namespace Garteno.UpgradeApplication.UserInterface
{
    /// <summary>
    ///     An exit code.
    /// </summary>
    public enum ExitCode
    {
        /// <summary>
        ///     Success
        /// </summary>
        Success = 0,

        /// <summary>
        ///     The invalid comm port specified.
        /// </summary>
        InvalidCommPortSpecified = 1,

        /// <summary>
        ///     Image inaccessible
        /// </summary>
        ImageInaccessible = 2,

        /// <summary>
        ///     Unhandled error
        /// </summary>
        UnhandledError = 3,

        /// <summary>
        ///     The timeout occurred
        /// </summary>
        TimeoutOccurred = 4,

        /// <summary>
        ///     The upgrade protected.
        /// </summary>
        UpgradeProtected = 5,

        /// <summary>
        ///     Thr flash was too small for the upgrade.
        /// </summary>
        FlashTooSmall = 6,

        ///     Exit code for user not having the required open source/authorisation
        /// key to enter unprotected mode.
        NotAuthorisedForUnprotectedMode = 7,

        /// <summary>
        /// User tried to upgrade a protected component, or a component that is damaged/invalid. Applies to LA, WAN
        /// Preload and any Service Switch Image
        /// </summary>
        ComponentLocked = 8,

        /// <summary>
        /// User tried to upgrade a component that the device's read write protection level does not authorise.
        /// </summary>
        UnauthorisedComponents = 9,

        /// <summary>
        /// Q code was ambiguous for erase command line
        /// </summary>
        SpecifiedQCodeNotUnique = 10,

        /// <summary>
        /// Device end is locked out, must wait (5 minutes) before trying again
        /// </summary>
        LockedOut = 11,

        /// <summary>
        /// A password is required to enable/disable read write protection
        /// </summary>
        NoPassword = 13,

        /// <summary>
        /// Wrong password was supplied to enable/disable read write protection
        /// </summary>
        WrongPassword = 12,

        DeviceConfigurationError = 14,

        UnsupportedProtocolVersion = 15
    }
}
