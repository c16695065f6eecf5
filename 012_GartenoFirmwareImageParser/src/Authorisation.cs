using System;
using System.Xml.Linq;
using HexFormat = Garteno.Utilities.HexFormat;
using Garteno.Utilities.Standard;

namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// The authorisation applied to a bundle
    /// </summary>
    public class Authorisation : IAuthorisation
    {
        /// <summary>
        /// Creates a new Authorisation from a &lt;authorisation&gt; element.
        /// </summary>
        /// <param name="authorisationElement">The evaluated &lt;authorisation&gt; element</param>
        public Authorisation(XElement authorisationElement)
        {
            // All three attributes are required; a missing one throws NullReferenceException, and
            // a malformed keyid or sig throws while parsing.
            Algorithm = authorisationElement.Attribute("alg").Value;
            KeyId = ConvertFromAsciiHex(authorisationElement.Attribute("keyid").Value);
            Signature = ConvertFromBase64(authorisationElement.Attribute("sig").Value);
        }

        /// <summary>
        /// Turns the ASCII hex text of the keyid attribute into raw bytes.
        /// </summary>
        private static byte[] ConvertFromAsciiHex(string value)
        {
            return new HexFormat().Parse(value);
        }

        /// <summary>
        /// Throws FormatException if the sig attribute is not valid Base64.
        /// </summary>
        private static byte[] ConvertFromBase64(string value)
        {
            return Convert.FromBase64String(value);
        }

        /// <summary>
        /// The cryptographic algorithm used in the authorisation (eg "SHA256_RSA_PKCS1")
        /// </summary>
        public string Algorithm { get; }

        /// <summary>
        /// The key identifier (in Hex)
        /// </summary>
        public byte[] KeyId { get; }

        /// <summary>
        /// The signature (in Base64)
        /// </summary>
        public byte[] Signature { get; }
    }
}
