namespace Garteno.UpgradeApplication.UserInterface.Facade
{
    /// <summary>
    /// The kinds of device a system configuration table can describe. The value is the device type
    /// code written into the table.
    /// </summary>
    public enum DeviceType
    {
        TmaBody = 0,

        TmaHead = 1,

        TmbBody = 2,

        TmbHead = 3,

        TmbTpd = 4,

        TmbTpdInternal = 5,

        Portable = 6
    }
}
