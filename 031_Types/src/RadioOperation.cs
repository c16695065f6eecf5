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

        /// <summary>
        /// No radio operation.
        /// </summary>
        None = -1,

        // Names that parts written against other versions of this enum use for the operations
        // above.
        ScanRadio = Interrogate,
        Change = Interrogate,
        ReadRadio = Read,
        ProgramRadio = Program,
        Write = Program,
        ReadFlc = SfeReadFlc,
        UpgradeFirmware = ProgramPersonalAddressBook,
    }
}
