/*
 * Gives typed access to one schema table: the item class looks up three database fields by name
 * when it is built over a partition, and the row class reads and writes those fields for one
 * record chosen by RecordNumber. Every row property goes through the matching field handle on
 * Parent, so the row itself holds no values.
 */
using System;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_DMR_ACQUISITION_AUTHORISATION : DataSchemaItem<DSDBM_DMR_ACQUISITION_AUTHORISATIONRow>
    {
        /// <summary>
        ///  Owning Reference to the NECESSARY_IS_CAPABLE UID REFERENCE
        /// </summary>
        public readonly Types.IDbField DSDBM_DMR_ACQ_AUTH_NIC_UID;
        /// <summary>
        ///  Type of acquisition authorisation required: e.g. LCSS, PIN, etc.
        /// </summary>
        public readonly Types.IDbField DSDBM_DMR_ACQ_AUTH_TYPE;
        /// <summary>
        ///  Contains the LCSS code, or PIN number.
        /// </summary>
        public readonly Types.IDbField DSDBM_DMR_ACQ_AUTH_CODE;

        /// <summary>
        /// The base call receives the fixed identifier 161 and the partition, then each handle is
        /// looked up once by a string identical to the field's own name; the row accessors use only
        /// these handles.
        /// </summary>
        public DSDBM_DMR_ACQUISITION_AUTHORISATION(Types.IDbPartition partition) 
            : base(161, partition)
        {
            DSDBM_DMR_ACQ_AUTH_NIC_UID = GetField("DSDBM_DMR_ACQ_AUTH_NIC_UID");
            DSDBM_DMR_ACQ_AUTH_TYPE = GetField("DSDBM_DMR_ACQ_AUTH_TYPE");
            DSDBM_DMR_ACQ_AUTH_CODE = GetField("DSDBM_DMR_ACQ_AUTH_CODE");
        }
    }
    public class DSDBM_DMR_ACQUISITION_AUTHORISATIONRow : Row<DSDBM_DMR_ACQUISITION_AUTHORISATION>
    {
        public Int32 DSDBM_DMR_ACQ_AUTH_NIC_UID
        {
            get { return Parent.DSDBM_DMR_ACQ_AUTH_NIC_UID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_ACQ_AUTH_NIC_UID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Stored as a 32-bit integer: the setter casts the enum to Int32 and the getter casts the
        /// number back with no range check, so a stored number with no matching member comes back
        /// as an unnamed enum value.
        /// </summary>
        public dsdbm_dmrAcquisitionAuthorisation_t DSDBM_DMR_ACQ_AUTH_TYPE
        {
            get { return (dsdbm_dmrAcquisitionAuthorisation_t)Parent.DSDBM_DMR_ACQ_AUTH_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_ACQ_AUTH_TYPE.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }
        public Int32 DSDBM_DMR_ACQ_AUTH_CODE
        {
            get { return Parent.DSDBM_DMR_ACQ_AUTH_CODE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_ACQ_AUTH_CODE.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
