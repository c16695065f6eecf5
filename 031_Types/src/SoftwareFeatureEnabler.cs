using System.Drawing;
using System.Linq;
using System.Text;
using Garteno.XpaPublicInterface;
// ReSharper disable LocalizableElement
namespace Types
{
    using DotNetVisOrig = TerminalSupportSoftwareResources.NotTranslated;
    using DotNetTranslationOrig = TerminalSupportSoftwareResources.Properties.Resources;

    /// <summary>
    /// Domain object that represents a Software Feature Enabler code, containing all the valid
    /// constructors, factory methods and transformation methods to easily produce an SFE object
    /// and its respective Floating License Code or Feature License Code in a text and more useful
    /// binary format.
    /// </summary>
    public class SoftwareFeatureEnabler : ISoftwareFeatureEnabler
    {
        #region Fields and Constants

        /// <summary>
        /// Contains whether the feature data was obtained from the radio.
        /// </summary>
        private bool _known;

        /// <summary>
        /// The equivalent of a XOR bit decoder. Each letter represents an authentication key, 
        /// 5 bits long to cover 25 (32).
        /// </summary>
        private const string _dictionary =
            "T3FJD6W8" + //0x00 - 0x07
            "AC7HNEG4" + //0x08 - 0x0F
            "2VSZ5PYU" + //0x10 - 0x17
            "9LRBKMXQ";  //0x18 - 0x1F

        /// <summary>
        /// The licence code is 112 bits, 14 bytes. The lengths below all derive from it.
        /// </summary>
        private const int _bitLength = 112;
        /// <summary>
        /// Integer division: 112 / 5 = 22 characters, covering 110 bits. The last 2 bits have no
        /// character.
        /// </summary>
        private const int _keyLength = _bitLength / 5; // Significant to the feature key being 112 bits and the dictionary, it can count in 5 bit steps. 
        /// <summary>
        /// 22 characters plus 5 dots gives 27.
        /// </summary>
        private const int _formattedKeyLength = (_keyLength) + 5; // Adds 5 separators with the '.' character.
        /// <summary>
        /// 112 / 8 = 14 bytes, so 13 is the last index. The loops use &lt;= against it.
        /// </summary>
        private const int _hexLength = (_bitLength / 8) - 1; // Index of the last byte (divide by 8 to convert to bytes)
        /// <summary>
        /// 14 bytes at two hex digits each gives 28 characters. Every hex form of the code must
        /// have this length.
        /// </summary>
        private const int _binaryLength = (_hexLength + 1) * 2; // Two hex digits per byte

