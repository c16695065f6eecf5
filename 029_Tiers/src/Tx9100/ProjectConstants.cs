namespace Tiers.Tx9100
{
    /// <summary>
    /// Class that holds constant values for this project.
    /// </summary>
    internal static class ProjectConstants
    {
        /// <summary>
        /// The maximum channel spacing defined by DBM, for LMR.
        /// </summary>
        public const short cMAX_CHANNEL_SPACING = 25;

        /// <summary>
        /// The channel spacing step defined by DBM, for LMR.
        /// </summary>
        public const float cSTEP_CHANNEL_SPACING = 0.125f;
    }
}
