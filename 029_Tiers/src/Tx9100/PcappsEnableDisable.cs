namespace Tiers.Tx9100
{
    /// <summary>
    /// Values of the boot-parameter enable/disable options (channel freed indicator, PTT inhibit
    /// indication) as this tier reads and writes them.
    /// </summary>
    internal enum pcapps_enableDisable
    {
        pcapps_OptionDisable = 0,
        pcapps_OptionEnable = 1,
    }

    /// <summary>
    /// The same option values under the other spelling the callers use.
    /// </summary>
    internal enum pcapps_enDisable
    {
        pcapps_OptionDisable = pcapps_enableDisable.pcapps_OptionDisable,
        pcapps_OptionEnable = pcapps_enableDisable.pcapps_OptionEnable,
    }
}
