/*
 * Maps the roamable trunked systems table to named fields and gives each record a typed row view.
 * The constructor resolves ten fields by name against the partition, and the Columns class repeats
 * those names as constants for code that registers against a field by name. Row properties read or
 * write one field at the row's RecordNumber, converting enum fields through their integer values.
 * The profile field can be absent from the stored schema, so code using it must check for that
 * before going through the row.
 */
using System;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS : DataSchemaItem<DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMSRow>
    {
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_ROAM_SYSTEM_ID;
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_ROAM_NAME;
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_ROAM_WACN_ID;
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_ROAM_SYS_ID;
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_ROAM_MODULATION_TYPE;
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_ROAM_SITE_LIST_ID;
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_ROAM_CONTROL_CHANNEL_LIST_ID;
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_ROAM_CHANNELID_LIST_ID;
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_ROAM_LRA_REGISTRATION_TYPE;
        /// <summary>
        /// The owning profile of a system in the earlier format, before systems were assigned to
        /// profiles; null where the stored schema has no such field.
        /// </summary>
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID;

        /// <summary>
        /// The field names of this table, for registrations by uiid.
        /// </summary>
        public static class Columns
        {
            /// <summary>
            /// Each constant equals the literal passed to GetField in the constructor, but the
            /// constructor does not use these constants. A renamed field has to be changed in both
            /// places.
            /// </summary>
            public const string DSDBM_APCO_TRUNKED_ROAM_SYSTEM_ID = "DSDBM_APCO_TRUNKED_ROAM_SYSTEM_ID";
            public const string DSDBM_APCO_TRUNKED_ROAM_NAME = "DSDBM_APCO_TRUNKED_ROAM_NAME";
            public const string DSDBM_APCO_TRUNKED_ROAM_WACN_ID = "DSDBM_APCO_TRUNKED_ROAM_WACN_ID";
            public const string DSDBM_APCO_TRUNKED_ROAM_SYS_ID = "DSDBM_APCO_TRUNKED_ROAM_SYS_ID";
            public const string DSDBM_APCO_TRUNKED_ROAM_MODULATION_TYPE = "DSDBM_APCO_TRUNKED_ROAM_MODULATION_TYPE";
            public const string DSDBM_APCO_TRUNKED_ROAM_SITE_LIST_ID = "DSDBM_APCO_TRUNKED_ROAM_SITE_LIST_ID";
            public const string DSDBM_APCO_TRUNKED_ROAM_CONTROL_CHANNEL_LIST_ID = "DSDBM_APCO_TRUNKED_ROAM_CONTROL_CHANNEL_LIST_ID";
            public const string DSDBM_APCO_TRUNKED_ROAM_CHANNELID_LIST_ID = "DSDBM_APCO_TRUNKED_ROAM_CHANNELID_LIST_ID";
            public const string DSDBM_APCO_TRUNKED_ROAM_LRA_REGISTRATION_TYPE = "DSDBM_APCO_TRUNKED_ROAM_LRA_REGISTRATION_TYPE";
            /// <summary>
            /// This name is listed like the others even though the field may be missing from a
            /// stored schema. The constant exists whether or not the lookup succeeds.
            /// </summary>
            public const string DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID = "DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID";
        }
    
        /// <summary>
        /// Resolves each field once into readonly references that all row accessors share. 227 is
        /// handed to the base constructor together with the partition.
        /// </summary>
        public DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS(Types.IDbPartition partition)
            : base(227, partition)
        {
            DSDBM_APCO_TRUNKED_ROAM_SYSTEM_ID = GetField("DSDBM_APCO_TRUNKED_ROAM_SYSTEM_ID");
            DSDBM_APCO_TRUNKED_ROAM_NAME = GetField("DSDBM_APCO_TRUNKED_ROAM_NAME");
            DSDBM_APCO_TRUNKED_ROAM_WACN_ID = GetField("DSDBM_APCO_TRUNKED_ROAM_WACN_ID");
            DSDBM_APCO_TRUNKED_ROAM_SYS_ID = GetField("DSDBM_APCO_TRUNKED_ROAM_SYS_ID");
            DSDBM_APCO_TRUNKED_ROAM_MODULATION_TYPE = GetField("DSDBM_APCO_TRUNKED_ROAM_MODULATION_TYPE");
            DSDBM_APCO_TRUNKED_ROAM_SITE_LIST_ID = GetField("DSDBM_APCO_TRUNKED_ROAM_SITE_LIST_ID");
            DSDBM_APCO_TRUNKED_ROAM_CONTROL_CHANNEL_LIST_ID = GetField("DSDBM_APCO_TRUNKED_ROAM_CONTROL_CHANNEL_LIST_ID");
            DSDBM_APCO_TRUNKED_ROAM_CHANNELID_LIST_ID = GetField("DSDBM_APCO_TRUNKED_ROAM_CHANNELID_LIST_ID");
            DSDBM_APCO_TRUNKED_ROAM_LRA_REGISTRATION_TYPE = GetField("DSDBM_APCO_TRUNKED_ROAM_LRA_REGISTRATION_TYPE");
            // Unlike the other lookups, this one can yield null for the earlier stored layout, as
            // the field's summary allows. Nothing here substitutes a default.
            DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID = GetField("DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID");
        }
    }
    
    public class DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMSRow : Row<DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS>
    {
        public Int32 DSDBM_APCO_TRUNKED_ROAM_SYSTEM_ID { get { return Parent.DSDBM_APCO_TRUNKED_ROAM_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_TRUNKED_ROAM_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The name is the only text field in the row. The IDs around it are plain Int32 values
        /// passed through without range checks.
        /// </summary>
        public String DSDBM_APCO_TRUNKED_ROAM_NAME { get { return Parent.DSDBM_APCO_TRUNKED_ROAM_NAME.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_TRUNKED_ROAM_NAME.set_ValueStringUnsafe(RecordNumber, value); } }
        public Int32 DSDBM_APCO_TRUNKED_ROAM_WACN_ID { get { return Parent.DSDBM_APCO_TRUNKED_ROAM_WACN_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_TRUNKED_ROAM_WACN_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        public Int32 DSDBM_APCO_TRUNKED_ROAM_SYS_ID { get { return Parent.DSDBM_APCO_TRUNKED_ROAM_SYS_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_TRUNKED_ROAM_SYS_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The modulation type is stored as an integer and cast to the enum on read without
        /// validation. An unknown stored number surfaces as an unnamed enum value.
        /// </summary>
        public DataSchema.dsdbm_apcoModulationType_t DSDBM_APCO_TRUNKED_ROAM_MODULATION_TYPE { get { return (DataSchema.dsdbm_apcoModulationType_t) (Parent.DSDBM_APCO_TRUNKED_ROAM_MODULATION_TYPE.get_ValueLongUnsafe(RecordNumber)); } set { Parent.DSDBM_APCO_TRUNKED_ROAM_MODULATION_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); } }
        public Int32 DSDBM_APCO_TRUNKED_ROAM_SITE_LIST_ID { get { return Parent.DSDBM_APCO_TRUNKED_ROAM_SITE_LIST_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_TRUNKED_ROAM_SITE_LIST_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        public Int32 DSDBM_APCO_TRUNKED_ROAM_CONTROL_CHANNEL_LIST_ID { get { return Parent.DSDBM_APCO_TRUNKED_ROAM_CONTROL_CHANNEL_LIST_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_TRUNKED_ROAM_CONTROL_CHANNEL_LIST_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        public Int32 DSDBM_APCO_TRUNKED_ROAM_CHANNELID_LIST_ID { get { return Parent.DSDBM_APCO_TRUNKED_ROAM_CHANNELID_LIST_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_TRUNKED_ROAM_CHANNELID_LIST_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// This property reads through the profile field without a null check. On a table where
        /// that field is null, both get and set throw NullReferenceException, so check the table's
        /// field first when the schema may be the earlier one.
        /// </summary>
        public Int32 DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID { get { return Parent.DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// This property is declared after the profile ID, although its field comes first in the
        /// table. Each property names its own field, so the order of declarations has no effect.
        /// </summary>
        public DataSchema.cpapcv_lraRegistration_t DSDBM_APCO_TRUNKED_ROAM_LRA_REGISTRATION_TYPE { get { return (DataSchema.cpapcv_lraRegistration_t) (Parent.DSDBM_APCO_TRUNKED_ROAM_LRA_REGISTRATION_TYPE.get_ValueLongUnsafe(RecordNumber)); } set { Parent.DSDBM_APCO_TRUNKED_ROAM_LRA_REGISTRATION_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); } }
    }
}
