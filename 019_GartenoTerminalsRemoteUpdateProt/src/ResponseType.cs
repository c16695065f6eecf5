namespace Garteno.Terminals.RemoteUpdate.Protocol
{
    /// <summary>
    /// One-byte result an entity reports: 0x00 to 0x1F for manifest activation (datagram service
    /// responses), 0x20 and up for entity-control transaction states (TransactionStatus). A
    /// TransactionStatus that reports the transfer of the transaction's files as complete uses the
    /// success code, 0x00 (FirmwareTransferComplete): data transfer tasks end on it, while the
    /// state handling only takes its progress.
    /// </summary>
    public enum ResponseType
    {
        Success = 0x00,
        InProgress = 0x01,
        ActivationPending = 0x02,
        AwaitingCommit = 0x03,
        Applied = 0x04,
        Committed = 0x05,
        RolledBack = 0x06,
        UserRollback = 0x07,
        ServerRollback = 0x08,
        RollbackInProgress = 0x09,
        InvalidManifest = 0x0A,
        PostError = 0x0B,
        WrongSourceBundle = 0x0C,
        FirmwareMismatch = 0x0D,
        OverTheAirHeadMigrationInProgress = 0x0E,
        OverTheAirHeadMigrationFailed = 0x0F,
        OverTheAirHeadMigrationAborted = 0x10,
        GeneralError = 0x11,

        TransactionWaiting = 0x20,
        Processing = 0x21,
        SuccessRebootNeeded = 0x22,
        SuccessNoRebootNeeded = 0x23,
        SuccessOperationAlreadyApplied = 0x24,
        TransactionBusy = 0x25,
        TransactionRetry = 0x26,
        WaitForEntityResetResults = 0x27,
        InvalidEntityStatus = 0x28,
        EntityInAlarmMode = 0x29,
        AuthenticationCheckFailed = 0x2A,
        BatteryLow = 0x2B,
        FirmwareUpdateNotEnoughDeviceMemory = 0x2D,
        HostInControl = 0x2E,
        InvalidCrossBandResource = 0x2F,
        SufiOutOfSync = 0x30,
        FirmwareTransferComplete = Success,
    }
}
