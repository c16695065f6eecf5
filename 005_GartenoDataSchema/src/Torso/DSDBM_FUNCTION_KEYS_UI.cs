/*
 * Binds database item 1099 as the function-key table. The constructor looks up each key field by
 * name, and AllActions flattens the actions of every row into one sequence.
 */
using System.Collections.Generic;
using System.Linq;
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_FUNCTION_KEYS_UI : DataSchemaItem<DSDBM_FUNCTION_KEYS_UIRow>
    {
        public readonly IDbField DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION;
        public readonly IDbField DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION;
        public readonly IDbField DSDBM_KEY_ID;
        public readonly IDbField DSDBM_KEY_TYPE;
        public readonly IDbField DSDBM_PRIMARY_ACTION;
        public readonly IDbField DSDBM_LONGPRESS_ACTION;
        public readonly IDbField DSDBM_PRIMARY_ACTION_PARAMETER_1;
        public readonly IDbField DSDBM_PRIMARY_ACTION_PARAMETER_2;
        public readonly IDbField DSDBM_LONGPRESS_ACTION_PARAMETER_1;
        public readonly IDbField DSDBM_LONGPRESS_ACTION_PARAMETER_2;
        public readonly IDbField DSDBM_FN_KEY_LABEL;
        public readonly IDbField DSDBM_FN_KEY_LABEL_BG_COLOUR;
        /// <summary>
        /// Deferred: each enumeration walks the rows again in list order, syncing the row count
        /// first, and concatenates each row's Actions. The result therefore reflects the current
        /// records rather than a snapshot.
        /// </summary>
        public IEnumerable<FunctionKeyAction> AllActions
        {
            get { return this.SelectMany(r => r.Actions); }
        }

        /// <summary>
        /// Any field whose name the item lacks stays null, and every field stays null if item 1099
        /// is missing.
        /// </summary>
        public DSDBM_FUNCTION_KEYS_UI(IDbPartition partition) : base(1099, partition)
        {
            DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION = GetField("DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION");
            DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION = GetField("DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION");
            DSDBM_KEY_ID = GetField("DSDBM_KEY_ID");
            DSDBM_KEY_TYPE = GetField("DSDBM_KEY_TYPE");
            DSDBM_PRIMARY_ACTION = GetField("DSDBM_PRIMARY_ACTION");
            DSDBM_LONGPRESS_ACTION = GetField("DSDBM_LONGPRESS_ACTION");
            DSDBM_PRIMARY_ACTION_PARAMETER_1 = GetField("DSDBM_PRIMARY_ACTION_PARAMETER_1");
            DSDBM_PRIMARY_ACTION_PARAMETER_2 = GetField("DSDBM_PRIMARY_ACTION_PARAMETER_2");
            DSDBM_LONGPRESS_ACTION_PARAMETER_1 = GetField("DSDBM_LONGPRESS_ACTION_PARAMETER_1");
            DSDBM_LONGPRESS_ACTION_PARAMETER_2 = GetField("DSDBM_LONGPRESS_ACTION_PARAMETER_2");
            DSDBM_FN_KEY_LABEL = GetField("DSDBM_FN_KEY_LABEL");
            DSDBM_FN_KEY_LABEL_BG_COLOUR = GetField("DSDBM_FN_KEY_LABEL_BG_COLOUR");
        }
    }
}
