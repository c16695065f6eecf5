using System;
using System.Linq;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using CommandLineInterface.Properties;

namespace CommandLineInterface
{
    /// <summary>
    /// Lists the enabled software features on the console, one per line as
    /// Id-FeatureCode-SequenceNumber-Description.
    /// </summary>
    internal class ReadEnabledFeaturesTask : ITask
    {
        /// <summary>
        /// The serial number picks the radio when several are connected; empty for none.
        /// </summary>
        internal ReadEnabledFeaturesTask(string serialNumber)
        {
            SerialNumber = serialNumber;
        }

        internal string SerialNumber { get; private set; }

        #region ITask implementation

        /// <summary>
        /// Reading enabled features requires com port to know which file to use.
        /// </summary>
        bool ITask.RequiresComPort
        {
            get { return true; }
        }

        #endregion

        #region ITask implementation

        /// <summary>
        /// Reads the enabled features and writes them to the console.
        /// </summary>
        /// <param name="transformer">This is the transformer instance that will be
        /// called by the PragmaCommander's CommandLineInterface if the arguments passed contain a read enabled features command</param>
        Garteno.Utilities.ValidationResult ITask.Execute(ITransformerFacade transformer)
        {
            Console.WriteLine(Resources.EnabledFeatures);
            // The size limit comes back from the call but is not printed.
            int enabledFeatureListSizeLimit;
            transformer.SerialNumber = SerialNumber;
            try
            {
                foreach (ISoftwareFeatureEnabler enabledFeature in transformer.ReadEnabledFeatures(out enabledFeatureListSizeLimit))
                {
                    Console.WriteLine(string.Format("{0}-{1}-{2}-{3}", enabledFeature.Id, enabledFeature.FeatureCode, enabledFeature.SequenceNumber, enabledFeature.Description));
                }
            }
            finally
            {
                transformer.SerialNumber = string.Empty;
            }
            // The trailing blank line is written even when no feature is enabled.
            Console.WriteLine();
            return Garteno.Utilities.ValidationResult.Success();
        }
        #endregion
    }

    /// <summary>
    /// Task for importing enabled features data from file
    /// </summary>
    internal class EnableFeaturesTask : ITask
    {
        private string _path;

        /// <summary>
        /// Loading enabled features requires com port to know which files, including the database, to use.
        /// </summary>
        bool ITask.RequiresComPort
        {
            get { return true; }
        }

        internal EnableFeaturesTask(string path)
            : this(path, string.Empty)
        {
        }

        /// <summary>
        /// The serial number picks the radio when several are connected; empty for none.
        /// </summary>
        internal EnableFeaturesTask(string path, string serialNumber)
        {
            _path = path;
            _serialNumber = serialNumber;
        }

        private string _serialNumber;

        #region ITask implementation
        /// <summary>
        /// Import the enabled features from a file at a given location
        /// </summary>
        /// <param name="transformer">This is the transformer instance that will be
        /// called by the PragmaCommander's CommandLineInterface if the arguments passed contain an enable features command</param>
        Garteno.Utilities.ValidationResult ITask.Execute(ITransformerFacade transformer)
        {
            // The transformer's result is passed straight back, so a failed import reports failure
            // rather than success; the second argument is always false here.
            transformer.SerialNumber = _serialNumber;
            try
            {
                return transformer.EnableFeatures(_path, false);
            }
            finally
            {
                transformer.SerialNumber = string.Empty;
            }
        }
        #endregion
    }


}
