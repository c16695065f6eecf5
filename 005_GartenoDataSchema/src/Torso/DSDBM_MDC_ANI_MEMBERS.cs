/*
 * Maps a member record type onto a partitioned store. DSDBM_MDC_ANI_MEMBERS looks up four named
 * fields once per partition and keeps them in readonly fields. DSDBM_MDC_ANI_MEMBERSRow exposes
 * those fields for the single record at RecordNumber: three values use the integer accessors and
 * one uses the string accessors. Reads and writes both go to the field objects on the row's
 * Parent, so two rows with the same Parent and RecordNumber reach the same field object and the
 * same record.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_MDC_ANI_MEMBERS : DataSchemaItem<DSDBM_MDC_ANI_MEMBERSRow>
    {
        public readonly Types.IDbField DSDBM_MDC_ANI_MEMBER_LIST_SET_ID;
        public readonly Types.IDbField DSDBM_MDC_ANI_DECODE_UNIT_ID;
        public readonly Types.IDbField DSDBM_MDC_ANI_DECODE_ALPHA_LABEL_REF;
        public readonly Types.IDbField DSDBM_MDC_ANI_ID_VFIELD_LABEL;

        /// <summary>
        /// Passes 27 and the partition to the base constructor. Each string given to GetField
        /// repeats the C# member name, but it is the string, not the member, that picks the stored
        /// field.
        /// </summary>
        public DSDBM_MDC_ANI_MEMBERS(Types.IDbPartition partition) : base(27, partition)
        {
            this.DSDBM_MDC_ANI_MEMBER_LIST_SET_ID = this.GetField("DSDBM_MDC_ANI_MEMBER_LIST_SET_ID");
            this.DSDBM_MDC_ANI_DECODE_UNIT_ID = this.GetField("DSDBM_MDC_ANI_DECODE_UNIT_ID");
            this.DSDBM_MDC_ANI_DECODE_ALPHA_LABEL_REF = this.GetField("DSDBM_MDC_ANI_DECODE_ALPHA_LABEL_REF");
            this.DSDBM_MDC_ANI_ID_VFIELD_LABEL = this.GetField("DSDBM_MDC_ANI_ID_VFIELD_LABEL");
        }
    }

    public class DSDBM_MDC_ANI_MEMBERSRow : Garteno.DataSchema.Row<DSDBM_MDC_ANI_MEMBERS>
    {
        public int DSDBM_MDC_ANI_MEMBER_LIST_SET_ID
        {
            get
            {
                return this.Parent.DSDBM_MDC_ANI_MEMBER_LIST_SET_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_MDC_ANI_MEMBER_LIST_SET_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        public int DSDBM_MDC_ANI_DECODE_UNIT_ID
        {
            get
            {
                return this.Parent.DSDBM_MDC_ANI_DECODE_UNIT_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_MDC_ANI_DECODE_UNIT_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        /// <summary>
        /// Held as a plain integer like the two IDs above, with no cast. The setter writes the
        /// value unchanged at this row's record number.
        /// </summary>
        public int DSDBM_MDC_ANI_DECODE_ALPHA_LABEL_REF
        {
            get
            {
                return this.Parent.DSDBM_MDC_ANI_DECODE_ALPHA_LABEL_REF.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_MDC_ANI_DECODE_ALPHA_LABEL_REF.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        /// <summary>
        /// The only string property in this row. It uses the string accessors, so the label is
        /// never routed through the integer path that the other three properties use.
        /// </summary>
        public string DSDBM_MDC_ANI_ID_VFIELD_LABEL
        {
            get
            {
                return this.Parent.DSDBM_MDC_ANI_ID_VFIELD_LABEL.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_MDC_ANI_ID_VFIELD_LABEL.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }
    }
}
