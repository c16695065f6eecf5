using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using TerminalSupportSoftwareResources.Properties;
using Types;
using IRadioInfo = Types.IRadioInfo;

namespace Transformer
{
    /// <summary>
    /// Software feature enablers (SFEs): feature licence key files for a radio, and enabling them
    /// on the radio attached.
    /// </summary>
    public interface ISfeProcessor
    {
        /// <summary>
        /// Sends the licences of the key files in path (a file or a folder) for the radio attached
        /// to the radio; the radio decides whether each is valid.
        /// </summary>
        ValidationResult<ReadFlcResponse> EnableFeatures(string path, bool continueAfterError, bool readFeaturesAfter, bool resetAfterEnable, bool skipReadConfig);

        ValidationResult<ReadFlcResponse> ProcessBoardSwapFile(string filePath);

        IEnumerable<ISoftwareFeatureEnabler> ReadEnabledFeatures(ref int serialNumber, bool resetAfterRead);

        IEnumerable<ISoftwareFeatureEnabler> ReadAllFeatures(ref int serialNumber, bool resetAfterRead);

        IEnumerable<ISoftwareFeatureEnabler> GetAvailableFeatures(string featurePath, IRadioInfo radioInfo);

        SoftwareFeatureFileName Parse(string filePath);

        string[] ExtractAndValidateSoftwareFeatureEnablerFileContent(string filePath);
    }

    /// <summary>
    /// What a feature key file's name says: "serial_featurecode_sequence.key".
    /// </summary>
    public class SoftwareFeatureFileName : ISoftwareFeatureFileName
    {
        public byte FeatureCode { get; internal set; }

        public byte SequenceNumber { get; internal set; }

        public string TerminalSerialNumber { get; internal set; }
    }

    public class SfeProcessor : ISfeProcessor
    {
        public const string KeyFileExtension = ".key";

        private static readonly Regex FileNamePattern = new Regex(@"^(\d+)_(\d+)_(\d+)\.key$", RegexOptions.IgnoreCase);

        private readonly TransformerCore _core;

        public SfeProcessor(TransformerCore core)
        {
            _core = core;
        }

        /// <summary>
        /// Throws SoftwareFeatureEnablerException when the name is not a feature key file's.
        /// </summary>
        public SoftwareFeatureFileName Parse(string filePath)
        {
            var match = FileNamePattern.Match(Path.GetFileName(filePath) ?? string.Empty);
            byte code;
            byte sequence;
            if (!match.Success || !byte.TryParse(match.Groups[2].Value, out code) || !byte.TryParse(match.Groups[3].Value, out sequence))
            {
                throw XPAExceptionFactory.CreateSoftwareFeatureEnablerException(string.Format(Resources.SFE_FeatureCodeFailure, Path.GetFileName(filePath)));
            }
            return new SoftwareFeatureFileName { TerminalSerialNumber = match.Groups[1].Value, FeatureCode = code, SequenceNumber = sequence };
        }

