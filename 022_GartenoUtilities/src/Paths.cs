/*
 * Returns the 32-bit Program Files folder from environment variables, whatever the process
 * bitness.
 */
using System;

namespace Garteno.Utilities
{
    public static class Paths
    {
        public static string ProgramFilesX86()
        {
            // An 8-byte pointer means a 64-bit process; PROCESSOR_ARCHITEW6432 is set only for
            // 32-bit processes on 64-bit Windows.
            if (8 == IntPtr.Size 
                || (!String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"))))
            {
                return Environment.GetEnvironmentVariable("ProgramFiles(x86)");
            }

            return Environment.GetEnvironmentVariable("ProgramFiles");
        }
    }
}
