/*
 * Pairs a menu title text with an enable flag for each record; the constructor resolves both
 * handles by name, and the row exposes them as a string property and a dsdbm_enable_t property.
 */
using System;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Head
{
    public class DSDBM_MENU_TITLE_STRINGS : DataSchemaItem<DSDBM_MENU_TITLE_STRINGSRow>
    {
        public readonly IDbField DSDBM_MENU_TITLE_STRINGS_STRING;
        public readonly IDbField DSDBM_CUSTOM_MENU_TITLE_STRING_DEFINED;

        public DSDBM_MENU_TITLE_STRINGS(IDbPartition partition)
            : base(81, partition)
        {
            DSDBM_MENU_TITLE_STRINGS_STRING = GetField("DSDBM_MENU_TITLE_STRINGS_STRING");
            DSDBM_CUSTOM_MENU_TITLE_STRING_DEFINED = GetField("DSDBM_CUSTOM_MENU_TITLE_STRING_DEFINED");
        }
    }

    public class DSDBM_MENU_TITLE_STRINGSRow : Row<DSDBM_MENU_TITLE_STRINGS>
    {
        public String DSDBM_MENU_TITLE_STRINGS_STRING { get => Parent.DSDBM_MENU_TITLE_STRINGS_STRING.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_MENU_TITLE_STRINGS_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        /// <summary>
        /// The flag and the text live in separate fields and are written independently, so setting
        /// one never changes the other; callers have to keep the pair consistent themselves.
        /// </summary>
        public dsdbm_enable_t DSDBM_CUSTOM_MENU_TITLE_STRING_DEFINED { get => (dsdbm_enable_t)Parent.DSDBM_CUSTOM_MENU_TITLE_STRING_DEFINED.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_CUSTOM_MENU_TITLE_STRING_DEFINED.set_ValueLongUnsafe(RecordNumber, (int)value); }
    }
}
