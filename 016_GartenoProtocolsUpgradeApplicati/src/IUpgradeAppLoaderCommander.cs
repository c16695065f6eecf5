namespace Garteno.Protocols.UpgradeApplication
{
    using System;
    using Commander.Commands;

    public interface IUpgradeAppLoaderCommander
    {
        #region Methods

        /// <summary>
        /// Loads the upgrade application, using the response the radio gave at login.
        /// </summary>
        void LoadUpgradeApplication(string loginResponse);

        #endregion

        #region Events

        /// <summary>
        /// This event is raised when the operation has progressed.
        /// </summary>
        event EventHandler<ProgressEventArgs> Progress;
        #endregion

        #region Properties

        /// <summary>
        /// Path to the upgrade application image that is loaded.
        /// </summary>
        string UpgradeAppSrecPath { get; set; }

        #endregion
    }
}
