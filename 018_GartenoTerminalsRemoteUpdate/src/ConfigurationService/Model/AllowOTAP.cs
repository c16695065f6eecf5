namespace Garteno.Terminals.RemoteUpdate.ConfigurationService.Model
{
    /// <summary>
    /// The values are explicit integers, so stored or configured numbers keep their meaning if
    /// members are reordered.
    /// </summary>
    public enum AllowOTAP : int
    {
        // Do not allow any OTAPs through.
        Never = 0,

        // All OTAPs are allowed through.
        Always = 1,

        // Only OTAPs involving a new firmware version and/or the MRT scripting engine are allowed through.
        Restricted = 2,

        // OTAPs are allowed through between SessionStartTime and SessionEndTime.
        DuringSetTime = 3,

        // Same as Always.
        Allow = Always,
    }
}
