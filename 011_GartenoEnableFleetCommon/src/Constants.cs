namespace Garteno.EnableFleet.Common
{
    public class Constants
    {
        public const string GeneratedFirmwareComponentSuffix = "**";

        // for convertion of engimeering units to pysical units.
        public const int MillisecondsInSecond = 1000;
        /// <summary>
        /// Minutes convert to milliseconds through both constants, e.g. 2 × 60 × 1000 = 120000.
        /// </summary>
        public const int SecondsInMinute = 60;

        public const int AbortIntervalMultiplier = 20;
    }
}
