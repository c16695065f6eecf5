/*
 * Binds the eleven columns of the head specification table by name from the partition. The handles
 * are readonly and are set once, in the constructor, in the order they are declared.
 */
using Types;

namespace Garteno.DataSchema.Head
{
	#region DSDBM_SPECS
	public class DSDBM_SPECS : DataSchemaItem<DSDBM_SPECSRow> 
	{
		#region Fields
		public readonly IDbField DSDBM_SPECS_CONTROL_HEAD_SERIAL_NUMBER;
		public readonly IDbField DSDBM_SPECS_RESET_ON_ERROR;
		public readonly IDbField DSDBM_SPECS_MINIMUM_VOLUME_LEVEL;
		public readonly IDbField DSDBM_SPECS_POWER_ON_MODE;
		public readonly IDbField DSDBM_SPECS_T2000_MIC;
		public readonly IDbField DSDBM_SPECS_EMERGENCY_MIC;
		public readonly IDbField DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL;
		public readonly IDbField DSDBM_LISTEN_IN_ENABLED;
		public readonly IDbField DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED;
		public readonly IDbField DSDBM_DISABLE_ON_OFF_BUTTON;
		public readonly IDbField DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL;
		#endregion Fields

		/// <summary>
		/// 34 goes to the base. Five columns are looked up under their own member names and the
		/// other six under different names; for example, the emergency mic handle binds
		/// CovertMicFitted.
		/// </summary>
		public DSDBM_SPECS(IDbPartition partition) : base(34, partition) 
		{
			this.DSDBM_SPECS_CONTROL_HEAD_SERIAL_NUMBER = GetField("DSDBM_SPECS_CONTROL_HEAD_SERIAL_NUMBER");
			this.DSDBM_SPECS_RESET_ON_ERROR = GetField("ResetOnError");
			// The minimum and maximum volume levels are separate columns bound independently, and
			// nothing here checks one against the other.
			this.DSDBM_SPECS_MINIMUM_VOLUME_LEVEL = GetField("MinimumVolumeLevel");
			this.DSDBM_SPECS_POWER_ON_MODE = GetField("PowerOnMode");
			this.DSDBM_SPECS_T2000_MIC = GetField("T2000MicAttached");
			this.DSDBM_SPECS_EMERGENCY_MIC = GetField("CovertMicFitted");
			this.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL = GetField("MinimumTone");
			this.DSDBM_LISTEN_IN_ENABLED = GetField("DSDBM_LISTEN_IN_ENABLED");
			this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED = GetField("DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED");
			this.DSDBM_DISABLE_ON_OFF_BUTTON = GetField("DSDBM_DISABLE_ON_OFF_BUTTON");
			this.DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL = GetField("DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL");
		}
	}
	#endregion DSDBM_SPECS
}
