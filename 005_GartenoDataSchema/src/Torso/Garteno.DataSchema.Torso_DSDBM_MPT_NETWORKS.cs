/*
 * Defines a schema item and its row accessor for records of ten named fields: label reference
 * numbers, an id, a dsdbm_dmrNetworkType_t value, a slot number, an id tracker and two strings.
 * DSDBM_MPT_NETWORKS looks up each field by name once in its constructor. DSDBM_MPT_NETWORKSRow
 * reads and writes one record by passing its RecordNumber to those handles on Parent. Int and enum
 * properties use the Long accessors, and the two strings use the String accessors.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_MPT_NETWORKS : DataSchemaItem<DSDBM_MPT_NETWORKSRow>
    {
        public readonly IDbField DSDBM_MPT_NETWORKS_LABEL_REF;
        public readonly IDbField DSDBM_MPT_NETWORKS_PRESET_CALL_LABEL_REF;
        public readonly IDbField DSDBM_MPT_NETWORKS_STATUS_LABEL_REF;
        public readonly IDbField DSDBM_MPT_NETWORKS_SDM_LABEL_REF;
        public readonly IDbField DSDBM_MPT_NETWORKS_ID;
        public readonly IDbField DSDBM_TRUNKED_NETWORK_TYPE;
        public readonly IDbField DSDBM_TRUNKED_NETWORK_VOICE_ANNUNCIATION_SLOT_NUMBER;
        public readonly IDbField DSDBM_MPT_NETWORK_LABEL;
        public readonly IDbField DSDBM_MPT_NETWORK_IDTRACKER;
        public readonly IDbField DSDBM_TRUNKED_NETWORK_VA_FILENAME;

        /// <summary>
        /// The value 106 is passed through to the base constructor with the partition, and this
        /// happens before any field lookup runs.
        /// </summary>
        public DSDBM_MPT_NETWORKS(IDbPartition partition)
            : base(106, partition)
        {
            // Each member gets the handle returned for its own literal key. Because the key and
            // the member name are kept identical, a rename must change both.
            DSDBM_MPT_NETWORKS_LABEL_REF = GetField("DSDBM_MPT_NETWORKS_LABEL_REF");
            DSDBM_MPT_NETWORKS_PRESET_CALL_LABEL_REF = GetField("DSDBM_MPT_NETWORKS_PRESET_CALL_LABEL_REF");
            DSDBM_MPT_NETWORKS_STATUS_LABEL_REF = GetField("DSDBM_MPT_NETWORKS_STATUS_LABEL_REF");
            DSDBM_MPT_NETWORKS_SDM_LABEL_REF = GetField("DSDBM_MPT_NETWORKS_SDM_LABEL_REF");
            DSDBM_MPT_NETWORKS_ID = GetField("DSDBM_MPT_NETWORKS_ID");
            DSDBM_TRUNKED_NETWORK_TYPE = GetField("DSDBM_TRUNKED_NETWORK_TYPE");
            DSDBM_TRUNKED_NETWORK_VOICE_ANNUNCIATION_SLOT_NUMBER = GetField("DSDBM_TRUNKED_NETWORK_VOICE_ANNUNCIATION_SLOT_NUMBER");
            DSDBM_MPT_NETWORK_LABEL = GetField("DSDBM_MPT_NETWORK_LABEL");
            DSDBM_MPT_NETWORK_IDTRACKER = GetField("DSDBM_MPT_NETWORK_IDTRACKER");
            DSDBM_TRUNKED_NETWORK_VA_FILENAME = GetField("DSDBM_TRUNKED_NETWORK_VA_FILENAME");
        }
    }
    /// <summary>
    /// The row holds no values of its own. It uses Parent for the field handle and RecordNumber to
    /// pick the record, so a row object is only a position within its parent item.
    /// </summary>
    public class DSDBM_MPT_NETWORKSRow : Garteno.DataSchema.Row<DSDBM_MPT_NETWORKS>
    {
        /// <summary>
        /// The four _LABEL_REF properties expose stored ints as they are. Nothing here resolves
        /// them to label text or checks that the referenced entry exists.
        /// </summary>
        public int DSDBM_MPT_NETWORKS_LABEL_REF
        {
            get { return Parent.DSDBM_MPT_NETWORKS_LABEL_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NETWORKS_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_NETWORKS_PRESET_CALL_LABEL_REF
        {
            get { return Parent.DSDBM_MPT_NETWORKS_PRESET_CALL_LABEL_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NETWORKS_PRESET_CALL_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_NETWORKS_STATUS_LABEL_REF
        {
            get { return Parent.DSDBM_MPT_NETWORKS_STATUS_LABEL_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NETWORKS_STATUS_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_NETWORKS_SDM_LABEL_REF
        {
            get { return Parent.DSDBM_MPT_NETWORKS_SDM_LABEL_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NETWORKS_SDM_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_NETWORKS_ID
        {
            get { return Parent.DSDBM_MPT_NETWORKS_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NETWORKS_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The stored int is cast to dsdbm_dmrNetworkType_t with no range check, so a value outside
        /// the enum's members comes back as a bare number. The setter writes (int)value back.
        /// </summary>
        public dsdbm_dmrNetworkType_t DSDBM_TRUNKED_NETWORK_TYPE
        {
            get { return (dsdbm_dmrNetworkType_t)Parent.DSDBM_TRUNKED_NETWORK_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TRUNKED_NETWORK_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public int DSDBM_TRUNKED_NETWORK_VOICE_ANNUNCIATION_SLOT_NUMBER
        {
            get { return Parent.DSDBM_TRUNKED_NETWORK_VOICE_ANNUNCIATION_SLOT_NUMBER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TRUNKED_NETWORK_VOICE_ANNUNCIATION_SLOT_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// String getters and setters pass the value straight to the field, null included. No
        /// trimming, length limit or encoding step happens in this class.
        /// </summary>
        public string DSDBM_MPT_NETWORK_LABEL
        {
            get { return Parent.DSDBM_MPT_NETWORK_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NETWORK_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_NETWORK_IDTRACKER
        {
            get { return Parent.DSDBM_MPT_NETWORK_IDTRACKER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NETWORK_IDTRACKER.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public string DSDBM_TRUNKED_NETWORK_VA_FILENAME
        {
            get { return Parent.DSDBM_TRUNKED_NETWORK_VA_FILENAME.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_TRUNKED_NETWORK_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value); }
        }
    }
}
