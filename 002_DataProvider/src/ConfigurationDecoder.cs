using System;
using System.Globalization;
using System.Linq;
using TerminalSupportSoftwareResources.Properties;
using Garteno.Utilities;
using Types;
using XpaCore;

namespace DataProvider
{
    /// <summary>
    /// Takes a string of configuration data and turns it into a RadioInfo object
    /// </summary>
    internal class ConfigurationDecoder
    {
        /// <summary>
        /// Cached only for radios that are not control heads; null until ClearLastDecoded is called
        /// or a decode succeeds.
        /// </summary>
        internal RadioInfo LastDecoded { get; private set; }

        private TierType _previousCalTier;
        private TierType _previousProgTier;

        internal void ClearLastDecoded()
        {
            LastDecoded = new RadioInfo();
        }

        /// <summary>
        /// Call before reading a new radio, or a control head takes its tiers from the last device
        /// read.
        /// </summary>
        internal void ClearPreviousTierNames()
        {
            _previousCalTier = 0;
            _previousProgTier = 0;
        }

        internal bool DecodeConfigData(string configData, RadioInfo radioInfo, IMessenger messenger)
        {
            string[] configDataArray = null;
            string hardwareIdentifier = string.Empty;
            string softwareIdentifier = string.Empty;
            string databaseVersion = string.Empty;

            // The reply has one hex packet per line; lines 0 to 3 are required and later lines are
            // optional.
            configDataArray = configData.Split('\r');

            if (configDataArray.Count() < 4)
            {
                messenger.Notify(Resources.cal_TheRadioIsNotRespondingCorrectlyToTheR00CommandRadioInterrogationCannotContinuePleaseCheckYourFi, NotifyStyle.Critical);
                return false;
            }

            // Each of the first four packets needs at least 8 characters, because of the 6 leading
            // and 2 trailing characters GetPacketData removes.
            if ((configDataArray[0].Length < 8) || (configDataArray[1].Length < 8) || (configDataArray[2].Length < 8) || (configDataArray[3].Length < 8))
            {
                messenger.Notify(Resources.cal_TheRadioIsNotRespondingCorrectlyToTheR00CommandRadioInterrogationCannotContinuePleaseCheckYourFi, NotifyStyle.Critical);
                return false;
            }

            try
            {
                hardwareIdentifier = ParseHexPacket(configDataArray[0]);

                // We are now testing the contents of the string rather then the length since it's possible for the Hardware ID string to be Invalid whilst not being null or Empty
                if (!RadioIdentification.ValidateHISRecord(ref hardwareIdentifier))
                {
                    messenger.Notify(Resources.Info_HardwareIdentificationStringNotDefinedUsingDefault, NotifyStyle.Critical);
                    // The default ID keeps decoding going after a warning instead of stopping.
                    hardwareIdentifier = "TMAB12-H601_0000";
                }

                softwareIdentifier = ParseHexPacket(configDataArray[1]);
                databaseVersion = ParseHexPacket(configDataArray[2]);

                radioInfo.IsControlHead = RadioIdentification.IsControlHead(hardwareIdentifier);
                
                var calibrationTier = RadioIdentification.GetCalTier(hardwareIdentifier);

                if (configDataArray.Length > 7)
                {
                    // The ideal schema name is read before GetProgTier, which takes it as an
                    // input.
                    radioInfo.ActualSchemaName = ParseHexPacket(configDataArray[7]);
                }

                if (configDataArray.Length > 8)
                {
                    radioInfo.IdealSchemaName = ParseHexPacket(configDataArray[8]);
                }

                var programmingTier = RadioIdentification.GetProgTier(softwareIdentifier, hardwareIdentifier, calibrationTier, radioInfo.IdealSchemaName);

                // Control heads may have an unknown tier and still be accepted.
                if ((calibrationTier == TierType.Unknown || programmingTier == TierType.Unknown) && !radioInfo.IsControlHead)
                {
                    // Evilness: In the cal interrogate function it checks to make sure the results is not equal to a value from an
                    // Enum called 'Tiers' this is a value from '1' to '99', if the tier wasn't found then it won't like it However
                    // this enum doesn't exist anymore and hasn't been used in over nine years so I have replaced it with '0'.
                    messenger.Notify(Resources.Info_RadioCannotBeIdentified, NotifyStyle.Critical);
                    return false;
                }
                else
                {
                    radioInfo.InterrogationSuccessful = true;
                }

                // Address the issue with control heads reporting the cal/prog tier as 2 the first time they are read
                // It happens because we have to read the UIF and the Main firmware separately, so the tier calc on the UIF interrogation is wrong.
                if (_previousCalTier == 0 || _previousProgTier == 0)
                {
                    radioInfo.CalTierType = calibrationTier;
                    radioInfo.ProgTierType = programmingTier;
                }
                else
                {
                    // If we're reading a control head and the last tier is not unknown, just use the same tier whether it is 1 or 2
                    if (radioInfo.IsControlHead)
                    {
                        // Collapse control head & mic firmware tiers to the last known tier
                        radioInfo.CalTierType = _previousCalTier;
                        radioInfo.ProgTierType = _previousProgTier;
                    }
                    else
                    {
                        radioInfo.CalTierType = calibrationTier;
                        radioInfo.ProgTierType = programmingTier;
                    }
                }

                // Save the Cal/Prog tier for next time
                _previousCalTier = radioInfo.CalTierType;
                // Saved even when this decode was for a control head, so later control head reads
                // keep the same tiers.
                _previousProgTier = radioInfo.ProgTierType; 
                
                // Decode the shortened version of the database version
                radioInfo.DatabaseVersion = databaseVersion.Substring(0, 4);

                // The last four characters of the configuration version is the UCSDB Version of the calibration database
                radioInfo.CalibrationDatabaseVersion = databaseVersion.Substring(databaseVersion.Length - 4, 4);

                // Takes the 8 hex characters after the 6-character prefix, so packet 3 must have
                // at least 14 characters or the read fails.
                radioInfo.PartitionSize = CommonGlobals.ConvertHexToNumeric(configDataArray[3].Substring(6, 8));

                if (softwareIdentifier[0] == 'Q') // Detection of Q-Series
                {
                    // The Q code is the first 9 characters; an underscore after it is not part of
                    // the version.
                    radioInfo.SoftwareCode = softwareIdentifier.Substring(0, 9);
                    radioInfo.SoftwareVersion = softwareIdentifier.Substring(9, softwareIdentifier.Length - 9);

                    if (radioInfo.SoftwareVersion.StartsWith("_"))
                    {
                        radioInfo.SoftwareVersion = softwareIdentifier.Substring(10, softwareIdentifier.Length - 10);
                    }
                }
                else
                {
                    radioInfo.SoftwareCode = softwareIdentifier.Substring(0, 9).Trim();
                    // Other software IDs have a separator at index 9, which is skipped.
                    radioInfo.SoftwareVersion = softwareIdentifier.Substring(10, softwareIdentifier.Length - 10);
                }

                radioInfo.HardwareIdString = hardwareIdentifier;
                // The band is the two characters after the part number's dash, e.g. H5 in TMAB22-H501.
                radioInfo.BandDescription = new string(radioInfo.HardwareRevisionFull.Take(2).ToArray());

                radioInfo.ControlHead = "Unknown";

                if (configDataArray.Length > 4 && configDataArray[4].Length >= 18)
                {
                    // The control head code is the first five characters of the decoded packet 4.
                    radioInfo.ControlHead = ParseHexPacket(configDataArray[4]).Substring(0, 5);
                }

                if (configDataArray.Length > 5)
                {
                   radioInfo.SerialNumber = CommonGlobals.ConvertAsciiHexDecimalStringToInteger(GetPacketData(configDataArray[5]));
                }
         
                if (configDataArray.Length > 6)
                {
                    var rpiFirmwareVersionString = configDataArray[6].Substring(6, 8);

                    radioInfo.RPIVersion = CommonGlobals.ConvertAsciiHexDecimalStringToInteger(rpiFirmwareVersionString);
                    // The capability mask is what comes after the 8-character version and before
                    // the last two characters; it must fit in a byte.
                    radioInfo.RPICapsMask = Convert.ToByte(CommonGlobals.ConvertAsciiHexStringToInteger(configDataArray[6].Substring(14, configDataArray[6].Length - 16)));
                }
                else
                {
                    // In RPI vX.XX.XX.XX firmware versions it adds a new string to the XML containing the firmware version.
                    // This won't exist if we've got the vX.XX.XX.XX firmware, so assume that the version is format 1
                    radioInfo.RPIVersion = 100;
                }

                // The ninth packet is optional, it will only be provided for radios with schema 2.2.1+
                radioInfo.BuildDate = null;
                DateTime buildDate;
                // Build date must be exactly yyyyMMdd; any other value leaves it null.
                if (configDataArray.Length > 9 && DateTime.TryParseExact(ParseHexPacket(configDataArray[9]), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out buildDate))
                {
                    radioInfo.BuildDate = buildDate;
                }

                // The tenth packet is optional, it was added by TDI-36336 to support TCPSV 4.23.00+ firmware versions
                if (configDataArray.Length > 10)
                {
                    radioInfo.ActualDbSchemaHash = GetPacketData(configDataArray[10]);
                }

                // The eleventh packet is optional, it was added by TDI-36336 to support TCPSV 4.23.00+ firmware versions
                if (configDataArray.Length > 11)
                {
                    radioInfo.IdealDbSchemaHash = GetPacketData(configDataArray[11]);
                }

                if (configDataArray.Length > 12)
                {
                    HexFormat hex = new HexFormat();
                    var hcResp = hex.Parse(GetPacketData(configDataArray[12]));                    
                    // Capabilities are read as a 16-bit big-endian value from the start of the
                    // packet data.
                    radioInfo.HardwareCapabilities = GulliversBitConverter.GetBigEndian().ToUInt16(hcResp, 0);
                }

                if (!radioInfo.IsControlHead)
                {
                    // Cache the radio info for use by the resync button on design radio features
                    if (LastDecoded == null)
                    {
                        LastDecoded = new RadioInfo();
                    }

                    // Copied into the cache so later changes to radioInfo do not affect it.
                    radioInfo.CloneTo(LastDecoded);
                }
            }
            catch (Exception)
            {
                // Any exception while decoding, such as a packet that is too short, is reported as
                // a bad interrogation response.
                messenger.Notify(Resources.cal_TheRadioIsNotRespondingCorrectlyToTheR00CommandRadioInterrogationCannotContinuePleaseCheckYourFi, NotifyStyle.Critical);
                return false;
            }

            return true;
        }

        private static string GetPacketData(string packet)
        {
            // Drops the first 6 characters and the last 2 of each packet line.
            return packet.Substring(6, packet.Length - 8);
        }

        private static string ParseHexPacket(string packet)
        {            
            return CommonGlobals.ConvertHexToString(GetPacketData(packet), false);
        }
    }
}
