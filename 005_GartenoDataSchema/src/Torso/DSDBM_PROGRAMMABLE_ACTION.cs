/*
 * Describes the programmable-action record type. DSDBM_PROGRAMMABLE_ACTION binds six fields from
 * the partition when it is constructed. DSDBM_PROGRAMMABLE_ACTIONRow reads and writes those fields
 * for one record through its Parent and RecordNumber. Two of the values are typed as enums in the
 * row and are converted to and from the stored integer on every access. The two parameters and the
 * proxy ID stay raw integers, and the label is a string.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_PROGRAMMABLE_ACTION : DataSchemaItem<DSDBM_PROGRAMMABLE_ACTIONRow>
    {
        public readonly Types.IDbField DSDBM_ACTION_TYPE;
        public readonly Types.IDbField DSDBM_ACTION_P1;
        public readonly Types.IDbField DSDBM_ACTION_P2;
        public readonly Types.IDbField DSDBM_UI_PROG_ACTION_LABEL;
        public readonly Types.IDbField DSDBM_UI_PROG_ACTION_OP_MODE;
        public readonly Types.IDbField DSDBM_UI_PROG_ACTION_PROXY_ID;

        /// <summary>
        /// Three lookups use stored names that differ from the C# members: ProgrammableActionType,
        /// Parameter1 and Parameter2. Renaming a member leaves its binding unchanged, while editing
        /// one of these strings changes which stored field the member reads.
        /// </summary>
        public DSDBM_PROGRAMMABLE_ACTION(Types.IDbPartition partition) : base(24, partition)
        {
            this.DSDBM_ACTION_TYPE = this.GetField("ProgrammableActionType");
            this.DSDBM_ACTION_P1 = this.GetField("Parameter1");
            this.DSDBM_ACTION_P2 = this.GetField("Parameter2");
            this.DSDBM_UI_PROG_ACTION_LABEL = this.GetField("DSDBM_UI_PROG_ACTION_LABEL");
            this.DSDBM_UI_PROG_ACTION_OP_MODE = this.GetField("DSDBM_UI_PROG_ACTION_OP_MODE");
            this.DSDBM_UI_PROG_ACTION_PROXY_ID = this.GetField("DSDBM_UI_PROG_ACTION_PROXY_ID");
        }
    }

    public class DSDBM_PROGRAMMABLE_ACTIONRow : Garteno.DataSchema.Row<DSDBM_PROGRAMMABLE_ACTION>
    {
        /// <summary>
        /// The stored integer is cast to the enum on read, and the enum is cast back to int on
        /// write. C# does not check that the number names a defined member, so an out-of-range
        /// stored value comes back as an unnamed enum value.
        /// </summary>
        public uicmpa_uiProgrammableActionType_t DSDBM_ACTION_TYPE
        {
            get
            {
                return (uicmpa_uiProgrammableActionType_t)this.Parent.DSDBM_ACTION_TYPE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_ACTION_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        /// <summary>
        /// For example, on a row whose RecordNumber is 3, this getter reads the field bound to
        /// Parameter1 at record 3, and the setter writes there.
        /// </summary>
        public int DSDBM_ACTION_P1
        {
            get
            {
                return this.Parent.DSDBM_ACTION_P1.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_ACTION_P1.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        public int DSDBM_ACTION_P2
        {
            get
            {
                return this.Parent.DSDBM_ACTION_P2.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_ACTION_P2.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        public string DSDBM_UI_PROG_ACTION_LABEL
        {
            get
            {
                return this.Parent.DSDBM_UI_PROG_ACTION_LABEL.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_UI_PROG_ACTION_LABEL.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }
        
        /// <summary>
        /// Converted the same way as DSDBM_ACTION_TYPE, but to rdclcm_uiOpMode_t, so the stored
        /// integer is exactly that enum's numeric value.
        /// </summary>
        public rdclcm_uiOpMode_t DSDBM_UI_PROG_ACTION_OP_MODE
        {
            get
            {
                return (rdclcm_uiOpMode_t)this.Parent.DSDBM_UI_PROG_ACTION_OP_MODE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_UI_PROG_ACTION_OP_MODE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        public int DSDBM_UI_PROG_ACTION_PROXY_ID
        {
            get
            {
                return this.Parent.DSDBM_UI_PROG_ACTION_PROXY_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_UI_PROG_ACTION_PROXY_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
    }
}
