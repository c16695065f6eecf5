namespace Tiers.Common
{
    /// <summary>
    /// Database versions of the kx8200 tiers at which features came in; a backwards compatibility
    /// check registered for a version runs when a configuration goes below it.
    /// </summary>
    internal enum Tierkx8200BackwardsCompatibility
    {
        /// <summary>
        /// The startup options of the radio functions.
        /// </summary>
        RadioFunctionOptions = 320
    }
}
