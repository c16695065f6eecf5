/*
 * Handles the address book control: it retitles the tabs on DMR tiers and shows or hides field
 * groups to match the current entry. Analog groups follow the value of the signalling-type combo.
 * Conventional/P25 groups follow the enabled state that the transformer interface reports per UIID
 * on stream 1. The Change events wired in InitializeComponent call LayoutAnalog and
 * LayoutP25OrConv, which rerun these layouts. Import stores a chosen file name and then starts an
 * import trigger.
 */
using System;
using System.Windows.Forms;
using System.Data;
#region Header
using System.Diagnostics.CodeAnalysis;
using Types;
using Garteno.Utilities;
using XpaCore;
using Garteno.XpaPublicInterface;
using Garteno.DataSchema;
#endregion

namespace UI
{
    internal partial class usrctlAddressBook : XPAUserControlBase
    {
        #region Construction and destruction

        public usrctlAddressBook()
        {
            InitializeComponent();

            // Only DMR tiers retitle the two tabs; other tiers keep the text applied from
            // resources.
            if (XpaCore.TierTypeProperties.IsDmr( ((Types.IMessenger)ProjectGlobals.TransformerInterface).TierType) )
            {
                _mptOrDmrTrunked.Text = TerminalSupportSoftwareResources.Properties.Resources.MptDmrTrunked;
                _convOrP25.Text = TerminalSupportSoftwareResources.Properties.Resources.DmrConventional;
            }
        }

        #endregion

        private void usrctlAddressBook_Load(object sender, EventArgs e)
        {
            this.SuspendLayout();
            // The three analog groups are stacked on the selcall group's spot, since
            // LayoutAnalogGroupBox shows each one only for its own signalling type.
            this.grpPhonePatchSequences.Location = this.grpSelcallBursts.Location;
            this.grpDTMFSequence.Location = this.grpSelcallBursts.Location;
            this.grpAnalogMessage.Location = this.grpSelcallBursts.Location;

            this.ResumeLayout();

            // Runs after the stacking so the first visibility pass matches the values already
            // loaded.
            LayoutAnalogGroupBox();
            LayoutConventionalOrP25GroupBox();
        }

        private void LayoutAnalogGroupBox()
        {
            this.SuspendLayout();

            // The combo value goes through ToString and int.Parse, so a non-numeric value throws
            // FormatException; a value of 2, for example, becomes the enum member whose value is
            // 2, and any type not tested below hides all four groups.
            pscvgp_globalPresetsSignallingType_t signallingType = ( pscvgp_globalPresetsSignallingType_t)(int.Parse(this.fldDSDBM_GLOBAL_PRESET_SIGNALLING_TYPE.GetValue().ToString()));

            this.grpSelcallBursts.SetVisibility( signallingType == pscvgp_globalPresetsSignallingType_t.SIG_SELCALL);
            this.grpPhonePatchSequences.SetVisibility( signallingType == pscvgp_globalPresetsSignallingType_t.SIG_DTMF_PHONEPATCH);
            this.grpDTMFSequence.SetVisibility( signallingType == pscvgp_globalPresetsSignallingType_t.SIG_DTMF);
            this.grpAnalogMessage.SetVisibility( signallingType == pscvgp_globalPresetsSignallingType_t.SIG_ANALOG_MESSAGE );

            this.ResumeLayout();
        }

        private void LayoutConventionalOrP25GroupBox()
        {
            this.SuspendLayout();

            this.grpChannelOrGroup.SetVisibility( GetEnabledState("DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID"));
            // The status group and its destination combo share one flag, as do the message group
            // and its destination below.
            bool statusVisible = GetEnabledState("DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID");

            this.grpStatus.SetVisibility( statusVisible);
            this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION.SetVisibility( statusVisible );

            bool MessageVisible = GetEnabledState("DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID");
            this.grpMessage.SetVisibility( MessageVisible );
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION.SetVisibility( MessageVisible );

            this.grpTalkgroup.SetVisibility( GetEnabledState("DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID"));
            this.grpCallList.SetVisibility( GetEnabledState("DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID"));
            this.grpPhoneCallList.SetVisibility( GetEnabledState("DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID"));

            this.ResumeLayout();
        }

        private bool GetEnabledState( string uiid )
        {
            // Queries stream 1, the same stream every field on this control names for printing.
            return ProjectGlobals.TransformerInterface.GetEnabledDisabledByUIID(uiid, (int)VmStream.Stream1);
        }

        private void LayoutAnalog(object sender, EventArgs e)
        {
            LayoutAnalogGroupBox();
        }

        private void LayoutP25OrConv(object sender, EventArgs e)
        {
            LayoutConventionalOrP25GroupBox();
        }

        private void ImportButtonClick( object sender, EventArgs e )
        {
            var openFileDialog = new OpenFileDialog {Filter = CommonGlobals.ToFileFilter("xml")};

            // A cancelled dialog leaves the stored file name and all data unchanged.
            if( openFileDialog.ShowDialog() != DialogResult.OK )
            {
                return;
            }

            // The file name is set before the trigger starts, so it is already in place when the
            // import begins.
            ProjectGlobals.TransformerInterface.SetValueByUIID("DSDBM_ADDRESS_BOOK_IMPORT_FILENAME", openFileDialog.FileName, (int)VmStream.Stream1, true, false, true, false, false );

            ProjectGlobals.TransformerInterface.BeginExecuteTrigger("DSDBM_ADDRESS_BOOK_IMPORT", (int)VmStream.Stream1);
        }
    }
}
