/*
 * Holds string constants for file labels, section separators and partition type codes; with no
 * access modifier the class is internal to this assembly.
 */
namespace DataProvider
{
    static class ProjectConstants
    {
        /// <summary>
        /// The two section separators differ only in character, so each must stay unique.
        /// </summary>
        public const string COMMENTSEP = "###";
        public const string DATASEP = "---";

        public const string RADIOLABEL_PHX = "Radio=TM8000";

        public const string DATELABEL = "Date=";
        public const string TIERLABEL = "Tier=";
        public const string DBVERLABEL = "DBVer=";
        public const string DBSCHEMAHASHLABEL = "DBSchemaHash=";
        public const string HWVERLABEL = "HWVer=";
        public const string BUILDLABEL = "Build=";
        public const string PARTITIONMAPLABEL = "PartitionMap=";
        public const string BANDLABEL = "Band=";

        /// <summary>
        /// The two-digit partition type codes follow.
        /// </summary>
        public const string PARTITION_NAME = "Partition Type = ";
        public const string PARTITION_TYPE_CALIBRATION = "00";
        public const string PARTITION_TYPE_TORSO = "01";
        public const string PARTITION_TYPE_HEAD = "02";
        public const string PARTITION_TYPE_POR_HEAD = "03";
        public const string PARTITION_TYPE_RADIO_ASSEMBLY = "04";
        /// <summary>
        /// The invalid type is null rather than a string, so code comparing against it must allow
        /// for null.
        /// </summary>
        public const string PARTITION_TYPE_INVALID = null;
    }
}
