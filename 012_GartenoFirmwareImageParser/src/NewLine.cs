/*
 * Shares one lazily created instance that holds the CR LF byte pair. It is used to test for a line
 * break at a given buffer position and step over it, or to read up to the next break.
 */
using System;
using System.Text;
using Garteno.Utilities.Standard.ByteArrays; // Enables 'ReadTo(...)'

namespace Garteno.FirmwareImageParser
{

    public class NewLine
    {
        private Byte[] _newLineData;

        private static NewLine _newLine;

        public static NewLine Get()
        {
            if (_newLine == null)
            {
                _newLine = new NewLine();
            }

            return _newLine;
        }

        private NewLine() => _newLineData = Encoding.ASCII.GetBytes("\r\n");

        public Boolean IfNewLineSkip(Byte[] buffer, Int32 offset, out Int32 newOffset)
        {
            // A break that would run past the end of the buffer is treated as absent, which also
            // keeps the loop below within bounds.
            if ((offset + _newLineData.Length) > buffer.Length)
            {
                newOffset = offset;
                return false;
            }

            foreach (Byte newLineDataByte in _newLineData)
            {
                if (buffer[offset] != newLineDataByte)
                {
                    newOffset = offset;
                    return false;
                }
                offset++;
            }
            // Reached only when both bytes matched, so newOffset ends two past the input offset.
            newOffset = offset;
            return true;
        }

        public Byte[] ReadToNewLine(Byte[] buffer, Int32 offset, out Int32 newOffset)
        {
            return buffer.ReadTo(offset, _newLineData, out newOffset);
        }
    }

}
