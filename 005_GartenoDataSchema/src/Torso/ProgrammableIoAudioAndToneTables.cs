/*
 * Maps several record tables from a partitioned store onto typed accessors: programmable digital
 * inputs and outputs, global I/O settings, audio source and tap setup, audible indicator tones, a
 * DCS codeword list and DTMF timing. Each table class takes a partition and passes it to its base
 * together with a fixed number. It then binds its readonly column handles by looking up column
 * names with GetField. Each matching Row class reaches back through Parent to those handles and
 * reads or writes the cell at its own RecordNumber. A row therefore holds no values of its own,
 * and every setter hands its value straight to the column handle.
 */
namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Row view over one record of the programmable digital I/O table. Every property goes through
	/// the handle on Parent at this row's RecordNumber, so two row objects with the same Parent and
	/// RecordNumber see each other's writes.
	/// </summary>
	public class DSDBM_PROG_DIG_IORow : Row<DSDBM_PROG_DIG_IO>
	{
		public iogpio_sysLineId_t DSDBM_GPIO_SYS_LINE_ID
		{
			// The stored integer is cast straight to the enum with no range check. In C# a number
			// outside the defined members still converts, and it comes back as an unnamed enum
			// value rather than throwing.
			get { return (iogpio_sysLineId_t) (Parent.DSDBM_GPIO_SYS_LINE_ID.get_ValueLongUnsafe(RecordNumber) ); }
			// Writing converts the enum back to its underlying int, so the column holds the raw
			// number and not a name. Reading it back with get returns that same number.
			set { Parent.DSDBM_GPIO_SYS_LINE_ID.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		/// <summary>
		/// The label lives in a string column, so it uses the string accessors rather than the
		/// integer ones used by the other properties.
		/// </summary>
		public string DSDBM_GPIO_LABEL
		{
			get { return Parent.DSDBM_GPIO_LABEL.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_GPIO_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
		}
		public iogpio_assignation_t DSDBM_GPIO_DIRECTION
		{
			get { return (iogpio_assignation_t) (Parent.DSDBM_GPIO_DIRECTION.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_GPIO_DIRECTION.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		public iogpio_polarity_t DSDBM_GPIO_ACTIVE_STATE
		{
			get { return (iogpio_polarity_t) (Parent.DSDBM_GPIO_ACTIVE_STATE.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_GPIO_ACTIVE_STATE.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		/// <summary>
		/// Plain int columns such as this one pass through unchanged in both directions. No unit or
		/// range is enforced here, so any int, including zero or a negative number, is written as
		/// given.
		/// </summary>
		public int DSDBM_GPIO_DEBOUNCE_TIME
		{
			get { return Parent.DSDBM_GPIO_DEBOUNCE_TIME.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GPIO_DEBOUNCE_TIME.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// The activated and deactivated actions share one enum type but are separate columns, so
		/// setting one leaves the other untouched. The PARAMETER1 columns further down are likewise
		/// independent ints.
		/// </summary>
		public uiprio_inputTriggeredActions_t DSDBM_GPIO_ACTION_ON_ACTIVATED
		{
			get { return (uiprio_inputTriggeredActions_t) (Parent.DSDBM_GPIO_ACTION_ON_ACTIVATED.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_GPIO_ACTION_ON_ACTIVATED.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		public uiprio_inputTriggeredActions_t DSDBM_GPIO_ACTION_ON_DEACTIVATED
		{
			get { return (uiprio_inputTriggeredActions_t) (Parent.DSDBM_GPIO_ACTION_ON_DEACTIVATED.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_GPIO_ACTION_ON_DEACTIVATED.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		/// <summary>
		/// The mirror target is kept as a bare int rather than a line-id enum, so no cast or check
		/// happens in either direction.
		/// </summary>
		public int DSDBM_GPIO_MIRRORED_TO
		{
			get { return Parent.DSDBM_GPIO_MIRRORED_TO.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GPIO_MIRRORED_TO.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public int DSDBM_GPIO_ACTIVATION_PARAMETER1
		{
			get { return Parent.DSDBM_GPIO_ACTIVATION_PARAMETER1.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GPIO_ACTIVATION_PARAMETER1.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public int DSDBM_GPIO_DEACTIVATION_PARAMETER1
		{
			get { return Parent.DSDBM_GPIO_DEACTIVATION_PARAMETER1.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GPIO_DEACTIVATION_PARAMETER1.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Uses the same rdclcm_uiOpMode_t cast as the global audio tap mode further down, but each
		/// property reads its own column.
		/// </summary>
		public rdclcm_uiOpMode_t DSDBM_MPT_GPIO_OP_MODE
		{
			get { return (rdclcm_uiOpMode_t) (Parent.DSDBM_MPT_GPIO_OP_MODE.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_MPT_GPIO_OP_MODE.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
	}
	/// <summary>
	/// Table of programmable digital outputs. Its four readonly handles are bound once in the
	/// constructor, and DSDBM_PROG_DIG_OUTRow then uses them for every cell access.
	/// </summary>
	public class DSDBM_PROG_DIG_OUT : DataSchemaItem<DSDBM_PROG_DIG_OUTRow>
	{
		/// <summary>
		/// Readonly handles can only be assigned in the constructor, so a row can rely on the same
		/// handle for as long as this table object exists.
		/// </summary>
		public readonly Types.IDbField DSDBM_GPO_EVENT_ID;
		public readonly Types.IDbField DSDBM_GPO_LABEL;
		public readonly Types.IDbField DSDBM_GPO_LINE_ID;
		public readonly Types.IDbField DSDBM_GPO_SIG_TYPE;
		/// <summary>
		/// The number and the partition go to the base constructor, which in C# runs before this
		/// body. Base setup is therefore done before any GetField call below.
		/// </summary>
		public DSDBM_PROG_DIG_OUT(Types.IDbPartition partition)
			: base(56, partition)
		{
			// GetField looks up by the quoted column name, not by the member name. Renaming a
			// member keeps the binding, while editing the string changes which column is read;
			// here the action column lands in DSDBM_GPO_EVENT_ID.
			DSDBM_GPO_EVENT_ID = GetField("DigitalIOOutputAction");
			DSDBM_GPO_LABEL = GetField("DigitalIOOutputLabel");
			DSDBM_GPO_LINE_ID = GetField("DigitalIOOutputPinID");
			DSDBM_GPO_SIG_TYPE = GetField("DigitalIOOutputSignalType");
		}
	}
	/// <summary>
	/// Row view of one output record, reading and writing the four handles of its Parent at
	/// RecordNumber.
	/// </summary>
	public class DSDBM_PROG_DIG_OUTRow : Row<DSDBM_PROG_DIG_OUT>
	{
		/// <summary>
		/// The trigger event is stored as an integer and cast to uiprio_outputTriggerEvents_t on
		/// read, with the same unchecked conversion as the other enum columns.
		/// </summary>
		public uiprio_outputTriggerEvents_t DSDBM_GPO_EVENT_ID
		{
			get { return (uiprio_outputTriggerEvents_t) (Parent.DSDBM_GPO_EVENT_ID.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_GPO_EVENT_ID.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		public string DSDBM_GPO_LABEL
		{
			get { return Parent.DSDBM_GPO_LABEL.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_GPO_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Shares the iogpio_sysLineId_t type with the digital I/O and BCD tables, so a value read
		/// here can be assigned to those properties without conversion.
		/// </summary>
		public iogpio_sysLineId_t DSDBM_GPO_LINE_ID
		{
			get { return (iogpio_sysLineId_t) (Parent.DSDBM_GPO_LINE_ID.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_GPO_LINE_ID.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		public uiprio_outputBehaviour_t DSDBM_GPO_SIG_TYPE
		{
			get { return (uiprio_outputBehaviour_t) (Parent.DSDBM_GPO_SIG_TYPE.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_GPO_SIG_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
	}
	/// <summary>
	/// Single-column table: each row carries one system line id and nothing beyond its
	/// RecordNumber.
	/// </summary>
	public class DSDBM_BCD_LINE_ID : DataSchemaItem<DSDBM_BCD_LINE_IDRow>
	{
		public readonly Types.IDbField DSDBM_GPI_BCD_LINE_ID;
		public DSDBM_BCD_LINE_ID(Types.IDbPartition partition)
			: base(57, partition)
		{
			// The member name and the quoted column name differ, so a text search for either finds
			// only one side of the binding.
			DSDBM_GPI_BCD_LINE_ID = GetField("ReverseBCDLookup");
		}
	}
	public class DSDBM_BCD_LINE_IDRow : Row<DSDBM_BCD_LINE_ID>
	{
		public iogpio_sysLineId_t DSDBM_GPI_BCD_LINE_ID
		{
			get { return (iogpio_sysLineId_t) (Parent.DSDBM_GPI_BCD_LINE_ID.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_GPI_BCD_LINE_ID.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
	}
	/// <summary>
	/// Global programmable I/O settings, with four bound columns read through
	/// DSDBM_PROG_IO_GLOBALRow.
	/// </summary>
	public class DSDBM_PROG_IO_GLOBAL : DataSchemaItem<DSDBM_PROG_IO_GLOBALRow>
	{
		public readonly Types.IDbField DSDBM_GLBGPIO_FNT_PAN_LOCK_OUT;
		public readonly Types.IDbField DSDBM_AUDIO_TAP_MODE;
		public readonly Types.IDbField DSDBM_AUDIO_IOMAPPING;
		public readonly Types.IDbField DSDBM_DIGITAL_IOMAPPING;
		public DSDBM_PROG_IO_GLOBAL(Types.IDbPartition partition)
			: base(58, partition)
		{
			DSDBM_GLBGPIO_FNT_PAN_LOCK_OUT = GetField("FrontPanelChannelSelectionLockout");
			// Unlike its neighbours, this lookup uses the member's own name as the column name
			// string. The two are still independent, and only the string decides which column is
			// bound.
			DSDBM_AUDIO_TAP_MODE = GetField("DSDBM_AUDIO_TAP_MODE");
			DSDBM_AUDIO_IOMAPPING = GetField("AudioIOMapping");
			DSDBM_DIGITAL_IOMAPPING = GetField("DigitalIOMapping");
		}
	}
	public class DSDBM_PROG_IO_GLOBALRow : Row<DSDBM_PROG_IO_GLOBAL>
	{
		/// <summary>
		/// Cast to dsdbm_enable_t on read and back to int on write, unchecked like the other enum
		/// properties.
		/// </summary>
		public dsdbm_enable_t DSDBM_GLBGPIO_FNT_PAN_LOCK_OUT
		{
			get { return (dsdbm_enable_t) (Parent.DSDBM_GLBGPIO_FNT_PAN_LOCK_OUT.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_GLBGPIO_FNT_PAN_LOCK_OUT.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		public rdclcm_uiOpMode_t DSDBM_AUDIO_TAP_MODE
		{
			get { return (rdclcm_uiOpMode_t) (Parent.DSDBM_AUDIO_TAP_MODE.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_AUDIO_TAP_MODE.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		/// <summary>
		/// Both mapping columns are exposed as raw ints, so any interpretation of the number is
		/// left to the code that uses them.
		/// </summary>
		public int DSDBM_AUDIO_IOMAPPING
		{
			get { return Parent.DSDBM_AUDIO_IOMAPPING.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_AUDIO_IOMAPPING.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public int DSDBM_DIGITAL_IOMAPPING
		{
			get { return Parent.DSDBM_DIGITAL_IOMAPPING.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DIGITAL_IOMAPPING.set_ValueLongUnsafe(RecordNumber, value); }
		}
	}
	/// <summary>
	/// Audio source and tap table with thirteen bound columns. Several ideas appear twice, once as
	/// an integer-backed enum column and once as a string column, and these are distinct columns.
	/// </summary>
	public class DSDBM_AUDIO_SRC_TAP_CONFIG : DataSchemaItem<DSDBM_AUDIO_SRC_TAP_CONFIGRow>
	{
		public readonly Types.IDbField DSDBM_PA_LABEL;
		public readonly Types.IDbField DSDBM_PA_MIC_SRC;
		public readonly Types.IDbField DSDBM_PA_TAP_IN;
		public readonly Types.IDbField DSDBM_PA_TAP_IN_TYPE;
		public readonly Types.IDbField DSDBM_PA_TAP_IN_UNMUTE_CND;
		public readonly Types.IDbField DSDBM_PA_TAP_OUT;
		public readonly Types.IDbField DSDBM_PA_TAP_OUT_TYPE;
		public readonly Types.IDbField DSDBM_PA_TAP_OUT_UNMUTE_CND;
		public readonly Types.IDbField DSDBM_TAP_IN_UNMUTE_CONDITION;
		public readonly Types.IDbField DSDBM_TAP_OUT_UNMUTE_CONDITION;
		public readonly Types.IDbField DSDBM_AUDIO_IOMIC_LABELS;
		public readonly Types.IDbField DSDBM_TAP_IN_TYPE;
		public readonly Types.IDbField DSDBM_TAP_OUT_TYPE;
		/// <summary>
		/// Passes 59 and the partition to the base constructor, then binds all thirteen handles in
		/// its body.
		/// </summary>
		public DSDBM_AUDIO_SRC_TAP_CONFIG(Types.IDbPartition partition)
			: base(59, partition)
		{
			DSDBM_PA_LABEL = GetField("AudioIOLabel");
			DSDBM_PA_MIC_SRC = GetField("AudioIOMicSource");
			DSDBM_PA_TAP_IN = GetField("AudioIOTapIn");
			DSDBM_PA_TAP_IN_TYPE = GetField("AudioIOTapInType");
			DSDBM_PA_TAP_IN_UNMUTE_CND = GetField("AudioIOTapInUnmuteCondition");
			DSDBM_PA_TAP_OUT = GetField("AudioIOTapOut");
			DSDBM_PA_TAP_OUT_TYPE = GetField("AudioIOTapOutType");
			DSDBM_PA_TAP_OUT_UNMUTE_CND = GetField("AudioIOTapOutUnmuteCondition");
			// TapInUnmuteCondition and TapOutUnmuteCondition are separate from the
			// AudioIOTapIn/OutUnmuteCondition columns bound just above, and the row exposes them
			// as strings rather than enums.
			DSDBM_TAP_IN_UNMUTE_CONDITION = GetField("TapInUnmuteCondition");
			DSDBM_TAP_OUT_UNMUTE_CONDITION = GetField("TapOutUnmuteCondition");
			DSDBM_AUDIO_IOMIC_LABELS = GetField("AudioIOMicLabels");
			DSDBM_TAP_IN_TYPE = GetField("TapInType");
			DSDBM_TAP_OUT_TYPE = GetField("TapOutType");
		}
	}
	/// <summary>
	/// Row view of one audio source and tap record. Every property reads or writes only its own
	/// column at RecordNumber.
	/// </summary>
	public class DSDBM_AUDIO_SRC_TAP_CONFIGRow : Row<DSDBM_AUDIO_SRC_TAP_CONFIG>
	{
		public string DSDBM_PA_LABEL
		{
			get { return Parent.DSDBM_PA_LABEL.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_PA_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// The microphone source is an integer column cast to cpcmac_micIdentity_t.
		/// DSDBM_AUDIO_IOMIC_LABELS below is a separate string column, so changing one does not
		/// update the other.
		/// </summary>
		public cpcmac_micIdentity_t DSDBM_PA_MIC_SRC
		{
			get { return (cpcmac_micIdentity_t) (Parent.DSDBM_PA_MIC_SRC.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_PA_MIC_SRC.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		/// <summary>
		/// Tap in and tap out use the same three enum types in parallel: tap, tap type and unmute
		/// condition, with each half of a pair in its own column.
		/// </summary>
		public cpcmac_audioTap_t DSDBM_PA_TAP_IN
		{
			get { return (cpcmac_audioTap_t) (Parent.DSDBM_PA_TAP_IN.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_PA_TAP_IN.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		public cpcmac_audioTapType_t DSDBM_PA_TAP_IN_TYPE
		{
			get { return (cpcmac_audioTapType_t) (Parent.DSDBM_PA_TAP_IN_TYPE.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_PA_TAP_IN_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		public cpcmac_audioTapUnmuteCondition_t DSDBM_PA_TAP_IN_UNMUTE_CND
		{
			get { return (cpcmac_audioTapUnmuteCondition_t) (Parent.DSDBM_PA_TAP_IN_UNMUTE_CND.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_PA_TAP_IN_UNMUTE_CND.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		public cpcmac_audioTap_t DSDBM_PA_TAP_OUT
		{
			get { return (cpcmac_audioTap_t) (Parent.DSDBM_PA_TAP_OUT.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_PA_TAP_OUT.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		public cpcmac_audioTapType_t DSDBM_PA_TAP_OUT_TYPE
		{
			get { return (cpcmac_audioTapType_t) (Parent.DSDBM_PA_TAP_OUT_TYPE.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_PA_TAP_OUT_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		public cpcmac_audioTapUnmuteCondition_t DSDBM_PA_TAP_OUT_UNMUTE_CND
		{
			get { return (cpcmac_audioTapUnmuteCondition_t) (Parent.DSDBM_PA_TAP_OUT_UNMUTE_CND.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_PA_TAP_OUT_UNMUTE_CND.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		/// <summary>
		/// Unlike DSDBM_PA_TAP_IN_UNMUTE_CND, this property returns the string column as stored,
		/// with no enum cast. A write here never touches the enum column, and a write there never
		/// touches this one.
		/// </summary>
		public string DSDBM_TAP_IN_UNMUTE_CONDITION
		{
			get { return Parent.DSDBM_TAP_IN_UNMUTE_CONDITION.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_TAP_IN_UNMUTE_CONDITION.set_ValueStringUnsafe(RecordNumber, value); }
		}
		public string DSDBM_TAP_OUT_UNMUTE_CONDITION
		{
			get { return Parent.DSDBM_TAP_OUT_UNMUTE_CONDITION.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_TAP_OUT_UNMUTE_CONDITION.set_ValueStringUnsafe(RecordNumber, value); }
		}
		public string DSDBM_AUDIO_IOMIC_LABELS
		{
			get { return Parent.DSDBM_AUDIO_IOMIC_LABELS.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_AUDIO_IOMIC_LABELS.set_ValueStringUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Follows the same split as the unmute conditions. DSDBM_TAP_IN_TYPE is a string column
		/// and DSDBM_PA_TAP_IN_TYPE holds the enum form, so code that needs both to agree must
		/// write both.
		/// </summary>
		public string DSDBM_TAP_IN_TYPE
		{
			get { return Parent.DSDBM_TAP_IN_TYPE.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_TAP_IN_TYPE.set_ValueStringUnsafe(RecordNumber, value); }
		}
		public string DSDBM_TAP_OUT_TYPE
		{
			get { return Parent.DSDBM_TAP_OUT_TYPE.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_TAP_OUT_TYPE.set_ValueStringUnsafe(RecordNumber, value); }
		}
	}
	/// <summary>
	/// Audible indicator table holding cadence, tone count, two frequencies, duration, tone set and
	/// option identity for each record.
	/// </summary>
	public class DSDBM_AUDIBLE_INDICATORS_PROG_DATA : DataSchemaItem<DSDBM_AUDIBLE_INDICATORS_PROG_DATARow>
	{
		public readonly Types.IDbField DSDBM_AUDIBLE_INDICATOR_CADENCE;
		public readonly Types.IDbField DSDBM_AUDIBLE_INDICATOR_NUM_TONES;
		public readonly Types.IDbField DSDBM_AUDIBLE_INDICATOR_FREQUENCY1;
		public readonly Types.IDbField DSDBM_AUDIBLE_INDICATOR_TONE_DURATION;
		public readonly Types.IDbField DSDBM_AUDIBLE_INDICATOR_FREQUENCY2;
		public readonly Types.IDbField DSDBM_AUDIBLE_INDICATOR_TONESET;
		public readonly Types.IDbField DSDBM_AUDIBLE_INDICATOR_ID;
		public readonly Types.IDbField DSDBM_AUDIBLE_INDICATOR_OPTION_ID;
		public readonly Types.IDbField DSDBM_AUDIBLE_INDICATOR_OPTION_NAME;
		/// <summary>
		/// Passes 60 and the partition to the base constructor before binding its nine handles.
		/// </summary>
		public DSDBM_AUDIBLE_INDICATORS_PROG_DATA(Types.IDbPartition partition)
			: base(60, partition)
		{
			DSDBM_AUDIBLE_INDICATOR_CADENCE = GetField("AudibleIndicatorCadence");
			DSDBM_AUDIBLE_INDICATOR_NUM_TONES = GetField("TonesPerIndicator");
			DSDBM_AUDIBLE_INDICATOR_FREQUENCY1 = GetField("AudibleIndicatorFrequency1");
			DSDBM_AUDIBLE_INDICATOR_TONE_DURATION = GetField("ToneDuration");
			DSDBM_AUDIBLE_INDICATOR_FREQUENCY2 = GetField("AudibleIndicatorFrequency2");
			// The last four lookups use the member names themselves as column names, while the
			// first five use descriptive names that differ from their members.
			DSDBM_AUDIBLE_INDICATOR_TONESET = GetField("DSDBM_AUDIBLE_INDICATOR_TONESET");
			DSDBM_AUDIBLE_INDICATOR_ID = GetField("DSDBM_AUDIBLE_INDICATOR_ID");
			DSDBM_AUDIBLE_INDICATOR_OPTION_ID = GetField("DSDBM_AUDIBLE_INDICATOR_OPTION_ID");
			DSDBM_AUDIBLE_INDICATOR_OPTION_NAME = GetField("DSDBM_AUDIBLE_INDICATOR_OPTION_NAME");
		}
	}
	/// <summary>
	/// Row view of one audible indicator record. Integer columns come back either as plain ints or
	/// cast to their enum types.
	/// </summary>
	public class DSDBM_AUDIBLE_INDICATORS_PROG_DATARow : Row<DSDBM_AUDIBLE_INDICATORS_PROG_DATA>
	{
		public int DSDBM_AUDIBLE_INDICATOR_CADENCE
		{
			get { return Parent.DSDBM_AUDIBLE_INDICATOR_CADENCE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_AUDIBLE_INDICATOR_CADENCE.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// The tone count is a plain int, and nothing here ties it to the frequency columns. A row
		/// exposes exactly two frequency properties whatever this value holds.
		/// </summary>
		public int DSDBM_AUDIBLE_INDICATOR_NUM_TONES
		{
			get { return Parent.DSDBM_AUDIBLE_INDICATOR_NUM_TONES.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_AUDIBLE_INDICATOR_NUM_TONES.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// The frequency is read as an integer and cast to rdclcm_frequency_t, unchecked;
		/// FREQUENCY2 below uses the same pattern on its own column.
		/// </summary>
		public rdclcm_frequency_t DSDBM_AUDIBLE_INDICATOR_FREQUENCY1
		{
			get { return (rdclcm_frequency_t) (Parent.DSDBM_AUDIBLE_INDICATOR_FREQUENCY1.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_AUDIBLE_INDICATOR_FREQUENCY1.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		public int DSDBM_AUDIBLE_INDICATOR_TONE_DURATION
		{
			get { return Parent.DSDBM_AUDIBLE_INDICATOR_TONE_DURATION.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_AUDIBLE_INDICATOR_TONE_DURATION.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public rdclcm_frequency_t DSDBM_AUDIBLE_INDICATOR_FREQUENCY2
		{
			get { return (rdclcm_frequency_t) (Parent.DSDBM_AUDIBLE_INDICATOR_FREQUENCY2.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_AUDIBLE_INDICATOR_FREQUENCY2.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		/// <summary>
		/// The tone set is cast to pcapps_mptToneSet_t, unchecked.
		/// </summary>
		public pcapps_mptToneSet_t DSDBM_AUDIBLE_INDICATOR_TONESET
		{
			get { return (pcapps_mptToneSet_t) (Parent.DSDBM_AUDIBLE_INDICATOR_TONESET.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_AUDIBLE_INDICATOR_TONESET.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		/// <summary>
		/// The indicator id is typed as an enum, while the option id below is a bare int and the
		/// option name a string column.
		/// </summary>
		public uicmau_audibleIndicatorIdList_t DSDBM_AUDIBLE_INDICATOR_ID
		{
			get { return (uicmau_audibleIndicatorIdList_t) (Parent.DSDBM_AUDIBLE_INDICATOR_ID.get_ValueLongUnsafe(RecordNumber) ); }
			set { Parent.DSDBM_AUDIBLE_INDICATOR_ID.set_ValueLongUnsafe(RecordNumber, (int) value) ; }
		}
		public int DSDBM_AUDIBLE_INDICATOR_OPTION_ID
		{
			get { return Parent.DSDBM_AUDIBLE_INDICATOR_OPTION_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_AUDIBLE_INDICATOR_OPTION_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public string DSDBM_AUDIBLE_INDICATOR_OPTION_NAME
		{
			get { return Parent.DSDBM_AUDIBLE_INDICATOR_OPTION_NAME.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_AUDIBLE_INDICATOR_OPTION_NAME.set_ValueStringUnsafe(RecordNumber, value); }
		}
	}
	/// <summary>
	/// Single-column table of DCS codewords, with one int per record.
	/// </summary>
	public class DSDBM_SUBAUD_DCS_TABLE : DataSchemaItem<DSDBM_SUBAUD_DCS_TABLERow>
	{
		public readonly Types.IDbField DSDBM_SUBAUD_DCS_CODEWORD_TABLE;
		public DSDBM_SUBAUD_DCS_TABLE(Types.IDbPartition partition)
			: base(61, partition)
		{
			DSDBM_SUBAUD_DCS_CODEWORD_TABLE = GetField("DCSCodeword");
		}
	}
	/// <summary>
	/// Each row exposes its one codeword as an int, read and written at its RecordNumber without
	/// conversion.
	/// </summary>
	public class DSDBM_SUBAUD_DCS_TABLERow : Row<DSDBM_SUBAUD_DCS_TABLE>
	{
		public int DSDBM_SUBAUD_DCS_CODEWORD_TABLE
		{
			get { return Parent.DSDBM_SUBAUD_DCS_CODEWORD_TABLE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_SUBAUD_DCS_CODEWORD_TABLE.set_ValueLongUnsafe(RecordNumber, value); }
		}
	}
	/// <summary>
	/// DTMF network timing table with eight int columns.
	/// </summary>
	public class DSDBM_DTMF_NETWORK_TONE_SETUP : DataSchemaItem<DSDBM_DTMF_NETWORK_TONE_SETUPRow>
	{
		public readonly Types.IDbField DSDBM_DTMF_NETWORK_STANDARD_TONE_PERIOD;
		public readonly Types.IDbField DSDBM_DTMF_NETWORK_SPECIAL_TONE_PERIOD;
		public readonly Types.IDbField DSDBM_DTMF_NETWORK_INTERTONE_GAP_PERIOD;
		public readonly Types.IDbField DSDBM_DTMF_NETWORK_LEAD_IN_DELAY;
		public readonly Types.IDbField DSDBM_DTMF_NETWORK_FIRST_TONE_PERIOD_MULTIPLIER;
		public readonly Types.IDbField DSDBM_DTMF_NETWORK_LEAD_OUT_DELAY;
		public readonly Types.IDbField DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME;
		public readonly Types.IDbField DSDBM_DTMF_TONE_NETWORK_ID;
		/// <summary>
		/// Passes 63 and the partition to the base constructor, then binds all eight handles in its
		/// body.
		/// </summary>
		public DSDBM_DTMF_NETWORK_TONE_SETUP(Types.IDbPartition partition)
			: base(63, partition)
		{
			DSDBM_DTMF_NETWORK_STANDARD_TONE_PERIOD = GetField("DTMFStandardTonePeriod");
			DSDBM_DTMF_NETWORK_SPECIAL_TONE_PERIOD = GetField("DTMFSpecialTonePeriod");
			DSDBM_DTMF_NETWORK_INTERTONE_GAP_PERIOD = GetField("DTMFIntertoneGap");
			DSDBM_DTMF_NETWORK_LEAD_IN_DELAY = GetField("DTMFLeadInDelay");
			DSDBM_DTMF_NETWORK_FIRST_TONE_PERIOD_MULTIPLIER = GetField("DTMFFirstTonePeriodMultiplier");
			DSDBM_DTMF_NETWORK_LEAD_OUT_DELAY = GetField("DTMFLeadOutDelay");
			// These last two lookups use the member names as column names, unlike the six
			// descriptive names above.
			DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME = GetField("DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME");
			DSDBM_DTMF_TONE_NETWORK_ID = GetField("DSDBM_DTMF_TONE_NETWORK_ID");
		}
	}
	/// <summary>
	/// Row view of one DTMF timing record. Every property is a plain int passed through unchanged,
	/// with no unit conversion or bounds.
	/// </summary>
	public class DSDBM_DTMF_NETWORK_TONE_SETUPRow : Row<DSDBM_DTMF_NETWORK_TONE_SETUP>
	{
		public int DSDBM_DTMF_NETWORK_STANDARD_TONE_PERIOD
		{
			get { return Parent.DSDBM_DTMF_NETWORK_STANDARD_TONE_PERIOD.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DTMF_NETWORK_STANDARD_TONE_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public int DSDBM_DTMF_NETWORK_SPECIAL_TONE_PERIOD
		{
			get { return Parent.DSDBM_DTMF_NETWORK_SPECIAL_TONE_PERIOD.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DTMF_NETWORK_SPECIAL_TONE_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public int DSDBM_DTMF_NETWORK_INTERTONE_GAP_PERIOD
		{
			get { return Parent.DSDBM_DTMF_NETWORK_INTERTONE_GAP_PERIOD.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DTMF_NETWORK_INTERTONE_GAP_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public int DSDBM_DTMF_NETWORK_LEAD_IN_DELAY
		{
			get { return Parent.DSDBM_DTMF_NETWORK_LEAD_IN_DELAY.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DTMF_NETWORK_LEAD_IN_DELAY.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// The multiplier is stored and returned as a plain int. No product with the standard or
		/// special tone period is computed here, so any scaled duration is left to the caller.
		/// </summary>
		public int DSDBM_DTMF_NETWORK_FIRST_TONE_PERIOD_MULTIPLIER
		{
			get { return Parent.DSDBM_DTMF_NETWORK_FIRST_TONE_PERIOD_MULTIPLIER.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DTMF_NETWORK_FIRST_TONE_PERIOD_MULTIPLIER.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public int DSDBM_DTMF_NETWORK_LEAD_OUT_DELAY
		{
			get { return Parent.DSDBM_DTMF_NETWORK_LEAD_OUT_DELAY.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DTMF_NETWORK_LEAD_OUT_DELAY.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public int DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME
		{
			get { return Parent.DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// The network id is a bare int, so nothing here checks it against any other table.
		/// </summary>
		public int DSDBM_DTMF_TONE_NETWORK_ID
		{
			get { return Parent.DSDBM_DTMF_TONE_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DTMF_TONE_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
	}
}
