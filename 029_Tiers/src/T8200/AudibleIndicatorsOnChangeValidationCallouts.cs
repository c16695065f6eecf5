/*
 * Handles edits to the alert call type checkboxes in section 113 and the external alert checkboxes
 * in section 131. A parent type's new value is copied down to its subtypes, and each subtype pair
 * is guarded so that both members can't be cleared together. ValidateAlertCallSubtype runs the
 * pair check first. Only when it passes, and only for an individual or group speech field, does it
 * hand the value on to OnChangeAlertCallType.
 */
using Tiers;
using Types;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources;

namespace Tiers.T8200 
{
	public partial class AudibleIndicators
	{                
        /// <summary>
        /// Propagates the value of an alert call type to the alert call
        /// subtypes that depend on it.
        /// </summary>
        public bool OnChangeAlertCallType(ITier tier, string uiid, int value, int recordNumber)
        {
            // Every case that breaks assigns section, so it is always set when the loop below
            // runs.
            IDbItem section;
            string[] fieldNames = null;

            // Each case picks the section and the fields that inherit the value. The top-level
            // speech field covers the individual and group subtypes plus all of their own
            // subtypes, so one call can set seven fields.
            switch (uiid)
            {
                case "DSDBM_MPT_ALERT_SPEECH_CALLS":
                    section = tier.CurrentProvider.Items[113];
                    fieldNames = new string[] { "DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS",
                                                "DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS",
                                                "DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS",
                                                "DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS",
                                                "DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS",
                                                "DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS",
                                                "DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS"};
                    break;
                case "DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS":
                    section = tier.CurrentProvider.Items[113];
                    fieldNames = new string[] { "DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS",
                                                "DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS",
                                                "DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS"};
                    break;
                case "DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS":
                    section = tier.CurrentProvider.Items[113];
                    fieldNames = new string[] { "DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS",
                                                "DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS"};
                    break;
                case "DSDBM_MPT_ALERT_NPD_CALLS":
                    section = tier.CurrentProvider.Items[113];
                    fieldNames = new string[] { "DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS",
                                                "DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS"};
                    break;
                case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS":
                    // The external alert fields live in section 131 rather than 113, but they
                    // follow the same parent and subtype layout.
                    section = tier.CurrentProvider.Items[131];
                    fieldNames = new string[] { "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS",
                                                "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS",
                                                "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS",
                                                "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS",
                                                "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS",
                                                "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS",
                                                "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS"};
                    break;
                case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS":
                    section = tier.CurrentProvider.Items[131];
                    fieldNames = new string[] { "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS",
                                                "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS",
                                                "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS"};
                    break;
                case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS":
                    section = tier.CurrentProvider.Items[131];
                    fieldNames = new string[] { "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS",
                                                "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS"};
                    break;
                case "DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS":
                    section = tier.CurrentProvider.Items[131];
                    fieldNames = new string[] { "DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS",
                                                "DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS"};
                    break;
                // A uiid that is not a parent type changes nothing and returns false.
                default:
                    return false;
            }

            foreach (string name in fieldNames)
            {
                // A name missing from the section is skipped rather than accessed, so the fields
                // that do exist are still written.
                if (section.Fields.Exists(name))
                {
                    // Each dependent field gets the same value at the same record number as the
                    // changed field.
                    section.Fields[name].set_ValueLong(recordNumber, value);
                }
            }

            return true;
        }

        /// <summary>
        /// Checks and prevents Tk0 and Tk1 from being disabled at the same time.
        /// </summary>
        public bool ValidateAlertCallSubtype(ITier tier, string uiid, int value, int recordNumber)
        {
            string linkedUiid = string.Empty;
            bool tk0Tk1AreValid = true;

            // Setting a field to 1 can never leave a pair both cleared, so only other values are
            // checked.
            if (value != 1)
            {
                // Each subtype is linked to its partner in both directions. For example,
                // individual and group speech calls form one pair, and non-emergency and emergency
                // calls form another.
                switch (uiid)
                {
                    case "DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS":
                        linkedUiid = "DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS";
                        break;
                    case "DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS":
                        linkedUiid = "DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS";
                        break;
                    case "DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS":
                        linkedUiid = "DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS";
                        break;
                    case "DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS":
                        linkedUiid = "DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS";
                        break;
                    case "DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS":
                        linkedUiid = "DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS";
                        break;
                    case "DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS":
                        linkedUiid = "DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS";
                        break;
                    case "DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS":
                        linkedUiid = "DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS";
                        break;
                    case "DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS":
                        linkedUiid = "DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS";
                        break;
                    case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS":
                        linkedUiid = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS";
                        break;
                    case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS":
                        linkedUiid = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS";
                        break;
                    case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS":
                        linkedUiid = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS";
                        break;
                    case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS":
                        linkedUiid = "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS";
                        break;
                    case "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS":
                        linkedUiid = "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS";
                        break;
                    case "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS":
                        linkedUiid = "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS";
                        break;
                    case "DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS":
                        linkedUiid = "DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS";
                        break;
                    case "DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS":
                        linkedUiid = "DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS";
                        break;
                }

                // The partner's current value decides the outcome. Clearing individual calls while
                // group calls is already 0 is rejected; it is allowed when group calls is 1.
                if (tier.CurrentProvider.get_Field(linkedUiid).get_ValueLong(recordNumber) == 0)
                {
                    string message = TerminalSupportSoftwareResources.Properties.Resources.Tk0_And_Tk1_CannotBothBeUnchecked;
                    string fieldLabel = tier.Messenger.GetFieldLabel(uiid);
                    string secondFieldLabel = tier.Messenger.GetFieldLabel(linkedUiid);
                    // Both field labels are passed so the message can name the two fields
                    // involved.
                    tier.Messenger.Notify(message, NotifyStyle.Default, fieldLabel, secondFieldLabel);
                    // A false result here also stops the change from cascading further down.
                    tk0Tk1AreValid = false;
                }
            }

            // Values are propagated only after the pair check passes, so a rejected change never
            // touches the dependent fields.
            if (tk0Tk1AreValid)
            {
                // Only these four fields have both a partner and dependents; the other fields in
                // the pair list have no subtypes of their own.
                if (uiid == "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS" ||
                    uiid == "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS" ||
                    uiid == "DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS" ||
                    uiid == "DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS")
                {
                    // OnChangeAlertCallType has a case for each of these four uiids and returns
                    // true for them, so the result stays true after the subtypes are updated.
                    tk0Tk1AreValid = OnChangeAlertCallType(tier, uiid, value, recordNumber);
                }
            }

            // False only when the pair check failed.
            return tk0Tk1AreValid;
        }
    }
}
