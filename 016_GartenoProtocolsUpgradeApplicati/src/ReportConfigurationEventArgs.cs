using System.Collections.Generic;
using Garteno.Protocols.UpgradeApplication.Products;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// The radio configuration event args.
    /// </summary>
    public class ReportConfigurationEventArgs : EventArgs<IEnumerable<IDevice>>
    {
        /// <summary>
        /// Initializes a new instance of the ReportConfigurationEventArgs class.
        /// </summary>
        public ReportConfigurationEventArgs()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReportConfigurationEventArgs class.
        /// </summary>
        /// <param name="devices">The radio configuration.</param>
        public ReportConfigurationEventArgs(IEnumerable<IDevice> devices)
            : base(devices)
        {
        }
    }
}
