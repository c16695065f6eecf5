namespace Types
{
    /// <summary>
    /// The frequency limits of one calibration band, read from the calibration parameters.
    /// </summary>
    public class CalChanBandLimits
    {
        public int BandType { get; set; }

        public int FreqMin { get; set; }

        public int FreqMax { get; set; }

        /// <summary>
        /// The band's name as shown to the user.
        /// </summary>
        public string Display { get; set; }

        /// <summary>
        /// The two-character band code that starts the radio's band description.
        /// </summary>
        public string Code { get; set; }

        public string Divisor { get; set; }
    }
}
