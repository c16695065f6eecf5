/*
 * Maps schema table 1117 to a typed table object and a row view. The table constructor looks up
 * each column handle once, by its stored column name. Each row property then reads or writes its
 * column at the row's RecordNumber through the parent's handle. Properties keep no copies, so
 * every get and set goes through the parent's field.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_AUDIBLE_INDICATORS_ON_UI : DataSchemaItem<DSDBM_AUDIBLE_INDICATORS_ON_UIRow>
	{
		public readonly IDbField DSDBM_AUDIBLE_INDICATORS_ID;
		public readonly IDbField DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID;
		public readonly IDbField DSDBM_AUDIBLE_INDICATORS_T_9K;
		public readonly IDbField DSDBM_ENABLED_FLAG;
		public readonly IDbField DSDBM_AUDIBLE_INDICATORS_OPTION;
		public readonly IDbField DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_LOW;
		public readonly IDbField DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_HIGH;
		public readonly IDbField DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_MINIMUM;
		/// <summary>
		/// Passes table number 1117 and the partition to the base, then resolves each handle by
		/// column name. Member names and column names need not match: DSDBM_ENABLED_FLAG binds to
		/// the column "EnabledFlag". Renaming a member therefore leaves the lookup unchanged, while
		/// editing a string changes which column is bound.
		/// </summary>
		public DSDBM_AUDIBLE_INDICATORS_ON_UI(IDbPartition partition) : base(1117, partition)
		{
			DSDBM_AUDIBLE_INDICATORS_ID = GetField("DSDBM_AUDIBLE_INDICATORS_ID");
			DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID = GetField("DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID");
			// The column name here differs in form from the member name, so when tracing this
			// value search for the string "AudibleIndicators_t9k" rather than the member.
			DSDBM_AUDIBLE_INDICATORS_T_9K = GetField("AudibleIndicators_t9k");
			DSDBM_ENABLED_FLAG = GetField("EnabledFlag");
			DSDBM_AUDIBLE_INDICATORS_OPTION = GetField("DSDBM_AUDIBLE_INDICATORS_OPTION");
			DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_LOW = GetField("DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_LOW");
			DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_HIGH = GetField("DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_HIGH");
			DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_MINIMUM = GetField("DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_MINIMUM");
		}
	}
	
	/// <summary>
	/// Each enum-typed property casts the stored integer to its enum on read and back to int on
	/// write. A C# enum cast does not check the value, so an integer outside the enum's named
	/// members comes back as an unnamed enum value rather than raising an error.
	/// </summary>
	public class DSDBM_AUDIBLE_INDICATORS_ON_UIRow : Row<DSDBM_AUDIBLE_INDICATORS_ON_UI>
	{
		public uicmau_audibleIndicatorIdList_t DSDBM_AUDIBLE_INDICATORS_ID { get => (uicmau_audibleIndicatorIdList_t)Parent.DSDBM_AUDIBLE_INDICATORS_ID.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_AUDIBLE_INDICATORS_ID.set_ValueLongUnsafe(RecordNumber, (int)value); }
		public uicmau_audibleIndicatorIdList_t DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID { get => (uicmau_audibleIndicatorIdList_t)Parent.DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID.set_ValueLongUnsafe(RecordNumber, (int)value); }
		public string DSDBM_AUDIBLE_INDICATORS_T_9K { get => Parent.DSDBM_AUDIBLE_INDICATORS_T_9K.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_AUDIBLE_INDICATORS_T_9K.set_ValueStringUnsafe(RecordNumber, value); }
		public dsdbm_enable_t DSDBM_ENABLED_FLAG { get => (dsdbm_enable_t)Parent.DSDBM_ENABLED_FLAG.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_ENABLED_FLAG.set_ValueLongUnsafe(RecordNumber, (int)value); }
		/// <summary>
		/// Unlike the properties around it, this option is a plain int, passed straight to the
		/// setter with no cast or range check.
		/// </summary>
		public int DSDBM_AUDIBLE_INDICATORS_OPTION { get => Parent.DSDBM_AUDIBLE_INDICATORS_OPTION.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_AUDIBLE_INDICATORS_OPTION.set_ValueLongUnsafe(RecordNumber, value); }
		public uicmau_level_t DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_LOW { get => (uicmau_level_t)Parent.DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_LOW.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_LOW.set_ValueLongUnsafe(RecordNumber, (int)value); }
		public uicmau_level_t DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_HIGH { get => (uicmau_level_t)Parent.DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_HIGH.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_HIGH.set_ValueLongUnsafe(RecordNumber, (int)value); }
		public uicmau_levelPercent_t DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_MINIMUM { get => (uicmau_levelPercent_t)Parent.DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_MINIMUM.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_MINIMUM.set_ValueLongUnsafe(RecordNumber, (int)value); }
	}
}
