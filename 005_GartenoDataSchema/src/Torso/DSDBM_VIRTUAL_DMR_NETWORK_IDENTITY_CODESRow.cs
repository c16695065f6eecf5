/*
 * Turns one record of DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES into seven typed properties.
 * Integer and string properties pass values through unchanged. The model and the control category
 * are stored as integers and cast to their enum types on the way in and out. Each access goes to
 * Parent at this row's RecordNumber, and the row itself holds no value.
 */
namespace Garteno.DataSchema.Torso
{
    using Types;

    public class DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODESRow : Row<DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES>
    {
        public int DSDBM_DMR_NIC_NETWORK_ID
        {
            get { return Parent.DSDBM_DMR_NIC_NETWORK_ID.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_DMR_NIC_NETWORK_ID.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        public string DSDBM_DMR_NIC_NAV_LABEL
        {
            get { return Parent.DSDBM_DMR_NIC_NAV_LABEL.get_ValueStringUnsafe( RecordNumber ); }
            set { Parent.DSDBM_DMR_NIC_NAV_LABEL.set_ValueStringUnsafe( RecordNumber, value ); }
        }

        /// <summary>
        /// Reading casts the stored integer to dsdbm_dmrNetworkModel_t, and writing casts it back
        /// to int; C# does not check that the integer names a defined member.
        /// </summary>
        public dsdbm_dmrNetworkModel_t DSDBM_DMR_MODEL
        {
            get { return (dsdbm_dmrNetworkModel_t) Parent.DSDBM_DMR_MODEL.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_DMR_MODEL.set_ValueLongUnsafe( RecordNumber, (int) value ); }
        }

        public int DSDBM_DMR_LA
        {
            get { return Parent.DSDBM_DMR_LA.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_DMR_LA.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        public int DSDBM_DMR_NETWORK_IDENTITY_CODE
        {
            get { return Parent.DSDBM_DMR_NETWORK_IDENTITY_CODE.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_DMR_NETWORK_IDENTITY_CODE.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        public int DSDBM_DMR_NETWORK_IDENTITY_CODES_UID
        {
            get { return Parent.DSDBM_DMR_NETWORK_IDENTITY_CODES_UID.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_DMR_NETWORK_IDENTITY_CODES_UID.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        /// <summary>
        /// The same unchecked integer round trip as the model property, here for
        /// dsdbm_dmrControlCategory_t.
        /// </summary>
        public dsdbm_dmrControlCategory_t DSDBM_DMR_CONTROL_CATEGORY
        {
            get { return (dsdbm_dmrControlCategory_t) Parent.DSDBM_DMR_CONTROL_CATEGORY.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_DMR_CONTROL_CATEGORY.set_ValueLongUnsafe( RecordNumber, (int) value ); }
        }
    }
}
