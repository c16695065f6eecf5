/*
 * Describes the group-globals table for the schema layer. The constructor passes the number 17 and
 * the partition to the DataSchemaItem base, then looks up eleven column handles by name with
 * GetField and keeps each in a readonly field.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_GROUP_GLOBALS : DataSchemaItem<DSDBM_GROUP_GLOBALSRow>
	{
		public readonly IDbField DSDBM_GROUP_MAX_MEMBERS_PER_GROUP;
		public readonly IDbField DSDBM_GLOBAL_SCANNING_THRESHOLD;
		public readonly IDbField DSDBM_TALKGROUP_SCAN_MAX_CONV_MEMBERS;
		public readonly IDbField DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN;
		public readonly IDbField DSDBM_DYNAMIC_MIXED_MODE_SCAN;
		public readonly IDbField DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD;
		public readonly IDbField DSDBM_SCAN_THRESHOLD_HARD;
		public readonly IDbField DSDBM_SCAN_THRESHOLD_CITY;
		public readonly IDbField DSDBM_SCAN_THRESHOLD_COUNTRY;
		public readonly IDbField DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS;
		public readonly IDbField DSDBM_ALLOW_SCANNING_ACTIVATION_ON_VOTING_CHANNEL;
		/// <summary>
		/// The base constructor receives 17 and the partition before any GetField call runs, and
		/// the readonly fields can be assigned only in this constructor.
		/// </summary>
		public DSDBM_GROUP_GLOBALS(IDbPartition partition) : base(17, partition)
		{
			// Each string matches its field name. Renaming a field without changing its string
			// leaves the lookup unchanged, while changing the string alone points the field at
			// another column.
			DSDBM_GROUP_MAX_MEMBERS_PER_GROUP = GetField("DSDBM_GROUP_MAX_MEMBERS_PER_GROUP");
			DSDBM_GLOBAL_SCANNING_THRESHOLD = GetField("DSDBM_GLOBAL_SCANNING_THRESHOLD");
			DSDBM_TALKGROUP_SCAN_MAX_CONV_MEMBERS = GetField("DSDBM_TALKGROUP_SCAN_MAX_CONV_MEMBERS");
			DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN = GetField("DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN");
			DSDBM_DYNAMIC_MIXED_MODE_SCAN = GetField("DSDBM_DYNAMIC_MIXED_MODE_SCAN");
			DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD = GetField("DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD");
			DSDBM_SCAN_THRESHOLD_HARD = GetField("DSDBM_SCAN_THRESHOLD_HARD");
			DSDBM_SCAN_THRESHOLD_CITY = GetField("DSDBM_SCAN_THRESHOLD_CITY");
			DSDBM_SCAN_THRESHOLD_COUNTRY = GetField("DSDBM_SCAN_THRESHOLD_COUNTRY");
			DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS = GetField("DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS");
			DSDBM_ALLOW_SCANNING_ACTIVATION_ON_VOTING_CHANNEL = GetField("DSDBM_ALLOW_SCANNING_ACTIVATION_ON_VOTING_CHANNEL");

		}
	}
}
