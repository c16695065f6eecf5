/*
 * Exposes one string setting: the constructor resolves the DSDBM_KEYPAD_NUMERIC_SYMBOLS handle by
 * name, and each row reads or writes the text at its RecordNumber through the parent, with no
 * checks on length or content.
 */
using System;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Head
{
    public class DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE : DataSchemaItem<DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODERow>
    {
        public readonly IDbField DSDBM_KEYPAD_NUMERIC_SYMBOLS;

        public DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE(IDbPartition partition)
            : base(41, partition)
        {
            DSDBM_KEYPAD_NUMERIC_SYMBOLS = GetField("DSDBM_KEYPAD_NUMERIC_SYMBOLS");
        }
    }

    public class DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODERow : Row<DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE>
    {
        public String DSDBM_KEYPAD_NUMERIC_SYMBOLS { get => Parent.DSDBM_KEYPAD_NUMERIC_SYMBOLS.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_KEYPAD_NUMERIC_SYMBOLS.set_ValueStringUnsafe(RecordNumber, value); }
    }
}