        #endregion Fields and Constants


        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SoftwareFeatureEnabler"/> class. Basic unknown feature constructor.
        /// </summary>
        /// <param name="desc">Description of the SFE.</param>
        /// <param name="identifier">The unique id of the SFE in the database.</param>
        /// <param name="code">The software feature code.</param>
        public SoftwareFeatureEnabler(string desc, string identifier, int code)
        {
            // No radio data, so _known stays false and EnabledText and EnabledImage report
            // Unknown. The empty code makes FormattedKey empty.
            Description = desc;
            Id = identifier;
            FeatureCode = code;
            _known = false;
            FeatureLicenceCode = string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoftwareFeatureEnabler"/> class. Radio data constructor.
        /// </summary>
        /// <param name="code">The software feature code.</param>
        /// <param name="flc">SFE license key from radio.</param>
        /// <param name="deviceId">The device id.</param>
        /// <param name="implied">True if the SFE is implied</param>
        public SoftwareFeatureEnabler(int code, string flc, int deviceId, bool implied = false)
        {
            // Shares AddRadioData, so construction and a later update set the same fields.
            AddRadioData(code, flc, deviceId, implied);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoftwareFeatureEnabler"/> class.
        /// License key constructor that only requires the license code, as all else is derived from it.
        /// Will throw an exception if the license key isn't exactly six keys long.
        /// </summary>
        /// <param name="licenseKey">An array in hex representing the 5.5*(1*5-bit)-bit per array element feature license key.</param>
        public SoftwareFeatureEnabler(params string[] licenseKey)
        {
            // Only the part count is checked. The joined text must be 22 characters, or the binary
            // form is empty and FeatureCodeOf throws ArgumentOutOfRangeException from Substring.
            if (licenseKey.Length != 6)
            {
                throw XPAExceptionFactory.CreateSoftwareFeatureEnablerException(DotNetTranslationOrig.SFE_InvalidLicenceKey);
            }

            // The parts are joined with no separator.
            FeatureLicenceCode = licenseKey.Aggregate((f, s) => f + s);
            
            // Read once and reused, because each read of the property runs the conversion again.
            var binFlc = FeatureLicenceCodeBinary;
            FeatureCode = FeatureCodeOf(binFlc);
            SequenceNumber = SFESequenceNumberOf(binFlc);
        }

        #endregion Constructors

        #region Public Static Methods

        /// <summary>
        /// Obtains the feature code from the translated binary data.
        /// </summary>
        /// <param name="binaryData">The translated binary data.</param>
        /// <returns>The feature code.</returns>
        public static int FeatureCodeOf(string binaryData)
        {
            // Reads hex characters 16 and 17, the ninth byte, e.g. "2A" gives 42. Input shorter
            // than 18 characters throws.
            return int.Parse(binaryData.Substring(16, 2), System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// Obtains the sfe sequence number from the hex data.
        /// </summary>
        /// <param name="hexData">The hex data.</param>
        /// <returns>The sfe sequence number.</returns>
        public static int SFESequenceNumberOf(string hexData)
        {
            // Any length other than 28 gives 0, which IsEnabledSequence treats as disabled.
            if (hexData.Length != _binaryLength)
            {
                // Invalid
                return 0;
            }

            // Characters 25 and 26 span bytes 12 and 13, so the value is not byte-aligned. For a
            // tail "A5B3" the slice is "5B", which is 91, odd and therefore enabled.
            return System.Convert.ToInt32(hexData.Substring(25, 2), 16);
        }

        /// <summary>
        /// Method that converts a binary number to one with the proprietary SFE bit representation.
        /// Note by convention, the bits are indexed as most significant to least significant when discussing
        /// SFE bit representations.
        /// This function converts most significant bits first, then the least significant from the 5-bit group
        /// dictionary. The least significant bit of the feature code is then appended to the most significant
        /// end of the [2] element of the HPD array. The least significant bit of the sequence number is
        /// subsequently added. This could all be interpreted as a single big-endian ordered bit sequence that
        /// corresponds to the positioning in the feature key bits. The byte array within an SFE object corre-
        /// sponds to this requirement.
        /// </summary>
        /// <param name="binaryData">Binary number to convert.</param>
        /// <returns>The resulting key.</returns>
        public static string ConvertToKey(string binaryData)
        {
            if (binaryData.Length != _binaryLength)
            {
                // Invalid
                return string.Empty;
            }

            StringBuilder binaryBitsMerged = new StringBuilder(_bitLength);
            for (int i = 0; i <= _hexLength; i++)
            {
                // For each HPD bit representation
                string currentHex = binaryData.Substring(i * 2, 2);
                // PadLeft is needed because LongToBinary drops leading zeros and returns empty for
                // 0, e.g. 0x05 gives "101", padded to "00000101".
                binaryBitsMerged.Append(LongToBinary(int.Parse(currentHex, System.Globalization.NumberStyles.HexNumber)).PadLeft(8, '0'));
            }

            string binary = binaryBitsMerged.ToString();
            StringBuilder decodedKey = new StringBuilder(_keyLength);
            // Only the first 110 of 112 bits are read, so the last 2 bits of the final byte never
            // reach the key.
            for (int i = 0; i < _keyLength; i++)
            {
                // For each 5-bit authentication value
                int index = i * 5;
                int value = BinaryToLong(binary.Substring(index, 5));
                // Each 5-bit group, from 0 to 31, picks one character of the 32-character table.
                decodedKey.Append(_dictionary[value]);
            }

            return decodedKey.ToString();
        }

        #endregion Public Static Methods

        #region Private Static Methods

        /// <summary>
        /// Converts a long to binary
        /// </summary>,
        /// <param name="value">THe value to convert.</param>
        /// <returns>The corresponding binary conversion.</returns>
        private static string LongToBinary(int value)
        {
            // Zero gives an empty string rather than "0". Callers pad to a fixed width, which
            // turns it into all zeros.
            if (value == 0)
            {
                return string.Empty;
            }

            return System.Convert.ToString(value, 2);
        }

        /// <summary>
        /// Converts a binary number to a long.
        /// </summary>
        /// <param name="value">The binary number to convert.</param>
        /// <returns>The long</returns>
        private static int BinaryToLong(string value)
        {
            return (int)System.Convert.ToInt32(value, 2);
        }

        /// <summary>
        /// Method that converts a key to a binary representation with the proprietary SFE bit representation.
        /// </summary>
        /// <param name="key">Key representation.</param>
        /// <returns>Binary value.</returns>
        public static string ConvertToBinary(string key)
        {
            // Only 22-character keys convert. Any other length, including an empty code, returns
            // an empty string.
            if (key.Length != _keyLength)
            {
                return string.Empty;
            }

            //Each letter is represented in binary by 5-bits, must translate all the letters from the individual dictionary key to their 5 bit
            StringBuilder decodedKey = new StringBuilder(_bitLength);

            foreach (char value in key)
            {
                int index = _dictionary.IndexOf(value);
                decodedKey.Append(LongToBinary(index).PadLeft(5, '0'));
            }

            // The 22 characters give 110 bits; the last 2 bits of the 112 (the LSB bit in the high performance data (HPD)
            // section, combined with the sequence number) have no character and are read as zero.
            decodedKey.Append("00");

            string binaryValue = decodedKey.ToString();

            StringBuilder hexStringBuilder = new StringBuilder(_binaryLength);

            // Convert from a big endian display representation to a hexadecimal representation
            for (int i = 0; i <= _hexLength; i++)
            {
                // Bytes are taken 8 bits at a time from the start, most significant first. Each is
                // written as two upper-case digits, e.g. 00001010 becomes "0A".
                int currentprogress = i * 8;
                string hexconvert = binaryValue.Substring(currentprogress, 8);
                hexStringBuilder.Append((BinaryToLong(hexconvert)).ToString("X2"));
            }

            return hexStringBuilder.ToString();
        }

        #endregion Private Static Methods

        #region Public Methods

        /// <summary>
        /// Adds the relevant data from the radio
        /// </summary>
        /// <param name="code">The feature code</param>
        /// <param name="flc">The feature license code</param>
        /// <param name="deviceId">The device ID</param>
        /// <param name="implied">True if the SFE is implied</param>
        public void AddRadioData(int code, string flc, int deviceId, bool implied)
        {
            // The flc arrives as 28 hex characters. The sequence number is read from it before it
            // is converted to key form. A wrong length gives sequence 0 and an empty licence code.
            FeatureCode = code;
            DeviceId = deviceId;
            SequenceNumber = SFESequenceNumberOf(flc);
            _known = true;
            Implied = implied;
            FeatureLicenceCode = ConvertToKey(flc);
        }

        #endregion Public Methods

        #region Public Properties

        /// <summary>
        /// Obtains whether the SFE is enabled.
        /// </summary>
        public bool Enabled
        {
            // An implied feature counts as enabled whatever its sequence number.
            get { return IsEnabledSequence(SequenceNumber) || Implied; }
        }

        /// <summary>
        /// Confirms if a sequence number is representative of an enabled state.
        /// </summary>
        /// <param name="sequenceNumber">The sequence number to check.</param>
        /// <returns>True for enabled.</returns>
        public static bool IsEnabledSequence(int sequenceNumber)
        {
            // Odd numbers mean enabled, so 3 is enabled while 4 and 0 are not. In C# a negative
            // odd number gives -1 here, so it counts as disabled.
            return sequenceNumber % 2 == 1;
        }

        /// <summary>
        /// Gets a value indicating whether this software feature enabler/feature license code
        /// is implied - that is, it can be derived from another SFE.
        /// </summary>
        public bool Implied { get; private set; }

        /// <summary>
        /// Gets or sets the unique id of the SFE in the database.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the descriptive name of the SFE.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets the enabled text based on the enabled state of the SFE.
        /// </summary>
        public string EnabledText
        {
            get
            {
                // The checks run in order: unknown, then implied, then sequence. An implied
                // feature shows as implied rather than activated.
                if (!_known)
                {
                    return DotNetTranslationOrig.Unknown;
                }
 
                if (Implied)
                {
                    return DotNetTranslationOrig.SFE_Implied;
                }

                if (Enabled)
                {
                    return DotNetTranslationOrig.SFE_Activated;
                }

                return DotNetTranslationOrig.SFE_Deactivated;
            }
        }

        /// <summary>
        /// Gets the enabled image based on the enabled state of the SFE.
        /// </summary>
        public Image EnabledImage
        {
            get
            {
                // There is no implied case here; implied features show green through Enabled.
                if (!_known)
                {
                    return DotNetVisOrig.Unknown;
                }

                if (Enabled)
                {
                    return DotNetVisOrig.Green;
                }

                return DotNetVisOrig.Red;
            }
        }

        /// <summary>
        /// Gets the formatted key in a formated form represented in hex.
        /// </summary>
        public string FormattedKey
        {
            get
            {
                if (string.IsNullOrEmpty(FeatureLicenceCode))
                {
                    return string.Empty;
                }

                // This is 22-keys per section and a '.' character 27-character size
                StringBuilder str = new StringBuilder(_formattedKeyLength);
                // i takes 0, 4, 8, 12 and 16, giving five groups of four, each followed by a dot,
                // then the last two characters: 20 + 5 + 2 = 27. A non-empty code shorter than 20
                // characters throws from Substring.
                for (int i = 0; i < 17; i = i + 4)
                {
                    str.Append(FeatureLicenceCode.Substring(i, 4) + ".");
                }

                // Now append the last key
                str.Append(FeatureLicenceCode.Substring(FeatureLicenceCode.Length - 2));

                return str.ToString();
            }
        }

        /// <summary>
        /// Gets the software feature code of the SFE, previously known as RUI (Radio Unit Instruction).
        /// </summary>
        public int FeatureCode { get; set; }

        /// <summary>
        /// Gets or sets the software feature license code, previously known as FLC (Feature License Code).
        /// </summary>
        public string FeatureLicenceCode { get; set; }

        /// <summary>
        /// Gets the software feature license code, previously known as FLC, in a single numeric binary value.
        /// </summary>
        public string FeatureLicenceCodeBinary
        {
            // Recomputed from FeatureLicenceCode on every read.
            get { return ConvertToBinary(FeatureLicenceCode); }
        }

        /// <summary>
        /// Gets or sets the device id.
        /// </summary>
        public int DeviceId { get; set; }

        /// <summary>
        /// Gets or sets the SFE sequence number in binary form.
        /// </summary>
        public int SequenceNumber { get; set; }

        /// <summary>
        /// Gets the text for the SFE sequence number in decimal.
        /// </summary>
        public string SequenceNumberText
        {
            // Implied features show no sequence number.
            get { return Implied ? string.Empty : SequenceNumber.ToString(); }
        }

        #endregion Public Properties
    }
}
