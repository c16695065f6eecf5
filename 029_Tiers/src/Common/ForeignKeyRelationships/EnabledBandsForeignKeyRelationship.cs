/*
 * Supplies pick-list items for the bands that the radio band in specs row 1 can switch between.
 * Each item is keyed by the band's integer value and labelled with that value's enum text from the
 * enabled band type field.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common.Frequencies;
using Types;

namespace Tiers.Common.ForeignKeyRelationships
{
    public class EnabledBandsForeignKeyRelationship : IForeignKeyRelationship
    {
        public bool AllowDuplicates { get { return false; } }

        public IEnumerable<KeyValuePair<int, string>> GetItems(IProvider provider)
        {
            // Select is deferred, so the specs row and the labels are read each time the result is
            // enumerated, not when GetItems is called.
            return provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_BAND
                           .GetMultiBandSwitchableBands()
                           .Select(switchableBand => SwitchableBandToKeyValuePair(switchableBand, provider));
        }

        private KeyValuePair<int, string> SwitchableBandToKeyValuePair(pcapps_multibandSwitchableBand_t band, IProvider provider)
        {
            var bandValue = (int)band;
            var bandString = provider.Torso().DSDBM_ENABLED_BANDS.DSDBM_ENABLED_BAND_TYPE.GetEnumString(bandValue);
            return new KeyValuePair<int, string>(bandValue, bandString);
        }
    }
}
