/*
 * Holds the keys of stored user settings as string constants. Each key equals its own identifier,
 * so UserSettings.CommPort reads and writes the key "CommPort".
 */
namespace Types
{
    /// <summary>
    /// These are const fields, so their values are compiled into every caller. Changing a value
    /// here takes effect in a caller only once that caller is rebuilt.
    /// </summary>
    public static class UserSettings
    {
        public const string AllowDemoTrunkedProfiles = "AllowDemoTrunkedProfiles";
        public const string AllowReadWriteKeyPrompt = "AllowReadWriteKeyPrompt";
        public const string CommPort = "CommPort";
        public const string CustomVASearchDir = "CustomVASearchDir";
        public const string DataDirectory = "DataDirectory";
        public const string DisplayReadWriteProtection = "DisplayReadWriteProtection";
        public const string FactoryLevel = "FactoryLevel";
        public const string GeneralDialogs = "GeneralDialogs";
        public const string GeneratedFilesDirectory = "GeneratedFilesDirectory";
        public const string Helpfile = "Helpfile";
        public const string ISOLanguage = "ISOLanguage";
        public const string OnlyProgramProtectedRadios = "OnlyProgramProtectedRadios";
        public const string RecentFilePaths = "RecentFilePaths";
        public const string SafeBaudRate = "SafeBaudRate";
        public const string SafeBaudRateValue = "SafeBaudRateValue";
        public const string SfeDirectory = "SfeDirectory";
        public const string StartupPosition = "StartupPosition";
        public const string SysKeyFilesDir = "SysKeyFilesDir";
        public const string UpgradeRequired = "UpgradeRequired";
        public const string WarnIfKeyIsNearExpiryOrLowOnRemaining = "WarnIfKeyIsNearExpiryOrLowOnRemaining";
        /// <summary>
        /// Height, left, top and width are four separate keys, so each window value is stored and
        /// read on its own.
        /// </summary>
        public const string WindowHeight = "WindowHeight";
        public const string WindowLeft = "WindowLeft";
        public const string WindowTop = "WindowTop";
        public const string WindowWidth = "WindowWidth";
    }
}
