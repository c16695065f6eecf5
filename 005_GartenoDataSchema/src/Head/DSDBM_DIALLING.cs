/*
 * Maps one enum-valued dialling setting onto a database partition: the constructor resolves the
 * field handle by name, and each row reads or writes that field at its own RecordNumber through
 * the parent, casting the enum to and from int.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Head
{
    public class DSDBM_DIALLING : DataSchemaItem<DSDBM_DIALLINGRow>
    {
        public readonly IDbField DSDBM_CONV_DEFAULT_DIALLING;

        public DSDBM_DIALLING(IDbPartition partition)
            : base(85, partition)
        {
            DSDBM_CONV_DEFAULT_DIALLING = GetField("DSDBM_CONV_DEFAULT_DIALLING");
        }
    }

    public class DSDBM_DIALLINGRow : Row<DSDBM_DIALLING>
    {
        /// <summary>
        /// Reading casts the stored number back to the enum without checking that a matching member
        /// exists, so an unlisted stored value comes back as a bare numeric enum value instead of
        /// failing.
        /// </summary>
        public uichwm_convDefaultDialling_t DSDBM_CONV_DEFAULT_DIALLING { get => (uichwm_convDefaultDialling_t)Parent.DSDBM_CONV_DEFAULT_DIALLING.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_CONV_DEFAULT_DIALLING.set_ValueLongUnsafe(RecordNumber, (int)value); }
    }
}
