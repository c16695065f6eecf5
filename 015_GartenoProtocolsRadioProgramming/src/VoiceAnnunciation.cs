/*
 * Parses one hex text line into a slot number and a data byte array and wraps them in a
 * VoiceAnnunciation. The parser's own checks reject a bad line with FormatException.
 */
using System;
using System.Globalization;
using HexFormat = Garteno.Utilities.HexFormat;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    public class VoiceAnnunciation : IVoiceAnnunciation
    {
        private readonly byte[] _annunciationData;
        private readonly ushort _slot;

        public VoiceAnnunciation(ushort slot, byte[] annunciationData)
        {

            _slot = slot;
            // The array is stored as given, so AnnunciationData hands back the caller's own array.
            _annunciationData = annunciationData;
        }

        public ushort SlotNumber
        {
            get { return _slot; }
        }

        public byte[] AnnunciationData
        {
            get { return _annunciationData; }
        }
    }

    public class VoiceAnnunciationParser
    {
        public virtual IVoiceAnnunciation ParseRpiFileLine(string line)
        {

            // A line is 8 hex characters of slot, then 8 of declared byte count, then the data;
            // for example 0000000500000002ABCD gives slot 5 and expects 2 data bytes.
            if (line.Length < 16)
            {
                throw new FormatException("Voice Annunciation line in config file is to short.");
            }

            if (line.Length % 2 != 0)
            {
                throw new FormatException("Voice Annunciation must contain an even number of characters.");
            }
            
            // Start with the slot number
            string slotNumberAsString = line.Substring(0, 8);
            ushort slotNumber;
            // The eight hex digits must still fit a ushort; 00010000 fails TryParse and is
            // reported as invalid characters.
            if (!ushort.TryParse(slotNumberAsString, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out slotNumber))
            {
                throw new FormatException("Voice Annunciation slot number contained invalid characters.");
            }

            if( slotNumber > 0x7F)
            {
                throw new FormatException("Voice Annunciation slot number was too large.");
            }

            // The length is next
            int dataLength = Int32.Parse(line.Substring(8, 8), NumberStyles.HexNumber);

            // Then the data for the voice annunciation.
            byte[] data = new byte[0];
            if (line.Length > 8)
            {
                data = new HexFormat().Parse(line.Substring(16));
            }
            
            // The declared count must match the number of bytes HexFormat produced from the rest
            // of the line.
            if (data.Length != dataLength)
            {
                throw new FormatException("Voice Annunciation does not match its length.");
            }

            // And return an object back with all the information.
            return new VoiceAnnunciation(slotNumber, data);
        }
    }
}
