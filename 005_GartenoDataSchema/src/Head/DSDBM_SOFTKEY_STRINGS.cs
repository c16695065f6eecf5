/*
 * Holds soft key label settings per record: a text, a flag saying whether a custom text is
 * defined, and a uichwm_softKeyStringId_t. The constructor resolves the three handles by name, and
 * the row reads or writes each one at its RecordNumber through the parent.
 */
using System;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Head
{
    public class DSDBM_SOFTKEY_STRINGS : DataSchemaItem<DSDBM_SOFTKEY_STRINGSRow>
    {
        public readonly IDbField DSDBM_SOFTKEY_STRINGS_STRING;
        public readonly IDbField DSDBM_CUSTOM_SOFTKEY_STRING_DEFINED;
        public readonly IDbField DSDBM_SOFTKEY_STRING_ID;

        public DSDBM_SOFTKEY_STRINGS(IDbPartition partition)
            : base(82, partition)
        {
            DSDBM_SOFTKEY_STRINGS_STRING = GetField("DSDBM_SOFTKEY_STRINGS_STRING");
            DSDBM_CUSTOM_SOFTKEY_STRING_DEFINED = GetField("DSDBM_CUSTOM_SOFTKEY_STRING_DEFINED");
            DSDBM_SOFTKEY_STRING_ID = GetField("DSDBM_SOFTKEY_STRING_ID");
        }
    }

    public class DSDBM_SOFTKEY_STRINGSRow : Row<DSDBM_SOFTKEY_STRINGS>
    {
        public String DSDBM_SOFTKEY_STRINGS_STRING { get => Parent.DSDBM_SOFTKEY_STRINGS_STRING.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_SOFTKEY_STRINGS_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        public dsdbm_enable_t DSDBM_CUSTOM_SOFTKEY_STRING_DEFINED { get => (dsdbm_enable_t)Parent.DSDBM_CUSTOM_SOFTKEY_STRING_DEFINED.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_CUSTOM_SOFTKEY_STRING_DEFINED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// The id is an enum stored as an int; the text and the flag beside it are separate fields,
        /// so updating the id changes neither of them.
        /// </summary>
        public uichwm_softKeyStringId_t DSDBM_SOFTKEY_STRING_ID { get => (uichwm_softKeyStringId_t)Parent.DSDBM_SOFTKEY_STRING_ID.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_SOFTKEY_STRING_ID.set_ValueLongUnsafe(RecordNumber, (int)value); }
    }
}
