/*
 * Configures geo-fencing actions, building the field list from the radio tier type before the base
 * FieldConfiguration filters visibility. The constructor starts with the fields common to every
 * tier. Outside design mode it then appends DMR fields, MPT fields or both, and takes the other
 * tier's fields off the flow panel. The UIID properties bind each field to its transformer UIID,
 * and most of them also remove the field from the panel when given an empty value. A change of
 * destination re-runs filtering.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Garteno.Utilities;
using Types;
using XpaCore;
using Garteno.Utilities.Full;

namespace UI
{
	public partial class GeoFencingConfiguration : FieldConfiguration
    {
        public GeoFencingConfiguration()
        {
            InitializeComponent();
            // This replaces the empty list made by the base constructor, and only these fields are
            // filtered when the control runs in the designer.
            _fields = new fldBaseField[] {
                this._conventionalZoneField, this._conventionalChannelField, this._functionKeyField, _digitalOutputPinField,
                this._audibleNotificationField, _recallLastManualChannelSelection,
            };

            // In the designer the tier-specific fields stay on the panel but are left out of
            // _fields, because this return comes before any transformer call.
            if (this.IsInDesignMode()) return;

            var dmrFields = new[]
            {
                _trunkedNetworkField, _trunkedZoneField, _addressBookField, _serviceField
            };

            var mptFields = new[]
            {
                this._statusListField, this._statusField, this._messageListField, this._messageField,
                this._destinationField, this._talkgroupListField, this._talkgroupField, this._callListField,
                this._callIdField
            };

            // A multi-tier type takes both groups. Otherwise a DMR tier takes the DMR group and
            // any other tier takes the MPT group.
            var tierSpecificFields =
                TierTypeProperties.IsMulti(ProjectGlobals.TransformerInterface.TierType)
                    ?
                    dmrFields.Concat(mptFields)
                    :
                    (TierTypeProperties.IsDmr(ProjectGlobals.TransformerInterface.TierType) ? dmrFields : mptFields);

            // The tier fields join the common ones, so FilterFields and the NavigatorStream and
            // HelpId setters reach them too.
            _fields = _fields.Concat(tierSpecificFields).ToArray();

            if (!TierTypeProperties.IsMulti(ProjectGlobals.TransformerInterface.TierType))
            {
                // For a single-tier type the other group is taken off the panel as well as left
                // out of _fields, so it takes no space. For example, a DMR tier removes all nine
                // MPT fields.
                var fieldsToClear = TierTypeProperties.IsDmr(ProjectGlobals.TransformerInterface.TierType) ? mptFields : dmrFields;

                foreach (var field in fieldsToClear)
                    _flowLayoutPanel.Controls.Remove(field);
            }

            // Moving the note label into the flow panel, after the fields, places it in the flow
            // beside them instead of as a separate child of this control.
            Controls.Remove(_fieldNote);
            _flowLayoutPanel.Controls.Add(_fieldNote);
        }
        #region UIID Properties

        /// <summary>
        /// The conventional, trunked network, trunked zone and service setters only store the ID.
        /// An empty value leaves such a field on the panel, where FilterFields hides it.
        /// </summary>
        public string ConventionalZoneUiid
        {
            get { return _conventionalZoneField.ID; }
            set { _conventionalZoneField.ID = value; }
        }

        public string ConventionalChannelOrGroupUiid
        {
            get { return _conventionalChannelField.ID; }
            set { _conventionalChannelField.ID = value; }
        }

        public string TrunkedNetworkUiid
        {
            get { return _trunkedNetworkField.ID; }
            set { _trunkedNetworkField.ID = value; }
        }

        public string TrunkedZoneUiid
        {
            get { return _trunkedZoneField.ID; }
            set { _trunkedZoneField.ID = value; }
        }

        public string FunctionKeyUiid
        {
            get { return _functionKeyField.ID; }
            set
            {
                // An empty UIID takes the field off the panel before the ID is stored. Setting a
                // non-empty value afterwards does not put it back, and the field stays in _fields,
                // where FilterFields hides it for having no ID.
                if (string.IsNullOrEmpty(value))
                    _flowLayoutPanel.Controls.Remove(_functionKeyField);
                _functionKeyField.ID = value;
            }
        }

        public string DigitalOutputPinUiid
        {
            get { return _digitalOutputPinField.ID; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    _flowLayoutPanel.Controls.Remove(_digitalOutputPinField);
                _digitalOutputPinField.ID = value;
            }
        }

        public string AddressBookIdUiid
        {
            get { return _addressBookField.ID; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    _flowLayoutPanel.Controls.Remove(_addressBookField);
                _addressBookField.ID = value;
            }
        }

        public string StatusListIdUiid
        {
            get { return _statusListField.ID; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    _flowLayoutPanel.Controls.Remove(_statusListField);
                _statusListField.ID = value;
            }
        }

        public string StatusIdUiid
        {
            get { return _statusField.ID; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    _flowLayoutPanel.Controls.Remove(_statusField);
                _statusField.ID = value;
            }
        }

        public string MessageListIdUiid
        {
            get { return _messageListField.ID; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    _flowLayoutPanel.Controls.Remove(_messageListField);
                _messageListField.ID = value;
            }
        }

        public string MessageIdUiid
        {
            get { return _messageField.ID; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    _flowLayoutPanel.Controls.Remove(_messageField);
                _messageField.ID= value;
            }
        }

        public string DestinationUiid
        {
            get { return _destinationField.ID; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    _flowLayoutPanel.Controls.Remove(_destinationField);
                _destinationField.ID = value;
            }
        }

        public string TalkgroupListIdUiid
        {
            get { return _talkgroupListField.ID; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    _flowLayoutPanel.Controls.Remove(_talkgroupListField);
                _talkgroupListField.ID = value;
            }
        }

        public string TalkgroupIdUiid
        {
            get { return _talkgroupField.ID; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    _flowLayoutPanel.Controls.Remove(_talkgroupField);
                _talkgroupField.ID = value;
            }
        }

        public string CallListIdUiid
        {
            get { return _callListField.ID; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    _flowLayoutPanel.Controls.Remove(_callListField);
                _callListField.ID = value;
            }
        }

        public string CallIdUiid
        {
            get { return _callIdField.ID; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    _flowLayoutPanel.Controls.Remove(_callIdField);
                _callIdField.ID = value;
            }
        }

        public string ServiceUiid
        {
            get { return _serviceField.ID; }
            set { _serviceField.ID = value; }
        }

        public string AudibleNoficationUiid
        {
            get { return _audibleNotificationField.ID; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    _flowLayoutPanel.Controls.Remove(_audibleNotificationField);
                _audibleNotificationField.ID = value;
            }
        }

        public string RecallLastManuallySelectedChannelUiid
        {
            get { return _recallLastManualChannelSelection.ID; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    _flowLayoutPanel.Controls.Remove(_recallLastManualChannelSelection);
                _recallLastManualChannelSelection.ID = value;
            }
        }
        #endregion

        /// <summary>
        /// Changing the destination re-reads the enabled state of every field from the transformer
        /// for the current record.
        /// </summary>
        private void DestinationField_Change(object sender, System.EventArgs e)
        {
            this.FilterFields();
        }
	}
}
