namespace Garteno.Terminals.RemoteUpdate.Enums
{
    /// <summary>
    /// Priorities of release tasks, above every TransmitTypePriorities value so they never match an
    /// ordinary task. Both are handed out before other tasks; PartialReleaseContents also runs
    /// outside the allowed OTAP hours.
    /// </summary>
    public enum OTAPUpgradePrioritiesEnum
    {
        SetCurrentRelease = 10,
        PartialReleaseContents = 11,
    }
}
