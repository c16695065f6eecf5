/*
 * Exposes a four-column integer table. The constructor binds each column handle by its string
 * name, and every row property forwards to that handle with the row's RecordNumber.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_MPT_ESN : DataSchemaItem<DSDBM_MPT_ESNRow>
    {           
        public readonly Types.IDbField DSDBM_MPT_ESN_MANUFACTURERS_CODE;       
        public readonly Types.IDbField DSDBM_MPT_ESN_MODEL_NUMBER;       
        public readonly Types.IDbField DSDBM_MPT_ESN_SERIAL_NUMBER;       
        public readonly Types.IDbField DSDBM_MPT_ESN_CHECKBITS;
        /// <summary>
        /// The table passes 99 and the partition to the base before binding its fields, as each
        /// table here does with its own number. The four strings must name fields the lookup can
        /// find.
        /// </summary>
        public DSDBM_MPT_ESN(Types.IDbPartition partition) : base(99, partition)
        {
            DSDBM_MPT_ESN_MANUFACTURERS_CODE = GetField("DSDBM_MPT_ESN_MANUFACTURERS_CODE");       
            DSDBM_MPT_ESN_MODEL_NUMBER = GetField("DSDBM_MPT_ESN_MODEL_NUMBER");       
            DSDBM_MPT_ESN_SERIAL_NUMBER = GetField("DSDBM_MPT_ESN_SERIAL_NUMBER");       
            DSDBM_MPT_ESN_CHECKBITS = GetField("DSDBM_MPT_ESN_CHECKBITS");
        }
    }

    public class DSDBM_MPT_ESNRow : Row<DSDBM_MPT_ESN>
    {
        public int DSDBM_MPT_ESN_MANUFACTURERS_CODE
        {
            get { return Parent.DSDBM_MPT_ESN_MANUFACTURERS_CODE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ESN_MANUFACTURERS_CODE.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_ESN_MODEL_NUMBER
        {
            get { return Parent.DSDBM_MPT_ESN_MODEL_NUMBER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ESN_MODEL_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_ESN_SERIAL_NUMBER
        {
            get { return Parent.DSDBM_MPT_ESN_SERIAL_NUMBER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ESN_SERIAL_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Check bits are stored as an ordinary int like the other three parts. This class computes
        /// and verifies nothing from them, so any consistency among the four values is up to
        /// whoever writes them.
        /// </summary>
        public int DSDBM_MPT_ESN_CHECKBITS
        {
            get { return Parent.DSDBM_MPT_ESN_CHECKBITS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ESN_CHECKBITS.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
