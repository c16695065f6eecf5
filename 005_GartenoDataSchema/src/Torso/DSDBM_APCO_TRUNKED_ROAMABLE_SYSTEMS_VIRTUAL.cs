/*
 * Gives typed access to a four-column table resolved against a given partition. The constructor
 * passes the number 1337 and the partition to the DataSchemaItem base and then looks each column
 * up by name once, storing the IDbField handles in readonly fields. Each row property forwards to
 * its Parent's handle at the row's RecordNumber, so rows carry no copies of the values and every
 * set writes straight into the stored record.
 */
using System;
using Garteno.DataSchema;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL
        : DataSchemaItem<DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUALRow>
    {
        public readonly IDbField DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID;
        public readonly IDbField DSDBM_APCO_TRUNKED_ROAM_NAME;
        public readonly IDbField DSDBM_APCO_TRUNKED_ROAM_WACN_ID;
        public readonly IDbField DSDBM_APCO_TRUNKED_ROAM_SYS_ID;

        /// <summary>
        /// Each GetField string must match the stored column name exactly; the handles cannot
        /// change after this point because the fields are readonly.
        /// </summary>
        public DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL(IDbPartition partition)
            : base(1337, partition)
        {
            DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID = GetField("DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID");
            DSDBM_APCO_TRUNKED_ROAM_NAME = GetField("DSDBM_APCO_TRUNKED_ROAM_NAME");
            DSDBM_APCO_TRUNKED_ROAM_WACN_ID = GetField("DSDBM_APCO_TRUNKED_ROAM_WACN_ID");
            DSDBM_APCO_TRUNKED_ROAM_SYS_ID = GetField("DSDBM_APCO_TRUNKED_ROAM_SYS_ID");
        }
    }

    public class DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUALRow
        : Row<DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL>
    {
        public Int32 DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID
        {
            get
            {
                return Parent.DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// The name is the only text column; the profile, WACN and system identifiers all go
        /// through the Long accessors as Int32.
        /// </summary>
        public String DSDBM_APCO_TRUNKED_ROAM_NAME
        {
            get
            {
                return Parent.DSDBM_APCO_TRUNKED_ROAM_NAME.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_APCO_TRUNKED_ROAM_NAME.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }

        public Int32 DSDBM_APCO_TRUNKED_ROAM_WACN_ID
        {
            get
            {
                return Parent.DSDBM_APCO_TRUNKED_ROAM_WACN_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_APCO_TRUNKED_ROAM_WACN_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public Int32 DSDBM_APCO_TRUNKED_ROAM_SYS_ID
        {
            get
            {
                return Parent.DSDBM_APCO_TRUNKED_ROAM_SYS_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_APCO_TRUNKED_ROAM_SYS_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
    }
}
