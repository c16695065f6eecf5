using System;
using Garteno.DataSchema.Calibration;
using Types;

namespace Tiers.CalTmbTpdTpg
{
    /// <summary>
    /// Band and calibration application details of the TMB, TPD and TPG calibration tiers.
    /// </summary>
    internal class CalSpecifications
    {
        /// <summary>
        /// A band change makes the calibration defaults load again, the same way as on the TMA
        /// calibration tiers.
        /// </summary>
        public void BandCalFieldValidation(ITier tier)
        {
            CalTmaPrinefen.CalSpecifications.BandCalFieldValidation(tier);
        }

        /// <summary>
        /// Records in the calibration data which version of the application last wrote it, and
        /// when. Runs before the calibration is written to the radio.
        /// </summary>
        public void SetCalAppInfo(IProvider provider)
        {
            var version = typeof(CalSpecifications).Assembly.GetName().Version;
            var now = DateTime.Now;
            var details = provider.Calibration().DSDBM_CAL_APP_DETAILS[1];

            details.DSDBM_CAL_APP_LAST_VERSION_MAJOR = version.Major;
            details.DSDBM_CAL_APP_LAST_VERSION_MINOR = version.Minor;
            details.DSDBM_CAL_APP_LAST_VERSION_PATCH = version.Build;
            details.DSDBM_CAL_APP_LAST_VERSION_BUILD = version.Revision;
            details.DSDBM_CAL_APP_LAST_PROG_YEAR = now.Year;
            details.DSDBM_CAL_APP_LAST_PROG_MONTH = now.Month;
            details.DSDBM_CAL_APP_LAST_PROG_DAY = now.Day;
            details.DSDBM_CAL_APP_LAST_PROG_HOUR = now.Hour;
            details.DSDBM_CAL_APP_LAST_PROG_MINUTE = now.Minute;
        }
    }
}
