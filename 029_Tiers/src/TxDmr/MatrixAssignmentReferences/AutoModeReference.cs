using System;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.TxDmr.MatrixAssignmentReferences
{
    /// <summary>
    /// The auto mode workgroup of a radio unit. It has a workgroup column but no zone column, so
    /// all the zone steps in the base class are skipped.
    /// </summary>
    internal class AutoModeReference : AssignmentReference<DSDBM_MPT_D_RU_RADIO_UNIT, DSDBM_MPT_D_RU_RADIO_UNITRow>
    {
        public AutoModeReference()
        {
            this.WorkgroupNameProperty = row => row.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME;
            this.WorkgroupRefProperty = row => row.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_REF;
            this.Item = (provider) => provider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT;
            this.NetworkIdGetter = row => row.DSDBM_MPT_UNIT_ID_NETWORK_ID;
            this.AllowedAssignmentTypeGetter = (provider, recordNumber, workgroups) => workgroups.AllAssignmentTypes();
            this.AllowBroadcast = true;
            this.AllowReceiveOnly = true;
            this.AllowHiddenWorkgroups = false;
            this.IncludeCurrentZoneAndNotAssigned = false;
            this.FormLabel = Resources.FormName_usrctlDMRRadioUnitID;
        }

        /// <summary>
        /// Runs after the base class has filled in the workgroup name. For every option except
        /// Workgroup, the name is replaced by the option's enum name, so the option shows in the
        /// same field.
        /// </summary>
        public override void PopulateVirtuals(IProvider provider)
        {
            base.PopulateVirtuals(provider);
            foreach (var row in this.Item(provider))
            {
                if (row.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_OPTION == dsdbm_autoModeWorkgroup_t.Workgroup)
                {
                    continue;
                }
                row.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME = row.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_OPTION.ToString();
            }
        }

        /// <summary>
        /// The inverse of PopulateVirtuals: a name that parses as an option name sets that option.
        /// Any other text means a real workgroup, so the option becomes Workgroup.
        /// </summary>
        public override void PopulateRaws(IProvider provider)
        {
            base.PopulateRaws(provider);
            foreach (var row in this.Item(provider))
            {
                // Enum.TryParse also accepts numeric strings, so a workgroup named as a number
                // would be read as an option value.
                if(Enum.TryParse(row.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME, out dsdbm_autoModeWorkgroup_t value))
                {
                    row.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_OPTION = value;
                }
                else
                {
                    row.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_OPTION = dsdbm_autoModeWorkgroup_t.Workgroup;
                }
            }
        }

        public override string ReplaceWorkgroupNameIfRequired(IProvider provider, string workgroupName, string zoneName, int networkId)
        {
            //automode workgroups / assignments cannot be replaced with assignments
            return workgroupName;
        }

        /// <summary>
        /// Resets the name field to its schema default instead of writing the given default
        /// workgroup, so the given arguments are not used.
        /// </summary>
        public override void OnWorkgroupUIDisabled(IProvider provider, string defaultZone, string defaultWorkgroup)
        {
            var item = this.Item(provider);
            foreach (var recordNumber in item.DbItem.RecordNumbers)
            {
                // Auto Mode Workgroup Name (Virtual Field): 
                // "Use the reset default here because a) it doesn't shrink the string length requirements of the virtual field.
                // b) because the resulting assignment in the generateCalibration requires more complicated behaviour in EVS calibration as well
                // like the control options to ignore auto mode workgroup/assignment during certain circumstances.
                //
                // If this behaviour becomes desired in the future -> change Auto Mode Workgroup Name to the current default name."
                item.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME.ResetToDefault(recordNumber);
            }
        }
    }
}
