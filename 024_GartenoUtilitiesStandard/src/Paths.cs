/*
 * Finds the 32-bit program files folder from environment variables.
 */
using System;

namespace Garteno.Utilities.Standard
{
    public static class Paths
    {
        /// <summary>
        /// Returns the ProgramFiles(x86) directory for x86 and 64 bit systems even when running in a 32 bit process.
        /// </summary>
        public static string ProgramFilesX86()
        {
            // 8-byte pointers mean a 64-bit process, and PROCESSOR_ARCHITEW6432 is set only for a
            // 32-bit process on 64-bit Windows; otherwise plain ProgramFiles is returned.
            return 8 == IntPtr.Size || (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432")))
                ? Environment.GetEnvironmentVariable("ProgramFiles(x86)")
                : Environment.GetEnvironmentVariable("ProgramFiles");
        }
    }
}
