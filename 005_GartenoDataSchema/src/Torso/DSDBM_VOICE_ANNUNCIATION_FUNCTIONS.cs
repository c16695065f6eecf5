/*
 * Binds the Torso voice annunciation table to its partition. It passes table number 248, the same
 * number the Head class uses, and resolves five columns by name: the function id, activation and
 * deactivation slot numbers, and two voice annunciation file names. The Torso row class reads
 * these handles by record number.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_VOICE_ANNUNCIATION_FUNCTIONS : DataSchemaItem<DSDBM_VOICE_ANNUNCIATION_FUNCTIONSRow>
	{
		public readonly IDbField DSDBM_FUNCTION_ID;
		public readonly IDbField DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER;
		public readonly IDbField DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER;
		public readonly IDbField DSDBM_FEATURE_ACTIVATION_VA_FILENAME;
		public readonly IDbField DSDBM_FEATURE_DEACTIVATION_VA_FILENAME;
		/// <summary>
		/// Unlike the Head table, there is no startup flag column here. The slot and filename
		/// columns are resolved instead.
		/// </summary>
		public DSDBM_VOICE_ANNUNCIATION_FUNCTIONS(IDbPartition partition) : base(248, partition)
		{
			this.DSDBM_FUNCTION_ID = base.GetField("DSDBM_FUNCTION_ID");
			this.DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER = base.GetField("DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER");
			this.DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER = base.GetField("DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER");
			this.DSDBM_FEATURE_ACTIVATION_VA_FILENAME = base.GetField("DSDBM_FEATURE_ACTIVATION_VA_FILENAME");
			this.DSDBM_FEATURE_DEACTIVATION_VA_FILENAME = base.GetField("DSDBM_FEATURE_DEACTIVATION_VA_FILENAME");
		}
	}
}
