/*
 * Defines two voice annunciation entities over DSDBM_RADIO_FUNCTIONS records, one for turning a
 * function on and one for turning it off. Each constructor sets the indicator id and the getters
 * for the record list, the announcement file name and the slot number; GetKeywordSets then names a
 * record by its function id.
 */
using System.Collections.Generic;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;

namespace Tiers.Common
{
    public class VoiceAnnunciationFunctionActivation : VoiceAnnunciationEntity<DSDBM_RADIO_FUNCTIONS>
    {
        public VoiceAnnunciationFunctionActivation() : base()
        {
            EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.uicmau_voice_annnunciation_indicator_id_function_activation;

            ItemGetter = (provider) => provider.Torso().DSDBM_RADIO_FUNCTIONS;

            FileNameFieldProperty = item => item.DSDBM_FUNCTION_ACTIVATION_VA_FILENAME;

            SlotNumberFieldGetter = item => item.DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER;
        }

        /// <summary>
        /// recordNumber is one-based, hence the minus one when indexing the enum strings; spaces
        /// become underscores, so "A B" yields "A_B". The keyword comes from Head()'s virtual
        /// function list, while the items come from Torso().
        /// </summary>
        public override IEnumerable<IEnumerable<string>> GetKeywordSets(IProvider provider, int recordNumber, int overrideEntityNumber)
        {

            // Generate Function Keyword
            var keyword = provider.Head().DSDBM_RADIO_FUNCTIONS_VIRTUAL.
                DSDBM_FUNCTION_ID.GetEnumString(recordNumber - 1).Replace(' ', '_');

            // Exactly one keyword set is returned: the function name followed by "On".
            return new[]
            {
                new[] { keyword, "On"}
            };
        }
    }

    public class VoiceAnnunciationFunctionDeactivation : VoiceAnnunciationEntity<DSDBM_RADIO_FUNCTIONS>
    {
        public VoiceAnnunciationFunctionDeactivation() : base()
        {
            EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.uicmau_voice_annnunciation_indicator_id_function_deactivation;

            ItemGetter = (provider) => provider.Torso().DSDBM_RADIO_FUNCTIONS;

            FileNameFieldProperty = item => item.DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME;

            SlotNumberFieldGetter = item => item.DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER;
        }

        public override IEnumerable<IEnumerable<string>> GetKeywordSets(IProvider provider, int recordNumber, int overrideEntityNumber)
        {

            // Generate Function Keyword
            var keyword = provider.Head().DSDBM_RADIO_FUNCTIONS_VIRTUAL.
                DSDBM_FUNCTION_ID.GetEnumString(recordNumber - 1).Replace(' ', '_');

            // Mirrors the activation class but pairs the name with "Off".
            return new[]
            {
                new[] { keyword, "Off"}
            };
        }
    }
}
