/*
 * Binds the lone worker and man-down settings table to its storage. The constructor passes a
 * numeric table id and the partition to the DataSchemaItem base. It then resolves each column once
 * by its exact name string and keeps the resulting IDbField handles in readonly fields.
 * DSDBM_LONEWORKER_CONFIGURATIONRow reaches these handles through its Parent and indexes them by
 * record number for every read and write, so each row property depends on the matching field here
 * being set. Adding a column means adding a field, a GetField call with the schema's exact name,
 * and a row property.
 */
using Types;

namespace Garteno.DataSchema.Head
{
	public class DSDBM_LONEWORKER_CONFIGURATION : DataSchemaItem<DSDBM_LONEWORKER_CONFIGURATIONRow>
	{
		public readonly IDbField DSDBM_LONEWORKER_STARTUP;
		public readonly IDbField DSDBM_LONEWORKER_EMERGENCY_TYPE;
		public readonly IDbField DSDBM_LONEWORKER_MONITOR_TYPE;
		public readonly IDbField DSDBM_LONEWORKER_ENABLE_DISPLAY;
		public readonly IDbField DSDBM_LONEWORKER_CHECKING_TIME;
		public readonly IDbField DSDBM_LONEWORKER_RESET_TIME;
		public readonly IDbField DSDBM_LONEWORKER_DELAY_TIME;
		public readonly IDbField DSDBM_MANDOWN_CHECKING_TIME;
		public readonly IDbField DSDBM_MANDOWN_RESET_TIME;
		public readonly IDbField DSDBM_MANDOWN_DELAY_TIME;
		public readonly IDbField DSDBM_MANDOWN_CONVENTIONAL_OR_TRUNKED;
		public readonly IDbField DSDBM_MANDOWN_ERROR_RETRY_PERIOD;
		public readonly IDbField DSDBM_MANDOWN_RETRY_ATTEMPTS;
		public readonly IDbField DSDBM_MANDOWN_TILT_ANGLE;
		public readonly IDbField DSDBM_LONEWORKER_STARTUP_MODE;
		/// <summary>
		/// The number 223 goes to the base unchanged; it is not explained here. Each GetField call
		/// runs after the base constructor, so the base must already know the partition when the
		/// names are looked up.
		/// </summary>
		public DSDBM_LONEWORKER_CONFIGURATION(IDbPartition partition) : base(223, partition)
		{
			this.DSDBM_LONEWORKER_STARTUP = base.GetField("DSDBM_LONEWORKER_STARTUP");
			this.DSDBM_LONEWORKER_EMERGENCY_TYPE = base.GetField("DSDBM_LONEWORKER_EMERGENCY_TYPE");
			this.DSDBM_LONEWORKER_MONITOR_TYPE = base.GetField("DSDBM_LONEWORKER_MONITOR_TYPE");
			this.DSDBM_LONEWORKER_ENABLE_DISPLAY = base.GetField("DSDBM_LONEWORKER_ENABLE_DISPLAY");
			this.DSDBM_LONEWORKER_CHECKING_TIME = base.GetField("DSDBM_LONEWORKER_CHECKING_TIME");
			this.DSDBM_LONEWORKER_RESET_TIME = base.GetField("DSDBM_LONEWORKER_RESET_TIME");
			this.DSDBM_LONEWORKER_DELAY_TIME = base.GetField("DSDBM_LONEWORKER_DELAY_TIME");
			this.DSDBM_MANDOWN_CHECKING_TIME = base.GetField("DSDBM_MANDOWN_CHECKING_TIME");
			this.DSDBM_MANDOWN_RESET_TIME = base.GetField("DSDBM_MANDOWN_RESET_TIME");
			this.DSDBM_MANDOWN_DELAY_TIME = base.GetField("DSDBM_MANDOWN_DELAY_TIME");
			this.DSDBM_MANDOWN_CONVENTIONAL_OR_TRUNKED = base.GetField("DSDBM_MANDOWN_CONVENTIONAL_OR_TRUNKED");
			this.DSDBM_MANDOWN_ERROR_RETRY_PERIOD = base.GetField("DSDBM_MANDOWN_ERROR_RETRY_PERIOD");
			this.DSDBM_MANDOWN_RETRY_ATTEMPTS = base.GetField("DSDBM_MANDOWN_RETRY_ATTEMPTS");
			this.DSDBM_MANDOWN_TILT_ANGLE = base.GetField("DSDBM_MANDOWN_TILT_ANGLE");
			// The startup mode column is resolved separately from the startup column above. The
			// row exposes it as uichlw_loneworkerStartupMode_t rather than the startup type.
			this.DSDBM_LONEWORKER_STARTUP_MODE = base.GetField("DSDBM_LONEWORKER_STARTUP_MODE");
		}
	}
}
