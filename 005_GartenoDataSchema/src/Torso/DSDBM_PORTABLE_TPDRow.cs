/*
 * Reads and writes the graphic-equalizer flag of one record. It casts the stored integer to
 * dsdbm_enable_t on get and back to int on set, with no check that the number is a defined member.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_PORTABLE_TPDRow : Garteno.DataSchema.Row<DSDBM_PORTABLE_TPD>
    {
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_GRAPHIC_EQUALIZER_ENABLED
        {
            get
            {
                return ((dsdbm_enable_t)(Parent.DSDBM_GRAPHIC_EQUALIZER_ENABLED.get_ValueLongUnsafe(RecordNumber)));
            }
            set
            {
                Parent.DSDBM_GRAPHIC_EQUALIZER_ENABLED.set_ValueLongUnsafe(RecordNumber, ((int)(value)));
            }
        }
    }
}
