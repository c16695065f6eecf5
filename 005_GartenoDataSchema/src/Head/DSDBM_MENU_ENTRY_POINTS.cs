/*
 * Binds the menu entry point table to its columns and exposes each record as a typed row. The
 * constructor resolves six column handles by name from the partition. Each row property forwards
 * to one of them at the row's RecordNumber, using the string accessors for the menu text and the
 * long accessors, with int casts for the enum columns, for everything else.
 */
using Types;

namespace Garteno.DataSchema.Head
{
	#region DSDBM_MENU_ENTRY_POINTS
	public class DSDBM_MENU_ENTRY_POINTS : DataSchemaItem<DSDBM_MENU_ENTRY_POINTSRow> 
	{
		public readonly IDbField DSDBM_MENU_ENTRY_POINT_MODE;
		public readonly IDbField DSDBM_MENU_ENTRY_POINT_ID;
		public readonly IDbField DSDBM_MENU_ENTRY_POINT;
		public readonly IDbField DSDBM_MENU_ENTRY_POINT_VIRTUAL;
		public readonly IDbField DSDBM_MENU_STRING;
		public readonly IDbField DSDBM_MENU_LABEL_ID;

		/// <summary>
		/// 4 goes to the base with the partition, and each table class shown passes its own number.
		/// </summary>
		public DSDBM_MENU_ENTRY_POINTS(IDbPartition partition) : base(4, partition) 
		{
			this.DSDBM_MENU_ENTRY_POINT_MODE = GetField("DSDBM_MENU_ENTRY_POINT_MODE");
			this.DSDBM_MENU_ENTRY_POINT_ID = GetField("DSDBM_MENU_ENTRY_POINT_ID");
			this.DSDBM_MENU_ENTRY_POINT = GetField("DSDBM_MENU_ENTRY_POINT");
			this.DSDBM_MENU_ENTRY_POINT_VIRTUAL = GetField("DSDBM_MENU_ENTRY_POINT_VIRTUAL");
			this.DSDBM_MENU_STRING = GetField("DSDBM_MENU_STRING");
			this.DSDBM_MENU_LABEL_ID = GetField("DSDBM_MENU_LABEL_ID");
		}
	}
	#endregion DSDBM_MENU_ENTRY_POINTS
	#region DSDBM_MENU_ENTRY_POINTSRow
	public class DSDBM_MENU_ENTRY_POINTSRow : Row<DSDBM_MENU_ENTRY_POINTS>
	{
		public rdclcm_uiOpMode_t DSDBM_MENU_ENTRY_POINT_MODE
		{
			get { return (rdclcm_uiOpMode_t)Parent.DSDBM_MENU_ENTRY_POINT_MODE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MENU_ENTRY_POINT_MODE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		/// <summary>
		/// This uses the same enum type as the window id in the menu structure row.
		/// </summary>
		public uichwm_menuActionId_t DSDBM_MENU_ENTRY_POINT_ID
		{
			get { return (uichwm_menuActionId_t)Parent.DSDBM_MENU_ENTRY_POINT_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MENU_ENTRY_POINT_ID.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		public int DSDBM_MENU_ENTRY_POINT
		{
			get { return Parent.DSDBM_MENU_ENTRY_POINT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MENU_ENTRY_POINT.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public int DSDBM_MENU_ENTRY_POINT_VIRTUAL
		{
			get { return Parent.DSDBM_MENU_ENTRY_POINT_VIRTUAL.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MENU_ENTRY_POINT_VIRTUAL.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// This is the only text column here, so it goes through the string accessors rather than
		/// the long ones.
		/// </summary>
		public string DSDBM_MENU_STRING
		{
			get { return Parent.DSDBM_MENU_STRING.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_MENU_STRING.set_ValueStringUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// This is a plain int here, while the menu structure row exposes its label id column as
		/// uichwm_menuLabelId_t.
		/// </summary>
		public int DSDBM_MENU_LABEL_ID
		{
			get { return Parent.DSDBM_MENU_LABEL_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MENU_LABEL_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		
	}
	#endregion DSDBM_MENU_ENTRY_POINTR
}
