/*
 * Links audible indicator records (the parent, keyed by DSDBM_AUDIBLE_INDICATORS_ID) to their
 * option rows (the child, linked through DSDBM_AUDIBLE_INDICATOR_ID). Child rows are limited by a
 * selector to named options with tone set None or Standard.
 */
using System.Linq;
using Garteno.DataSchema;
using Types;

namespace Tiers.Common.ForeignKeyRelationships
{
    public class AudibleIndicatorsForeignKeyRelationship : ParentChildForeignKeyRelationship
    {
        public AudibleIndicatorsForeignKeyRelationship()
            : base((int)dsdbm_items_main.AudibleIndicators_t9k, "DSDBM_AUDIBLE_INDICATORS_ID", "AudibleIndicators_t9k", false,
                   (int)dsdbm_items_main.DSDBM_AUDIBLE_INDICATOR_OPTIONS, "DSDBM_AUDIBLE_INDICATOR_OPTION_ID", "DSDBM_AUDIBLE_INDICATOR_OPTION_NAME",
                   "DSDBM_AUDIBLE_INDICATOR_ID", false, selector)
        {

        }

        /// <summary>
        /// Takes the parent id from the record's PROG_DATA_ID field rather than from the parent key
        /// field.
        /// </summary>
        public ForeignKeyRelationship GetChildRelationship(IProvider provider, int recordNumber)
        {
            return GetChildRelationship(provider, (int)dsdbm_items_main.AudibleIndicators_t9k,
                                        "DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID", recordNumber);
        }

        /// <summary>
        /// An option with an empty name, or with any tone set other than None or Standard, is
        /// hidden from every child list and so also from the counts below.
        /// </summary>
        private static bool selector(IProvider provider, int recordNumber)
        {
            var item = provider.Items[(int)dsdbm_items_main.DSDBM_AUDIBLE_INDICATOR_OPTIONS];
            var name = item.Fields["DSDBM_AUDIBLE_INDICATOR_OPTION_NAME"].get_ValueString(recordNumber);
            var toneSet = (pcapps_mptToneSet_t)item.Fields["DSDBM_AUDIBLE_INDICATOR_TONESET"].get_ValueLong(recordNumber);
            return string.IsNullOrEmpty(name) == false && (toneSet == pcapps_mptToneSet_t.None || toneSet == pcapps_mptToneSet_t.Standard);
        }

        /// <summary>
        /// Return true if there are more than 1 table entries, false otherwise
        /// </summary>
        public bool HasMoreThanOneOption(IProvider provider, int recordNumber)
        {
            // Counts only options that pass the selector, so hidden options never make this true.
            return GetChildRelationship(provider, recordNumber).GetItems(provider).Count() > 1;
        }
    }
}
