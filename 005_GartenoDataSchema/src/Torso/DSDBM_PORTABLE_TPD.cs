/*
 * Resolves the table's only field, DSDBM_GRAPHIC_EQUALIZER_ENABLED, by name, and passes 240 with
 * the partition to DataSchemaItem.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_PORTABLE_TPD : DataSchemaItem<DSDBM_PORTABLE_TPDRow>
    {
        public readonly Types.IDbField DSDBM_GRAPHIC_EQUALIZER_ENABLED;

        public DSDBM_PORTABLE_TPD(Types.IDbPartition partition) : base(240, partition)
        {
            this.DSDBM_GRAPHIC_EQUALIZER_ENABLED = GetField("DSDBM_GRAPHIC_EQUALIZER_ENABLED");
        }
    }
}
