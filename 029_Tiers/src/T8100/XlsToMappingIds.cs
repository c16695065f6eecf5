namespace Tiers.T8100
{
    /// <summary>
    /// Mapping ids of the T8100 fields whose values are converted between the database and the
    /// screen (T8100TransformToUI, T8100TransformFromUI), in this tier's range 500 to 599. The
    /// ids 513 to 538 and 578 to 583 that need no conversion are used directly.
    /// </summary>
    internal enum XlsToMappingIds
    {
        TxFrequeny = 540,
        RxFrequency = 541,
        SerialXonXoffEnable = 542,
        ChannelNetworkID = 543,
        ToneSet = 544,
        SelcallCustomFrequencies = 545,
        PttSetup = 546,
        SelcallFormat = 547,
        SelcallPriorAlert = 548,
        FixedFormatBursts = 549,
        PresetSelcallIndex = 550,
        ControlStatus = 551,
        ControlStatusesList = 552,
        DioPinNames = 553,
        MicGain = 554,
        ChannelsSelcallID = 555,
        AlertDuration = 556,
        AlertType = 557,
        SignallingID = 558,
        RecordCallAudibleIndicator = 559,
        TransmitReceive = 560,
        GPSPositionSendOnPTT = 561,
        DataID = 562,
        ChannelsCompanding = 563,
        PulseActiveTimer = 564,
        ChannelFlags = 565,
        Type99ToneFrequencies = 566,
        TxCyclingBegin = 567,
        TxCyclingEnd = 568,
        AutoLOTimer = 569,
    }
}
