using System.Collections.Generic;
using System.IO;

namespace Garteno.Utilities
{
    /// <summary>
    /// Wraps all common file and directory actions
    /// </summary>
    public interface IFileWrapper
    {
        /// <summary>
        /// Open a file for reading
        /// </summary>
        /// <param name="path">Path to file</param>
        /// <returns>File stream wrapping the specified file</returns>
        Stream OpenRead( string path );

        /// <summary>
        /// Create a new file
        /// </summary>
        /// <param name="path">The path and file name of the new file</param>
        /// <returns>New file stream</returns>
        Stream Create( string path );

        /// <summary>
        /// Delete a file
        /// </summary>
        void DeleteFile( string path );

        /// <summary>
        /// Find out if a file exists
        /// </summary>
        /// <param name="path">Path and file name</param>
        /// <returns>True if the file exists</returns>
        bool Exists( string path );

        /// <summary>
        /// Open a file for reading and writing.  The file wil be created if it does not exist.
        /// </summary>
        /// <param name="path">Path and filename to open</param>
        /// <returns>Stream to read and write to the file</returns>
        Stream OpenWrite( string path );

        /// <summary>
        /// Get a list of files.
        /// </summary>
        /// <param name="path">Path to search.</param>
        /// <param name="searchPattern">Search pattern to use while enumerating (e.g. *.log).</param>
        /// <returns>An enumeration of filenames matching the criteria.</returns>
        IEnumerable<string> GetFiles( string path, string searchPattern );

        /// <summary>
        /// Get a list of files.
        /// </summary>
        /// <param name="path">Path to search.</param>
        /// <param name="searchPattern">Search pattern to use while enumerating (e.g. *.log).</param>
        /// <param name="includeSubFolders">True to include any files in sub folders</param>
        /// <returns>An enumeration of filenames matching the criteria.</returns>
        IEnumerable<string> GetFiles( string path, string searchPattern, bool includeSubFolders );

        /// <summary>
        /// Read in the whole of the specified file as a single string
        /// </summary>
        string ReadAllText( string path );

        /// <summary>
        /// Delete a directory
        /// </summary>
        void DeleteDirectory( string path, bool recursive );

        /// <summary>
        /// Write out the whole string to a file
        /// </summary>
        void WriteAllText( string path, string contents );

        /// <summary>
        /// Get the directories in in the specified directory
        /// </summary>
        IEnumerable<string> GetDirectories( string path );

        /// <summary>
        /// Append the string to the end of the file.
        /// </summary>
        void AppendAllText( string path, string contents );

        /// <summary>
        /// Create a directory at the specified path.
        /// </summary>
        void CreateDirectory( string path );

        /// <summary>
        /// Move a directory and its contents to a new location.
        /// </summary>
        void MoveDirectory( string sourceDirName, string destDirName );

        /// <summary>
        /// Find out if a directory exists; Exists is for files.
        /// </summary>
        bool DirectoryExists( string path );

        /// <summary>
        /// Copy a single file to a new path and file name.
        /// </summary>
        void Copy( string sourceFileName, string destFileName );

        /// <summary>
        /// Windows sets the archive attribute when a file is written, so clearing it after handling
        /// lets a later check detect new changes.
        /// </summary>
        bool IsArchiveAttributeSet( string path );

        void ClearArchiveAttribute( string path );

        /// <summary>
        /// Read in the whole of the specified file as bytes.
        /// </summary>
        byte[] ReadAllBytes( string path );
    }
}
