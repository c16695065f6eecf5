/*
 * Resolves eight readonly field handles from a partition record, passing 82 to the base
 * constructor first. Because the handles are readonly, the constructor is the only place they are
 * set.
 */
using Types;

namespace Garteno.DataSchema.Calibration
{
public class DSDBM_CAL_DIGITAL_BAND_INFO: DataSchemaItem<DSDBM_CAL_DIGITAL_BAND_INFORow>
{
	public readonly IDbField DSDBM_FCL_FREQ;
	public readonly IDbField DSDBM_REFERENCE_DIVIDER;
	public readonly IDbField DSDBM_FRAC_DENOM;
	public readonly IDbField DSDBM_PLL_FAST_TIMER_TX;
	public readonly IDbField DSDBM_PLL_FAST_TIMER_RX;
	public readonly IDbField DSDBM_TX_CHARGE_PUMP;
	public readonly IDbField DSDBM_RX_CHARGE_PUMP;
	public readonly IDbField DSDBM_DDS_OFFSET;
	
	/// <summary>
	/// Here each stored name equals its member name, but only the GetField string binds the handle,
	/// so editing a string changes the lookup while renaming a member does not.
	/// </summary>
	public DSDBM_CAL_DIGITAL_BAND_INFO (IDbPartition partition): base(82, partition)
	{
		DSDBM_FCL_FREQ = GetField("DSDBM_FCL_FREQ");
		DSDBM_REFERENCE_DIVIDER = GetField("DSDBM_REFERENCE_DIVIDER");
		DSDBM_FRAC_DENOM = GetField("DSDBM_FRAC_DENOM");
		DSDBM_PLL_FAST_TIMER_TX = GetField("DSDBM_PLL_FAST_TIMER_TX");
		DSDBM_PLL_FAST_TIMER_RX = GetField("DSDBM_PLL_FAST_TIMER_RX");
		DSDBM_TX_CHARGE_PUMP = GetField("DSDBM_TX_CHARGE_PUMP");
		DSDBM_RX_CHARGE_PUMP = GetField("DSDBM_RX_CHARGE_PUMP");
		DSDBM_DDS_OFFSET = GetField("DSDBM_DDS_OFFSET");
	}
}
}// Garteno.DataSchema.Calibration
