/*
 * Binds two columns of one partition's table by name and finds a row by its function value.
 */
namespace Garteno.DataSchema.Head
{
    using System.Linq;
    using Types;
    public class DSDBM_RADIO_FUNCTIONS_VIRTUAL : DataSchemaItem<DSDBM_RADIO_FUNCTIONS_VIRTUALRow>
    {
        /// <summary>
        /// Function ID
        /// </summary>
        public readonly IDbField DSDBM_FUNCTION_ID;
        public readonly IDbField DSDBM_FUNCTION_STARTUP_MODE;
        /// <summary>
        /// Scans the rows in order on every call. The first matching row wins, and default is
        /// returned when none match.
        /// </summary>
        public DSDBM_RADIO_FUNCTIONS_VIRTUALRow this[dsdbm_function_t function]
        {
            get
            {
                return this.FirstOrDefault(r => r.DSDBM_FUNCTION_ID == function);
            }
        }
        /// <summary>
        /// Columns are looked up only once, here, and the readonly fields keep them.
        /// </summary>
        public DSDBM_RADIO_FUNCTIONS_VIRTUAL(IDbPartition partition)
            : base(1248, partition)
        {
            this.DSDBM_FUNCTION_ID = this.GetField("DSDBM_FUNCTION_ID");
            this.DSDBM_FUNCTION_STARTUP_MODE = this.GetField("DSDBM_FUNCTION_STARTUP_MODE");
        }
    }
}
