using System;
using Garteno.Protocols.UpgradeApplication.Properties;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// Exception thrown when attempting to seek beyond the end of the flash memory.
    /// </summary>
    [Serializable]
    public class FlashTooSmallException : ApplicationException
    {
        /// <summary>
        /// Initializes a new instance of the FlashTooSmallException class.
        /// </summary>
        public FlashTooSmallException()
            : base(Resources.CannotLocateAllFlashBlocks)
        {
        }
    }
}
