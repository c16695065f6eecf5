/*
 * Moves two custom text files between the forms the data holds: a raw field per line storing
 * character codes, a virtual string field per line, and one display string per file that joins the
 * lines with newlines. After a read, each file's raw lines become virtual strings and the display
 * string is rebuilt. Before a write, the virtual strings go back to raw codes and an MD5 of the
 * file's text is stored. Loading from disk reads UTF-8 lines, turns tabs into spaces and validates
 * them, replacing the file only if they pass. File numbers other than 1 and 2 throw
 * ArgumentOutOfRangeException.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using Types.Vector;
using Tiers.T8200;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Tiers.TxDmr
{
    public class CustomFiles
    {
        public void OnPostReadProcessing(IProvider provider)
        {
            // When the first custom file item is absent, neither file is processed.
            if (!provider.Torso().DSDBM_CUSTOM_FILE_1.Exists())
            { // altfn files not implemented for portable software builds
                return;
            }
            foreach (int fileNumber in GetFileNumbers(provider))
            {
                this.CopyRawToVirtualField(provider, fileNumber);
                this.UpdateDisplayFromVirtualField(provider, fileNumber);
            }
        }

        public void OnPreWriteProcessing(IProvider provider)
        {
            if (!provider.Torso().DSDBM_CUSTOM_FILE_1.Exists())
            { // altfn files not implemented for portable software builds
                return;
            }
            foreach (int fileNumber in GetFileNumbers(provider))
            {
                this.CopyVirtualFieldToRaw(provider, fileNumber);
                // The MD5 is taken from the display string, so it reflects the text as last
                // rebuilt by UpdateDisplayFromVirtualField, not the raw field just written.
                this.SetMD5ByFileNumber(provider, fileNumber);
            }
        }

        /// <summary>
        /// After one line is edited and validated, the display string is rebuilt from all lines of
        /// that file.
        /// </summary>
        public void OnVirtualLineFieldValidated(IProvider provider, int fileNumber)
        {
            this.UpdateDisplayFromVirtualField(provider, fileNumber);
        }

        public void LoadCustomFile(IProvider provider, int fileNumber, string fileName)
        {
            // A null or empty name clears the file instead of loading one.
            if (string.IsNullOrEmpty(fileName))
            {
                this.ClearItems(provider, fileNumber);
                return;
            }

            var fileLines = Array.Empty<string>();

            try
            {
                fileLines = File.ReadAllLines(fileName, Encoding.UTF8);
            }
            catch (Exception e)
            {
                // A read failure shows the exception message and leaves the current file contents
                // as they were.
                provider.Messenger.Notify(e.Message, NotifyStyle.OK);
                return;
            }

            // Tabs are replaced before validation because a tab is a control character and would
            // otherwise fail the character check.
            CheckForTabs(provider.Messenger, fileLines);

            if (ValidateFile(provider, fileLines))
            {
                // The file is cleared before filling so that the new records are numbered from 1,
                // matching the positions FillVirtualField writes at.
                this.ClearItems(provider, fileNumber);
                this.FillVirtualField(provider, fileNumber, fileLines);
                this.UpdateDisplayFromVirtualField(provider, fileNumber);
            }
        }

        private void SetMD5ByFileNumber(IProvider provider, int fileNumber)
        {
            string customFileString = provider.Torso().DSDBM_VIRTUAL_CUSTOM_FILES[fileNumber].DSDBM_CUSTOM_FILE_RECORDS_VIRTUAL;
            // Removing the newlines hashes the concatenated lines, so lines "AB" and "C" hash the
            // text "ABC".
            VLong customFileMD5 = this.CalculateMD5(customFileString.Replace(Environment.NewLine, ""));
            switch (fileNumber)
            {
                case 1:
                    provider.Torso().DSDBM_DATA[1].DSDBM_CUSTOM_FILE_1_MD5 = customFileMD5;
                    break;
                case 2:
                    provider.Torso().DSDBM_DATA[1].DSDBM_CUSTOM_FILE_2_MD5 = customFileMD5;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("fileNumber");
            }
        }

        private VLong CalculateMD5(string data)
        {
            var md5Data = new VLong();

            // Empty text yields an empty vector rather than the hash of no bytes.
            if (string.IsNullOrEmpty(data))
            {
                return md5Data;
            }

            byte[] md5List;
            using (MD5 md5 = MD5.Create())
            {
                md5List = md5.ComputeHash(Encoding.ASCII.GetBytes(data));
            }
            // Each of the 16 hash bytes becomes one entry from 0 to 255, in hash order.
            foreach (byte md5Byte in md5List)
            {
                md5Data.Add(md5Byte);
            }
            return md5Data;
        }

        private void FillVirtualField(IProvider provider, int fileNumber, System.Collections.Generic.IEnumerable<string> content)
        {
            string[] fileLines = content.ToArray();
            IDbItem rawItemByFileNumber = this.GetRawItemByFileNumber(provider, fileNumber);
            IDbField virtualFieldByFileNumber = this.GetVirtualFieldByFileNumber(provider, fileNumber);
            for (int i = 0; i < fileLines.Length; i++)
            {
                string line = fileLines[i];
                // Each AddRecord creates the record that the virtual field is then written at.
                // This relies on the item being empty beforehand, so line i lands in record i + 1.
                rawItemByFileNumber.AddRecord();
                virtualFieldByFileNumber.set_ValueString(i + 1, line);
            }
        }

        private void UpdateDisplayFromVirtualField(IProvider provider, int fileNumber)
        {
            //DSDBM_CUSTOM_FILE_1_LINE_VIRTUAL
            //DSDBM_CUSTOM_FILE_2_LINE_VIRTUAL
            IDbField virtualField = this.GetVirtualFieldByFileNumber(provider, fileNumber);
            // The query runs over the field's record numbers, so a file with no records gives an
            // empty display string.
            var fileLines = from r in virtualField.RecordNumbers select virtualField.get_ValueString(r);
            provider.Torso().DSDBM_VIRTUAL_CUSTOM_FILES[fileNumber].DSDBM_CUSTOM_FILE_RECORDS_VIRTUAL = string.Join(Environment.NewLine, fileLines);
        }

        /// <summary>
        /// recordNumber here is the file number, 1 or 2. The raw item's records are removed and the
        /// display string is set to empty.
        /// </summary>
        private void ClearItems(IProvider provider, int recordNumber)
        {
            //DSDBM_CUSTOM_FILE_1
            //DSDBM_CUSTOM_FILE_2
            this.GetRawItemByFileNumber(provider, recordNumber).EmptyItem(true);
            provider.Torso().DSDBM_VIRTUAL_CUSTOM_FILES[recordNumber].DSDBM_CUSTOM_FILE_RECORDS_VIRTUAL =
                string.Empty;
        }

        private void CopyVirtualFieldToRaw(IProvider provider, int fileNumber)
        {
            IDbField virtualField = this.GetVirtualFieldByFileNumber(provider, fileNumber);
            IDbField rawField = this.GetRawFieldByFileNumber(provider, fileNumber);
            foreach (int recordNumber in virtualField.RecordNumbers)
            {
                string value = virtualField.get_ValueString(recordNumber);
                VLong numList = new VLong();
                // Each character is stored as its UTF-16 code. For text that passed IsAscii these
                // codes lie in 0 to 127, so "Hi" becomes [72, 105].
                numList.Capacity = value.Length;
                string text = value;
                for (int i = 0; i < text.Length; i++)
                {
                    char c = text[i];
                    numList.Add(c);
                }
                rawField.set_ValueNumList(recordNumber, numList);
            }
        }

        private void CopyRawToVirtualField(IProvider provider, int fileNumber)
        {
            IDbField rawField = this.GetRawFieldByFileNumber(provider, fileNumber);
            IDbField virtualField = this.GetVirtualFieldByFileNumber(provider, fileNumber);
            foreach (int recordNumber in rawField.RecordNumbers)
            {
                VLong source = rawField.get_ValueNumList(recordNumber);
                StringBuilder stringBuilder = new StringBuilder();
                foreach (int asciiCode in source)
                {
                    // Each stored code is cast back to a character, reversing
                    // CopyVirtualFieldToRaw, so [72, 105] reads as "Hi".
                    char c = (char)asciiCode;
                    stringBuilder.Append(c);
                }
                virtualField.set_ValueString(recordNumber, stringBuilder.ToString());
            }
        }

        private void CheckForTabs(IMessenger messenger, string[] fileLines)
        {
            // The array is changed in place, so the caller's lines carry the spaces. The notice
            // appears once, however many tabs were found.
            if (fileLines.Any(line => line.Contains('\t')))
            {
                for (int i = 0; i < fileLines.Length; i++)
                {
                    fileLines[i] = fileLines[i].Replace('\t', ' ');
                }
                messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.CustomFilesTabsConverted, NotifyStyle.INFO);
            }
        }

        private bool ValidateFile(IProvider provider, string[] fileLines)
        {
            int fileMaxLines = provider.Torso().DSDBM_CUSTOM_FILE_1.DbItem.MaxRecords; // both files have the same limits as there is a common upload/download command
            int lineMaxLength = provider.Torso().DSDBM_CUSTOM_FILE_1.DSDBM_CUSTOM_FILE_1_LINE.MaxElements;

            string warningMessage = string.Empty;

            // Only the first failing check is reported, in the order characters, line count, line
            // length. For example, a file with both bad characters and too many lines shows only
            // the character message.
            if (!IsAscii(fileLines) || AnyControlCharacters(fileLines))
            {
                warningMessage = TerminalSupportSoftwareResources.Properties.Resources.CustomFilesInvalidChars;
            }
            else if (AreThereTooManyLines(fileLines, fileMaxLines))
            {
                warningMessage = string.Format(TerminalSupportSoftwareResources.Properties.Resources.CustomFilesFileTooLarge, fileMaxLines);
            }
            else if (IsLineLengthTooLong(fileLines, lineMaxLength))
            {
                warningMessage = string.Format(TerminalSupportSoftwareResources.Properties.Resources.CustomFilesLineLengthTooLong, lineMaxLength);
            }

            if (string.IsNullOrEmpty(warningMessage))
            {
                return true;
            }

            provider.Messenger.Notify(warningMessage, NotifyStyle.OK);

            return false;
        }

        private bool IsAscii(string[] fileLines)
        {
            // UTF-8 uses exactly one byte for characters below 128, so any other character makes
            // the byte count exceed the length. "café" has 4 characters but 5 bytes.
            return fileLines.All(line => Encoding.UTF8.GetByteCount(line) == line.Length);
        }

        private bool AnyControlCharacters(string[] fileLines)
        {
            return fileLines.Any(line => line.Any(char.IsControl));
        }

        private bool AreThereTooManyLines(string[] lines, int maxLines)
        {
            return lines.Length > maxLines;
        }

        private bool IsLineLengthTooLong(string[] lines, int lineLength)
        {
            return lines.Any(line => line.Length > lineLength);
        }

        private System.Collections.Generic.IEnumerable<int> GetFileNumbers(IProvider provider)
        {
            // Every record number returned is used as a file number, so a record other than 1 or 2
            // throws in the lookups below.
            return provider.Torso().DSDBM_VIRTUAL_CUSTOM_FILES.DbItem.RecordNumbers;
        }

        /// <summary>
        /// The virtual line fields live on the same items as the raw line fields, which is why
        /// FillVirtualField adds raw records before writing virtual values.
        /// </summary>
        private IDbField GetVirtualFieldByFileNumber(IProvider provider, int fileNumber)
        {
            switch (fileNumber)
            {
                case 1:
                    return provider.Torso().DSDBM_CUSTOM_FILE_1.DSDBM_CUSTOM_FILE_1_LINE_VIRTUAL;
                case 2:
                    return provider.Torso().DSDBM_CUSTOM_FILE_2.DSDBM_CUSTOM_FILE_2_LINE_VIRTUAL;
                default:
                    throw new ArgumentOutOfRangeException("fileNumber");
            }
        }

        private IDbField GetRawFieldByFileNumber(IProvider provider, int fileNumber)
        {
            switch (fileNumber)
            {
                case 1:
                    return provider.Torso().DSDBM_CUSTOM_FILE_1.DSDBM_CUSTOM_FILE_1_LINE;
                case 2:
                    return provider.Torso().DSDBM_CUSTOM_FILE_2.DSDBM_CUSTOM_FILE_2_LINE;
                default:
                    throw new ArgumentOutOfRangeException("fileNumber");
            }
        }

        private IDbItem GetRawItemByFileNumber(IProvider provider, int fileNumber)
        {
            switch (fileNumber)
            {
                case 1:
                    return provider.Torso().DSDBM_CUSTOM_FILE_1.DbItem;
                case 2:
                    return provider.Torso().DSDBM_CUSTOM_FILE_2.DbItem;
                default:
                    throw new ArgumentOutOfRangeException("fileNumber");
            }
        }
    }
}
