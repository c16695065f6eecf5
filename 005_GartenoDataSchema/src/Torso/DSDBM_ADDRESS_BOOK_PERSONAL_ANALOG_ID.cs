/*
 * Defines the analog-ID table and its row type. The table resolves its two columns by name once,
 * in its constructor. Each row property then reads or writes that column at the row's
 * RecordNumber.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID : DataSchemaItem<DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_IDRow>
    {
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID_ENTRY_REF;
        public readonly IDbField DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID_DATA_IDENTITY;

        /// <summary>
        /// The base(195, partition) call runs before this body, so both GetField lookups happen
        /// only after the base is set up. Each string must match its stored column name exactly,
        /// because the row properties below use whatever field it resolves.
        /// </summary>
        public DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID(IDbPartition partition)
            : base(195, partition)
        {
            DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID_ENTRY_REF = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID_ENTRY_REF");
            DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID_DATA_IDENTITY = GetField("DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID_DATA_IDENTITY");
        }
    }

    public class DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_IDRow : Row<DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID>
    {
        public int DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID_ENTRY_REF
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID_ENTRY_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID_ENTRY_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public string DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID_DATA_IDENTITY
        {
            get { return Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID_DATA_IDENTITY.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID_DATA_IDENTITY.set_ValueStringUnsafe(RecordNumber, value); }
        }
    }
}
