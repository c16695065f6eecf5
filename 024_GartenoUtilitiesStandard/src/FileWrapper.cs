using System.Collections.Generic;
using System.IO;

namespace Garteno.Utilities.Standard {
    /// <summary>
    /// IFileWrapper over the real file system (System.IO.File and Directory).
    /// </summary>
    public class FileWrapper : IFileWrapper {
        public Stream OpenRead(string path) {
            return File.OpenRead(path);
        }

        public Stream Create(string path) {
            return File.Create(path);
        }

        public void DeleteFile(string path) {
            File.Delete(path);
        }

        public bool Exists(string path) {
            return File.Exists(path);
        }

        public Stream OpenWrite(string path) {
            return File.Open(path, FileMode.OpenOrCreate, FileAccess.ReadWrite);
        }

        public IEnumerable<string> GetFiles(string path, string searchPattern) {
            return Directory.GetFiles(path, searchPattern);
        }

        public IEnumerable<string> GetFiles(string path, string searchPattern, bool includeSubFolders) {
            return Directory.GetFiles(path, searchPattern, includeSubFolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
        }

        public string ReadAllText(string path) {
            return File.ReadAllText(path);
        }

        public void DeleteDirectory(string path, bool recursive) {
            Directory.Delete(path, recursive);
        }

        public void WriteAllText(string path, string contents) {
            File.WriteAllText(path, contents);
        }

        public IEnumerable<string> GetDirectories(string path) {
            return Directory.GetDirectories(path);
        }

        public void AppendAllText(string path, string contents) {
            File.AppendAllText(path, contents);
        }

        public void CreateDirectory(string path) {
            Directory.CreateDirectory(path);
        }

        public void MoveDirectory(string sourceDirName, string destDirName) {
            Directory.Move(sourceDirName, destDirName);
        }

        public bool DirectoryExists(string path) {
            return Directory.Exists(path);
        }

        public void Copy(string sourceFileName, string destFileName) {
            File.Copy(sourceFileName, destFileName);
        }

        public bool IsArchiveAttributeSet(string path) {
            return (File.GetAttributes(path) & FileAttributes.Archive) == FileAttributes.Archive;
        }

        public void ClearArchiveAttribute(string path) {
            File.SetAttributes(path, File.GetAttributes(path) & ~FileAttributes.Archive);
        }

        public byte[] ReadAllBytes(string path) {
            return File.ReadAllBytes(path);
        }
    }
}
