/*
 * Binds the Head voice annunciation table, numbered 248, to its partition. It resolves the
 * function id and the startup flag columns by name for its row class.
 */
using Types;

namespace Garteno.DataSchema.Head
{
	public class DSDBM_VOICE_ANNUNCIATION_FUNCTIONS : DataSchemaItem<DSDBM_VOICE_ANNUNCIATION_FUNCTIONSRow>
	{
		public readonly IDbField DSDBM_FUNCTION_ID;
		public readonly IDbField DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP;
		/// <summary>
		/// The Torso namespace uses the same class name and the same table number, but a different
		/// set of columns.
		/// </summary>
		public DSDBM_VOICE_ANNUNCIATION_FUNCTIONS(IDbPartition partition) : base(248, partition)
		{
			this.DSDBM_FUNCTION_ID = base.GetField("DSDBM_FUNCTION_ID");
			this.DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP = base.GetField("DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP");
		}
	}
}
