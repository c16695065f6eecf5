namespace Types
{
    /// <summary>
    /// The values of the data interface's power-up state field (DataPowerupState). Value 1 needs
    /// transparent mode; Data needs the high speed data modem.
    /// </summary>
    public enum DataPowerupState
    {
        Data = 2,
    }
}
