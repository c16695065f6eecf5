/*
 * Maps one record of DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATION onto typed properties, reading
 * and writing the parent's fields at this row's RecordNumber on every access.
 */
namespace Garteno.DataSchema.Torso
{
    using Types;

    public class DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATIONRow : Row<DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATION>
    {
        public int DSDBM_DMR_ACQ_AUTH_NIC_UID
        {
            get { return Parent.DSDBM_DMR_ACQ_AUTH_NIC_UID.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_DMR_ACQ_AUTH_NIC_UID.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        /// <summary>
        /// The stored integer is cast to dsdbm_dmrAcquisitionAuthorisation_t without validation, so
        /// a value with no matching enum member still comes back as that enum type.
        /// </summary>
        public dsdbm_dmrAcquisitionAuthorisation_t DSDBM_DMR_ACQ_AUTH_TYPE
        {
            get { return (dsdbm_dmrAcquisitionAuthorisation_t) Parent.DSDBM_DMR_ACQ_AUTH_TYPE.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_DMR_ACQ_AUTH_TYPE.set_ValueLongUnsafe( RecordNumber, (int) value ); }
        }

        public int DSDBM_DMR_ACQ_AUTH_CODE
        {
            get { return Parent.DSDBM_DMR_ACQ_AUTH_CODE.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_DMR_ACQ_AUTH_CODE.set_ValueLongUnsafe( RecordNumber, value ); }
        }
    }
}
