/*
 * Exposes one record of a digital band table as typed properties. Each property forwards its read
 * or write to a field object held by the parent item, addressed by this row's RecordNumber. The
 * row stores no values of its own, so every change goes straight to the parent's field storage,
 * and two rows with the same record number see the same data. Only the first property is read as a
 * numeric list (VLong); the others go through the long-valued accessors and are typed as int.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_CAL_DIGITAL_BAND_INFORow : Row<DSDBM_CAL_DIGITAL_BAND_INFO>
    {
        /// <summary>
        /// FCL frequency
        /// </summary>
        public VLong DSDBM_FCL_FREQ
        {
            // Uses the NumList accessor rather than the Long one, so the value comes back as a
            // VLong vector instead of a single integer.
            get { return Parent.DSDBM_FCL_FREQ.get_ValueNumListUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_FCL_FREQ.set_ValueNumListUnsafe(this.RecordNumber, value); }
        }
        /// <summary>
        /// Reference divider
        /// </summary>
        public int DSDBM_REFERENCE_DIVIDER
        {
            get { return Parent.DSDBM_REFERENCE_DIVIDER.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_REFERENCE_DIVIDER.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
        /// <summary>
        /// Fractional Denominator
        /// </summary>
        public int DSDBM_FRAC_DENOM
        {
            get { return Parent.DSDBM_FRAC_DENOM.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_FRAC_DENOM.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
        /// <summary>
        /// Base fast timer loading value
        /// </summary>
        public int DSDBM_PLL_FAST_TIMER_TX
        {
            get { return Parent.DSDBM_PLL_FAST_TIMER_TX.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PLL_FAST_TIMER_TX.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
        /// <summary>
        /// Transmit and receive timer values live in separate fields of the parent, so setting one
        /// leaves the other unchanged.
        /// </summary>
        public int DSDBM_PLL_FAST_TIMER_RX
        {
            get { return Parent.DSDBM_PLL_FAST_TIMER_RX.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PLL_FAST_TIMER_RX.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
        public int DSDBM_TX_CHARGE_PUMP
        {
            get { return Parent.DSDBM_TX_CHARGE_PUMP.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_TX_CHARGE_PUMP.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
        public int DSDBM_RX_CHARGE_PUMP
        {
            get { return Parent.DSDBM_RX_CHARGE_PUMP.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_RX_CHARGE_PUMP.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
        public int DSDBM_DDS_OFFSET
        {
            get { return Parent.DSDBM_DDS_OFFSET.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_DDS_OFFSET.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
    }
}
