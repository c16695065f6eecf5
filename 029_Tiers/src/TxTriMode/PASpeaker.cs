namespace Tiers.TxTriMode
{
    using Garteno.DataSchema;
    using Types;
    using T8200;

    /// <summary>
    /// Provide support for the PA Speaker tier information.
    /// </summary>
    public class PASpeaker : Tiers.T8200.PASpeaker
    {
        /// <summary>
        /// Sets the INPUT_ACTIVE_STATE to high for the adjustable PA pin input to trigger on KEYSW input to trigger the change power follow PA.
        /// </summary>
        /// <param name="provider">The device provider.</param>
        public virtual void BackwardsCompatibilityUpgradeAdjustablePA(IProvider provider)
        {
            // Nothing changes unless adjustable PA is enabled; otherwise the pins keep their
            // stored active state.
            if (this.IsAdjustablePAEnabled(provider))
            {
                IDbItem dioi = provider.Items[DataSchemaItems.DSDBM_DIGITAL_IO_INPUT_ID];
                foreach (var recordNumber in dioi.RecordNumbers)
                {
                    // Only inputs assigned to the adjustable PA pin are set to active high; every
                    // other input keeps its state.
                    if (dioi["DigitalIOInputPinID"].get_ValueLong(recordNumber) == (int)iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO3)
                    {
                        dioi["DigitalIOInputActiveState"].set_ValueLong(recordNumber, (int)iogpio_polarity_t.IOGPIO_ACTIVE_HIGH);
                    }
                }
            }
        }
    }
}
