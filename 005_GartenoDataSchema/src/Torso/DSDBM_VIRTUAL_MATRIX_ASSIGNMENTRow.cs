/*
 * Presents one record of DSDBM_VIRTUAL_MATRIX_ASSIGNMENT as typed properties. Each getter reads,
 * and each setter writes, Parent's field of the same name at this row's RecordNumber, so the row
 * holds no copy of the data. Strings and integers pass through as they are. The three enum-typed
 * properties keep an integer in storage and cast it to dsdbm_enable_t or
 * uimpdm_matrixElementType_t on each access.
 */
namespace Garteno.DataSchema.Torso
{
    using Types;

    public class DSDBM_VIRTUAL_MATRIX_ASSIGNMENTRow : Row<DSDBM_VIRTUAL_MATRIX_ASSIGNMENT>
    {
        /// <summary>
        /// The network id is stored and returned as a plain integer, with no lookup or validation
        /// in this row.
        /// </summary>
        public int DSDBM_MATRIX_NETWORK_ID
        {
            get { return Parent.DSDBM_MATRIX_NETWORK_ID.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_MATRIX_NETWORK_ID.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        /// <summary>
        /// Workgroup name, zone name and assignment name are three separate string fields; setting
        /// one leaves the other two unchanged.
        /// </summary>
        public string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME
        {
            get { return Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME.get_ValueStringUnsafe( RecordNumber ); }
            set { Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME.set_ValueStringUnsafe( RecordNumber, value ); }
        }

        public string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME
        {
            get { return Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME.get_ValueStringUnsafe( RecordNumber ); }
            set { Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME.set_ValueStringUnsafe( RecordNumber, value ); }
        }

        public string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME
        {
            get { return Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME.get_ValueStringUnsafe( RecordNumber ); }
            set { Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME.set_ValueStringUnsafe( RecordNumber, value ); }
        }

        /// <summary>
        /// The value is stored as an integer and cast to dsdbm_enable_t on read, and writing casts
        /// the enum back to int. The cast does not check that the stored value is a defined member.
        /// </summary>
        public dsdbm_enable_t DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME.set_ValueLongUnsafe( RecordNumber, (int) value ); }
        }

        /// <summary>
        /// The element type uses the uimpdm_matrixElementType_t enum rather than a dsdbm_ one, but
        /// the same unchecked integer cast applies in both directions.
        /// </summary>
        public uimpdm_matrixElementType_t DSDBM_MATRIX_ELEMENT_TYPE
        {
            get { return (uimpdm_matrixElementType_t) Parent.DSDBM_MATRIX_ELEMENT_TYPE.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_MATRIX_ELEMENT_TYPE.set_ValueLongUnsafe( RecordNumber, (int) value ); }
        }

        /// <summary>
        /// Prefix, ident and raw address are three independent integer fields. This row does not
        /// derive any one of them from the others, so setting one leaves the other two as they
        /// were.
        /// </summary>
        public int DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX
        {
            get { return Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        public int DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT
        {
            get { return Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        public int DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS
        {
            get { return Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        /// <summary>
        /// The dial string is a string field, separate from the integer address fields above, and
        /// is not checked against them.
        /// </summary>
        public string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING
        {
            get { return Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING.get_ValueStringUnsafe( RecordNumber ); }
            set { Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING.set_ValueStringUnsafe( RecordNumber, value ); }
        }

        /// <summary>
        /// Conventional zone and channel-or-group are stored as integers, with no range check in
        /// this row.
        /// </summary>
        public int DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE
        {
            get { return Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        public int DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP
        {
            get { return Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        /// <summary>
        /// The cross-mapping network is an integer while its workgroup and zone are strings,
        /// mirroring the network id and names of the assignment itself.
        /// </summary>
        public int DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK
        {
            get { return Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        public string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP
        {
            get { return Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP.get_ValueStringUnsafe( RecordNumber ); }
            set { Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP.set_ValueStringUnsafe( RecordNumber, value ); }
        }

        public string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE
        {
            get { return Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE.get_ValueStringUnsafe( RecordNumber ); }
            set { Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE.set_ValueStringUnsafe( RecordNumber, value ); }
        }

        /// <summary>
        /// A plain integer pass-through, like the other numeric properties.
        /// </summary>
        public int DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER
        {
            get { return Parent.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        /// <summary>
        /// Same enum handling as DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME: an integer in
        /// storage, dsdbm_enable_t to callers.
        /// </summary>
        public dsdbm_enable_t DSDBM_MATRIX_ELEMENT_RCGA
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_MATRIX_ELEMENT_RCGA.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_MATRIX_ELEMENT_RCGA.set_ValueLongUnsafe( RecordNumber, (int) value ); }
        }

        /// <summary>
        /// The slot number and the VA filename are two separate fields, and this row does not tie
        /// one to the other.
        /// </summary>
        public int DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VOICE_ANNUNCIATION_SLOT_NUMBER
        {
            get { return Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VOICE_ANNUNCIATION_SLOT_NUMBER.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VOICE_ANNUNCIATION_SLOT_NUMBER.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        public string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME
        {
            get { return Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME.get_ValueStringUnsafe( RecordNumber ); }
            set { Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME.set_ValueStringUnsafe( RecordNumber, value ); }
        }
    }
}
