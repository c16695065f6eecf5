/*
 * Exposes one string setting: the constructor resolves the DSDBM_KEYPAD_ALPHABETIC_SYMBOLS handle
 * by name, and each row reads or writes the text at its RecordNumber through that handle, with no
 * length or character checks here.
 */
using System;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Head
{
    public class DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE : DataSchemaItem<DSDBM_KEYPAD_SYMBOLS_ALPHA_MODERow>
    {
        public readonly IDbField DSDBM_KEYPAD_ALPHABETIC_SYMBOLS;

        public DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE(IDbPartition partition)
            : base(40, partition)
        {
            DSDBM_KEYPAD_ALPHABETIC_SYMBOLS = GetField("DSDBM_KEYPAD_ALPHABETIC_SYMBOLS");
        }
    }

    public class DSDBM_KEYPAD_SYMBOLS_ALPHA_MODERow : Row<DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE>
    {
        public String DSDBM_KEYPAD_ALPHABETIC_SYMBOLS { get => Parent.DSDBM_KEYPAD_ALPHABETIC_SYMBOLS.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_KEYPAD_ALPHABETIC_SYMBOLS.set_ValueStringUnsafe(RecordNumber, value); }
    }
}
