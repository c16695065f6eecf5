using System.Reflection;
using Types;

namespace Transformer
{
    /// <summary>
    /// Which brand the programs carry.
    /// </summary>
    public enum BrandingType
    {
        GartenoTerminalBranding,
        Lanlelix,
        Radon,
    }

    /// <summary>
    /// The brand, name and build kind of this build of the programs, and the tier they start in.
    /// </summary>
    public static class Branding
    {
        /// <summary>
        /// An internal build, which shows the functions still under development.
        /// </summary>
        public static bool IsAlphaBuild
        {
            get { return BuildKind == "Alpha"; }
        }

        public static bool IsBetaBuild
        {
            get { return BuildKind == "Beta"; }
        }

        /// <summary>
        /// A development build whose saved files carry the schema hash of their database.
        /// </summary>
        public static bool IsXmlDevBuild
        {
            get { return BuildKind == "XmlDev"; }
        }

        public static BrandingType BrandingType
        {
            get { return BrandingType.GartenoTerminalBranding; }
        }

        /// <summary>
        /// Follows the version in the announcement: empty for a release, else the build kind.
        /// </summary>
        public static string VersionSuffix
        {
            get { return string.IsNullOrEmpty(BuildKind) ? string.Empty : " " + BuildKind; }
        }

        public static string GetApplicationName()
        {
            return "Garteno Programming Application";
        }

        /// <summary>
        /// The tier the programs start in when none is asked for.
        /// </summary>
        public static TierType GetDefaultTier()
        {
            return TierType.TM8200;
        }

        /// <summary>
        /// The build kind, from the informational version of this assembly ("1.0.0-Alpha" gives
        /// "Alpha"); empty for a release.
        /// </summary>
        private static string BuildKind
        {
            get
            {
                var attribute = typeof(Branding).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>();
                var version = attribute == null ? string.Empty : attribute.InformationalVersion;
                var dash = version.IndexOf('-');
                return dash < 0 ? string.Empty : version.Substring(dash + 1).Split('+')[0];
            }
        }
    }
}
