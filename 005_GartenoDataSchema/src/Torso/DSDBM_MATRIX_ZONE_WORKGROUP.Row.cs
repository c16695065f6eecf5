
namespace Garteno.DataSchema.Torso
{
    // Table declaration, record indexable by int32
    public class DSDBM_MATRIX_ZONE_WORKGROUPRow : Row<DSDBM_MATRIX_ZONE_WORKGROUP>
    {
        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_NETWORK_ID: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_MATRIX_NETWORK_ID (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_MATRIX_NETWORK_ID
        {
            // The row holds no value of its own; every access reads the parent table's field at
            // RecordNumber, so a row object always reflects the latest write from any other row
            // object on the same record.
            get => Parent.DSDBM_MATRIX_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);
            // The value is stored as given, with no range or reference check here, so a reference
            // to a missing zone or workgroup record is accepted as is.
            set => Parent.DSDBM_MATRIX_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_WORKGROUP_REF: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_MATRIX_WORKGROUP_REF (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_MATRIX_WORKGROUP_REF
        {
            // Workgroup reference for this matrix cell; it is kept as a plain record number and is
            // not checked against the workgroup table when set.
            get => Parent.DSDBM_MATRIX_WORKGROUP_REF.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_MATRIX_WORKGROUP_REF.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_ZONE_REF: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_MATRIX_ZONE_REF (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_MATRIX_ZONE_REF
        {
            // Zone reference for this matrix cell; like the workgroup reference it is stored
            // unchecked, so deleting a zone does not update this value from here.
            get => Parent.DSDBM_MATRIX_ZONE_REF.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_MATRIX_ZONE_REF.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_ELEMENT_TYPE: Field, enum-int, read-write
        /// <summary>
        /// Gets or sets the enum DSDBM_MATRIX_ELEMENT_TYPE (read-write, enum-int) for the current record.
        /// </summary>
        public uimpdm_matrixElementType_t DSDBM_MATRIX_ELEMENT_TYPE
        {
            // The stored integer is cast straight to the enum, so a number with no named member
            // comes back as an unnamed enum value instead of raising an error.
            get => (uimpdm_matrixElementType_t)Parent.DSDBM_MATRIX_ELEMENT_TYPE.get_ValueLongUnsafe(RecordNumber);
            // The enum is written as its underlying int; reordering or renumbering the enum
            // members changes what already stored records mean.
            set => Parent.DSDBM_MATRIX_ELEMENT_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_ELEMENT_REF: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_MATRIX_ELEMENT_REF (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_MATRIX_ELEMENT_REF
        {
            // The meaning of this reference depends on DSDBM_MATRIX_ELEMENT_TYPE for the same
            // record; set the type to match when changing the reference.
            get => Parent.DSDBM_MATRIX_ELEMENT_REF.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_MATRIX_ELEMENT_REF.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_ELEMENT_LABEL: Field, long-int, read-write, transient
        /// <summary>
        /// Gets or sets for the transient field DSDBM_MATRIX_ELEMENT_LABEL (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_MATRIX_ELEMENT_LABEL
        {
            // Transient field: it is read and written through the same accessor as stored fields,
            // but the value is marked as transient in the schema.
            get => Parent.DSDBM_MATRIX_ELEMENT_LABEL.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_MATRIX_ELEMENT_LABEL.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME: Field, enum-int, read-write
        /// <summary>
        /// Gets or sets the enum DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME (read-write, enum-int) for the current record.
        /// </summary>
        public dsdbm_enable_t DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME
        {
            // Like every enum field here, the read is an unchecked cast of the stored int.
            get => (dsdbm_enable_t)Parent.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_ELEMENT_GROUP_USES_PREFIX_IDENT: Field, enum-int, read-write
        /// <summary>
        /// Gets or sets the enum DSDBM_MATRIX_ELEMENT_GROUP_USES_PREFIX_IDENT (read-write, enum-int) for the current record.
        /// </summary>
        public dsdbm_enable_t DSDBM_MATRIX_ELEMENT_GROUP_USES_PREFIX_IDENT
        {
            // Unchecked enum cast; the stored int is passed through without validation in both
            // directions.
            get => (dsdbm_enable_t)Parent.DSDBM_MATRIX_ELEMENT_GROUP_USES_PREFIX_IDENT.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_MATRIX_ELEMENT_GROUP_USES_PREFIX_IDENT.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_ELEMENT_CRYPTO_SELECT: Field, enum-int, read-write
        /// <summary>
        /// Gets or sets the enum DSDBM_MATRIX_ELEMENT_CRYPTO_SELECT (read-write, enum-int) for the current record.
        /// </summary>
        public cpdmcr_cryptoEnable_t DSDBM_MATRIX_ELEMENT_CRYPTO_SELECT
        {
            // The crypto selection is kept as an int and cast to the enum on read, so a stored
            // value outside the enum is returned unchanged.
            get => (cpdmcr_cryptoEnable_t)Parent.DSDBM_MATRIX_ELEMENT_CRYPTO_SELECT.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_MATRIX_ELEMENT_CRYPTO_SELECT.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_ELEMENT_RCGA: Field, enum-int, read-write
        /// <summary>
        /// Gets or sets the enum DSDBM_MATRIX_ELEMENT_RCGA (read-write, enum-int) for the current record.
        /// </summary>
        public dsdbm_enable_t DSDBM_MATRIX_ELEMENT_RCGA
        {
            // Unchecked enum cast of the stored int, same as the other enable flags on this row.
            get => (dsdbm_enable_t)Parent.DSDBM_MATRIX_ELEMENT_RCGA.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_MATRIX_ELEMENT_RCGA.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VOICE_ANNUNCIATION_SLOT_NUMBER: Field, long-int, read-write, virtual
        /// <summary>
        /// Gets or sets for the virtual field DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VOICE_ANNUNCIATION_SLOT_NUMBER (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VOICE_ANNUNCIATION_SLOT_NUMBER
        {
            // Virtual field: the value is reached through the parent field at RecordNumber like a
            // stored one, under the schema's virtual marking.
            get => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VOICE_ANNUNCIATION_SLOT_NUMBER.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VOICE_ANNUNCIATION_SLOT_NUMBER.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME: Field, long-string, read-write, virtual, display
        /// <summary>
        /// Gets or sets for the virtual display text field DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME (read-write, long-string) for the current record.
        /// </summary>
        public string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME
        {
            // Virtual display text; the string is passed straight to the parent field, with no
            // trimming or length check here.
            get => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME.set_ValueStringUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE: Field, long-int, read-write, virtual
        /// <summary>
        /// Gets or sets for the virtual field DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE
        {
            // Virtual integer field read and written by record number through the parent table.
            get => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP: Field, long-int, read-write, virtual
        /// <summary>
        /// Gets or sets for the virtual field DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP
        {
            // A single virtual value covers either a channel or a group; this accessor does not
            // say which one a given record holds.
            get => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME: Field, long-string, read-write, virtual, display
        /// <summary>
        /// Gets or sets for the virtual display text field DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME (read-write, long-string) for the current record.
        /// </summary>
        public string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME
        {
            // Virtual display text for the workgroup name, passed through to the parent field
            // unchanged.
            get => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME.set_ValueStringUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME: Field, long-string, read-write, virtual, display
        /// <summary>
        /// Gets or sets for the virtual display text field DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME (read-write, long-string) for the current record.
        /// </summary>
        public string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME
        {
            // Virtual display text for the zone name, passed through to the parent field
            // unchanged.
            get => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME.set_ValueStringUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX: Field, long-int, read-write, virtual
        /// <summary>
        /// Gets or sets for the virtual field DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX
        {
            // Virtual prefix value; it pairs with the ident field below, and the two are set
            // independently.
            get => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT: Field, long-int, read-write, virtual
        /// <summary>
        /// Gets or sets for the virtual field DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT
        {
            // Virtual ident value; setting it does not touch the prefix or the raw address on the
            // same record.
            get => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS: Field, long-int, read-write, virtual
        /// <summary>
        /// Gets or sets for the virtual field DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS
        {
            // Virtual raw address, stored apart from the prefix and ident fields; nothing here
            // keeps the three consistent.
            get => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER: Field, long-int, read-write, virtual
        /// <summary>
        /// Gets or sets for the virtual field DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER
        {
            // Virtual integer field, read and written by record number like the others on this
            // row.
            get => Parent.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING: Field, long-string, read-write, virtual, display
        /// <summary>
        /// Gets or sets for the virtual display text field DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING (read-write, long-string) for the current record.
        /// </summary>
        public string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING
        {
            // Virtual display text for the dial string, passed through to the parent field
            // unchanged.
            get => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING.set_ValueStringUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK: Field, long-int, read-write, virtual
        /// <summary>
        /// Gets or sets for the virtual field DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK
        {
            // Virtual cross-mapping network value, read and written by record number.
            get => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP: Field, long-string, read-write, virtual, display
        /// <summary>
        /// Gets or sets for the virtual display text field DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP (read-write, long-string) for the current record.
        /// </summary>
        public string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP
        {
            // Virtual display text for the cross-mapping workgroup.
            get => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP.set_ValueStringUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE: Field, long-string, read-write, virtual, display
        /// <summary>
        /// Gets or sets for the virtual display text field DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE (read-write, long-string) for the current record.
        /// </summary>
        public string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE
        {
            // Virtual display text for the cross-mapping zone.
            get => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE.set_ValueStringUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME: Field, long-string, read-write, virtual, display
        /// <summary>
        /// Gets or sets for the virtual display text field DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME (read-write, long-string) for the current record.
        /// </summary>
        public string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME
        {
            // Virtual display text holding a file name, passed through to the parent field without
            // path checks.
            get => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value);
        }
        #endregion
   }
}
