using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Garteno.FirmwareImageParser.SRecords
{
    /// <summary>
    /// The identification text an S0 header carries after its two address bytes, for example
    /// "V700_A00_R330", split into the Q-code ("V700_A00") and the version ("R330") the way
    /// <see cref="FirmwareImageParser.QCode"/> splits a component id, so file components compare
    /// equal to the codes a radio reports.
    /// </summary>
    internal class SRecIDString
    {
        private const int AddressByteCount = 2;

        /// <param name="qCodeLength">Length of the Q-code when the text has no '_' separator;
        /// the characters after it are the version.</param>
        /// <param name="payload">The S0 payload, address bytes included.</param>
        public SRecIDString(int qCodeLength, IEnumerable<byte> payload)
        {
            // The text ends at the first NUL, as headers are often padded.
            var textBytes = payload.Skip(AddressByteCount).TakeWhile(b => b != 0).ToArray();
            Text = Encoding.ASCII.GetString(textBytes).Trim();

            if (Text.IndexOf('_') >= 0)
            {
                var qCode = new QCode(Text);
                QCode = qCode.Code;
                Version = qCode.Version;
            }
            else if (Text.Length > qCodeLength)
            {
                QCode = Text.Substring(0, qCodeLength);
                Version = Text.Substring(qCodeLength);
            }
            else
            {
                QCode = Text;
                Version = string.Empty;
            }
        }

        public string Text { get; }

        public string QCode { get; }

        public string Version { get; }
    }
}
