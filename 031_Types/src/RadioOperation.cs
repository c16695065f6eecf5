namespace Types
{
    /// <summary>
    /// Operations a radio session can carry out; Sfe entries enable, disable or read features.
    /// </summary>
    public enum RadioOperation
    {
        Interrogate,
        Read,
        Program,
        ChangeState,
        CctmCommand,
        CctmSliderCommand,
        SfeEnableFeature,
        SfeDisableFeature,
        SfeReadFlc,
        /// <summary>
        /// Program radio with personal address book (download PAB to radio).
        /// </summary>
        ProgramPersonalAddressBook,
        ReadAndClearErrorLogs,
        /// <summary>
        /// Reads only the tier and band.
        /// </summary>
        ReadRadioTierAndBand,
    }
}
