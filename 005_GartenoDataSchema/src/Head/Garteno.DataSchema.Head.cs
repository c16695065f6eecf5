namespace Garteno.DataSchema.Head
{

	#region DSDBM_KEYPAD_LOCK_SETTINGS

	/// <example>
	/// Create the database object of this definition and open / create the database file.
	/// <code>
	/// using Types;
	/// using Garteno.DataSchema.Head;
	/// 
	/// IDbDatabase myDatabase = OperatingSystem.LocalFile.DatabaseFromPredefined(new database_prefDB_EN_8_D3_LIMITED());
	/// IDbPartition DataPartition = myDatabase.GetPartition("Data");
	/// 
	/// DSDBM_KEYPAD_LOCK_SETTINGS ds = new DSDBM_KEYPAD_LOCK_SETTINGS(DataPartition);
	/// ds.OpenOrCreate();
	/// </code>
	/// </example>
	public class DSDBM_KEYPAD_LOCK_SETTINGS : Garteno.DataSchema.DataSchemaItem<Garteno.DataSchema.Head.DSDBM_KEYPAD_LOCK_SETTINGSRow>
	{
		/// <summary>When enabled, the PTT_KB_LOCK_SETTINGS() value determines when the PTT key is allowed to function.</summary>
		public readonly Types.IDbField DSDBM_PTT_KEYTYPE;
		/// <summary>When enabled, the PTT_KB_LOCK_SETTINGS() value determines when the External PTT is allowed to function.</summary>
		public readonly Types.IDbField DSDBM_EXT_PTT_KEYTYPE;
		/// <summary>When enabled, the FUNCTIONKEY1_KB_LOCK_SETTINGS() value determines when the Function Key 1 is allowed to function.</summary>
		public readonly Types.IDbField DSDBM_FUNCTIONKEY1_KEYTYPE;
		/// <summary>When enabled, the FUNCTIONKEY2_KB_LOCK_SETTINGS() value determines when the Function Key 2 control is allowed to function.</summary>
		public readonly Types.IDbField DSDBM_FUNCTIONKEY2_KEYTYPE;
		/// <summary>When enabled, the FUNCTIONKEY3_KB_LOCK_SETTINGS() value determines when the Function Key 3 control is allowed to function.</summary>
		public readonly Types.IDbField DSDBM_FUNCTIONKEY3_KEYTYPE;
		/// <summary>When enabled, the FUNCTIONKEY4_KB_LOCK_SETTINGS() value determines when the Function Key 4 control is allowed to function.</summary>
		public readonly Types.IDbField DSDBM_FUNCTIONKEY4_KEYTYPE;
		/// <summary>When enabled, the FUNCTIONKEY5_KB_LOCK_SETTINGS() value determines when the Function Key 5 control is allowed to function.</summary>
		public readonly Types.IDbField DSDBM_FUNCTIONKEY5_KEYTYPE;
		/// <summary>When enabled, the FUNCTIONKEY6_KB_LOCK_SETTINGS() value determines when the Function Key 6 control is allowed to function.</summary>
		public readonly Types.IDbField DSDBM_FUNCTIONKEY6_KEYTYPE;
		/// <summary>When enabled, the MENU_KB_LOCK_SETTINGS() value determines when the Menu key control is allowed to function.</summary>
		public readonly Types.IDbField DSDBM_MENU_KEYTYPE;
		/// <summary>When enabled, the NUMERIC_KB_LOCK_SETTINGS() value determines when the Numeric Pad control is allowed to function.</summary>
		public readonly Types.IDbField DSDBM_NUMERIC_KEYTYPE;
		/// <summary>When enabled, the WAY3_KB_LOCK_SETTINGS() value determines when the 3-way selector control is allowed to function.</summary>
		public readonly Types.IDbField DSDBM_3WAY_KEYTYPE;
		/// <summary>When enabled, the WAY16_KB_LOCK_SETTINGS() value determines when the 16-way selector control is allowed to function.</summary>
		public readonly Types.IDbField DSDBM_16WAY_KEYTYPE;
		/// <summary>A specific 'incoming call' lock setting. When enabled, this logic overrides any 'push to talk' setting that requires the radio to be actively receiving calls to unlock.</summary>
		public readonly Types.IDbField DSDBM_INCOMING_CALL_UNLOCKS_PTT;

		/// <summary>Constructor for the DSDBM_KEYPAD_LOCK_SETTINGS DataSchemaItem. Initializes the object references of the items within DSDBM_KEYPAD_LOCK_SETTINGS and links them to the partition.</summary>
		/// <param name="partition">The partition the DataSchemaItem is a part of.</param>
		public DSDBM_KEYPAD_LOCK_SETTINGS(Types.IDbPartition partition) : base(225, partition)
		{
			// Each field is looked up by its exact stored name, so the string must match the
			// database field name character for character. Renaming the C# member is harmless, but
			// renaming the string points the member at a different field or at none.
			DSDBM_PTT_KEYTYPE = 										GetField("DSDBM_PTT_KEYTYPE");
			DSDBM_EXT_PTT_KEYTYPE = 									GetField("DSDBM_EXT_PTT_KEYTYPE");
			DSDBM_FUNCTIONKEY1_KEYTYPE = 								GetField("DSDBM_FUNCTIONKEY1_KEYTYPE");
			DSDBM_FUNCTIONKEY2_KEYTYPE = 								GetField("DSDBM_FUNCTIONKEY2_KEYTYPE");
			DSDBM_FUNCTIONKEY3_KEYTYPE = 								GetField("DSDBM_FUNCTIONKEY3_KEYTYPE");
			DSDBM_FUNCTIONKEY4_KEYTYPE = 								GetField("DSDBM_FUNCTIONKEY4_KEYTYPE");
			DSDBM_FUNCTIONKEY5_KEYTYPE = 								GetField("DSDBM_FUNCTIONKEY5_KEYTYPE");
			DSDBM_FUNCTIONKEY6_KEYTYPE = 								GetField("DSDBM_FUNCTIONKEY6_KEYTYPE");
			DSDBM_MENU_KEYTYPE = 										GetField("DSDBM_MENU_KEYTYPE");
			DSDBM_NUMERIC_KEYTYPE = 									GetField("DSDBM_NUMERIC_KEYTYPE");
			DSDBM_3WAY_KEYTYPE = 										GetField("DSDBM_3WAY_KEYTYPE");
			DSDBM_16WAY_KEYTYPE = 										GetField("DSDBM_16WAY_KEYTYPE");
			// This constructor binds thirteen fields, one per key control plus the incoming-call
			// override, and each Row property reads through the field bound here. A property added
			// to the row without a matching assignment here has no field to use.
			DSDBM_INCOMING_CALL_UNLOCKS_PTT = 									GetField("DSDBM_INCOMING_CALL_UNLOCKS_PTT");
		}
	}

	/// <summary>
	/// This row view holds no copies of the values. Every property reads or writes the parent's
	/// field at this row's RecordNumber on each access, so two reads can differ if the record
	/// changes in between.
	/// </summary>
	public class DSDBM_KEYPAD_LOCK_SETTINGSRow : Garteno.DataSchema.Row<Garteno.DataSchema.Head.DSDBM_KEYPAD_LOCK_SETTINGS>
	{
		/// <summary>
		/// When enabled, the PTT_KB_LOCK_SETTINGS() value determines when the PTT key is allowed to function.
		/// </summary>
		public dsdbm_enable_t DSDBM_PTT_KEYTYPE
		{
			// The stored number is cast straight to the enum with no range check. A value written
			// by other tools that matches no member comes back as an unnamed enum value, so
			// callers that switch on it need a default branch.
			get { return (dsdbm_enable_t)Parent.DSDBM_PTT_KEYTYPE.get_ValueLongUnsafe(RecordNumber); }
			// The enum is written as its underlying integer, so the numeric values of
			// dsdbm_enable_t members are what gets stored. Reordering or renumbering that enum
			// changes the meaning of records already saved.
			set { Parent.DSDBM_PTT_KEYTYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// When enabled, the PTT_KB_LOCK_SETTINGS() value determines when the External PTT is allowed to function.
		/// </summary>
		public dsdbm_enable_t DSDBM_EXT_PTT_KEYTYPE
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_EXT_PTT_KEYTYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_EXT_PTT_KEYTYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// When enabled, the FUNCTIONKEY1_KB_LOCK_SETTINGS() value determines when the Function Key 1 is allowed to function.
		/// </summary>
		public dsdbm_enable_t DSDBM_FUNCTIONKEY1_KEYTYPE
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_FUNCTIONKEY1_KEYTYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FUNCTIONKEY1_KEYTYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// When enabled, the FUNCTIONKEY2_KB_LOCK_SETTINGS() value determines when the Function Key 2 control is allowed to function.
		/// </summary>
		public dsdbm_enable_t DSDBM_FUNCTIONKEY2_KEYTYPE
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_FUNCTIONKEY2_KEYTYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FUNCTIONKEY2_KEYTYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// When enabled, the FUNCTIONKEY3_KB_LOCK_SETTINGS() value determines when the Function Key 3 control is allowed to function.
		/// </summary>
		public dsdbm_enable_t DSDBM_FUNCTIONKEY3_KEYTYPE
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_FUNCTIONKEY3_KEYTYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FUNCTIONKEY3_KEYTYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// When enabled, the FUNCTIONKEY4_KB_LOCK_SETTINGS() value determines when the Function Key 4 control is allowed to function.
		/// </summary>
		public dsdbm_enable_t DSDBM_FUNCTIONKEY4_KEYTYPE
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_FUNCTIONKEY4_KEYTYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FUNCTIONKEY4_KEYTYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// When enabled, the FUNCTIONKEY5_KB_LOCK_SETTINGS() value determines when the Function Key 5 control is allowed to function.
		/// </summary>
		public dsdbm_enable_t DSDBM_FUNCTIONKEY5_KEYTYPE
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_FUNCTIONKEY5_KEYTYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FUNCTIONKEY5_KEYTYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// When enabled, the FUNCTIONKEY6_KB_LOCK_SETTINGS() value determines when the Function Key 6 control is allowed to function.
		/// </summary>
		public dsdbm_enable_t DSDBM_FUNCTIONKEY6_KEYTYPE
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_FUNCTIONKEY6_KEYTYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FUNCTIONKEY6_KEYTYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// When enabled, the MENU_KB_LOCK_SETTINGS() value determines when the Menu key control is allowed to function.
		/// </summary>
		public dsdbm_enable_t DSDBM_MENU_KEYTYPE
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_MENU_KEYTYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MENU_KEYTYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// When enabled, the NUMERIC_KB_LOCK_SETTINGS() value determines when the Numeric Pad control is allowed to function.
		/// </summary>
		public dsdbm_enable_t DSDBM_NUMERIC_KEYTYPE
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_NUMERIC_KEYTYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_NUMERIC_KEYTYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// When enabled, the WAY3_KB_LOCK_SETTINGS() value determines when the 3-way selector control is allowed to function.
		/// </summary>
		public dsdbm_enable_t DSDBM_3WAY_KEYTYPE
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_3WAY_KEYTYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_3WAY_KEYTYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// When enabled, the WAY16_KB_LOCK_SETTINGS() value determines when the 16-way selector control is allowed to function.
		/// </summary>
		public dsdbm_enable_t DSDBM_16WAY_KEYTYPE
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_16WAY_KEYTYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_16WAY_KEYTYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// A specific 'incoming call' lock setting. When enabled, this logic overrides any 'push to talk' setting that requires the radio to be actively receiving calls to unlock.
		/// </summary>
		public dsdbm_enable_t DSDBM_INCOMING_CALL_UNLOCKS_PTT
		{
			// The casting rules here are the same as for the key fields above. An out-of-range
			// stored value is returned unchecked, and the setter stores the enum's integer value.
			get { return (dsdbm_enable_t)Parent.DSDBM_INCOMING_CALL_UNLOCKS_PTT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_INCOMING_CALL_UNLOCKS_PTT.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
	}

	#endregion

	#region DSDBM_APCO_GLOBAL_SETTINGS

	/// <example>
	/// Create the database object of this definition and open / create the database file.
	/// <code>
	/// using Types;
	/// using Garteno.DataSchema.Head;
	/// 
	/// IDbDatabase myDatabase = OperatingSystem.LocalFile.DatabaseFromPredefined(new database_prefDB_EN_8_D3_LIMITED());
	/// IDbPartition DataPartition = myDatabase.GetPartition("Data");
	/// 
	/// DSDBM_APCO_GLOBAL_SETTINGS ds = new DSDBM_APCO_GLOBAL_SETTINGS(DataPartition);
	/// ds.OpenOrCreate();
	/// </code>
	/// </example>
	public class DSDBM_APCO_GLOBAL_SETTINGS : Garteno.DataSchema.DataSchemaItem<Garteno.DataSchema.Head.DSDBM_APCO_GLOBAL_SETTINGSRow>
	{
		/// <summary>This data item allows the user to change from Garteno standard nn-nnn-nnn format to APCO Standard Hex format(e.g. 00000001-000001-000001).</summary>
		public readonly Types.IDbField DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT;

		/// <summary>Constructor for the DSDBM_APCO_GLOBAL_SETTINGS DataSchemaItem. Initializes the object references of the items within DSDBM_APCO_GLOBAL_SETTINGS and links them to the partition.</summary>
		/// <param name="partition">The partition the DataSchemaItem is a part of.</param>
		public DSDBM_APCO_GLOBAL_SETTINGS(Types.IDbPartition partition) : base(226, partition)
		{
			// This item has a single field. The base call passes 226, and the other classes in
			// this file each pass their own number, so this value should not be changed or reused.
			DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT = 								GetField("DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT");
		}
	}

	public class DSDBM_APCO_GLOBAL_SETTINGSRow : Garteno.DataSchema.Row<Garteno.DataSchema.Head.DSDBM_APCO_GLOBAL_SETTINGS>
	{
		/// <summary>
		/// This data item allows the user to change from Garteno standard nn-nnn-nnn format to APCO Standard Hex format(e.g. 00000001-000001-000001).
		/// </summary>
		public dsdbm_enable_t DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT
		{
			// The display-format choice is stored as a dsdbm_enable_t, so it has only the states
			// that enum defines. The same unchecked cast applies, so a stored value outside those
			// states is returned as is.
			get { return (dsdbm_enable_t)Parent.DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
	}

	#endregion

	#region DSDBM_RADIO_FUNCTIONS

	/// <example>
	/// Create the database object of this definition and open / create the database file.
	/// <code>
	/// using Types;
	/// using Garteno.DataSchema.Head;
	/// 
	/// IDbDatabase myDatabase = OperatingSystem.LocalFile.DatabaseFromPredefined(new database_prefDB_EN_8_D3_LIMITED());
	/// IDbPartition DataPartition = myDatabase.GetPartition("Data");
	/// 
	/// DSDBM_RADIO_FUNCTIONS ds = new DSDBM_RADIO_FUNCTIONS(DataPartition);
	/// ds.OpenOrCreate();
	/// </code>
	/// </example>
	public class DSDBM_RADIO_FUNCTIONS : Garteno.DataSchema.DataSchemaItem<Garteno.DataSchema.Head.DSDBM_RADIO_FUNCTIONSRow>
	{
		/// <summary>Enables the radio to beep when the radio is turned-on, indicating to the user that the radio is in a function mode. If disabled, then user will not be aware that the radio is in function radio mode.</summary>
		public readonly Types.IDbField DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP;
		/// <summary>This item defines whether the radio will start up in Function Mode with or without the squelch activated.</summary>
		public readonly Types.IDbField DSDBM_FUNCTION_STARTUP_MODE;

		/// <summary>Constructor for the DSDBM_RADIO_FUNCTIONS DataSchemaItem. Initializes the object references of the items within DSDBM_RADIO_FUNCTIONS and links them to the partition.</summary>
		/// <param name="partition">The partition the DataSchemaItem is a part of.</param>
		public DSDBM_RADIO_FUNCTIONS(Types.IDbPartition partition) : base(248, partition)
		{
			// Both startup fields are bound by their exact stored names. The base call passes 248,
			// which differs from the numbers used by the other items here.
			DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP = 								GetField("DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP");
			DSDBM_FUNCTION_STARTUP_MODE = 								GetField("DSDBM_FUNCTION_STARTUP_MODE");
		}
	}

	public class DSDBM_RADIO_FUNCTIONSRow : Garteno.DataSchema.Row<Garteno.DataSchema.Head.DSDBM_RADIO_FUNCTIONS>
	{
		/// <summary>
		/// Enables the radio to beep when the radio is turned-on, indicating to the user that the radio is in a function mode. If disabled, then user will not be aware that the radio is in function radio mode.
		/// </summary>
		public dsdbm_enable_t DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP
		{
			// The value is stored as an enable flag. The cast on read does not validate the stored
			// number.
			get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// This item defines whether the radio will start up in Function Mode with or without the squelch activated.
		/// </summary>
		public dsdbm_functionStartupMode_t DSDBM_FUNCTION_STARTUP_MODE
		{
			// This property uses dsdbm_functionStartupMode_t, not dsdbm_enable_t, so its stored
			// integers follow that enum's numbering. Writing a dsdbm_enable_t value here by
			// casting would store a number with a different meaning.
			get { return (dsdbm_functionStartupMode_t)Parent.DSDBM_FUNCTION_STARTUP_MODE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FUNCTION_STARTUP_MODE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
	}

	#endregion

	#region DSDBM_MENU_STRUCTURE_CONVENTIONAL

	/// <example>
	/// Create the database object of this definition and open / create the database file.
	/// <code>
	/// using Types;
	/// using Garteno.DataSchema.Head;
	/// 
	/// IDbDatabase myDatabase = OperatingSystem.LocalFile.DatabaseFromPredefined(new database_prefDB_EN_8_D3_LIMITED());
	/// IDbPartition DataPartition = myDatabase.GetPartition("Data");
	/// 
	/// DSDBM_MENU_STRUCTURE_CONVENTIONAL ds = new DSDBM_MENU_STRUCTURE_CONVENTIONAL(DataPartition);
	/// ds.OpenOrCreate();
	/// </code>
	/// </example>
	public class DSDBM_MENU_STRUCTURE_CONVENTIONAL : Garteno.DataSchema.DataSchemaItem<Garteno.DataSchema.Head.DSDBM_MENU_STRUCTURE_CONVENTIONALRow>
	{
		/// <summary>Parameter ID associated with each action ID.</summary>
		public readonly Types.IDbField DSDBM_CONV_MENU_WINDOW_ID;
		/// <summary>Parent that owns this window.</summary>
		public readonly Types.IDbField DSDBM_CONV_MENU_PARENT;
		/// <summary>The next window in this window's parent window list.</summary>
		public readonly Types.IDbField DSDBM_CONV_MENU_NEXT;
		/// <summary>The previous window in this window's parent window list.</summary>
		public readonly Types.IDbField DSDBM_CONV_MENU_PREVIOUS;
		/// <summary>The first child that this window owns.</summary>
		public readonly Types.IDbField DSDBM_CONV_MENU_CHILD;
		/// <summary>Defines whether this menu item is selectable.</summary>
		public readonly Types.IDbField DSDBM_CONV_MENU_ENABLED;
		/// <summary>The default menu item string.</summary>
		public readonly Types.IDbField DSDBM_CONV_MENU_STRING;
		/// <summary>The number of children see  DSDBM_FIRST_CHILD.</summary>
		public readonly Types.IDbField DSDBM_CONV_MENU_CHILD_COUNT;
		/// <summary>Unique number to identify the custom closing label that the configurating tool will customise. Any Custom Closing label will not change along with a language change.</summary>
		public readonly Types.IDbField DSDBM_CONV_MENU_LABEL_ID;
		/// <summary>Defines whether the user has customised this menu item.</summary>
		public readonly Types.IDbField DSDBM_CONV_CUSTOM_MENU_LABEL_DEFINED;

		/// <summary>Constructor for the DSDBM_MENU_STRUCTURE_CONVENTIONAL DataSchemaItem. Initializes the object references of the items within DSDBM_MENU_STRUCTURE_CONVENTIONAL and links them to the partition.</summary>
		/// <param name="partition">The partition the DataSchemaItem is a part of.</param>
		public DSDBM_MENU_STRUCTURE_CONVENTIONAL(Types.IDbPartition partition) : base(1001, partition)
		{
			// The conventional, trunked and pop-up menu items share one layout. Only the
			// field-name prefix (CONV, TRUNKED, POPUP) and the number passed to the base differ,
			// so a change to one layout usually needs the same change in the other two.
			DSDBM_CONV_MENU_WINDOW_ID = 								GetField("DSDBM_CONV_MENU_WINDOW_ID");
			DSDBM_CONV_MENU_PARENT = 								GetField("DSDBM_CONV_MENU_PARENT");
			DSDBM_CONV_MENU_NEXT = 								GetField("DSDBM_CONV_MENU_NEXT");
			DSDBM_CONV_MENU_PREVIOUS = 								GetField("DSDBM_CONV_MENU_PREVIOUS");
			DSDBM_CONV_MENU_CHILD = 								GetField("DSDBM_CONV_MENU_CHILD");
			DSDBM_CONV_MENU_ENABLED = 								GetField("DSDBM_CONV_MENU_ENABLED");
			DSDBM_CONV_MENU_STRING = 								GetField("DSDBM_CONV_MENU_STRING");
			DSDBM_CONV_MENU_CHILD_COUNT = 								GetField("DSDBM_CONV_MENU_CHILD_COUNT");
			DSDBM_CONV_MENU_LABEL_ID = 								GetField("DSDBM_CONV_MENU_LABEL_ID");
			DSDBM_CONV_CUSTOM_MENU_LABEL_DEFINED = 								GetField("DSDBM_CONV_CUSTOM_MENU_LABEL_DEFINED");
		}
	}

	/// <summary>
	/// A menu is stored as linked records. PARENT, NEXT, PREVIOUS and CHILD hold plain integers,
	/// and CHILD_COUNT is a separate number. None of the setters keeps these links or the count
	/// consistent with each other, so code that inserts, moves or removes an item must update every
	/// affected record itself.
	/// </summary>
	public class DSDBM_MENU_STRUCTURE_CONVENTIONALRow : Garteno.DataSchema.Row<Garteno.DataSchema.Head.DSDBM_MENU_STRUCTURE_CONVENTIONAL>
	{
		/// <summary>
		/// Parameter ID associated with each action ID.
		/// </summary>
		public uichwm_menuActionId_t DSDBM_CONV_MENU_WINDOW_ID
		{
			// The window ID is cast to uichwm_menuActionId_t without validation. The setter stores
			// the enum's integer value, so that enum's numbering is part of the stored format.
			get { return (uichwm_menuActionId_t)Parent.DSDBM_CONV_MENU_WINDOW_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CONV_MENU_WINDOW_ID.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// Parent that owns this window.
		/// </summary>
		public int DSDBM_CONV_MENU_PARENT
		{
			// The parent link is a raw integer with no check that it names an existing record.
			// Changing it alone does not remove the item from the old parent's sibling chain or
			// from that parent's child count.
			get { return Parent.DSDBM_CONV_MENU_PARENT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CONV_MENU_PARENT.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The next window in this window's parent window list.
		/// </summary>
		public int DSDBM_CONV_MENU_NEXT
		{
			// NEXT and PREVIOUS form a two-way sibling chain. Setting one side here does not
			// update the matching PREVIOUS or NEXT on the neighbouring record, so both must be
			// written together or walks in the two directions will disagree.
			get { return Parent.DSDBM_CONV_MENU_NEXT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CONV_MENU_NEXT.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The previous window in this window's parent window list.
		/// </summary>
		public int DSDBM_CONV_MENU_PREVIOUS
		{
			get { return Parent.DSDBM_CONV_MENU_PREVIOUS.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CONV_MENU_PREVIOUS.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The first child that this window owns.
		/// </summary>
		public int DSDBM_CONV_MENU_CHILD
		{
			// CHILD holds only the first child. Further children are reached through that child's
			// NEXT chain, so replacing the first child also requires relinking the siblings.
			get { return Parent.DSDBM_CONV_MENU_CHILD.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CONV_MENU_CHILD.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Defines whether this menu item is selectable.
		/// </summary>
		public dsdbm_enable_t DSDBM_CONV_MENU_ENABLED
		{
			// The enabled flag is cast from the stored number without a range check. Per the
			// field's own description, it controls whether the item is selectable.
			get { return (dsdbm_enable_t)Parent.DSDBM_CONV_MENU_ENABLED.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CONV_MENU_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// The default menu item string.
		/// </summary>
		public string DSDBM_CONV_MENU_STRING
		{
			// String values pass straight through to the field with no trimming, length check or
			// null check in this property. Any limits come from the underlying field.
			get { return Parent.DSDBM_CONV_MENU_STRING.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_CONV_MENU_STRING.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The number of children see  DSDBM_FIRST_CHILD.
		/// </summary>
		public int DSDBM_CONV_MENU_CHILD_COUNT
		{
			// The count is stored, not derived from the links. For example, a parent whose CHILD
			// chain holds three records still reports the stored count if that was left at 2, so
			// the count must be rewritten whenever children are added or removed.
			get { return Parent.DSDBM_CONV_MENU_CHILD_COUNT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CONV_MENU_CHILD_COUNT.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Unique number to identify the custom closing label that the configurating tool will customise. Any Custom Closing label will not change along with a language change.
		/// </summary>
		public int DSDBM_CONV_MENU_LABEL_ID
		{
			// The label ID is a plain integer with no uniqueness check here. Keeping it unique
			// across items is left to the code that assigns it.
			get { return Parent.DSDBM_CONV_MENU_LABEL_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CONV_MENU_LABEL_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Defines whether the user has customised this menu item.
		/// </summary>
		public dsdbm_enable_t DSDBM_CONV_CUSTOM_MENU_LABEL_DEFINED
		{
			// This flag is stored apart from the label ID and the string. Setting one does not
			// change the others, so they must be updated together.
			get { return (dsdbm_enable_t)Parent.DSDBM_CONV_CUSTOM_MENU_LABEL_DEFINED.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CONV_CUSTOM_MENU_LABEL_DEFINED.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
	}

	#endregion

	#region DSDBM_MENU_STRUCTURE_TRUNKED

	/// <example>
	/// Create the database object of this definition and open / create the database file.
	/// <code>
	/// using Types;
	/// using Garteno.DataSchema.Head;
	/// 
	/// IDbDatabase myDatabase = OperatingSystem.LocalFile.DatabaseFromPredefined(new database_prefDB_EN_8_D3_LIMITED());
	/// IDbPartition DataPartition = myDatabase.GetPartition("Data");
	/// 
	/// DSDBM_MENU_STRUCTURE_TRUNKED ds = new DSDBM_MENU_STRUCTURE_TRUNKED(DataPartition);
	/// ds.OpenOrCreate();
	/// </code>
	/// </example>
	public class DSDBM_MENU_STRUCTURE_TRUNKED : Garteno.DataSchema.DataSchemaItem<Garteno.DataSchema.Head.DSDBM_MENU_STRUCTURE_TRUNKEDRow>
	{
		/// <summary>Parameter ID associated with each action ID.</summary>
		public readonly Types.IDbField DSDBM_TRUNKED_MENU_WINDOW_ID;
		/// <summary>Parent that owns this window.</summary>
		public readonly Types.IDbField DSDBM_TRUNKED_MENU_PARENT;
		/// <summary>The next window in this window's parent window list.</summary>
		public readonly Types.IDbField DSDBM_TRUNKED_MENU_NEXT;
		/// <summary>The previous window in this window's parent window list.</summary>
		public readonly Types.IDbField DSDBM_TRUNKED_MENU_PREVIOUS;
		/// <summary>The first child that this window owns.</summary>
		public readonly Types.IDbField DSDBM_TRUNKED_MENU_CHILD;
		/// <summary>Defines whether this menu item is selectable.</summary>
		public readonly Types.IDbField DSDBM_TRUNKED_MENU_ENABLED;
		/// <summary>The default menu item string.</summary>
		public readonly Types.IDbField DSDBM_TRUNKED_MENU_STRING;
		/// <summary>The number of children see  DSDBM_FIRST_CHILD.</summary>
		public readonly Types.IDbField DSDBM_TRUNKED_MENU_CHILD_COUNT;
		/// <summary>Unique number to identify the custom closing label that the configurating tool will customise. Any Custom Closing label will not change along with a language change.</summary>
		public readonly Types.IDbField DSDBM_TRUNKED_MENU_LABEL_ID;
		/// <summary>Defines whether the user has customised this menu item.</summary>
		public readonly Types.IDbField DSDBM_TRUNKED_CUSTOM_MENU_LABEL_DEFINED;

		/// <summary>Constructor for the DSDBM_MENU_STRUCTURE_TRUNKED DataSchemaItem. Initializes the object references of the items within DSDBM_MENU_STRUCTURE_TRUNKED and links them to the partition.</summary>
		/// <param name="partition">The partition the DataSchemaItem is a part of.</param>
		public DSDBM_MENU_STRUCTURE_TRUNKED(Types.IDbPartition partition) : base(1002, partition)
		{
			// The trunked menu uses the same linked layout as the conventional menu, with its own
			// field names and the base number 1002. Links in these records refer within this
			// menu's records only as far as the writer keeps them so, since nothing here checks
			// that.
			DSDBM_TRUNKED_MENU_WINDOW_ID = 								GetField("DSDBM_TRUNKED_MENU_WINDOW_ID");
			DSDBM_TRUNKED_MENU_PARENT = 								GetField("DSDBM_TRUNKED_MENU_PARENT");
			DSDBM_TRUNKED_MENU_NEXT = 								GetField("DSDBM_TRUNKED_MENU_NEXT");
			DSDBM_TRUNKED_MENU_PREVIOUS = 								GetField("DSDBM_TRUNKED_MENU_PREVIOUS");
			DSDBM_TRUNKED_MENU_CHILD = 								GetField("DSDBM_TRUNKED_MENU_CHILD");
			DSDBM_TRUNKED_MENU_ENABLED = 								GetField("DSDBM_TRUNKED_MENU_ENABLED");
			DSDBM_TRUNKED_MENU_STRING = 								GetField("DSDBM_TRUNKED_MENU_STRING");
			DSDBM_TRUNKED_MENU_CHILD_COUNT = 								GetField("DSDBM_TRUNKED_MENU_CHILD_COUNT");
			DSDBM_TRUNKED_MENU_LABEL_ID = 								GetField("DSDBM_TRUNKED_MENU_LABEL_ID");
			DSDBM_TRUNKED_CUSTOM_MENU_LABEL_DEFINED = 								GetField("DSDBM_TRUNKED_CUSTOM_MENU_LABEL_DEFINED");
		}
	}

	/// <summary>
	/// The same rules as the conventional row apply here. Values are read and written directly at
	/// RecordNumber, the link fields are unchecked integers, and the child count is kept by hand.
	/// </summary>
	public class DSDBM_MENU_STRUCTURE_TRUNKEDRow : Garteno.DataSchema.Row<Garteno.DataSchema.Head.DSDBM_MENU_STRUCTURE_TRUNKED>
	{
		/// <summary>
		/// Parameter ID associated with each action ID.
		/// </summary>
		public uichwm_menuActionId_t DSDBM_TRUNKED_MENU_WINDOW_ID
		{
			get { return (uichwm_menuActionId_t)Parent.DSDBM_TRUNKED_MENU_WINDOW_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_TRUNKED_MENU_WINDOW_ID.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// Parent that owns this window.
		/// </summary>
		public int DSDBM_TRUNKED_MENU_PARENT
		{
			// Parent, sibling and child links are raw integers. Updating one record leaves the
			// neighbouring records' links unchanged.
			get { return Parent.DSDBM_TRUNKED_MENU_PARENT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_TRUNKED_MENU_PARENT.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The next window in this window's parent window list.
		/// </summary>
		public int DSDBM_TRUNKED_MENU_NEXT
		{
			get { return Parent.DSDBM_TRUNKED_MENU_NEXT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_TRUNKED_MENU_NEXT.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The previous window in this window's parent window list.
		/// </summary>
		public int DSDBM_TRUNKED_MENU_PREVIOUS
		{
			get { return Parent.DSDBM_TRUNKED_MENU_PREVIOUS.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_TRUNKED_MENU_PREVIOUS.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The first child that this window owns.
		/// </summary>
		public int DSDBM_TRUNKED_MENU_CHILD
		{
			get { return Parent.DSDBM_TRUNKED_MENU_CHILD.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_TRUNKED_MENU_CHILD.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Defines whether this menu item is selectable.
		/// </summary>
		public dsdbm_enable_t DSDBM_TRUNKED_MENU_ENABLED
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_TRUNKED_MENU_ENABLED.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_TRUNKED_MENU_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// The default menu item string.
		/// </summary>
		public string DSDBM_TRUNKED_MENU_STRING
		{
			get { return Parent.DSDBM_TRUNKED_MENU_STRING.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_TRUNKED_MENU_STRING.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The number of children see  DSDBM_FIRST_CHILD.
		/// </summary>
		public int DSDBM_TRUNKED_MENU_CHILD_COUNT
		{
			// The stored child count is independent of the CHILD and NEXT chain and must be kept
			// equal to it by the writer.
			get { return Parent.DSDBM_TRUNKED_MENU_CHILD_COUNT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_TRUNKED_MENU_CHILD_COUNT.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Unique number to identify the custom closing label that the configurating tool will customise. Any Custom Closing label will not change along with a language change.
		/// </summary>
		public int DSDBM_TRUNKED_MENU_LABEL_ID
		{
			get { return Parent.DSDBM_TRUNKED_MENU_LABEL_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_TRUNKED_MENU_LABEL_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Defines whether the user has customised this menu item.
		/// </summary>
		public dsdbm_enable_t DSDBM_TRUNKED_CUSTOM_MENU_LABEL_DEFINED
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_TRUNKED_CUSTOM_MENU_LABEL_DEFINED.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_TRUNKED_CUSTOM_MENU_LABEL_DEFINED.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
	}

	#endregion

	#region DSDBM_MENU_STRUCTURE_POPUPS

	/// <example>
	/// Create the database object of this definition and open / create the database file.
	/// <code>
	/// using Types;
	/// using Garteno.DataSchema.Head;
	/// 
	/// IDbDatabase myDatabase = OperatingSystem.LocalFile.DatabaseFromPredefined(new database_prefDB_EN_8_D3_LIMITED());
	/// IDbPartition DataPartition = myDatabase.GetPartition("Data");
	/// 
	/// DSDBM_MENU_STRUCTURE_POPUPS ds = new DSDBM_MENU_STRUCTURE_POPUPS(DataPartition);
	/// ds.OpenOrCreate();
	/// </code>
	/// </example>
	public class DSDBM_MENU_STRUCTURE_POPUPS : Garteno.DataSchema.DataSchemaItem<Garteno.DataSchema.Head.DSDBM_MENU_STRUCTURE_POPUPSRow>
	{
		/// <summary>Parameter ID associated with each action ID.</summary>
		public readonly Types.IDbField DSDBM_POPUP_MENU_WINDOW_ID;
		/// <summary>Parent that owns this window.</summary>
		public readonly Types.IDbField DSDBM_POPUP_MENU_PARENT;
		/// <summary>The next window in this window's parent window list.</summary>
		public readonly Types.IDbField DSDBM_POPUP_MENU_NEXT;
		/// <summary>The previous window in this window's parent window list.</summary>
		public readonly Types.IDbField DSDBM_POPUP_MENU_PREVIOUS;
		/// <summary>The first child that this window owns.</summary>
		public readonly Types.IDbField DSDBM_POPUP_MENU_CHILD;
		/// <summary>Defines whether this menu item is selectable.</summary>
		public readonly Types.IDbField DSDBM_POPUP_MENU_ENABLED;
		/// <summary>The default menu item string.</summary>
		public readonly Types.IDbField DSDBM_POPUP_MENU_STRING;
		/// <summary>The number of children see  DSDBM_FIRST_CHILD.</summary>
		public readonly Types.IDbField DSDBM_POPUP_MENU_CHILD_COUNT;
		/// <summary>Unique number to identify the custom closing label that the configurating tool will customise. Any Custom Closing label will not change along with a language change.</summary>
		public readonly Types.IDbField DSDBM_POPUP_MENU_LABEL_ID;
		/// <summary>Defines whether the user has customised this menu item.</summary>
		public readonly Types.IDbField DSDBM_POPUP_CUSTOM_MENU_LABEL_DEFINED;

		/// <summary>Constructor for the DSDBM_MENU_STRUCTURE_POPUPS DataSchemaItem. Initializes the object references of the items within DSDBM_MENU_STRUCTURE_POPUPS and links them to the partition.</summary>
		/// <param name="partition">The partition the DataSchemaItem is a part of.</param>
		public DSDBM_MENU_STRUCTURE_POPUPS(Types.IDbPartition partition) : base(1003, partition)
		{
			// The pop-up menu uses the same linked layout, with POPUP field names and the base
			// number 1003.
			DSDBM_POPUP_MENU_WINDOW_ID = 								GetField("DSDBM_POPUP_MENU_WINDOW_ID");
			DSDBM_POPUP_MENU_PARENT = 								GetField("DSDBM_POPUP_MENU_PARENT");
			DSDBM_POPUP_MENU_NEXT = 								GetField("DSDBM_POPUP_MENU_NEXT");
			DSDBM_POPUP_MENU_PREVIOUS = 								GetField("DSDBM_POPUP_MENU_PREVIOUS");
			DSDBM_POPUP_MENU_CHILD = 								GetField("DSDBM_POPUP_MENU_CHILD");
			DSDBM_POPUP_MENU_ENABLED = 								GetField("DSDBM_POPUP_MENU_ENABLED");
			DSDBM_POPUP_MENU_STRING = 								GetField("DSDBM_POPUP_MENU_STRING");
			DSDBM_POPUP_MENU_CHILD_COUNT = 								GetField("DSDBM_POPUP_MENU_CHILD_COUNT");
			DSDBM_POPUP_MENU_LABEL_ID = 								GetField("DSDBM_POPUP_MENU_LABEL_ID");
			DSDBM_POPUP_CUSTOM_MENU_LABEL_DEFINED = 								GetField("DSDBM_POPUP_CUSTOM_MENU_LABEL_DEFINED");
		}
	}

	/// <summary>
	/// The same linking rules apply here. Each property goes straight to the field at RecordNumber,
	/// and no setter keeps parent, sibling, child or count values in step.
	/// </summary>
	public class DSDBM_MENU_STRUCTURE_POPUPSRow : Garteno.DataSchema.Row<Garteno.DataSchema.Head.DSDBM_MENU_STRUCTURE_POPUPS>
	{
		/// <summary>
		/// Parameter ID associated with each action ID.
		/// </summary>
		public uichwm_menuActionId_t DSDBM_POPUP_MENU_WINDOW_ID
		{
			get { return (uichwm_menuActionId_t)Parent.DSDBM_POPUP_MENU_WINDOW_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_POPUP_MENU_WINDOW_ID.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// Parent that owns this window.
		/// </summary>
		public int DSDBM_POPUP_MENU_PARENT
		{
			// A parent value is accepted as given, with no check that it names an existing record.
			get { return Parent.DSDBM_POPUP_MENU_PARENT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_POPUP_MENU_PARENT.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The next window in this window's parent window list.
		/// </summary>
		public int DSDBM_POPUP_MENU_NEXT
		{
			get { return Parent.DSDBM_POPUP_MENU_NEXT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_POPUP_MENU_NEXT.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The previous window in this window's parent window list.
		/// </summary>
		public int DSDBM_POPUP_MENU_PREVIOUS
		{
			get { return Parent.DSDBM_POPUP_MENU_PREVIOUS.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_POPUP_MENU_PREVIOUS.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The first child that this window owns.
		/// </summary>
		public int DSDBM_POPUP_MENU_CHILD
		{
			get { return Parent.DSDBM_POPUP_MENU_CHILD.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_POPUP_MENU_CHILD.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Defines whether this menu item is selectable.
		/// </summary>
		public dsdbm_enable_t DSDBM_POPUP_MENU_ENABLED
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_POPUP_MENU_ENABLED.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_POPUP_MENU_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// The default menu item string.
		/// </summary>
		public string DSDBM_POPUP_MENU_STRING
		{
			get { return Parent.DSDBM_POPUP_MENU_STRING.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_POPUP_MENU_STRING.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The number of children see  DSDBM_FIRST_CHILD.
		/// </summary>
		public int DSDBM_POPUP_MENU_CHILD_COUNT
		{
			// The child count must be updated whenever pop-up children are linked or unlinked,
			// because nothing recomputes it.
			get { return Parent.DSDBM_POPUP_MENU_CHILD_COUNT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_POPUP_MENU_CHILD_COUNT.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Unique number to identify the custom closing label that the configurating tool will customise. Any Custom Closing label will not change along with a language change.
		/// </summary>
		public int DSDBM_POPUP_MENU_LABEL_ID
		{
			get { return Parent.DSDBM_POPUP_MENU_LABEL_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_POPUP_MENU_LABEL_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Defines whether the user has customised this menu item.
		/// </summary>
		public dsdbm_enable_t DSDBM_POPUP_CUSTOM_MENU_LABEL_DEFINED
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_POPUP_CUSTOM_MENU_LABEL_DEFINED.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_POPUP_CUSTOM_MENU_LABEL_DEFINED.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
	}

	#endregion


}
