/*
 * Gives typed access to the programmable action table. The constructor binds seven column handles.
 * The first three are looked up under names that differ from their C# members
 * (ProgrammableActionType, Parameter1, Parameter2), while the rest use their own names. Row
 * properties forward to these handles at the row's RecordNumber. The action type, operating mode
 * and label flag use int casts, and the label uses the string accessors.
 */
using Types;

namespace Garteno.DataSchema.Head
{
	#region DSDBM_PROGRAMMABLE_ACTION
	public class DSDBM_PROGRAMMABLE_ACTION : DataSchemaItem<DSDBM_PROGRAMMABLE_ACTIONRow> 
	{
		public readonly IDbField DSDBM_ACTION_TYPE;
		public readonly IDbField DSDBM_ACTION_P1;
		public readonly IDbField DSDBM_ACTION_P2;
		public readonly IDbField DSDBM_UI_PROG_ACTION_LABEL;
		public readonly IDbField DSDBM_UI_PROG_ACTION_OP_MODE;
		public readonly IDbField DSDBM_UI_PROG_ACTION_PROXY_ID;
		public readonly IDbField DSDBM_CUSTOM_UI_PROG_ACTION_LABEL_DEFINED;

		/// <summary>
		/// 24 goes to the base with the partition. Renaming a member here does not change which
		/// column it binds, because only the string passed to GetField decides that.
		/// </summary>
		public DSDBM_PROGRAMMABLE_ACTION(IDbPartition partition) : base(24, partition) 
		{
			this.DSDBM_ACTION_TYPE = GetField("ProgrammableActionType");
			this.DSDBM_ACTION_P1 = GetField("Parameter1");
			this.DSDBM_ACTION_P2 = GetField("Parameter2");
            this.DSDBM_UI_PROG_ACTION_LABEL = GetField("DSDBM_UI_PROG_ACTION_LABEL");
            this.DSDBM_UI_PROG_ACTION_OP_MODE = GetField("DSDBM_UI_PROG_ACTION_OP_MODE");
            this.DSDBM_UI_PROG_ACTION_PROXY_ID = GetField("DSDBM_UI_PROG_ACTION_PROXY_ID");
            this.DSDBM_CUSTOM_UI_PROG_ACTION_LABEL_DEFINED = GetField("DSDBM_CUSTOM_UI_PROG_ACTION_LABEL_DEFINED");
		}
	}
	#endregion DSDBM_PROGRAMMABLE_ACTION
	#region DSDBM_PROGRAMMABLE_ACTIONRow
	public class DSDBM_PROGRAMMABLE_ACTIONRow : Row<DSDBM_PROGRAMMABLE_ACTION> 
	{
		public uicmpa_uiProgrammableActionType_t DSDBM_ACTION_TYPE
		{
			get { return (uicmpa_uiProgrammableActionType_t)Parent.DSDBM_ACTION_TYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ACTION_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		/// <summary>
		/// The two parameters are untyped ints, and the row does not interpret them according to
		/// the action type.
		/// </summary>
		public int DSDBM_ACTION_P1
		{
			get { return Parent.DSDBM_ACTION_P1.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ACTION_P1.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public int DSDBM_ACTION_P2
		{
			get { return Parent.DSDBM_ACTION_P2.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ACTION_P2.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public string DSDBM_UI_PROG_ACTION_LABEL
		{
			get { return Parent.DSDBM_UI_PROG_ACTION_LABEL.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_UI_PROG_ACTION_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
		}
		public rdclcm_uiOpMode_t DSDBM_UI_PROG_ACTION_OP_MODE
		{
			get { return (rdclcm_uiOpMode_t)Parent.DSDBM_UI_PROG_ACTION_OP_MODE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_UI_PROG_ACTION_OP_MODE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		public int DSDBM_UI_PROG_ACTION_PROXY_ID
		{
			get { return Parent.DSDBM_UI_PROG_ACTION_PROXY_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_UI_PROG_ACTION_PROXY_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// This flag is separate from the label text, so setting the label string does not turn it
		/// on.
		/// </summary>
		public dsdbm_enable_t DSDBM_CUSTOM_UI_PROG_ACTION_LABEL_DEFINED
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_CUSTOM_UI_PROG_ACTION_LABEL_DEFINED.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CUSTOM_UI_PROG_ACTION_LABEL_DEFINED.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
	}
	#endregion DSDBM_PROGRAMMABLE_ACTIONRow
}
