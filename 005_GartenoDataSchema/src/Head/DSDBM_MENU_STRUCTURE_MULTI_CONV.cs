/*
 * Typed access to a second menu-structure table whose columns mirror the APCO one but carry a
 * MULTI prefix and a different item id. The constructor resolves every column handle by name once.
 * The row class then routes each property through those handles at its RecordNumber. Enum-typed
 * columns are kept as integers and cast on each read and write, and the menu text is read and
 * written as a string.
 */
using Types;

namespace Garteno.DataSchema.Head
{
	/// <summary>
	/// Bound to dsdbm_items_head.DSDBM_MENU_STRUCTURE_MULTI_CONV, so it reads a different table
	/// from the APCO class even though the layout is the same.
	/// </summary>
	public class DSDBM_MENU_STRUCTURE_MULTI_CONV : DataSchemaItem<DSDBM_MENU_STRUCTURE_MULTI_CONVRow>
	{
		/// <summary>
		/// Handles are shared by all rows of this table and stay fixed after construction.
		/// </summary>
		public readonly IDbField DSDBM_MULTI_MENU_WINDOW_ID;
		public readonly IDbField DSDBM_MULTI_MENU_PARENT;
		public readonly IDbField DSDBM_MULTI_MENU_NEXT;
		public readonly IDbField DSDBM_MULTI_MENU_PREVIOUS;
		public readonly IDbField DSDBM_MULTI_MENU_CHILD;
		public readonly IDbField DSDBM_MULTI_MENU_ENABLED;
		public readonly IDbField DSDBM_MULTI_MENU_STRING;
		public readonly IDbField DSDBM_MULTI_MENU_CHILD_COUNT;
		public readonly IDbField DSDBM_MULTI_MENU_LABEL_ID;
		public readonly IDbField DSDBM_MULTI_CUSTOM_MENU_LABEL_DEFINED;

		/// <summary>
		/// The column name strings are the only link to the stored layout, and a mismatch shows up
		/// here rather than at compile time.
		/// </summary>
		public DSDBM_MENU_STRUCTURE_MULTI_CONV(IDbPartition partition) : base((int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_MULTI_CONV, partition)
		{
			DSDBM_MULTI_MENU_WINDOW_ID = GetField("DSDBM_MULTI_MENU_WINDOW_ID");
			DSDBM_MULTI_MENU_PARENT = GetField("DSDBM_MULTI_MENU_PARENT");
			DSDBM_MULTI_MENU_NEXT = GetField("DSDBM_MULTI_MENU_NEXT");
			DSDBM_MULTI_MENU_PREVIOUS = GetField("DSDBM_MULTI_MENU_PREVIOUS");
			DSDBM_MULTI_MENU_CHILD = GetField("DSDBM_MULTI_MENU_CHILD");
			DSDBM_MULTI_MENU_ENABLED = GetField("DSDBM_MULTI_MENU_ENABLED");
			DSDBM_MULTI_MENU_STRING = GetField("DSDBM_MULTI_MENU_STRING");
			DSDBM_MULTI_MENU_CHILD_COUNT = GetField("DSDBM_MULTI_MENU_CHILD_COUNT");
			DSDBM_MULTI_MENU_LABEL_ID = GetField("DSDBM_MULTI_MENU_LABEL_ID");
			DSDBM_MULTI_CUSTOM_MENU_LABEL_DEFINED = GetField("DSDBM_MULTI_CUSTOM_MENU_LABEL_DEFINED");
		}
	}

	/// <summary>
	/// The row carries no data of its own; Parent and RecordNumber pick out which table and record
	/// each property touches.
	/// </summary>
	public class DSDBM_MENU_STRUCTURE_MULTI_CONVRow : Row<DSDBM_MENU_STRUCTURE_MULTI_CONV>
	{
		/// <summary>
		/// Setting this property writes (int)value. Reading it back casts the stored integer
		/// without checking that it names a defined member.
		/// </summary>
		public uichwm_menuActionId_t DSDBM_MULTI_MENU_WINDOW_ID
		{
			get { return (uichwm_menuActionId_t)(Parent.DSDBM_MULTI_MENU_WINDOW_ID.get_ValueLongUnsafe(RecordNumber)); }
			set { Parent.DSDBM_MULTI_MENU_WINDOW_ID.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		public int DSDBM_MULTI_MENU_PARENT
		{
			get { return Parent.DSDBM_MULTI_MENU_PARENT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MULTI_MENU_PARENT.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public int DSDBM_MULTI_MENU_NEXT
		{
			get { return Parent.DSDBM_MULTI_MENU_NEXT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MULTI_MENU_NEXT.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public int DSDBM_MULTI_MENU_PREVIOUS
		{
			get { return Parent.DSDBM_MULTI_MENU_PREVIOUS.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MULTI_MENU_PREVIOUS.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public int DSDBM_MULTI_MENU_CHILD
		{
			get { return Parent.DSDBM_MULTI_MENU_CHILD.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MULTI_MENU_CHILD.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Same integer-backed enum pattern as the window id, using dsdbm_enable_t.
		/// </summary>
		public dsdbm_enable_t DSDBM_MULTI_MENU_ENABLED
		{
			get { return (dsdbm_enable_t)(Parent.DSDBM_MULTI_MENU_ENABLED.get_ValueLongUnsafe(RecordNumber)); }
			set { Parent.DSDBM_MULTI_MENU_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// The menu text goes through the string accessors, the only column here that does not use
		/// the integer ones.
		/// </summary>
		public string DSDBM_MULTI_MENU_STRING
		{
			get { return Parent.DSDBM_MULTI_MENU_STRING.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_MULTI_MENU_STRING.set_ValueStringUnsafe(RecordNumber, value); }
		}

		public int DSDBM_MULTI_MENU_CHILD_COUNT
		{
			get { return Parent.DSDBM_MULTI_MENU_CHILD_COUNT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MULTI_MENU_CHILD_COUNT.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public int DSDBM_MULTI_MENU_LABEL_ID
		{
			get { return Parent.DSDBM_MULTI_MENU_LABEL_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MULTI_MENU_LABEL_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// A dsdbm_enable_t flag stored as an integer, the same way as the enabled column.
		/// </summary>
		public dsdbm_enable_t DSDBM_MULTI_CUSTOM_MENU_LABEL_DEFINED
		{
			get { return (dsdbm_enable_t)(Parent.DSDBM_MULTI_CUSTOM_MENU_LABEL_DEFINED.get_ValueLongUnsafe(RecordNumber)); }
			set { Parent.DSDBM_MULTI_CUSTOM_MENU_LABEL_DEFINED.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
	}
}
