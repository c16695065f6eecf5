/*
 * Resolves the column handles of a network parameters table. Constructing the schema item for a
 * partition passes 105 and the partition to the DataSchemaItem base, then looks up 43 columns by
 * their string names. Each handle is stored in a readonly IDbField field.
 * DSDBM_MPT_NETWORK_PARAMSRow is the row type given to the base. Because the handles are readonly,
 * they are set once per instance and cannot be reassigned afterwards. A new handle declared the
 * same way must be assigned in the constructor or in an initializer.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
  //-----------------------------------//
  // Schema Item
  //-----------------------------------//
  public class DSDBM_MPT_NETWORK_PARAMS : DataSchemaItem<DSDBM_MPT_NETWORK_PARAMSRow>
  {
    public readonly IDbField DSDBM_MPT_NZ1;
    public readonly IDbField DSDBM_MPT_NZ2;
    public readonly IDbField DSDBM_MPT_TS;
    /// <summary>
    /// Five settings come as _CONTINUOUS and _TIMESHARED pairs: NC1, NC2, NV, NX1 and NX2. Each
    /// half of a pair is its own column with its own GetField lookup, and this class does not tie
    /// the two halves together.
    /// </summary>
    public readonly IDbField DSDBM_MPT_NC1_CONTINUOUS;
    public readonly IDbField DSDBM_MPT_NC1_TIMESHARED;
    public readonly IDbField DSDBM_MPT_NC2_CONTINUOUS;
    public readonly IDbField DSDBM_MPT_NC2_TIMESHARED;
    public readonly IDbField DSDBM_MPT_NV_CONTINUOUS;
    public readonly IDbField DSDBM_MPT_NV_TIMESHARED;
    public readonly IDbField DSDBM_MPT_NX1_CONTINUOUS;
    public readonly IDbField DSDBM_MPT_NX1_TIMESHARED;
    public readonly IDbField DSDBM_MPT_NX2_CONTINUOUS;
    public readonly IDbField DSDBM_MPT_NX2_TIMESHARED;
    public readonly IDbField DSDBM_MPT_NW;
    public readonly IDbField DSDBM_MPT_ND1;
    public readonly IDbField DSDBM_MPT_ND2;
    public readonly IDbField DSDBM_MPT_NE;
    public readonly IDbField DSDBM_MPT_NR;
    public readonly IDbField DSDBM_MPT_TC;
    public readonly IDbField DSDBM_MPT_TD;
    public readonly IDbField DSDBM_MPT_TJ;
    public readonly IDbField DSDBM_MPT_TN;
    public readonly IDbField DSDBM_MPT_TT;
    public readonly IDbField DSDBM_MPT_TA;
    public readonly IDbField DSDBM_MPT_TB;
    public readonly IDbField DSDBM_MPT_TP;
    public readonly IDbField DSDBM_MPT_TW;
    public readonly IDbField DSDBM_MPT_TL;
    public readonly IDbField DSDBM_MPT_TH;
    public readonly IDbField DSDBM_MPT_NS;
    public readonly IDbField DSDBM_MPT_LM1;
    public readonly IDbField DSDBM_MPT_LM2;
    public readonly IDbField DSDBM_MPT_LM3;
    public readonly IDbField DSDBM_MPT_LM4;
    /// <summary>
    /// This table's own network id column. It sits among the parameter columns, and nothing in this
    /// class links it to the differently named network id columns of the other tables in this
    /// document.
    /// </summary>
    public readonly IDbField DSDBM_MPT_NETWORK_PARAMS_NETWORK_ID;
    public readonly IDbField DSDBM_MPT_L0_THRESHOLD;
    public readonly IDbField DSDBM_MPT_L2_THRESHOLD;
    public readonly IDbField DSDBM_MPT_DMR_TF;
    public readonly IDbField DSDBM_MPT_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL;
    public readonly IDbField DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD;
    /// <summary>
    /// The only handle here with a DSDBM_DMR prefix instead of DSDBM_MPT. Its lookup string carries
    /// the same prefix, so a search for MPT-prefixed names will not find it.
    /// </summary>
    public readonly IDbField DSDBM_DMR_MAX_HIBERNATION_PERIOD;
    /// <summary>
    /// DSDBM_MPT_TL_MINS and DSDBM_MPT_TL_SECS are columns of their own, next to DSDBM_MPT_TL. This
    /// class looks each one up separately and does no arithmetic between them.
    /// </summary>
    public readonly IDbField DSDBM_MPT_TL_MINS;
    public readonly IDbField DSDBM_MPT_TL_SECS;

    /// <summary>
    /// Passes 105 with the partition to the base constructor, which C# runs before any of the
    /// lookups below.
    /// </summary>
    public DSDBM_MPT_NETWORK_PARAMS(IDbPartition partition) : base(105, partition)
    {
      // There is one GetField call for each declared handle, 43 in all, and each is keyed by the
      // same text as its member name. A readonly field declared above but missing from this list
      // would stay null, because reference fields default to null until assigned.
      DSDBM_MPT_NZ1                                          = GetField("DSDBM_MPT_NZ1");
      DSDBM_MPT_NZ2                                          = GetField("DSDBM_MPT_NZ2");
      DSDBM_MPT_TS                                           = GetField("DSDBM_MPT_TS");
      DSDBM_MPT_NC1_CONTINUOUS                               = GetField("DSDBM_MPT_NC1_CONTINUOUS");
      DSDBM_MPT_NC1_TIMESHARED                               = GetField("DSDBM_MPT_NC1_TIMESHARED");
      DSDBM_MPT_NC2_CONTINUOUS                               = GetField("DSDBM_MPT_NC2_CONTINUOUS");
      DSDBM_MPT_NC2_TIMESHARED                               = GetField("DSDBM_MPT_NC2_TIMESHARED");
      DSDBM_MPT_NV_CONTINUOUS                                = GetField("DSDBM_MPT_NV_CONTINUOUS");
      DSDBM_MPT_NV_TIMESHARED                                = GetField("DSDBM_MPT_NV_TIMESHARED");
      DSDBM_MPT_NX1_CONTINUOUS                               = GetField("DSDBM_MPT_NX1_CONTINUOUS");
      DSDBM_MPT_NX1_TIMESHARED                               = GetField("DSDBM_MPT_NX1_TIMESHARED");
      DSDBM_MPT_NX2_CONTINUOUS                               = GetField("DSDBM_MPT_NX2_CONTINUOUS");
      DSDBM_MPT_NX2_TIMESHARED                               = GetField("DSDBM_MPT_NX2_TIMESHARED");
      DSDBM_MPT_NW                                           = GetField("DSDBM_MPT_NW");
      DSDBM_MPT_ND1                                          = GetField("DSDBM_MPT_ND1");
      DSDBM_MPT_ND2                                          = GetField("DSDBM_MPT_ND2");
      DSDBM_MPT_NE                                           = GetField("DSDBM_MPT_NE");
      DSDBM_MPT_NR                                           = GetField("DSDBM_MPT_NR");
      DSDBM_MPT_TC                                           = GetField("DSDBM_MPT_TC");
      DSDBM_MPT_TD                                           = GetField("DSDBM_MPT_TD");
      DSDBM_MPT_TJ                                           = GetField("DSDBM_MPT_TJ");
      DSDBM_MPT_TN                                           = GetField("DSDBM_MPT_TN");
      DSDBM_MPT_TT                                           = GetField("DSDBM_MPT_TT");
      DSDBM_MPT_TA                                           = GetField("DSDBM_MPT_TA");
      DSDBM_MPT_TB                                           = GetField("DSDBM_MPT_TB");
      DSDBM_MPT_TP                                           = GetField("DSDBM_MPT_TP");
      DSDBM_MPT_TW                                           = GetField("DSDBM_MPT_TW");
      // DSDBM_MPT_TL is looked up here, in its declared position, while its MINS and SECS
      // companions are looked up last.
      DSDBM_MPT_TL                                           = GetField("DSDBM_MPT_TL");
      DSDBM_MPT_TH                                           = GetField("DSDBM_MPT_TH");
      DSDBM_MPT_NS                                           = GetField("DSDBM_MPT_NS");
      DSDBM_MPT_LM1                                          = GetField("DSDBM_MPT_LM1");
      DSDBM_MPT_LM2                                          = GetField("DSDBM_MPT_LM2");
      DSDBM_MPT_LM3                                          = GetField("DSDBM_MPT_LM3");
      DSDBM_MPT_LM4                                          = GetField("DSDBM_MPT_LM4");
      DSDBM_MPT_NETWORK_PARAMS_NETWORK_ID                    = GetField("DSDBM_MPT_NETWORK_PARAMS_NETWORK_ID");
      DSDBM_MPT_L0_THRESHOLD                                 = GetField("DSDBM_MPT_L0_THRESHOLD");
      DSDBM_MPT_L2_THRESHOLD                                 = GetField("DSDBM_MPT_L2_THRESHOLD");
      DSDBM_MPT_DMR_TF                                       = GetField("DSDBM_MPT_DMR_TF");
      DSDBM_MPT_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL       = GetField("DSDBM_MPT_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL");
      DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD                     = GetField("DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD");
      DSDBM_DMR_MAX_HIBERNATION_PERIOD                       = GetField("DSDBM_DMR_MAX_HIBERNATION_PERIOD");
      DSDBM_MPT_TL_MINS                                      = GetField("DSDBM_MPT_TL_MINS");
      DSDBM_MPT_TL_SECS                                      = GetField("DSDBM_MPT_TL_SECS");
    }
  }
}
