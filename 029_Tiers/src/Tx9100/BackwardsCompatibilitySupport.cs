using System.Collections.Generic;
using Types;
using Garteno.DataSchema;
using Tiers.Common;

namespace Tiers.Tx9100
{
    /// <summary>
    /// Parameter backwards compatibility support for the hardware replacement
    /// scenarios: when the hardware options for a model are changed, the software attempts
    /// to leave any mandatory parameters in the same state as previously stored in
    /// the old device. To do this, the software stores the state of the old instance of
    /// the device and applies it when the new instance is installed.
    /// </summary>
    public class BackwardsCompatibilitySupport : CommonBackwardsCompatibility
    {
        /// <summary>
        /// Initialise the instance.
        /// </summary>
        public BackwardsCompatibilitySupport(ProgIOBase progIOBase)
            : base(progIOBase)
        {
            this.TrunkedPreambleLengths = new Queue<int>();
        }

        internal IDbItem TempSiteMembers { get; set; }
        internal IProvider TempDb { get; set; }
        internal IDbItem TempControlChannels { get; set; }
        internal IDbItem TempTrunkingParameters { get; set; }
        internal bool GenerateCrossbandControlChannelLabels { get; set; }
        internal int? DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER { get; set; }
        internal Queue<int> TrunkedPreambleLengths { get; set; }

        #region TrunkedPreambleLength


        internal void StoreTrunkedPreambleLengths(IProvider provider)
        {
            // Clearing first keeps a repeated store from appending to values from an earlier
            // device.
            TrunkedPreambleLengths.Clear();
            var field = provider.Items[ResourcesDb2.DSDBM_DAC_8_PSK].Fields["DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH"];
            // Records are 1-based, so the loop runs from 1 up to and including RecordCount.
            for (int i = 1; i <= field.RecordCount; i++)
            {
                // The stored value is narrowed from long to int.
                TrunkedPreambleLengths.Enqueue(field.ValueLong(i));
            }
        }

        internal void LoadTrunkedPreambleLengths(IProvider provider)
        {
            // An empty queue means nothing was stored, so the new device keeps its own values.
            if (TrunkedPreambleLengths.Count > 0)
            {
                var field = provider.Items[ResourcesDb2.DSDBM_DAC_8_PSK].Fields["DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH"];
                for (int i = 1; i <= field.RecordCount && TrunkedPreambleLengths.Count > 0; i++)
                {
                    // Values are consumed in record order, so record i of the new device gets
                    // record i of the old one; records beyond those stored keep the new device's
                    // own values.
                    field.ValueLong(i, TrunkedPreambleLengths.Dequeue());
                }
            }
        }
        #endregion

        #region EnhancedLSMField

       internal void StoreEnhancedLSMField(IProvider provider)
        {
            // Only record 1 of this field is saved and restored.
            DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER = provider.Items[ResourcesDb2.DSDBM_P25PHASE2_MODCONT].Fields["DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER"].ValueLong(1);
        }

       internal void LoadEnhancedLSMField(IProvider provider)
        {
            // Null means no store has happened, so the new device's value is left as it is.
            if (DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER != null)
            {
                provider.Items[ResourcesDb2.DSDBM_P25PHASE2_MODCONT].Fields["DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER"].ValueLong(1, DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER.Value);
            }
        }
        #endregion
    }
}
