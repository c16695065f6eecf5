namespace Garteno.Terminals.RemoteUpdate
{
    public class Constants
    {
        /// <summary>
        /// The ** suffix is appended to patch/delta files automatically by the Firmware Layout Editor.
        /// These files are intended for transmission by RemoteUpdate Agent, and will always be 
        /// compressed into a PFA file before the transmission is initiated
        /// </summary>
        public const string GeneratedFirmwareComponentSuffix = "**";
        /// <summary>
        /// Conversion factors for turning retry and abort intervals held in seconds or minutes into
        /// milliseconds for the timers.
        /// </summary>
        public const int MillisecondsInSecond = 1000;
        public const int SecondsInMinute = 60;
        /// <summary>
        /// The Retry Interval is multiplied by 20 to get the maximum amount of time a software
        /// update is allowed to sit idle before being aborted by RemoteUpdate Agent. By waiting
        /// this long, RemoteUpdate Agent should be able to perform as many as 10 retry attempts
        /// before aborting.
        /// </summary>
        public const int AbortIntervalMultiplier = 20;
        /// <summary>
        /// The Retry Interval is divided by 3 to arrive at the timeout between Get Status commands
        /// to an idle radio. This value is purposefully less than the retry interval to avoid
        /// the perception of a communications failure.
        /// </summary>
        public const int RetryIntervalDivisor = 3;
        /// <summary>
        /// Sequence number used before any transaction has advanced it.
        /// </summary>
        public const byte DefaultSequenceNumber = 0;
    }

}
