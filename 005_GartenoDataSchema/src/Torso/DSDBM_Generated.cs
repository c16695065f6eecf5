/*
 * Binds typed C# access to stored tables. Each DataSchemaItem subclass is built over an
 * IDbPartition and hands a fixed number to its base constructor. It then resolves one IDbField
 * handle per column by name through GetField. Each matching Row subclass holds no values of its
 * own: every property forwards to its Parent's field handle with the row's RecordNumber, so a get
 * reads and a set writes that one record. Integer columns pass straight through, string columns
 * use the string accessors, and enum-typed columns are cast to and from the int the field holds,
 * so the table object must exist before any row property is used.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Table object for display indicator records; its public fields are the handles that
	/// DSDBM_DISPLAY_INDICATORRow reads through Parent.
	/// </summary>
	public class DSDBM_DISPLAY_INDICATOR : DataSchemaItem<DSDBM_DISPLAY_INDICATORRow>
	{
		/// <summary>
		/// The handles are readonly and set once in the constructor, so every row of this table
		/// goes through the same seven handles.
		/// </summary>
		public readonly IDbField DSDBM_DISPLAY_INDICATOR_STRING;
		public readonly IDbField DSDBM_DISPLAY_INDICATOR_MODE;
		public readonly IDbField DSDBM_DISPLAY_INDICATOR_DURATION;
		public readonly IDbField DSDBM_DISPLAY_INDICATOR_OPAQUE;
		public readonly IDbField DSDBM_DISPLAY_STRING_ID;
		public readonly IDbField DSDBM_DISPLAY_WIDTH_FOR_STRING;
		public readonly IDbField DSDBM_GENERATE_DEFAULT;

		/// <summary>
		/// The base constructor runs first with the number 10 and the partition, so the GetField
		/// calls below run against an initialised base; each table class here passes its own number
		/// (10, 11, 12, 14, 15).
		/// </summary>
		public DSDBM_DISPLAY_INDICATOR(IDbPartition partition) : base(10, partition)
		{
			// The string passed to GetField binds the handle, not the member name. This member
			// reads the stored column IndicatorLabel, and the next three also use
			// Indicator-prefixed names. Renaming a member leaves the stored column unchanged,
			// while changing a string rebinds it.
			DSDBM_DISPLAY_INDICATOR_STRING = GetField("IndicatorLabel");
			DSDBM_DISPLAY_INDICATOR_MODE = GetField("IndicatorMode");
			DSDBM_DISPLAY_INDICATOR_DURATION = GetField("IndicatorDuration");
			DSDBM_DISPLAY_INDICATOR_OPAQUE = GetField("IndicatorOpaque");
			// Unlike their neighbours, these two look up columns whose stored names equal the
			// member names; GenerateDefault below differs again.
			DSDBM_DISPLAY_STRING_ID = GetField("DSDBM_DISPLAY_STRING_ID");
			DSDBM_DISPLAY_WIDTH_FOR_STRING = GetField("DSDBM_DISPLAY_WIDTH_FOR_STRING");
			DSDBM_GENERATE_DEFAULT = GetField("GenerateDefault");
		}
	}

	/// <summary>
	/// Typed view of one record: Parent supplies the column handles and RecordNumber picks the
	/// record, so two rows with the same RecordNumber read and write the same stored values.
	/// </summary>
	public class DSDBM_DISPLAY_INDICATORRow : Row<DSDBM_DISPLAY_INDICATOR>
	{
		/// <summary>
		/// Strings go through the string accessors; nothing here trims, checks length or
		/// substitutes for null, so whatever the field returns or accepts passes through as is.
		/// </summary>
		public string DSDBM_DISPLAY_INDICATOR_STRING
		{ 
			get { return Parent.DSDBM_DISPLAY_INDICATOR_STRING.get_ValueStringUnsafe(RecordNumber); } 
			set { Parent.DSDBM_DISPLAY_INDICATOR_STRING.set_ValueStringUnsafe(RecordNumber, value); }  
		}

		/// <summary>
		/// The stored int is cast straight to the enum. C# does not check such casts, so a stored
		/// value with no named member comes back as that bare number instead of failing.
		/// </summary>
		public uicmin_displayModeId_t DSDBM_DISPLAY_INDICATOR_MODE
		{ 
			get { return (uicmin_displayModeId_t) Parent.DSDBM_DISPLAY_INDICATOR_MODE.get_ValueLongUnsafe(RecordNumber); } 
			// Writing reverses the cast: setting a mode on a row with RecordNumber 3 stores that
			// mode's integer value in record 3 of the Parent's IndicatorMode column.
			set { Parent.DSDBM_DISPLAY_INDICATOR_MODE.set_ValueLongUnsafe(RecordNumber, (int) value); }  
		}

		/// <summary>
		/// Plain int columns need no conversion: the getter returns what get_ValueLongUnsafe yields
		/// and the setter passes the value unchanged.
		/// </summary>
		public int DSDBM_DISPLAY_INDICATOR_DURATION
		{ 
			get { return Parent.DSDBM_DISPLAY_INDICATOR_DURATION.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_DISPLAY_INDICATOR_DURATION.set_ValueLongUnsafe(RecordNumber, value); }  
		}

		public dsdbm_enable_t DSDBM_DISPLAY_INDICATOR_OPAQUE
		{ 
			get { return (dsdbm_enable_t) Parent.DSDBM_DISPLAY_INDICATOR_OPAQUE.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_DISPLAY_INDICATOR_OPAQUE.set_ValueLongUnsafe(RecordNumber, (int) value); }  
		}

		public uifmwm_stringId_t DSDBM_DISPLAY_STRING_ID
		{ 
			get { return (uifmwm_stringId_t) Parent.DSDBM_DISPLAY_STRING_ID.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_DISPLAY_STRING_ID.set_ValueLongUnsafe(RecordNumber, (int) value); }  
		}

		public int DSDBM_DISPLAY_WIDTH_FOR_STRING
		{ 
			get { return Parent.DSDBM_DISPLAY_WIDTH_FOR_STRING.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_DISPLAY_WIDTH_FOR_STRING.set_ValueLongUnsafe(RecordNumber, value); }  
		}

		public int DSDBM_GENERATE_DEFAULT
		{ 
			get { return Parent.DSDBM_GENERATE_DEFAULT.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_GENERATE_DEFAULT.set_ValueLongUnsafe(RecordNumber, value); }  
		}
	}

	/// <summary>
	/// Table object built with number 11; its constructor only resolves the seven audible
	/// notification column handles, each named exactly as its member.
	/// </summary>
	public class DSDBM_AUDIBLE_NOTIFICATIONS : DataSchemaItem<DSDBM_AUDIBLE_NOTIFICATIONSRow>
	{
		public readonly IDbField DSDBM_AUDIBLE_NOTIFICATION_SLOT_NUMBER;
		public readonly IDbField DSDBM_AUDIBLE_NOTIFICATION_CONTINUOUS;
		public readonly IDbField DSDBM_AUDIBLE_NOTIFICATION_PLAY_COUNT;
		public readonly IDbField DSDBM_AUDIBLE_NOTIFICATION_DURATION;
		public readonly IDbField DSDBM_AUDIBLE_NOTIFICATION_UNINTERRUPTIBLE;
		public readonly IDbField DSDBM_AUDIBLE_NOTIFICATION_RXD_AUDIO_OVERRIDE;
		public readonly IDbField DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME;

		public DSDBM_AUDIBLE_NOTIFICATIONS(IDbPartition partition) : base(11, partition)
		{
			DSDBM_AUDIBLE_NOTIFICATION_SLOT_NUMBER = GetField("DSDBM_AUDIBLE_NOTIFICATION_SLOT_NUMBER");
			DSDBM_AUDIBLE_NOTIFICATION_CONTINUOUS = GetField("DSDBM_AUDIBLE_NOTIFICATION_CONTINUOUS");
			DSDBM_AUDIBLE_NOTIFICATION_PLAY_COUNT = GetField("DSDBM_AUDIBLE_NOTIFICATION_PLAY_COUNT");
			DSDBM_AUDIBLE_NOTIFICATION_DURATION = GetField("DSDBM_AUDIBLE_NOTIFICATION_DURATION");
			DSDBM_AUDIBLE_NOTIFICATION_UNINTERRUPTIBLE = GetField("DSDBM_AUDIBLE_NOTIFICATION_UNINTERRUPTIBLE");
			DSDBM_AUDIBLE_NOTIFICATION_RXD_AUDIO_OVERRIDE = GetField("DSDBM_AUDIBLE_NOTIFICATION_RXD_AUDIO_OVERRIDE");
			DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME = GetField("DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME");
		}
	}

	
	/// <summary>
	/// Table object for proxy action records; each record pairs an action type with two integer
	/// parameters and a label.
	/// </summary>
	public class DSDBM_TORSO_PROXY_ACTION : DataSchemaItem<DSDBM_TORSO_PROXY_ACTIONRow>
	{
		public readonly IDbField DSDBM_TORSO_FN_PROXY_ID;
		public readonly IDbField DSDBM_TORSO_FN_PROXY_OP_MODE;
		public readonly IDbField DSDBM_FN_PROXY_GROUP;
		public readonly IDbField DSDBM_FN_PROXY_ACTION_TYPE;
		public readonly IDbField DSDBM_FN_PROXY_ACTION_P1;
		public readonly IDbField DSDBM_FN_PROXY_ACTION_P2;
		public readonly IDbField DSDBM_TORSO_PROG_ACTION_LABEL;
		public readonly IDbField DSDBM_CUSTOM_TOSRO_PROG_ACTION_LABEL_DEFINED;

		/// <summary>
		/// Built with number 12; all eight handles are looked up by names identical to the member
		/// names, and each stored column name must match its string exactly.
		/// </summary>
		public DSDBM_TORSO_PROXY_ACTION(IDbPartition partition) : base(12, partition)
		{
			DSDBM_TORSO_FN_PROXY_ID = GetField("DSDBM_TORSO_FN_PROXY_ID");
			DSDBM_TORSO_FN_PROXY_OP_MODE = GetField("DSDBM_TORSO_FN_PROXY_OP_MODE");
			DSDBM_FN_PROXY_GROUP = GetField("DSDBM_FN_PROXY_GROUP");
			DSDBM_FN_PROXY_ACTION_TYPE = GetField("DSDBM_FN_PROXY_ACTION_TYPE");
			DSDBM_FN_PROXY_ACTION_P1 = GetField("DSDBM_FN_PROXY_ACTION_P1");
			DSDBM_FN_PROXY_ACTION_P2 = GetField("DSDBM_FN_PROXY_ACTION_P2");
			DSDBM_TORSO_PROG_ACTION_LABEL = GetField("DSDBM_TORSO_PROG_ACTION_LABEL");
			DSDBM_CUSTOM_TOSRO_PROG_ACTION_LABEL_DEFINED = GetField("DSDBM_CUSTOM_TOSRO_PROG_ACTION_LABEL_DEFINED");
		}
	}

	/// <summary>
	/// Row view for DSDBM_TORSO_PROXY_ACTION; it mixes int, enum and string columns, each converted
	/// as in the display indicator row.
	/// </summary>
	public class DSDBM_TORSO_PROXY_ACTIONRow : Row<DSDBM_TORSO_PROXY_ACTION>
	{
		public int DSDBM_TORSO_FN_PROXY_ID
		{ 
			get { return Parent.DSDBM_TORSO_FN_PROXY_ID.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_TORSO_FN_PROXY_ID.set_ValueLongUnsafe(RecordNumber, value); }  
		}

		public rdclcm_uiOpMode_t DSDBM_TORSO_FN_PROXY_OP_MODE
		{ 
			get { return (rdclcm_uiOpMode_t) Parent.DSDBM_TORSO_FN_PROXY_OP_MODE.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_TORSO_FN_PROXY_OP_MODE.set_ValueLongUnsafe(RecordNumber, (int) value); }  
		}

		public int DSDBM_FN_PROXY_GROUP
		{ 
			get { return Parent.DSDBM_FN_PROXY_GROUP.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_FN_PROXY_GROUP.set_ValueLongUnsafe(RecordNumber, value); }  
		}

		/// <summary>
		/// The action type and its two parameters are separate columns that the setters write
		/// independently, so changing the type leaves P1 and P2 as they were.
		/// </summary>
		public uicmpa_radioProgrammableActionType_t DSDBM_FN_PROXY_ACTION_TYPE
		{ 
			get { return (uicmpa_radioProgrammableActionType_t) Parent.DSDBM_FN_PROXY_ACTION_TYPE.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_FN_PROXY_ACTION_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); }  
		}

		public int DSDBM_FN_PROXY_ACTION_P1
		{ 
			get { return Parent.DSDBM_FN_PROXY_ACTION_P1.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_FN_PROXY_ACTION_P1.set_ValueLongUnsafe(RecordNumber, value); }  
		}

		public int DSDBM_FN_PROXY_ACTION_P2
		{ 
			get { return Parent.DSDBM_FN_PROXY_ACTION_P2.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_FN_PROXY_ACTION_P2.set_ValueLongUnsafe(RecordNumber, value); }  
		}

		public string DSDBM_TORSO_PROG_ACTION_LABEL
		{ 
			get { return Parent.DSDBM_TORSO_PROG_ACTION_LABEL.get_ValueStringUnsafe(RecordNumber); } 
			set { Parent.DSDBM_TORSO_PROG_ACTION_LABEL.set_ValueStringUnsafe(RecordNumber, value); }  
		}

		/// <summary>
		/// This flag and the label above sit in separate columns with no link enforced here;
		/// setting one does not change the other.
		/// </summary>
		public dsdbm_enable_t DSDBM_CUSTOM_TOSRO_PROG_ACTION_LABEL_DEFINED
		{ 
			get { return (dsdbm_enable_t) Parent.DSDBM_CUSTOM_TOSRO_PROG_ACTION_LABEL_DEFINED.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_CUSTOM_TOSRO_PROG_ACTION_LABEL_DEFINED.set_ValueLongUnsafe(RecordNumber, (int) value); }  
		}
	}

	/// <summary>
	/// Table object built with number 14, holding three columns per record: an id, a proxy type and
	/// an operating mode.
	/// </summary>
	public class DSDBM_UI_FK_PROXY_ASSOCIATION : DataSchemaItem<DSDBM_UI_FK_PROXY_ASSOCIATIONRow>
	{
		public readonly IDbField DSDBM_FN_PROXY_ID;
		public readonly IDbField DSDBM_FN_PROXY_TYPE;
		public readonly IDbField DSDBM_FN_PROXY_OP_MODE;

		public DSDBM_UI_FK_PROXY_ASSOCIATION(IDbPartition partition) : base(14, partition)
		{
			DSDBM_FN_PROXY_ID = GetField("DSDBM_FN_PROXY_ID");
			DSDBM_FN_PROXY_TYPE = GetField("DSDBM_FN_PROXY_TYPE");
			DSDBM_FN_PROXY_OP_MODE = GetField("DSDBM_FN_PROXY_OP_MODE");
		}
	}

	/// <summary>
	/// Row view whose id is a plain int, while type and mode are enums held as ints.
	/// </summary>
	public class DSDBM_UI_FK_PROXY_ASSOCIATIONRow : Row<DSDBM_UI_FK_PROXY_ASSOCIATION>
	{
		public int DSDBM_FN_PROXY_ID
		{ 
			get { return Parent.DSDBM_FN_PROXY_ID.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_FN_PROXY_ID.set_ValueLongUnsafe(RecordNumber, value); }  
		}

		public rdclcm_proxyActionType_t DSDBM_FN_PROXY_TYPE
		{ 
			get { return (rdclcm_proxyActionType_t) Parent.DSDBM_FN_PROXY_TYPE.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_FN_PROXY_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); }  
		}

		public rdclcm_uiOpMode_t DSDBM_FN_PROXY_OP_MODE
		{ 
			get { return (rdclcm_uiOpMode_t) Parent.DSDBM_FN_PROXY_OP_MODE.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_FN_PROXY_OP_MODE.set_ValueLongUnsafe(RecordNumber, (int) value); }  
		}
	}

	/// <summary>
	/// Table object built with number 15 for function key records; four of its ten columns are
	/// integer columns named as proxy references for key down, key up, short press and long press.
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
		public readonly IDbField DSDBM_FN_KEY_LABEL;
		public readonly IDbField DSDBM_FN_KEY_LABEL_BG_COLOUR;

		public DSDBM_FN_KEY(IDbPartition partition) : base(15, partition)
		{
			DSDBM_FN_KEY_DOWN_PROXY_REF = GetField("DSDBM_FN_KEY_DOWN_PROXY_REF");
			DSDBM_FN_KEY_UP_PROXY_REF = GetField("DSDBM_FN_KEY_UP_PROXY_REF");
			DSDBM_FN_KEY_SHORT_PRESS_PROXY_REF = GetField("DSDBM_FN_KEY_SHORT_PRESS_PROXY_REF");
			DSDBM_FN_KEY_LONG_PRESS_PROXY_REF = GetField("DSDBM_FN_KEY_LONG_PRESS_PROXY_REF");
			DSDBM_FN_KEY_ID = GetField("DSDBM_FN_KEY_ID");
			DSDBM_FN_KEY_OP_MODE = GetField("DSDBM_FN_KEY_OP_MODE");
			DSDBM_FN_KEY_ENABLE_CUSTOM_PRESS_DURATION = GetField("DSDBM_FN_KEY_ENABLE_CUSTOM_PRESS_DURATION");
			DSDBM_FN_KEY_CUSTOM_PRESS_DURATION = GetField("DSDBM_FN_KEY_CUSTOM_PRESS_DURATION");
			DSDBM_FN_KEY_LABEL = GetField("DSDBM_FN_KEY_LABEL");
			DSDBM_FN_KEY_LABEL_BG_COLOUR = GetField("DSDBM_FN_KEY_LABEL_BG_COLOUR");
		}
	}

	/// <summary>
	/// Row view for DSDBM_FN_KEY; each property reads or writes one column of the record at
	/// RecordNumber, with no check across columns.
	/// </summary>
	public class DSDBM_FN_KEYRow : Row<DSDBM_FN_KEY>
	{
		/// <summary>
		/// These four reference values are plain ints, and this class resolves none of them against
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

		public rdclcm_uiRequestSource_t DSDBM_FN_KEY_ID
		{ 
			get { return (rdclcm_uiRequestSource_t) Parent.DSDBM_FN_KEY_ID.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_FN_KEY_ID.set_ValueLongUnsafe(RecordNumber, (int) value); }  
		}

		public rdclcm_uiOpMode_t DSDBM_FN_KEY_OP_MODE
		{ 
			get { return (rdclcm_uiOpMode_t) Parent.DSDBM_FN_KEY_OP_MODE.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_FN_KEY_OP_MODE.set_ValueLongUnsafe(RecordNumber, (int) value); }  
		}

		public dsdbm_enable_t DSDBM_FN_KEY_ENABLE_CUSTOM_PRESS_DURATION
		{ 
			get { return (dsdbm_enable_t) Parent.DSDBM_FN_KEY_ENABLE_CUSTOM_PRESS_DURATION.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_FN_KEY_ENABLE_CUSTOM_PRESS_DURATION.set_ValueLongUnsafe(RecordNumber, (int) value); }  
		}

		/// <summary>
		/// The custom duration is stored whether or not the enable flag above is set; neither
		/// property reads the other.
		/// </summary>
		public int DSDBM_FN_KEY_CUSTOM_PRESS_DURATION
		{ 
			get { return Parent.DSDBM_FN_KEY_CUSTOM_PRESS_DURATION.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_FN_KEY_CUSTOM_PRESS_DURATION.set_ValueLongUnsafe(RecordNumber, value); }  
		}

		public string DSDBM_FN_KEY_LABEL
		{ 
			get { return Parent.DSDBM_FN_KEY_LABEL.get_ValueStringUnsafe(RecordNumber); } 
			set { Parent.DSDBM_FN_KEY_LABEL.set_ValueStringUnsafe(RecordNumber, value); }  
		}

		/// <summary>
		/// The colour is kept as an int and cast to dsdbm_colourDef_t on read, the same unchecked
		/// enum cast used for the other enum columns.
		/// </summary>
		public dsdbm_colourDef_t DSDBM_FN_KEY_LABEL_BG_COLOUR
		{ 
			get { return (dsdbm_colourDef_t) Parent.DSDBM_FN_KEY_LABEL_BG_COLOUR.get_ValueLongUnsafe(RecordNumber); } 
			set { Parent.DSDBM_FN_KEY_LABEL_BG_COLOUR.set_ValueLongUnsafe(RecordNumber, (int) value); }  
		}
	}
}
