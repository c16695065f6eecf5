/*
 * Declares the table class for a voice-annunciation schema item. The constructor hands 244 and the
 * partition to DataSchemaItem, then resolves six columns by name into readonly IDbField handles.
 * DSDBM_VOICE_ANNUNCIATION_INDICATORSRow is the row type bound to this table.
 */
using Types;
// ReSharper disable InconsistentNaming

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_VOICE_ANNUNCIATION_INDICATORS
        : DataSchemaItem<DSDBM_VOICE_ANNUNCIATION_INDICATORSRow>
    {

        public readonly IDbField DSDBM_VOICE_ANNUNCIATION_INDICATORS_REPEAT_FLAG;
        public readonly IDbField DSDBM_VOICE_ANNUNCIATION_INDICATORS_ID;
        public readonly IDbField DSDBM_VOICE_ANNUNCIATION_INDICATOR_ENABLED_IN_QUIET_MODE;
        public readonly IDbField DSDBM_VOICE_ANNUNCIATION_INDICATOR_ENABLED_IN_SILENT_MODE;
        public readonly IDbField DSDBM_VOICE_ANNUNCIATION_INDICATOR_TYPE;
        public readonly IDbField DSDBM_VOICE_ANNUNCIATION_INDICATOR_PRIORITY;

		/// <summary>
		/// Base construction runs before the GetField calls. Each string must match its column name
		/// exactly, because the name is the only link between a handle and its column.
		/// </summary>
		public DSDBM_VOICE_ANNUNCIATION_INDICATORS(IDbPartition partition) : base(244, partition)
        {
            DSDBM_VOICE_ANNUNCIATION_INDICATORS_REPEAT_FLAG = GetField("DSDBM_VOICE_ANNUNCIATION_INDICATORS_REPEAT_FLAG");
            DSDBM_VOICE_ANNUNCIATION_INDICATORS_ID = GetField("DSDBM_VOICE_ANNUNCIATION_INDICATORS_ID");
            DSDBM_VOICE_ANNUNCIATION_INDICATOR_ENABLED_IN_QUIET_MODE = GetField("DSDBM_VOICE_ANNUNCIATION_INDICATOR_ENABLED_IN_QUIET_MODE");
            DSDBM_VOICE_ANNUNCIATION_INDICATOR_ENABLED_IN_SILENT_MODE = GetField("DSDBM_VOICE_ANNUNCIATION_INDICATOR_ENABLED_IN_SILENT_MODE");
            DSDBM_VOICE_ANNUNCIATION_INDICATOR_TYPE = GetField("DSDBM_VOICE_ANNUNCIATION_INDICATOR_TYPE");
            DSDBM_VOICE_ANNUNCIATION_INDICATOR_PRIORITY = GetField("DSDBM_VOICE_ANNUNCIATION_INDICATOR_PRIORITY");
        }
    }
}