        /// <summary>
        /// The six groups of the key in the file (one line, groups apart by '-' or spaces), after
        /// checking they decode to the feature and sequence the file's name gives.
        /// </summary>
        public string[] ExtractAndValidateSoftwareFeatureEnablerFileContent(string filePath)
        {
            var name = Parse(filePath);
            var text = File.ReadAllText(filePath).Trim();
            var groups = text.Split(new[] { '-', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (groups.Length != 6)
            {
                throw XPAExceptionFactory.CreateSoftwareFeatureEnablerException(string.Format(Resources.SFE_FeatureCodeFailure, Path.GetFileName(filePath)));
            }
            SoftwareFeatureEnabler sfe;
            try
            {
                sfe = new SoftwareFeatureEnabler(groups);
            }
            catch (ArgumentException)
            {
                throw XPAExceptionFactory.CreateSoftwareFeatureEnablerException(string.Format(Resources.SFE_FeatureCodeFailure, Path.GetFileName(filePath)));
            }
            if (sfe.FeatureCode != name.FeatureCode || sfe.SequenceNumber != name.SequenceNumber)
            {
                throw XPAExceptionFactory.CreateSoftwareFeatureEnablerException(string.Format(Resources.SFE_FeatureCodeFailure, Path.GetFileName(filePath)));
            }
            return groups;
        }

        public ValidationResult<ReadFlcResponse> EnableFeatures(string path, bool continueAfterError, bool readFeaturesAfter, bool resetAfterEnable, bool skipReadConfig)
        {
            var radio = _core.ReadFlc(false);
            if (radio == null || radio.Status != 0)
            {
                return ValidationResult<ReadFlcResponse>.Failure(Resources.Info_UnableToAccessSecurityKey);
            }

            var files = Directory.Exists(path)
                ? Directory.GetFiles(path, "*" + KeyFileExtension).Where(f => IsForRadio(f, radio.SerialNumber)).OrderBy(f => f).ToArray()
                : File.Exists(path) ? new[] { path } : new string[0];
            if (!files.Any())
            {
                return ValidationResult<ReadFlcResponse>.Failure(string.Format(CultureInfo.InvariantCulture,
                    "No feature key file for radio {0} was found in '{1}'.", radio.SerialNumber, path));
            }
            return SendKeys(files.Select(f => new KeyValuePair<string, Func<string[]>>(f, () => ExtractAndValidateSoftwareFeatureEnablerFileContent(f))),
                radio, continueAfterError, readFeaturesAfter, resetAfterEnable, skipReadConfig);
        }

        /// <summary>
        /// A board swap file holds the keys of the radio's new board, one key (six groups) per
        /// line; each is sent to the radio.
        /// </summary>
        public ValidationResult<ReadFlcResponse> ProcessBoardSwapFile(string filePath)
        {
            var radio = _core.ReadFlc(false);
            if (radio == null || radio.Status != 0)
            {
                return ValidationResult<ReadFlcResponse>.Failure(Resources.Info_UnableToAccessSecurityKey);
            }
            var keys = File.ReadAllLines(filePath).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#", StringComparison.Ordinal))
                .Select(l => new KeyValuePair<string, Func<string[]>>(l, () => l.Split(new[] { '-', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)));
            return SendKeys(keys, radio, true, true, true, false);
        }

        private ValidationResult<ReadFlcResponse> SendKeys(IEnumerable<KeyValuePair<string, Func<string[]>>> keys, ReadFlcResponse radio,
            bool continueAfterError, bool readFeaturesAfter, bool resetAfterEnable, bool skipReadConfig)
        {
            var errors = new List<string>();
            int enabled = 0;
            foreach (var key in keys)
            {
                try
                {
                    var sfe = new SoftwareFeatureEnabler(key.Value());
                    int deviceId = 0;
                    var result = _core.EnableFeature(sfe.FeatureLicenceCodeBinary, radio.SerialNumber, ref deviceId, false, skipReadConfig);
                    if (result.Successful)
                    {
                        enabled++;
                        continue;
                    }
                    errors.Add(string.Format(CultureInfo.InvariantCulture, "{0}: {1}", Path.GetFileName(key.Key), result.ErrorMessage));
                }
                catch (Exception e) when (e is SoftwareFeatureEnablerException || e is IOException || e is ArgumentException)
                {
                    errors.Add(string.Format(CultureInfo.InvariantCulture, "{0}: {1}", Path.GetFileName(key.Key), e.Message));
                }
                if (!continueAfterError)
                {
                    break;
                }
            }

            if (resetAfterEnable)
            {
                _core.ResetRadio(true);
            }
            var features = readFeaturesAfter ? _core.ReadFlc(resetAfterEnable) : radio;
            if (errors.Any())
            {
                return new ValidationResult<ReadFlcResponse>(false, string.Join(Environment.NewLine, errors), features);
            }
            return new ValidationResult<ReadFlcResponse>(true, string.Format(CultureInfo.InvariantCulture, "{0} feature(s) enabled.", enabled), features);
        }

        private bool IsForRadio(string file, int serialNumber)
        {
            var match = FileNamePattern.Match(Path.GetFileName(file));
            return match.Success && match.Groups[1].Value == serialNumber.ToString(CultureInfo.InvariantCulture);
        }

        public IEnumerable<ISoftwareFeatureEnabler> ReadEnabledFeatures(ref int serialNumber, bool resetAfterRead)
        {
            return ReadAllFeatures(ref serialNumber, resetAfterRead).Where(f => f.Enabled).ToArray();
        }

        /// <summary>
        /// The features of the current tier as the radio holds them, with their descriptions.
        /// Throws IOException when the radio cannot be read.
        /// </summary>
        public IEnumerable<ISoftwareFeatureEnabler> ReadAllFeatures(ref int serialNumber, bool resetAfterRead)
        {
            var radio = _core.ReadFlc(resetAfterRead);
            if (radio == null || radio.Status != 0)
            {
                throw new IOException(Resources.Info_UnableToAccessSecurityKey);
            }
            serialNumber = radio.SerialNumber;
            var known = _core.GetSoftwareFeatures(true).ToList();
            foreach (var feature in radio.FeatureCodeResults)
            {
                var description = known.FirstOrDefault(k => k.FeatureCode == feature.FeatureCode);
                if (description != null)
                {
                    feature.Id = description.Id;
                    feature.Description = description.Description;
                }
            }
            return radio.FeatureCodeResults.ToArray();
        }

        /// <summary>
        /// The features the key files in featurePath give the radio, with their descriptions.
        /// </summary>
        public IEnumerable<ISoftwareFeatureEnabler> GetAvailableFeatures(string featurePath, IRadioInfo radioInfo)
        {
            var known = _core.GetSoftwareFeatures(true).ToList();
            var result = new List<ISoftwareFeatureEnabler>();
            foreach (var file in Directory.GetFiles(featurePath, "*" + KeyFileExtension).Where(f => IsForRadio(f, radioInfo.SerialNumber)))
            {
                try
                {
                    var sfe = new SoftwareFeatureEnabler(ExtractAndValidateSoftwareFeatureEnablerFileContent(file));
                    var description = known.FirstOrDefault(k => k.FeatureCode == sfe.FeatureCode);
                    if (description != null)
                    {
                        sfe.Id = description.Id;
                        sfe.Description = description.Description;
                    }
                    result.Add(sfe);
                }
                catch (SoftwareFeatureEnablerException)
                {
                    // A file that is not a valid key for its name offers nothing.
                }
            }
            return result;
        }
    }
}
