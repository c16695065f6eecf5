/*
 * Maps the menu structure table: the constructor resolves nine column handles by name, and a row
 * class reads and writes those columns at the row's RecordNumber. Parent, next, previous and child
 * are held as plain ints, and the child count sits beside them as its own column. Each setter
 * touches only its own column, so nothing here keeps these values in step with each other. Code
 * that changes one must update the related ones itself.
 */
using Types;

namespace Garteno.DataSchema.Head
{
	#region DSDBM_MENU_STRUCTURE
	public class DSDBM_MENU_STRUCTURE : DataSchemaItem<DSDBM_MENU_STRUCTURERow> 
	{
		public readonly IDbField DSDBM_MENU_WINDOW_ID;
		public readonly IDbField DSDBM_MENU_PARENT;
		public readonly IDbField DSDBM_MENU_NEXT;
		public readonly IDbField DSDBM_MENU_PREVIOUS;
		public readonly IDbField DSDBM_MENU_CHILD;
		public readonly IDbField DSDBM_MENU_STRING;
		public readonly IDbField DSDBM_MENU_CHILD_COUNT;
		public readonly IDbField DSDBM_MENU_LABEL_ID;
		public readonly IDbField DSDBM_CUSTOM_MENU_LABEL_DEFINED;

		/// <summary>
		/// The base gets 5 and the partition. In this table, every column name matches its C#
		/// member name.
		/// </summary>
		public DSDBM_MENU_STRUCTURE(IDbPartition partition) : base(5, partition) 
		{
			this.DSDBM_MENU_WINDOW_ID = GetField("DSDBM_MENU_WINDOW_ID");
			this.DSDBM_MENU_PARENT = GetField("DSDBM_MENU_PARENT");
			this.DSDBM_MENU_NEXT = GetField("DSDBM_MENU_NEXT");
			this.DSDBM_MENU_PREVIOUS = GetField("DSDBM_MENU_PREVIOUS");
			this.DSDBM_MENU_CHILD = GetField("DSDBM_MENU_CHILD");
			this.DSDBM_MENU_STRING = GetField("DSDBM_MENU_STRING");
			this.DSDBM_MENU_CHILD_COUNT = GetField("DSDBM_MENU_CHILD_COUNT");
			this.DSDBM_MENU_LABEL_ID = GetField("DSDBM_MENU_LABEL_ID");
			this.DSDBM_CUSTOM_MENU_LABEL_DEFINED = GetField("DSDBM_CUSTOM_MENU_LABEL_DEFINED");
		}
	}
	#endregion DSDBM_MENU_STRUCTURE
    #region DSDBM_MENU_STRUCTURERow
	public class DSDBM_MENU_STRUCTURERow : Row<DSDBM_MENU_STRUCTURE>
	{
		/// <summary>
		/// Uses the menu action id enum: the value is cast to int on write and cast back unchecked
		/// on read.
		/// </summary>
		public uichwm_menuActionId_t DSDBM_MENU_WINDOW_ID
		{
			get { return (uichwm_menuActionId_t)Parent.DSDBM_MENU_WINDOW_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MENU_WINDOW_ID.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		/// <summary>
		/// Stored as an int, with no check that it refers to an existing record.
		/// </summary>
		public int DSDBM_MENU_PARENT
		{
			get { return Parent.DSDBM_MENU_PARENT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MENU_PARENT.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public int DSDBM_MENU_NEXT
		{
			get { return Parent.DSDBM_MENU_NEXT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MENU_NEXT.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public int DSDBM_MENU_PREVIOUS
		{
			get { return Parent.DSDBM_MENU_PREVIOUS.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MENU_PREVIOUS.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public int DSDBM_MENU_CHILD
		{
			get { return Parent.DSDBM_MENU_CHILD.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MENU_CHILD.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public string DSDBM_MENU_STRING
		{
			get { return Parent.DSDBM_MENU_STRING.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_MENU_STRING.set_ValueStringUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Not derived from the child column: it returns whatever number was last stored.
		/// </summary>
		public int DSDBM_MENU_CHILD_COUNT
		{
			get { return Parent.DSDBM_MENU_CHILD_COUNT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MENU_CHILD_COUNT.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public uichwm_menuLabelId_t DSDBM_MENU_LABEL_ID
		{
			get { return (uichwm_menuLabelId_t)Parent.DSDBM_MENU_LABEL_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MENU_LABEL_ID.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		/// <summary>
		/// This enable flag is kept apart from the label columns, so writing a label id or string
		/// does not set it.
		/// </summary>
		public dsdbm_enable_t DSDBM_CUSTOM_MENU_LABEL_DEFINED
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_CUSTOM_MENU_LABEL_DEFINED.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CUSTOM_MENU_LABEL_DEFINED.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
	}
	#endregion DSDBM_MENU_STRUCTURERow
}
