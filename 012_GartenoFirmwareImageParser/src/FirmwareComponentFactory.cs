using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Garteno.FirmwareImageParser.SRecords;

namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// Reads an S-record file (Device Configuration Utility data file format) into firmware
    /// components. Besides S-records the file may hold header lines: MD lines name a memory device
    /// the image goes to, an NTID line the target network id (hex), a DW line the data width in
    /// bits; other lines (DB lines, comments) are skipped. Header lines apply to the component
    /// that follows them; a file holding several images starts a new component after each
    /// terminator.
    /// </summary>
    public class FirmwareComponentFactory : IFirmwareComponentFactory
    {
        private const byte LineFeed = 0x0A;

        public event EventHandler<LoadFileProgressEventArgs> LoadFileProgress;

        /// <summary>
        /// Returns null when a record is malformed or fails its checksum, or when the file holds no
        /// S-record at all.
        /// </summary>
        public IEnumerable<IFirmwareComponent> Build(Stream sRecordFileStream, long length, string fileName, bool fromArchive)
        {
            var buffer = ReadAll(sRecordFileStream, length);
            var components = new List<IFirmwareComponent>();
            var current = NewComponent(fileName, fromArchive);
            var lastPercentage = -1;

            var offset = 0;
            while (offset < buffer.Length)
            {
                offset = SkipWhiteSpace(buffer, offset);
                if (offset >= buffer.Length)
                    break;

                if (offset + 1 < buffer.Length && SRecordType.IsSRecord(buffer[offset], buffer[offset + 1]))
                {
                    // A header after the last image's terminator begins the next image.
                    if (current.IsTerminated)
                    {
                        components.Add(current);
                        current = NewComponent(fileName, fromArchive);
                    }

                    ISRecord sRecord;
                    if (!SRecordFactory.TryBuild(buffer, offset, current.DataWidth, out offset, out sRecord))
                        return null;
                    current.AddSRecord(sRecord);
                }
                else
                {
                    var lineEnd = Array.IndexOf(buffer, LineFeed, offset);
                    if (lineEnd < 0)
                        lineEnd = buffer.Length;
                    var line = new byte[lineEnd - offset];
                    Array.Copy(buffer, offset, line, 0, line.Length);

                    if (current.IsTerminated && IsHeaderLine(line))
                    {
                        components.Add(current);
                        current = NewComponent(fileName, fromArchive);
                    }
                    ReadHeaderLine(current, line);
                    offset = lineEnd + 1;
                }

                var percentage = (int)((long)Math.Min(offset, buffer.Length) * 100 / Math.Max(buffer.Length, 1));
                if (percentage != lastPercentage)
                {
                    lastPercentage = percentage;
                    LoadFileProgress?.Invoke(this, new LoadFileProgressEventArgs(fileName, percentage));
                }
            }

            components.Add(current);
            var withRecords = components.Where(c => c.SRecords.SRecords.Any()).ToArray();
            return withRecords.Length == 0 ? null : withRecords;
        }

        private static FirmwareComponent NewComponent(string fileName, bool fromArchive)
        {
            return new FirmwareComponent { FileName = fileName, CameFromArchive = fromArchive };
        }

        private static byte[] ReadAll(Stream stream, long length)
        {
            var buffer = new byte[length];
            var read = 0;
            while (read < length)
            {
                var count = stream.Read(buffer, read, (int)(length - read));
                if (count <= 0)
                    break;
                read += count;
            }
            if (read < length)
                Array.Resize(ref buffer, read);
            return buffer;
        }

        private static int SkipWhiteSpace(byte[] buffer, int offset)
        {
            while (offset < buffer.Length &&
                   (buffer[offset] == 0x0D || buffer[offset] == LineFeed || buffer[offset] == 0x20 || buffer[offset] == 0x09))
            {
                offset++;
            }
            return offset;
        }

        private static bool IsHeaderLine(byte[] line)
        {
            return line.Length >= 2 && (RecordType.IsMDLine(line[0], line[1]) || RecordType.IsDWLine(line[0], line[1]) ||
                                        (line.Length >= 4 && RecordType.IsNTIdLine(new LazyArray(line))));
        }

        private static void ReadHeaderLine(FirmwareComponent component, byte[] line)
        {
            if (line.Length < 2)
                return;

            if (RecordType.IsMDLine(line[0], line[1]))
            {
                IMemoryDevice memoryDevice;
                int newOffset;
                if (MemoryDeviceFactory.TryBuild(line, 0, out newOffset, out memoryDevice))
                    component.AddMemoryDevice(memoryDevice);
            }
            else if (line.Length >= 4 && RecordType.IsNTIdLine(new LazyArray(line)))
            {
                var value = FirstRun(Encoding.ASCII.GetString(line, 4, line.Length - 4), Uri.IsHexDigit);
                byte networkId;
                if (byte.TryParse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out networkId))
                    component.TargetNetworkId = networkId;
            }
            else if (RecordType.IsDWLine(line[0], line[1]))
            {
                // "DW1_016": the digits after the '_' are the width; without a '_', those after "DW".
                var text = Encoding.ASCII.GetString(line, 2, line.Length - 2);
                var separator = text.IndexOf('_');
                var value = FirstRun(separator >= 0 ? text.Substring(separator + 1) : text, char.IsDigit);
                byte dataWidth;
                if (byte.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out dataWidth))
                    component.DataWidth = dataWidth;
            }
        }

        /// <summary>
        /// The first run of characters accepted by isPart, skipping anything before it.
        /// </summary>
        private static string FirstRun(string text, Func<char, bool> isPart)
        {
            return new string(text.SkipWhile(c => !isPart(c)).TakeWhile(isPart).ToArray());
        }
    }
}
