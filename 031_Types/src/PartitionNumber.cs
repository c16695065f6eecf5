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
        TorsoAssemblyDb = 3,

        /// <summary>
        /// No partition.
        /// </summary>
        Undefined = -1,

        // Names that parts written against other versions of this enum use for the partitions
        // above.
        Production = Calibration,
        PartitionOne = TorsoMainDb,
        PartitionThree = TorsoAssemblyDb,
    }
}
