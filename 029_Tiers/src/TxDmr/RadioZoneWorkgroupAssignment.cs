namespace Tiers.TxDmr
{
    /// <summary>
    /// Pairs a zone with a workgroup or DMR matrix assignment.
    /// </summary>
    public struct ZoneWorkgroup
    {
        /// <summary>
        /// The zone name. Pairs are matched by name, so renaming a zone needs the matching pairs to
        /// be updated as well.
        /// </summary>
        public string ZoneName;

        /// <summary>
        /// The name of either a workgroup or a DMR matrix assignment. The name alone does not show
        /// which of the two it is.
        /// </summary>
        public string WorkgroupOrAssignmentName;
    }


    /// <summary>
    /// Matrix dimensions as shown in the UI.
    /// </summary>
    public enum MatrixDimension
    {
        /// <summary>
        /// Workgroups in the Zone/Workgroup Matrix.
        /// </summary>
        Workgroup = 0,

        /// <summary>
        /// Zones in the Zone/Workgroup Matrix.
        /// </summary>
        Zone = 1
    }

}
