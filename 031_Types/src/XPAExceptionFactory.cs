using System;
using Garteno.XpaPublicInterface;
using TerminalSupportSoftwareResources;
using Strings = TerminalSupportSoftwareResources.Properties.Resources;

namespace Types
{
    /// <summary>
    /// A factory class to create common SV exceptions.
    /// </summary>
    public static class XPAExceptionFactory
    {
        /// <summary>
        /// Creates a DatabaseCorruptionException.
        /// </summary>
        /// <param name="message">The error message to convey the reason the database is possibly corrupt.</param>
        /// <param name="tierInformation">Information about the tier bound to the radio.</param>
        /// <returns></returns>
        public static DatabaseCorruptionException CreateDatabaseCorruptionException(string message,
                                                                                    string tierInformation)
        {
            // The arguments are newline, tier and message, in that order, so the resource must use
            // {0}, {1} and {2} to match. Missing tier information shows the localised Unknown
            // text.
            return
                new DatabaseCorruptionException(string.Format(Strings.DataCannotBeLoadedBecauseDatabaseCorruptionDetected,
                                                              Environment.NewLine, string.IsNullOrEmpty(tierInformation) ? Strings.Unknown : tierInformation, message));
        }

        /// <summary>
        /// Creates a TierNotRecognisedException.
        /// </summary>
        /// <param name="tierType">A tier type that is invalid</param>
        /// <returns></returns>
        public static TierNotRecognisedException CreateTierNotRecognisedException(TierType tierType)
        {
            // The tier type is formatted by its enum name, or by its number if no member has that
            // value.
            return
                new TierNotRecognisedException(string.Format(Strings.DataCannotBeLoadedBecauseTierCannotBeRecognised,
                                                             tierType));
        }

        /// <summary>
        /// Creates a UnknownOrUninitialisedProductException.
        /// </summary>
        /// <param name="message">The error message.</param>
        /// <returns></returns>
        public static UnknownOrUninitialisedProductException CreateUnknownOrUninitialisedProductException(string message)
        {
            // The message is passed through as given, with no formatting.
            return new UnknownOrUninitialisedProductException(message);
        }

        /// <summary>
        /// Creates a UiidNotFoundException.
        /// </summary>
        /// <param name="missingUiid">Existing UIID, can be null.</param>
        /// <returns></returns>
        public static UiidNotFoundException CreateUiidNotFoundException(string missingUiid)
        {
            string uiidMessage = string.IsNullOrEmpty(missingUiid) ? Strings.Unknown : missingUiid;
            // The message text is fixed English, while the Unknown fallback comes from the
            // localised resources.
            return new UiidNotFoundException(string.Format("The UIID '{0}' does not exist.", uiidMessage));
        }

        /// <summary>
        /// Creates a SoftwareFeatureEnablerException.
        /// </summary>
        /// <param name="message">The exception error message.</param>
        /// <returns>The exception instance.</returns>
        public static SoftwareFeatureEnablerException CreateSoftwareFeatureEnablerException(string message)
        {
            return new SoftwareFeatureEnablerException(message);
        }

        /// <summary>
        /// Creates a UnsupportedDBVersionException.
        /// </summary>
        /// <param name="message">The exception error message.</param>
        /// <returns>The exception instance.</returns>
        public static UnsupportedDBVersionException CreateUnsupportedDBVersionException(string message)
        {
            return new UnsupportedDBVersionException(message);
        }
    }
}
