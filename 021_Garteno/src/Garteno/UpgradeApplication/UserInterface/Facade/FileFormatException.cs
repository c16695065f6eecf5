using System;

namespace Garteno.UpgradeApplication.UserInterface.Facade
{
    /// <summary>
    /// A device configuration file could not be read: its content is not in the expected format.
    /// </summary>
    [Serializable]
    public class FileFormatException : Exception
    {
        public FileFormatException(string message)
            : base(message)
        {
        }
    }
}
