using System.Collections.Generic;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;

namespace CommandLineInterface
{
    /// <summary>
    /// What the command line's tasks and Interface use of the facade: the public facade of other
    /// programs (027 and 026) and the command line's own operations.
    /// </summary>
    public interface ITransformerFacade : Garteno.XpaPublicInterface.ITransformerFacade, Garteno.XpaDiscovery2Interface.ITransformerFacade
    {
        bool UncontrolledRadioAccess { get; set; }

        void EnableManufacturingMode();

        IEnumerable<IRadioInfo> InterrogateDevices(bool changeTierAfterInterrogate, bool printData, bool includeSerialNumbers = false);

        void ReadRadioTierAndBand();

        void TransferToTier(string tierName);

        void AddGridRecord(string uiid, string gridId, int rowNumber);

        void DeleteGridRecord(string uiid, string gridId, int rowNumber);

        ValidationResult UpgradeFiles(string path, string exclusionsFile);

        ValidationResult ValidateCalibrationParameters(string filePath, string buildPath);

        ValidationResult ValidateAndSaveAsRpiCommands(string fileName, string dbVersion, bool assumeAllSfes);

        void ExportConfigAsJson(string filePath, string groupName, string systemInfo);
    }
}
