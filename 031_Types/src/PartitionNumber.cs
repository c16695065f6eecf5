namespace Types
{
    /// <summary>
    /// Calibration and ControlHeadDb share 0, so converting 0 to text gives only one of the two
    /// names.
    /// </summary>
    public enum PartitionNumber
    {
        Calibration = 0,
        ControlHeadDb = 0,
        TorsoMainDb = 1,
        TorsoHeadDb = 2,
        TorsoAssemblyDb = 3
    }
}
