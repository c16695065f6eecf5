using System;

namespace Garteno.EnableFleet.Common
{
    public static class VersionExtensions
    {
        /// <summary>
        /// Version revision is not always important. This extension comparison ignors revision level.
        /// </summary>
        public static bool EqualsIgnoringRevision(this Version left, Version right)
        {
            // Ignores Revision only. A null left or right throws NullReferenceException. Build is
            // -1 when unset, so it equals only another unset Build.
            return left.Major == right.Major && left.Minor == right.Minor && left.Build == right.Build;
        }
    }
}
