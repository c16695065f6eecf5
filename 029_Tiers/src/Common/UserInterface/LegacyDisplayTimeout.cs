namespace Tiers.Common.UserInterface
{
    /// <summary>
    /// Display times in seconds that older databases allow beyond those of dsdbm_displayTimer_t.
    /// </summary>
    internal enum LegacyDisplayTimeout
    {
        ONE_MINUTE = 60
    }
}
