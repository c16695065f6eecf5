/*
 * Maps one record type onto a partitioned store. DSDBM_MDC_ANI_LIST_SET looks up three named
 * fields once, when it is built for a partition. DSDBM_MDC_ANI_LIST_SETRow reads and writes those
 * fields at its own RecordNumber through its Parent: two values go through the integer accessors
 * and the label through the string accessors. A row keeps no copy of any value, so every property
 * access goes to the field objects held by the schema item.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_MDC_ANI_LIST_SET : DataSchemaItem<DSDBM_MDC_ANI_LIST_SETRow>
    {
        public readonly Types.IDbField DSDBM_MDC_ANI_LIST_SET_ID;
        public readonly Types.IDbField DSDBM_MDC_ANI_LIST_SET_LABEL_POINTER;
        public readonly Types.IDbField DSDBM_MDC_ANI_LIST_VFIELD_LABEL;

        /// <summary>
        /// The number 26 and the partition go to the base constructor first. The GetField lookups
        /// run only after that, and each name must match the stored field name exactly.
        /// </summary>
        public DSDBM_MDC_ANI_LIST_SET(Types.IDbPartition partition) : base(26, partition)
        {
            this.DSDBM_MDC_ANI_LIST_SET_ID = this.GetField("DSDBM_MDC_ANI_LIST_SET_ID");
            this.DSDBM_MDC_ANI_LIST_SET_LABEL_POINTER = this.GetField("DSDBM_MDC_ANI_LIST_SET_LABEL_POINTER");
            this.DSDBM_MDC_ANI_LIST_VFIELD_LABEL = this.GetField("DSDBM_MDC_ANI_LIST_VFIELD_LABEL");
        }
    }

    public class DSDBM_MDC_ANI_LIST_SETRow : Garteno.DataSchema.Row<DSDBM_MDC_ANI_LIST_SET>
    {
        public int DSDBM_MDC_ANI_LIST_SET_ID
        {
            get
            {
                return this.Parent.DSDBM_MDC_ANI_LIST_SET_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_MDC_ANI_LIST_SET_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        public int DSDBM_MDC_ANI_LIST_SET_LABEL_POINTER
        {
            get
            {
                return this.Parent.DSDBM_MDC_ANI_LIST_SET_LABEL_POINTER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_MDC_ANI_LIST_SET_LABEL_POINTER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        public string DSDBM_MDC_ANI_LIST_VFIELD_LABEL
        {
            get
            {
                return this.Parent.DSDBM_MDC_ANI_LIST_VFIELD_LABEL.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_MDC_ANI_LIST_VFIELD_LABEL.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }
    }
}
