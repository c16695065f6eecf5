namespace Tiers.TxTriMode
{
    using System.Linq;
    using Garteno.DataSchema;
    using Types;

    /// <summary>
    /// Terminal repeater profiles of the TxTriMode tier.
    /// </summary>
    public class RepeaterNetwork : Tiers.Tx9100.RepeaterNetwork
    {
        /// <summary>
        /// Remote control of the terminal repeater is a licensed feature: true when any repeater
        /// profile allows it.
        /// </summary>
        public virtual bool IsRemoteControlEnabledOnAnyProfile(IProvider provider)
        {
            var allowRemoteControl = provider.Torso().DSDBM_APCO_TERMINAL_REPEATER_SETUP.DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL;
            return allowRemoteControl.RecordNumbers.Any(r => allowRemoteControl.get_ValueLong(r) == (int)dsdbm_enable_t.DSDBM_ENABLED);
        }
    }
}
