/*
 * Function ids for the voice annunciation rows in both Head and Torso.
 */
namespace Garteno.DataSchema
{
	public enum dsdbm_voiceAnnunciationFunction_t
	{
		/// <summary>
		/// This is the only member and has value 0.
		/// </summary>
		DSDBM_LONE_WORKER
	}
}
