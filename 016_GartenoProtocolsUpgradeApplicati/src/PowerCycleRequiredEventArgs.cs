using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// Event that will be fired on a UAP when a power cycle is required at a certain stage.
    /// </summary>
    public class PowerCycleRequiredEventArgs : EventArgs<ManualPowerCycleManager>
    {
        /// <summary>
        /// Initializes a new instance of the PowerCycleRequiredEventArgs class.
        /// </summary>
        public PowerCycleRequiredEventArgs()
            : this(ManualPowerCycleType.WaitForLoginPrompt)
        {
        }

        /// <summary>
        /// Initializes a new instance of the PowerCycleRequiredEventArgs class.
        /// </summary>
        /// <param name="powerCycleType">The type of power cycle required.</param>
        public PowerCycleRequiredEventArgs(ManualPowerCycleType powerCycleType)
            : base(new ManualPowerCycleManager(powerCycleType))
        {
        }
    }
}
