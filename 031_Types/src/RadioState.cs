namespace Types
{
    /// <summary>
    /// Unknown is -1, so the default value 0 is ProgrammingMode, not Unknown.
    /// </summary>
    public enum RadioState
    {
        Unknown = -1,
        ProgrammingMode = 0,
        CctmMode = 1,

        // Names that parts written against other versions of this enum use for the states above.
        NotDetected = Unknown, Off = Unknown, OFF = Unknown,
        Normal = ProgrammingMode, STATE_ID_PROG = ProgrammingMode, Disconnected = ProgrammingMode,
        Calibration = CctmMode, CalibrationMode = CctmMode, CommunicatingWithRadio = CctmMode,
        Evvetia = CctmMode, RECEIVING = CctmMode,
    }
}
