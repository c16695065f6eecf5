using System.Collections.Generic;
using Garteno.Protocols.UpgradeApplication.Products;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// The outcome of an upload: the components that were not authorised, those already on the
    /// radio, and the devices reported afterwards.
    /// </summary>
    public class UploadResult
    {
        public IEnumerable<string> Unauthorised { get; set; } = new string[0];

        public IEnumerable<string> AlreadyLoaded { get; set; } = new string[0];

        public IEnumerable<IDevice> Devices { get; set; }
    }
}
