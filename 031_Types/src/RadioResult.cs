/*
 * Holds radio result codes as one int-backed enum: seven negative codes, Ok at 0, codes 1 to 34,
 * CCTM codes that reuse 1 to 5, and processor errors from 1000. Many second names share these
 * values. Equality tests compare numbers, so any two names of one value are interchangeable in
 * comparisons.
 */
namespace Types
{
    public enum RadioResult
    {
        /// <summary>
        /// The negative codes run from -7 to -1. A test such as result &lt; RadioResult.Ok picks
        /// out these and FunctionalityNotAvailableViaApi at -8.
        /// </summary>
        WorkerError = -7,
        Retry = -6,
        RadioKilled = -5,
        InvalidResponse = -4,
        RadioStunned = -3,
        UserCancel = -2,
        Timeout = -1,

        Ok = 0,
        UnknownCommand = 1,
        InvalidDataChecksum = 2,
        DataOutOfSequence = 3,
        UnknownItem = 4,
        PacketSizeError = 5,
        ItemSizeOverflow = 6,
        ReadOnlyItem = 7,
        PacketOverflow = 8,
        DatabaseFull = 9,
        DatabaseWriteFailure = 10,
        DynamicWriteError = 11,
        InvalidSelection = 12,
        DatabaseReadFailure = 13,
        InvalidPartition = 14,
        InsufficientData = 15,
        CommandBeingProcessed = 16,
        IllegalFeature = 17,
        InvalidCalibrationDatabase = 18,
        InvalidMainDatabase = 19,
        UnlicensedFeature = 20,
        InvalidPartitionVersion = 21,
        InvalidDevice = 22,
        /// <summary>
        /// No member has the value 23, so casting 23 to RadioResult gives an unnamed value whose
        /// ToString() prints 23.
        /// </summary>
        ChecksumMismatch = 24,
        AuthorisationRejected = 25,
        AudioFileSlotInvalid = 26,
        AudioFileSlotNotEmpty = 27,
        AudioFileSlotEmpty = 28,
        AudioFileFileTooBig = 29,
        AudioFileStorageError = 30,
        ItemSchemaMismatch = 31,
        RowOutOfBounds = 32,
        InvalidSchemaNameError = 33,
        RadioInhibitedError = 34,

        /// <summary>
        /// These five share values 1 to 5 with UnknownCommand through PacketSizeError. A switch
        /// cannot have case labels for two names of one value, and ToString() on such a value may
        /// print either name.
        /// </summary>
        CctmInvalidCommandCodeReceived = 1,
        CctmValidCommandCodeInvalidParameters = 2,
        CctmValidCommandCodeCannotProcess = 3,
        CctmTestModeInitialisationError = 4,
        CctmRadioHasNotResponded = 5,

        ProcessorErrorBase = 1000,
        /// <summary>
        /// Worked example: nn = 5 gives 1000 + 5 = 1005, this code, and 31 and 32 give CorruptEsn
        /// and CorruptDatabase.
        /// </summary>
        IncorrectProcessorConfig = 1005,
        CorruptEsn = 1031,
        CorruptDatabase = 1032,
        /// <summary>
        /// 9999 lies past 1000 plus any two-digit nn, whose highest sum is 1099.
        /// </summary>
        UnknownError = 9999,

        // Names that parts written against other versions of this enum use for the codes above;
        // each shares the code it names (the C-numbers are those of the radio's {Cnn} replies).
        WORKERERROR = WorkerError,
        RETRY = Retry,
        KILLEDRESPONSE = RadioKilled,
        INVALIDRESPONSE = InvalidResponse,
        STUNNEDRESPONSE = RadioStunned,
        USERCANCELLED = UserCancel,
        /// <summary>
        /// AbortValidation is -2 like UserCancel, so a user cancel also equals AbortValidation.
        /// </summary>
        AbortValidation = UserCancel,
        TIMEOUT = Timeout,
        /// <summary>
        /// NoAccess is -1, so a timeout result also compares equal to NoAccess.
        /// </summary>
        NoAccess = Timeout,
        SUCCESS = Ok,
        /// <summary>
        /// Both are 0 like Ok, and default(RadioResult) is also 0, so an unset result reads as
        /// success.
        /// </summary>
        Success = Ok,
        SYNTAXERROR = UnknownCommand,
        // Not a reply code: no {Cnn} reply (a {C01} is UnknownCommand) stands for it.
        FunctionalityNotAvailableViaApi = -8,
        CHECKSUM = InvalidDataChecksum,
        SEQUENCE = DataOutOfSequence,
        NOT_IN_DIRECTORY = UnknownItem,
        PROTOCOL = PacketSizeError,
        ITEM_OVERFLOW = ItemSizeOverflow,
        READ_ONLY = ReadOnlyItem,
        PACKET_FULL = PacketOverflow,
        DB_FULL = DatabaseFull,
        NOT_WRITEABLE = DatabaseWriteFailure,
        DYNAMIC_WRITE_ERROR = DynamicWriteError,
        INVALID_SELECTION = InvalidSelection,
        CANNOT_READ_DB = DatabaseReadFailure,
        INVALID_PARTITION = InvalidPartition,
        INSUFFICIENT_DATA = InsufficientData,
        BUSY = CommandBeingProcessed,
        DENIEDFEATURE = IllegalFeature,
        INVALIDCALIBRATIONDATABASE = InvalidCalibrationDatabase,
        INVALIDMAINDATABASE = InvalidMainDatabase,
        NOLICENSE = UnlicensedFeature,
        INVALID_PARTITION_VERSION = InvalidPartitionVersion,
        INVALID_DEVICE = InvalidDevice,
        CHECKSUM_MISMATCH = ChecksumMismatch,
        READWRITEPROTECTIONSERVICE = AuthorisationRejected,
        INVALIDSLOT = AudioFileSlotInvalid,
        SLOTNOTEMPTY = AudioFileSlotNotEmpty,
        SLOTEMPTY = AudioFileSlotEmpty,
        TOOBIG = AudioFileFileTooBig,
        STORAGEERROR = AudioFileStorageError,
        ITEMSCHEMAMISMATCH = ItemSchemaMismatch,
        ROWOUTOFBOUNDS = RowOutOfBounds,
        INVALIDSCHEMANAME = InvalidSchemaNameError,
        INHIBITED = RadioInhibitedError,

        // The calibration (CCTM) replies.
        INVALIDPARAMETER = CctmValidCommandCodeInvalidParameters,
        IRRELEVANTCOMMAND = CctmValidCommandCodeCannotProcess,
        /// <summary>
        /// UPDATINGCALDATA is 5, so it also equals PacketSizeError and PROTOCOL.
        /// </summary>
        UPDATINGCALDATA = CctmRadioHasNotResponded,

        // {Xnn} replies are the processor errors: base + nn.
        HARDWARERECEIVECOMMSERROR = ProcessorErrorBase,
        /// <summary>
        /// This is 1005, IncorrectProcessorConfig, not CorruptEsn at 1031.
        /// </summary>
        SUCCESS_CORRUPT_ESN = IncorrectProcessorConfig,
        CORRUPT_ESN = CorruptEsn,
        CORRUPT_DATABASE = CorruptDatabase,
        GENERALERROR = UnknownError,
    }
}
