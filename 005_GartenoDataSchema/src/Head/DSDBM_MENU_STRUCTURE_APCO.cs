/*
 * Typed access to one menu-structure table of the head schema. The schema item binds to a fixed
 * item id from dsdbm_items_head and resolves each column handle by name once, when it is
 * constructed. Row objects hold no values of their own. Each property reads or writes the matching
 * column of its parent table at the row's RecordNumber, so an assignment goes straight to the
 * stored record.
 */
using Types;

namespace Garteno.DataSchema.Head
{
	/// <summary>
	/// One instance per partition; every row of this table shares these field handles through
	/// Parent.
	/// </summary>
	public class DSDBM_MENU_STRUCTURE_APCO : DataSchemaItem<DSDBM_MENU_STRUCTURE_APCORow>
	{
		/// <summary>
		/// Readonly handles are set only by the constructor, so they cannot be re-pointed after
		/// construction.
		/// </summary>
		public readonly IDbField DSDBM_APCO_MENU_WINDOW_ID;
		public readonly IDbField DSDBM_APCO_MENU_PARENT;
		public readonly IDbField DSDBM_APCO_MENU_NEXT;
		public readonly IDbField DSDBM_APCO_MENU_PREVIOUS;
		public readonly IDbField DSDBM_APCO_MENU_CHILD;
		public readonly IDbField DSDBM_APCO_MENU_ENABLED;
		public readonly IDbField DSDBM_APCO_MENU_STRING;
		public readonly IDbField DSDBM_APCO_MENU_CHILD_COUNT;
		public readonly IDbField DSDBM_APCO_MENU_LABEL_ID;
		public readonly IDbField DSDBM_APCO_CUSTOM_MENU_LABEL_DEFINED;

		/// <summary>
		/// Each GetField string has to match the stored column name exactly; a renamed column must
		/// be changed here and in the matching field.
		/// </summary>
		public DSDBM_MENU_STRUCTURE_APCO(IDbPartition partition) : base((int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_APCO, partition)
		{
			DSDBM_APCO_MENU_WINDOW_ID = GetField("DSDBM_APCO_MENU_WINDOW_ID");
			DSDBM_APCO_MENU_PARENT = GetField("DSDBM_APCO_MENU_PARENT");
			DSDBM_APCO_MENU_NEXT = GetField("DSDBM_APCO_MENU_NEXT");
			DSDBM_APCO_MENU_PREVIOUS = GetField("DSDBM_APCO_MENU_PREVIOUS");
			DSDBM_APCO_MENU_CHILD = GetField("DSDBM_APCO_MENU_CHILD");
			DSDBM_APCO_MENU_ENABLED = GetField("DSDBM_APCO_MENU_ENABLED");
			DSDBM_APCO_MENU_STRING = GetField("DSDBM_APCO_MENU_STRING");
			DSDBM_APCO_MENU_CHILD_COUNT = GetField("DSDBM_APCO_MENU_CHILD_COUNT");
			DSDBM_APCO_MENU_LABEL_ID = GetField("DSDBM_APCO_MENU_LABEL_ID");
			DSDBM_APCO_CUSTOM_MENU_LABEL_DEFINED = GetField("DSDBM_APCO_CUSTOM_MENU_LABEL_DEFINED");
		}
	}

	/// <summary>
	/// The row's properties are thin wrappers, so reading one twice can give different values if
	/// another writer changed the record between reads.
	/// </summary>
	public class DSDBM_MENU_STRUCTURE_APCORow : Row<DSDBM_MENU_STRUCTURE_APCO>
	{
		/// <summary>
		/// The enum is stored as its integer value. A stored number that no enum member defines
		/// still casts back without error and comes out as a raw number.
		/// </summary>
		public uichwm_menuActionId_t DSDBM_APCO_MENU_WINDOW_ID
		{
			get { return (uichwm_menuActionId_t)(Parent.DSDBM_APCO_MENU_WINDOW_ID.get_ValueLongUnsafe(RecordNumber)); }
			set { Parent.DSDBM_APCO_MENU_WINDOW_ID.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		public int DSDBM_APCO_MENU_PARENT
		{
			get { return Parent.DSDBM_APCO_MENU_PARENT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_MENU_PARENT.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public int DSDBM_APCO_MENU_NEXT
		{
			get { return Parent.DSDBM_APCO_MENU_NEXT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_MENU_NEXT.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public int DSDBM_APCO_MENU_PREVIOUS
		{
			get { return Parent.DSDBM_APCO_MENU_PREVIOUS.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_MENU_PREVIOUS.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public int DSDBM_APCO_MENU_CHILD
		{
			get { return Parent.DSDBM_APCO_MENU_CHILD.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_MENU_CHILD.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public dsdbm_enable_t DSDBM_APCO_MENU_ENABLED
		{
			get { return (dsdbm_enable_t)(Parent.DSDBM_APCO_MENU_ENABLED.get_ValueLongUnsafe(RecordNumber)); }
			set { Parent.DSDBM_APCO_MENU_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// Text columns use the string accessors rather than the integer ones used by the other
		/// columns.
		/// </summary>
		public string DSDBM_APCO_MENU_STRING
		{
			get { return Parent.DSDBM_APCO_MENU_STRING.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_MENU_STRING.set_ValueStringUnsafe(RecordNumber, value); }
		}

		public int DSDBM_APCO_MENU_CHILD_COUNT
		{
			get { return Parent.DSDBM_APCO_MENU_CHILD_COUNT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_MENU_CHILD_COUNT.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public int DSDBM_APCO_MENU_LABEL_ID
		{
			get { return Parent.DSDBM_APCO_MENU_LABEL_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_MENU_LABEL_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The flag is stored like the enabled column: a dsdbm_enable_t cast to and from its
		/// integer value.
		/// </summary>
		public dsdbm_enable_t DSDBM_APCO_CUSTOM_MENU_LABEL_DEFINED
		{
			get { return (dsdbm_enable_t)(Parent.DSDBM_APCO_CUSTOM_MENU_LABEL_DEFINED.get_ValueLongUnsafe(RecordNumber)); }
			set { Parent.DSDBM_APCO_CUSTOM_MENU_LABEL_DEFINED.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
	}
}
