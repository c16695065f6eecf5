/*
 * Describes the function key table and its typed row. When the table class is built over a
 * partition, it binds one IDbField per column by name. Each row property then forwards to the
 * matching field on Parent at the row's RecordNumber, casting enum-typed columns to and from int.
 * Rows hold no data of their own, so every get and set goes straight through to the field.
 */
using Types;

namespace Garteno.DataSchema.Head
{
	#region DSDBM_FN_KEY
	/// <summary>
	/// Column handles are readonly and are set only in the constructor. The row class below reaches
	/// them through Parent, so renaming one here means changing the row property that refers to it
	/// as well.
	/// </summary>
	public class DSDBM_FN_KEY : DataSchemaItem<DSDBM_FN_KEYRow>
	{
		public readonly IDbField DSDBM_FN_KEY_DOWN_PROXY_REF;
		public readonly IDbField DSDBM_FN_KEY_UP_PROXY_REF;
		public readonly IDbField DSDBM_FN_KEY_SHORT_PRESS_PROXY_REF;
		public readonly IDbField DSDBM_FN_KEY_LONG_PRESS_PROXY_REF;
		public readonly IDbField DSDBM_FN_KEY_ID;
		public readonly IDbField DSDBM_FN_KEY_OP_MODE;
		public readonly IDbField DSDBM_FN_KEY_ENABLE_CUSTOM_PRESS_DURATION;
		public readonly IDbField DSDBM_FN_KEY_CUSTOM_PRESS_DURATION;

		/// <summary>
		/// 15 is passed to the base along with the partition, and each table class shown passes a
		/// different number. The column names given to GetField are resolved once here, not on
		/// every access.
		/// </summary>
		public DSDBM_FN_KEY(IDbPartition partition) : base(15, partition)
		{
			this.DSDBM_FN_KEY_DOWN_PROXY_REF = GetField("DSDBM_FN_KEY_DOWN_PROXY_REF");
			this.DSDBM_FN_KEY_UP_PROXY_REF = GetField("DSDBM_FN_KEY_UP_PROXY_REF");
			this.DSDBM_FN_KEY_SHORT_PRESS_PROXY_REF = GetField("DSDBM_FN_KEY_SHORT_PRESS_PROXY_REF");
			this.DSDBM_FN_KEY_LONG_PRESS_PROXY_REF = GetField("DSDBM_FN_KEY_LONG_PRESS_PROXY_REF");
			this.DSDBM_FN_KEY_ID = GetField("DSDBM_FN_KEY_ID");
			this.DSDBM_FN_KEY_OP_MODE = GetField("DSDBM_FN_KEY_OP_MODE");
			this.DSDBM_FN_KEY_ENABLE_CUSTOM_PRESS_DURATION = GetField("DSDBM_FN_KEY_ENABLE_CUSTOM_PRESS_DURATION");
			this.DSDBM_FN_KEY_CUSTOM_PRESS_DURATION = GetField("DSDBM_FN_KEY_CUSTOM_PRESS_DURATION");
		}
	}
	#endregion DSDBM_FN_KEY
	#region DSDBM_FN_KEYRow
	public class DSDBM_FN_KEYRow : Row<DSDBM_FN_KEY>
	{
		/// <summary>
		/// The four proxy reference columns are plain ints, and the row does not check them against
		/// any other table.
		/// </summary>
		public int DSDBM_FN_KEY_DOWN_PROXY_REF
		{
			get { return Parent.DSDBM_FN_KEY_DOWN_PROXY_REF.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FN_KEY_DOWN_PROXY_REF.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public int DSDBM_FN_KEY_UP_PROXY_REF
		{
			get { return Parent.DSDBM_FN_KEY_UP_PROXY_REF.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FN_KEY_UP_PROXY_REF.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public int DSDBM_FN_KEY_SHORT_PRESS_PROXY_REF
		{
			get { return Parent.DSDBM_FN_KEY_SHORT_PRESS_PROXY_REF.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FN_KEY_SHORT_PRESS_PROXY_REF.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public int DSDBM_FN_KEY_LONG_PRESS_PROXY_REF
		{
			get { return Parent.DSDBM_FN_KEY_LONG_PRESS_PROXY_REF.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FN_KEY_LONG_PRESS_PROXY_REF.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// The setter writes the enum's underlying int. The getter casts whatever number is stored
		/// without checking that it names a member.
		/// </summary>
		public rdclcm_uiRequestSource_t DSDBM_FN_KEY_ID
		{
			get { return (rdclcm_uiRequestSource_t)Parent.DSDBM_FN_KEY_ID.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_FN_KEY_ID.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		public rdclcm_uiOpMode_t DSDBM_FN_KEY_OP_MODE
		{
			get { return (rdclcm_uiOpMode_t)Parent.DSDBM_FN_KEY_OP_MODE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FN_KEY_OP_MODE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		/// <summary>
		/// The enable flag and the duration are separate columns, and setting one leaves the other
		/// unchanged. Writing a duration therefore does not switch the flag on.
		/// </summary>
		public dsdbm_enable_t DSDBM_FN_KEY_ENABLE_CUSTOM_PRESS_DURATION
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_FN_KEY_ENABLE_CUSTOM_PRESS_DURATION.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FN_KEY_ENABLE_CUSTOM_PRESS_DURATION.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		public int DSDBM_FN_KEY_CUSTOM_PRESS_DURATION
		{
			get { return Parent.DSDBM_FN_KEY_CUSTOM_PRESS_DURATION.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FN_KEY_CUSTOM_PRESS_DURATION.set_ValueLongUnsafe(RecordNumber, value); }
		}
	}
	#endregion DSDBM_FN_KEYR
}
