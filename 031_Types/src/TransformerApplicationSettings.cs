/*
 * Holds application setting keys as string constants, each equal to its name.
 */
namespace Types
{
    public static class TransformerApplicationSettings
    {
        public const string InstallerLanguage = "InstallerLanguage";
        public const string RestrictToReadWriteProtectedTerminals = "RestrictToReadWriteProtectedTerminals";
    }
}
