/*
 * Gives typed access to one calibration table in a data partition. The constructor passes the
 * constant 48 and the partition to the DataSchemaItem base. It then looks up nine named fields
 * once and keeps their handles in readonly members, so later reads and writes reuse the handles
 * without looking up names again.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_CAL_APP_DETAILS : DataSchemaItem<DSDBM_CAL_APP_DETAILSRow>
    {
        public readonly IDbField DSDBM_CAL_APP_LAST_VERSION_MAJOR;
        public readonly IDbField DSDBM_CAL_APP_LAST_VERSION_MINOR;
        public readonly IDbField DSDBM_CAL_APP_LAST_VERSION_PATCH;
        public readonly IDbField DSDBM_CAL_APP_LAST_VERSION_BUILD;
        public readonly IDbField DSDBM_CAL_APP_LAST_PROG_YEAR;
        public readonly IDbField DSDBM_CAL_APP_LAST_PROG_MONTH;
        public readonly IDbField DSDBM_CAL_APP_LAST_PROG_DAY;
        public readonly IDbField DSDBM_CAL_APP_LAST_PROG_HOUR;
        public readonly IDbField DSDBM_CAL_APP_LAST_PROG_MINUTE;

        /// <summary>
        /// The base constructor runs before any GetField call, so the names are looked up against
        /// the partition it was given. Each lookup string is the same as its member name, but the
        /// string alone picks the stored field. Renaming a member does not change which field it
        /// points at.
        /// </summary>
        public DSDBM_CAL_APP_DETAILS(IDbPartition partition)
            : base(48, partition)
        {
            DSDBM_CAL_APP_LAST_VERSION_MAJOR = GetField("DSDBM_CAL_APP_LAST_VERSION_MAJOR");
            DSDBM_CAL_APP_LAST_VERSION_MINOR = GetField("DSDBM_CAL_APP_LAST_VERSION_MINOR");
            DSDBM_CAL_APP_LAST_VERSION_PATCH = GetField("DSDBM_CAL_APP_LAST_VERSION_PATCH");
            DSDBM_CAL_APP_LAST_VERSION_BUILD = GetField("DSDBM_CAL_APP_LAST_VERSION_BUILD");
            DSDBM_CAL_APP_LAST_PROG_YEAR = GetField("DSDBM_CAL_APP_LAST_PROG_YEAR");
            DSDBM_CAL_APP_LAST_PROG_MONTH = GetField("DSDBM_CAL_APP_LAST_PROG_MONTH");
            DSDBM_CAL_APP_LAST_PROG_DAY = GetField("DSDBM_CAL_APP_LAST_PROG_DAY");
            DSDBM_CAL_APP_LAST_PROG_HOUR = GetField("DSDBM_CAL_APP_LAST_PROG_HOUR");
            DSDBM_CAL_APP_LAST_PROG_MINUTE = GetField("DSDBM_CAL_APP_LAST_PROG_MINUTE");
        }

    }

}
