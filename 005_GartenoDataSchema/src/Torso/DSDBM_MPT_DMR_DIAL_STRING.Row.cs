
namespace Garteno.DataSchema.Torso
{
    // Table declaration, record indexable by int32
    public class DSDBM_MPT_DMR_DIAL_STRINGRow : Row<DSDBM_MPT_DMR_DIAL_STRING>
    {
        #region DSDBM_MPT_DMR_DIAL_STRING.DSDBM_DIAL_STRING: Field, long-string, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_DIAL_STRING (read-write, long-string) for the current record.
        /// </summary>
        public string DSDBM_DIAL_STRING
        {
            // Reads the text for this record from the parent's dial string field; the row itself
            // keeps no copy.
            get => Parent.DSDBM_DIAL_STRING.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_DIAL_STRING.set_ValueStringUnsafe(RecordNumber, value);
        }
        #endregion
   }
}
