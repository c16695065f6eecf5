/*
 * Gives typed access to one record of a DSDBM_MPT_NETWORK_PARAMS item through 43 int properties,
 * each bound to the IDbField handle of the same name on Parent. Every getter calls
 * get_ValueLongUnsafe and every setter calls set_ValueLongUnsafe, both with the row's
 * RecordNumber. The row object stores no values itself, so every access reaches the field. No
 * property casts, scales, validates or combines values, and related fields are read and written
 * independently.
 */
namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Parent and RecordNumber come from Row&lt;DSDBM_MPT_NETWORK_PARAMS&gt;. That generic argument
    /// lets each property name a field handle directly on Parent, so a handle renamed there must
    /// also be renamed here.
    /// </summary>
    public class DSDBM_MPT_NETWORK_PARAMSRow : Garteno.DataSchema.Row<DSDBM_MPT_NETWORK_PARAMS>
    {
        /// <summary>
        /// NZ1 and NZ2 are two independent fields, so writing one leaves the other as it was.
        /// </summary>
        public int DSDBM_MPT_NZ1
        {
            get { return Parent.DSDBM_MPT_NZ1.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NZ1.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_NZ2
        {
            get { return Parent.DSDBM_MPT_NZ2.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NZ2.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The value comes back exactly as the field gives it, with no unit conversion here, so
        /// callers get the raw stored number.
        /// </summary>
        public int DSDBM_MPT_TS
        {
            get { return Parent.DSDBM_MPT_TS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TS.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Each _CONTINUOUS property has a _TIMESHARED partner stored in its own field. Nothing in
        /// this class chooses between the two, so the caller must read the one that applies.
        /// </summary>
        public int DSDBM_MPT_NC1_CONTINUOUS
        {
            get { return Parent.DSDBM_MPT_NC1_CONTINUOUS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NC1_CONTINUOUS.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_NC1_TIMESHARED
        {
            get { return Parent.DSDBM_MPT_NC1_TIMESHARED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NC1_TIMESHARED.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_NC2_CONTINUOUS
        {
            get { return Parent.DSDBM_MPT_NC2_CONTINUOUS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NC2_CONTINUOUS.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_NC2_TIMESHARED
        {
            get { return Parent.DSDBM_MPT_NC2_TIMESHARED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NC2_TIMESHARED.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_NV_CONTINUOUS
        {
            get { return Parent.DSDBM_MPT_NV_CONTINUOUS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NV_CONTINUOUS.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_NV_TIMESHARED
        {
            get { return Parent.DSDBM_MPT_NV_TIMESHARED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NV_TIMESHARED.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The NX1 and NX2 pairs follow the same continuous and timeshared split as NC1 and NC2.
        /// That makes four separate fields, each written only by its own setter.
        /// </summary>
        public int DSDBM_MPT_NX1_CONTINUOUS
        {
            get { return Parent.DSDBM_MPT_NX1_CONTINUOUS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NX1_CONTINUOUS.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_NX1_TIMESHARED
        {
            get { return Parent.DSDBM_MPT_NX1_TIMESHARED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NX1_TIMESHARED.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_NX2_CONTINUOUS
        {
            get { return Parent.DSDBM_MPT_NX2_CONTINUOUS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NX2_CONTINUOUS.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_NX2_TIMESHARED
        {
            get { return Parent.DSDBM_MPT_NX2_TIMESHARED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NX2_TIMESHARED.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// A value outside any expected range is not rejected here; the int goes to
        /// set_ValueLongUnsafe unchanged.
        /// </summary>
        public int DSDBM_MPT_NW
        {
            get { return Parent.DSDBM_MPT_NW.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NW.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_ND1
        {
            get { return Parent.DSDBM_MPT_ND1.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ND1.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_ND2
        {
            get { return Parent.DSDBM_MPT_ND2.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ND2.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// NE and NR are two fields, each read straight from storage, and no relation between them
        /// is computed here.
        /// </summary>
        public int DSDBM_MPT_NE
        {
            get { return Parent.DSDBM_MPT_NE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NE.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_NR
        {
            get { return Parent.DSDBM_MPT_NR.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NR.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The T-named properties from here through DSDBM_MPT_TH are plain int fields with no
        /// relation enforced between them. For example, a TA larger than TB is stored exactly as
        /// given.
        /// </summary>
        public int DSDBM_MPT_TC
        {
            get { return Parent.DSDBM_MPT_TC.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TC.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_TD
        {
            get { return Parent.DSDBM_MPT_TD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TD.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_TJ
        {
            get { return Parent.DSDBM_MPT_TJ.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TJ.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_TN
        {
            get { return Parent.DSDBM_MPT_TN.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TN.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_TT
        {
            get { return Parent.DSDBM_MPT_TT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TT.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_TA
        {
            get { return Parent.DSDBM_MPT_TA.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TA.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_TB
        {
            get { return Parent.DSDBM_MPT_TB.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TB.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_TP
        {
            get { return Parent.DSDBM_MPT_TP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TP.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_TW
        {
            get { return Parent.DSDBM_MPT_TW.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TW.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// DSDBM_MPT_TL is separate from DSDBM_MPT_TL_MINS and DSDBM_MPT_TL_SECS further down.
        /// Setting TL to 90 does not write 1 and 30 into those two, and setting them does not
        /// change TL.
        /// </summary>
        public int DSDBM_MPT_TL
        {
            get { return Parent.DSDBM_MPT_TL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TL.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_TH
        {
            get { return Parent.DSDBM_MPT_TH.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TH.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_NS
        {
            get { return Parent.DSDBM_MPT_NS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NS.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The four LM properties are independent int fields, and none is derived from another.
        /// </summary>
        public int DSDBM_MPT_LM1
        {
            get { return Parent.DSDBM_MPT_LM1.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_LM1.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_LM2
        {
            get { return Parent.DSDBM_MPT_LM2.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_LM2.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_LM3
        {
            get { return Parent.DSDBM_MPT_LM3.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_LM3.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_LM4
        {
            get { return Parent.DSDBM_MPT_LM4.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_LM4.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The network id is stored as a plain int. No lookup against any other item's id fields
        /// happens here, so the setter accepts any int.
        /// </summary>
        public int DSDBM_MPT_NETWORK_PARAMS_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_NETWORK_PARAMS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NETWORK_PARAMS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The L0 and L2 thresholds are distinct fields, and DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD
        /// below is a third. Changing one leaves the others untouched.
        /// </summary>
        public int DSDBM_MPT_L0_THRESHOLD
        {
            get { return Parent.DSDBM_MPT_L0_THRESHOLD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_L0_THRESHOLD.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_L2_THRESHOLD
        {
            get { return Parent.DSDBM_MPT_L2_THRESHOLD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_L2_THRESHOLD.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Although its name mixes the MPT and DMR prefixes, this field is accessed exactly like
        /// the others, through the Long accessor with RecordNumber.
        /// </summary>
        public int DSDBM_MPT_DMR_TF
        {
            get { return Parent.DSDBM_MPT_DMR_TF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DMR_TF.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// It is stored as a single int with no unit attached in this class, so callers get the raw
        /// stored number.
        /// </summary>
        public int DSDBM_MPT_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL
        {
            get { return Parent.DSDBM_MPT_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD
        {
            get { return Parent.DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The value is returned without clamping, so a stored value above any intended maximum
        /// still reads back as it was stored.
        /// </summary>
        public int DSDBM_DMR_MAX_HIBERNATION_PERIOD
        {
            get { return Parent.DSDBM_DMR_MAX_HIBERNATION_PERIOD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_MAX_HIBERNATION_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// TL_MINS and TL_SECS are separate fields, so a time split across them is not normalised.
        /// Writing 75 to TL_SECS stores 75, and TL_MINS is not incremented.
        /// </summary>
        public int DSDBM_MPT_TL_MINS
        {
            get { return Parent.DSDBM_MPT_TL_MINS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TL_MINS.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Like every property here, this setter writes only its own field for this RecordNumber,
        /// and other records of the same item are not touched.
        /// </summary>
        public int DSDBM_MPT_TL_SECS
        {
            get { return Parent.DSDBM_MPT_TL_SECS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TL_SECS.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
