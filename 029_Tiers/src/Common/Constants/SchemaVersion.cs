namespace Tiers.Common
{
    /// <summary>
    /// Database schema versions at which a feature module's backwards or forwards compatibility
    /// step applies; each value is the version number the compatibility hooks take (V320 is 320).
    /// </summary>
    internal static class SchemaVersion
    {
        public const int V320 = 320;
        public const int V325 = 325;
        public const int V326 = 326;
        public const int V432 = 432;
        public const int V443 = 443;
    }
}
