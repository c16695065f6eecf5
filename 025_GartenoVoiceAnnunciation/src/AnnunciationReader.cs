/*
 * Parses the voice annunciation section of a saved text file. It locates the header lines, then
 * turns each following line into an annunciation until it reaches the terminator line. Each line
 * holds an eight-digit hex slot id, an eight-digit hex byte count and that many bytes as hex
 * pairs, the form that Annunciation.ToString writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Garteno.Utilities;

namespace Garteno.VoiceAnnunciation
{
    public class AnnunciationReader
    {
        private string _header;
        private string _terminator;
        private static HexFormat _hexFormatter = new HexFormat();

        public AnnunciationReader(string header, string terminator)
        {
            _header = header;
            _terminator = terminator;
        }

        private int FindStartRow(string[] data)
        {
            string separator = "\r\n";
            // The header may span several lines, so it is split on CRLF and matched line by line
            // against the file's lines.
            string[] headerArray = _header.Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries);
            if (headerArray.Count() <= 0)
            {
                return -1;
            }
            int slide = 0;
            int indexOfFirstHeaderString = 0;
            while (indexOfFirstHeaderString != -1)
            {
                // Each occurrence of the first header line is tried; if the lines after it do not
                // match, the search resumes one row later. For {"x", "Voice Annunciations", "---",
                // ...} the match is at 1, and row 3, the first data row, is returned.
                indexOfFirstHeaderString = Array.IndexOf(data, headerArray[0], slide);
                if (indexOfFirstHeaderString != -1)
                {
                    if (data.Skip(indexOfFirstHeaderString).Take(headerArray.Length).SequenceEqual(headerArray))
                    {
                        return indexOfFirstHeaderString + headerArray.Length;
                    }
                }
                slide = indexOfFirstHeaderString + 1;
            }
            return -1;
        }

        public IEnumerable<IAnnunciation> GetAnnunciations(string fileName)
        {
            return GetAnnunciations(File.ReadAllLines(fileName));
        }

        internal IEnumerable<IAnnunciation> GetAnnunciations(string[] data)
        {
            List<IAnnunciation> annunciations = new List<IAnnunciation>();
            int cursor = FindStartRow(data);
            if (cursor == -1)
            {
                return annunciations;
            }
            foreach (string line in data.Skip(cursor))
            {
                if (line == _terminator)
                {
                    break;
                }
                IAnnunciation attemptedAnnunciation = GetAnnunciation(line);
                if (attemptedAnnunciation == null)
                {
                    // A null result ends reading; with this class GetAnnunciation throws on a
                    // malformed line instead. A file with no terminator is read to its last line.
                    break;
                }
                annunciations.Add(attemptedAnnunciation);
            }
            return annunciations;
        }

        private IAnnunciation GetAnnunciation(string line)
        {
            int cursor = 0;
            int id = ReadInt32(line, cursor);
            cursor += 8;
            // The count is in bytes and each byte takes two hex characters. "00000002" +
            // "00000003" + "AABBCC" gives id 2, six data characters and a final cursor of 22,
            // equal to the line length.
            int length = ReadInt32(line, cursor) * 2;
            cursor += 8;

            byte[] data = ReadBytes(line, cursor, length);
            cursor += length;

            if (cursor == line.Length)
            {
                return GetNewAnnunciation(data, id);
            }
            throw new FormatException("Error reading annunciation");
        }

        public virtual IAnnunciation GetNewAnnunciation(byte[] data, int slotId)
        {
            return new Annunciation(data, slotId);
        }

        private int ReadInt32(string line, int cursor)
        {
            return Convert.ToInt32(line.Substring(cursor, 8), 16);
        }

        private byte[] ReadBytes(string line, int cursor, int length)
        {
            return _hexFormatter.Parse(line.Substring(cursor, length));
        }
    }
}
