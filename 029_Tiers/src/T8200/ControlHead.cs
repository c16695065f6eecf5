using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Vector;
using Tiers.Common;

namespace Tiers.T8200
{
    public class ControlHead : ControlHeadBase
    {
        /// <summary>
        /// Copies one field ("item.field") of the main partition to a field of the head, for one
        /// record.
        /// </summary>
        public void MapFieldToControlHead(IProvider provider, string mainField, string headField, int recordNumber)
        {
            CopyFieldValue(provider.TorsoPartition.get_Field(mainField), recordNumber, provider.HeadPartition.get_Field(headField), recordNumber);
        }

        /// <summary>
        /// Copies one field ("item.field") of the head to a field of the main partition, for one
        /// record.
        /// </summary>
        public void MapFieldFromControlHead(IProvider provider, string headField, string mainField, int recordNumber)
        {
            CopyFieldValue(provider.HeadPartition.get_Field(headField), recordNumber, provider.TorsoPartition.get_Field(mainField), recordNumber);
        }

        /// <summary>
        /// Copies the indicator settings of the main partition's annunciator item (3) into the
        /// head's, field by field.
        /// </summary>
        public void MapUIIndicatorsToControlHead(IProvider provider)
        {
            int indicatorItem = (int)dsdbm_items_head.DSDBM_ANNUNCIATOR_INDICATOR;
            if (provider.TorsoPartition.Items.Exists(indicatorItem) && provider.HeadPartition.Items.Exists(indicatorItem))
            {
                CopyItemByFieldName(provider.TorsoPartition.Items[indicatorItem], provider.HeadPartition.Items[indicatorItem]);
            }
        }

        /// <summary>
        /// Shows the stored security lock PIN (a list of digits) as its four digit fields.
        /// </summary>
        public void GetSecurityPIN(IProvider provider)
        {
            IDbItem securityLock = provider.Items[22];
            VLong pin = securityLock.Fields["DSDBM_SECURITY_LOCK_PIN_CODE"].get_ValueNumList(1);
            for (int digit = 1; digit <= 4; digit++)
            {
                securityLock.Fields["DSDBM_SECURITY_PIN" + digit].set_ValueLong(1, pin != null && pin.Count >= digit ? pin[digit - 1] : 0);
            }
        }

        /// <summary>
        /// Stores the four security lock PIN digit fields as the PIN list.
        /// </summary>
        public void SetSecurityPIN(IProvider provider)
        {
            IDbItem securityLock = provider.Items[22];
            VLong pin = new VLong();
            for (int digit = 1; digit <= 4; digit++)
            {
                pin.Add(securityLock.Fields["DSDBM_SECURITY_PIN" + digit].get_ValueLong(1));
            }

            securityLock.Fields["DSDBM_SECURITY_LOCK_PIN_CODE"].set_ValueNumList(1, pin);
        }

        /// <summary>
        /// Shows the audible mode of the user interface preferences in one field: 0 normal, 1 quiet,
        /// 2 silent, from the SilentMode and QuietMode settings of the same record.
        /// </summary>
        public void GetUIPrefsAudibleMode(IProvider provider, string field, int recordNumber)
        {
            IDbItem uiPrefs = provider.Items[UIPrefsItem];
            int mode = uiPrefs.Fields["SilentMode"].get_ValueLong(recordNumber) != 0 ? 2 :
                       uiPrefs.Fields["QuietMode"].get_ValueLong(recordNumber) != 0 ? 1 : 0;
            provider.get_Field(field).set_ValueLong(recordNumber, mode);
        }

        /// <summary>
        /// Stores the audible mode field back as the SilentMode and QuietMode settings.
        /// </summary>
        public void SetUIPrefsAudibleMode(IProvider provider, string field, int recordNumber)
        {
            IDbItem uiPrefs = provider.Items[UIPrefsItem];
            int mode = provider.get_Field(field).get_ValueLong(recordNumber);
            uiPrefs.Fields["SilentMode"].set_ValueLong(recordNumber, mode == 2 ? 1 : 0);
            uiPrefs.Fields["QuietMode"].set_ValueLong(recordNumber, mode == 1 ? 1 : 0);
        }

        /// <summary>
        /// An entry-level control head offers only the Permanent group select option (0) for the
        /// radio unit's groups, so data with any other group select cannot be written to a radio
        /// with such a head; the user is told what to change.
        /// </summary>
        public bool IsValidDataForControlHead(ITier tier, IRadioInfo targetRadioInfo)
        {
            IProvider provider = tier.CurrentProvider;
            if (!targetRadioInfo.IsEntryLevelControlHead || !provider.DoesFieldExist("DSDBM_MPT_GROUP_SELECT"))
            {
                return true;
            }

            IDbField groupSelect = provider.get_Field("DSDBM_MPT_GROUP_SELECT");
            for (int recordNumber = 1; recordNumber <= groupSelect.RecordCount; recordNumber++)
            {
                if (groupSelect.get_ValueLong(recordNumber) != 0)
                {
                    tier.Messenger.Notify(Resources.RadioUnitIdGroupSelectOptionOnlySupportsTheOptionPermanentForThisControlHeadAndDatabaseVersionChange, NotifyStyle.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The MPT channel display and the scanning icon share one place on the display: enabling
        /// one while the other is on is refused.
        /// </summary>
        public bool ValidatingChannelAndScanningDisplay(ITier tier, dsdbm_enable_t value, string uiid)
        {
            if (value != dsdbm_enable_t.DSDBM_ENABLED)
            {
                return true;
            }

            string otherField = uiid == "DSDBM_MPT_CHANNEL_DISPLAY" ? "DSDBM_MPT_SCANNING_ICON_DISPLAY" : "DSDBM_MPT_CHANNEL_DISPLAY";
            if (tier.CurrentProvider.get_Field(otherField).get_ValueLong(1) == (int)dsdbm_enable_t.DSDBM_ENABLED)
            {
                tier.Messenger.Notify(Resources.TheChannelDisplayAndTheScanningIconCannotBeDisplayed, NotifyStyle.Error);
                return false;
            }

            return true;
        }
    }
}
