/*
 * Adjusts PTT microphone-source settings when settings move between providers, and adds or removes
 * a fourth audio IO record tied to SRC tap configuration. The transfer methods compare source
 * values with what the destination can hold. They write defaults taken from the destination's
 * audio IO item into its raw PTT item and send one message through the tier's messenger. The
 * backwards-compatibility methods change only the destination, and the two tap methods do nothing
 * unless item 220 exists there.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common.UserInterface;
using Types;
using static XpaCore.TierTypeProperties;


namespace Tiers.T8200
{
    public class Ptt : Tiers.Common.UserInterface.Ptt
    {
        // Item 1096 keeps the PTT settings flat in record 1, one MicSelect column per PTT input;
        // input 1 is the main PTT and inputs 2 to 4 are the three programmable PTT selections.
        private const int RawPttFields = (int)dsdbm_items_main.DSDBM_PTT;
        private const int UiAudioIOItemId = 59; // UiAudioIO
        private const string AudioIOAudioIOMicSource = "AudioIOMicSource";
        private const string AudioIOLabel = "AudioIOLabel";
        private const string AudioIOTapOutType = "AudioIOTapOutType";
        private const string AfPortMicSelect = "MicSelect"; // item 25, PTT operation

        /// <summary>
        /// Programmable selections 1, 2 and 3 are MicSelect2, MicSelect3 and MicSelect4.
        /// ResetMicSourceOnTierTransfer pairs them with audio IO records 2, 3 and 4.
        /// </summary>
        private static class RawPttMicSelectFields
        {
            public const string POST_PTT_PGM_PTT_1_MIC_SELECT_1 = "MicSelect2";
            public const string POST_PTT_PGM_PTT_1_MIC_SELECT_2 = "MicSelect3";
            public const string POST_PTT_PGM_PTT_1_MIC_SELECT_3 = "MicSelect4";
        }

        /// <summary>
        /// When the source's third-selection value is not among the choices the destination's
        /// MicSelect4 field offers, destination record 1 gets the default mic source of audio IO
        /// record 4 and the user is told. An accepted value is left untouched.
        /// </summary>
        public virtual void NotifyProgrammablePttNotAvailable(ITier tier, IProvider sourceProvider, IProvider destinationProvider)
        {
            IDbField latestDefaultMicField = sourceProvider.Items[RawPttFields].Fields[RawPttMicSelectFields.POST_PTT_PGM_PTT_1_MIC_SELECT_3];
            IDbField previousUserDefinedMicField = ((IPartitionReader)destinationProvider).Items[RawPttFields].Fields[RawPttMicSelectFields.POST_PTT_PGM_PTT_1_MIC_SELECT_3];
            IDbItem previousAudioIO = destinationProvider.Items[UiAudioIOItemId];

            bool previousUserMicRecordExists = previousUserDefinedMicField.ComboIndexValues.Contains(latestDefaultMicField.get_ValueLong());

            if (!previousUserMicRecordExists)
            {
                previousUserDefinedMicField.ValueLong(1, Convert.ToInt32(previousAudioIO.Fields[AudioIOAudioIOMicSource].DefaultRecordValue(4)));
                tier.Messenger.Notify(Resources.ProgrammablePttSettingWillBeDefaulted);
            }
        }

        /// <summary>
        /// Defaults audio IO record 4's mic source in the destination when its value is not among
        /// the latest provider's MicSelect4 choices.
        /// </summary>
        public virtual void BackwardsCompatibilityCheckProgrammablePtt(IProvider destinationProvider, IProvider latestProvider)
        {
            IDbField latestDefaultMicField = latestProvider.Items[RawPttFields].Fields[RawPttMicSelectFields.POST_PTT_PGM_PTT_1_MIC_SELECT_3];
            IDbField destinationUserDefinedMicField = destinationProvider.Items[UiAudioIOItemId].Fields[AudioIOAudioIOMicSource];
            var comboValues = latestDefaultMicField.ComboIndexValues;
            // The record-count test runs first, so record 4 is read only when it exists.
            if (destinationUserDefinedMicField.RecordCount > 3
                && !comboValues.Contains(destinationUserDefinedMicField.ValueLong(4)))
            {
                destinationUserDefinedMicField.ResetToDefault(4);
            }
        }

        /// <summary>
        /// Source selections set to the Bluetooth PTT mic identity are defaulted in the
        /// destination.
        /// </summary>
        public virtual void NotifyBlueToothPttNotAvailable(ITier tier, IProvider sourceProvider, IProvider destinationProvider)
            => ResetMicSourceOnTierTransfer(tier, sourceProvider, destinationProvider, cpcmac_micIdentity_t.BLUETOOTH_PTT_1, Resources.BlueToothPttSettingsWillBeDefaulted);

        public virtual void NotifyInternalOptionPttNotAvailable(ITier tier, IProvider sourceProvider, IProvider destinationProvider)
            => ResetMicSourceOnTierTransfer(tier, sourceProvider, destinationProvider, cpcmac_micIdentity_t.OPTION_POST_PTT_INTERNAL_PTT_1, Resources.InternalOptionsPttSettingsWillBeDefaulted);

        /// <summary>
        /// Deletes record 4 when more than three records exist; only one record is removed per
        /// call.
        /// </summary>
        public void ProcessInvalidRawPttRecordCount(IDbItem item)
        {
            if (item.RecordCount > 3)
                item.DeleteRecord(4);
        }

        /// <summary>
        /// Each selection in source record 1 is tested against value on its own. A match overwrites
        /// the same column in destination record 1 with the default of the paired audio IO record.
        /// Several matches still send a single message.
        /// </summary>
        private void ResetMicSourceOnTierTransfer(ITier tier, IProvider sourceProvider, IProvider destinationProvider, cpcmac_micIdentity_t value, string message)
        {
            IDbItem sourceRawPtt = sourceProvider.Items[RawPttFields];
            IDbItem destinationRawPtt = destinationProvider.Items[RawPttFields];
            IDbItem previousAudioIO = destinationProvider.Items[UiAudioIOItemId];
            bool shouldNotify = false;

            if (sourceRawPtt.Fields[RawPttMicSelectFields.POST_PTT_PGM_PTT_1_MIC_SELECT_1].ValueLong(1) == (int)value)
            {
                shouldNotify = true;
                destinationRawPtt.Fields[RawPttMicSelectFields.POST_PTT_PGM_PTT_1_MIC_SELECT_1].ValueLong(1, Convert.ToInt32(previousAudioIO.Fields[AudioIOAudioIOMicSource].DefaultRecordValue(2)));
            }
            if (sourceRawPtt.Fields[RawPttMicSelectFields.POST_PTT_PGM_PTT_1_MIC_SELECT_2].ValueLong(1) == (int)value)
            {
                shouldNotify = true;
                destinationRawPtt.Fields[RawPttMicSelectFields.POST_PTT_PGM_PTT_1_MIC_SELECT_2].ValueLong(1, Convert.ToInt32(previousAudioIO.Fields[AudioIOAudioIOMicSource].DefaultRecordValue(3)));
            }
            if (sourceRawPtt.Fields[RawPttMicSelectFields.POST_PTT_PGM_PTT_1_MIC_SELECT_3].ValueLong(1) == (int)value)
            {
                // A match on the third selection is always defaulted, but it raises the message
                // only for a mobile destination.
                if (XpaCore.TierTypeProperties.IsMobile(destinationProvider))
                    shouldNotify = true;
                destinationRawPtt.Fields[RawPttMicSelectFields.POST_PTT_PGM_PTT_1_MIC_SELECT_3].ValueLong(1, Convert.ToInt32(previousAudioIO.Fields[AudioIOAudioIOMicSource].DefaultRecordValue(4)));
            }

            if (shouldNotify)
                tier.Messenger.Notify(message);
        }

        /// <summary>
        /// Adds a fourth audio IO record with an empty label and the programmable PTT audio tap
        /// type. Requiring exactly 3 records means a repeated call adds nothing.
        /// </summary>
        public virtual void BackwardsCompatibilityAddSrcTapConfig4(IProvider destProvider)
        {
            const int SrcTapItem = 220; // SRC Tap
            const int AudioItem = 59; // UiAudioIO

            if (!destProvider.Items.Exists(itemId: SrcTapItem))
                return;
            IDbItem audio = destProvider.Items[AudioItem];
            if (audio.RecordCount is 3)
            {
                int thirdTap = audio.AddRecord();
                audio.Fields[AudioIOLabel].ValueString(thirdTap, "");
                audio.Fields[AudioIOTapOutType].ValueLong(thirdTap, (int)ioap_tapOutputType_t.PROGRAMMABLE_PTT_AUDIO);
            }
        }

        /// <summary>
        /// Deletes the fourth audio IO record only when exactly four exist.
        /// </summary>
        public virtual void BackwardsCompatibilityRemoveSrcTapConfig4(IProvider destProvider)
        {
            const int SrcTapItem = 220; // SRC Tap
            const int AudioItem = 59; // UiAudioIO

            if (!destProvider.Items.Exists(itemId: SrcTapItem))
                return;

            IDbItem audio = destProvider.Items[AudioItem];
            if (audio.RecordCount is 4)
                audio.DeleteRecord(4);

            // This pass runs whenever item 220 exists, even if nothing was deleted. Every
            // MicSelect value of 3 in item 25 becomes FFMIC.
            var enumRecordNumbers = destProvider.Items[25].Fields[AfPortMicSelect].RecordNumbers;
            foreach (int record in enumRecordNumbers)
            {
                int currentVal = destProvider.Items[25].Fields[AfPortMicSelect].ValueLong(record);
                if (currentVal == 3)
                    destProvider.Items[25].Fields[AfPortMicSelect].ValueLong(record, (int)cpcmac_micIdentity_t.FFMIC);
            }
        }
    }
}
