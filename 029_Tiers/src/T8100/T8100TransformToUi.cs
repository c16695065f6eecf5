/*
 * Fills UI settings from a database field by choosing a helper routine from the field's mapping
 * id. TransformToUI builds a setting id from the field, then passes the provider, the setting id
 * and the record number to the helper for that mapping. Some helpers take only the provider, and
 * some take the provider and record number. The return value tells the caller whether the mapping
 * id was recognised.
 */
using Garteno;
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;

namespace Tiers.T8100
{
	static class T8100TransformToUI
	{
		/// <returns>true if transform worked</returns>
		public static bool TransformToUI(IProvider provider, IDbField field, int recordNumber)
		{
			var mappingId = field.MappingId;
			// The setting id is the item id, a dot, then the field name. For example, item id 29
			// with field name SelcallID gives "29.SelcallID", the same form that is read directly
			// in the ChannelsSelcallID case.
			var uiSettingId = field.ItemId + "." + field.FieldName;

			switch (mappingId)
			{
				// Transform to UI
				case (int)XlsToMappingIds.TxFrequeny:
					Channels.GetTxFrequency(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.RxFrequency:
					Channels.GetRxFrequency(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.SerialXonXoffEnable:
					Data.GetXonXoff(provider, uiSettingId);
					break;
				case (int)XlsToMappingIds.ChannelNetworkID:
					Channels.GetChannelNetworkID(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.ToneSet:
					SelcallToneSets.GetToneSet(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.SelcallCustomFrequencies:
					// Custom tone frequencies are looked up by record number alone, so no setting
					// id is passed here.
					SelcallToneSets.GetCustomFrequencies(provider, recordNumber);
					break;
				case (int)XlsToMappingIds.PttSetup:
					Ptt.GetGeneratePTT(provider);
					break;
				case (int)XlsToMappingIds.SelcallFormat:
					SelcallSetup.GetSelcallFormat(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.SelcallPriorAlert:
					SelcallSetup.GetSelcallTone(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.FixedFormatBursts:
					FixedFormatBursts.GetUnfilteredGridData(provider);
					break;
				case (int)XlsToMappingIds.PresetSelcallIndex:
					Channels.GetPresetSelcallIndex(provider,  uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.ControlStatus:
					ControlStatus.GetGenerateControlStatus(provider);
					break;
				case (int)XlsToMappingIds.ControlStatusesList:
					ControlStatus.GetControlStatusValue(provider, recordNumber);
					break;
				case (int)XlsToMappingIds.DioPinNames:
					// A single mapping id loads both the digital I/O pin names and the pin
					// settings, in that order.
					ProgIO.GetDigitalIOPinNames(provider);
					ProgIO.GetDigitalIO(provider);
					break;
				case (int)XlsToMappingIds.MicGain:
					PersonalityOptions.GetGenerateMicGain(provider);
					break;
				case (int)XlsToMappingIds.ChannelsSelcallID:
					// This case calls no helper. It copies the long value of the same record from
					// the "29.SelcallID" field into this field. The cast requires the provider to
					// also be an IPartitionReader, or it throws InvalidCastException.
					field.set_ValueLong(recordNumber, ((IPartitionReader)provider).get_Field("29.SelcallID").get_ValueLong(recordNumber));
					break;
				case (int)XlsToMappingIds.AlertDuration:
					AudibleIndicators.GetAlertDuration(provider, recordNumber);
					break;
				case (int)XlsToMappingIds.AlertType:
					AudibleIndicators.GetAlertType(provider, recordNumber);
					break;
				case (int)XlsToMappingIds.SignallingID:
					Networks.GetNetworkSignallingID(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.RecordCallAudibleIndicator:
					AudibleIndicators.GenerateRecCallAudInd(provider);
					break;
				case (int)XlsToMappingIds.TransmitReceive:
					Networks.GetSignallingOnPTTRelease(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.GPSPositionSendOnPTT:
					Gps.GetGPSPosOnPTT(provider);
					break;
				case (int)XlsToMappingIds.DataID:
					Data.GetDataIdentity(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.ChannelsCompanding:
					Channels.GetCompanding(provider, recordNumber);
					break;
				case (int)XlsToMappingIds.PulseActiveTimer:
					UIPreferences.GetPATimer(provider);
					break;
				case (int)XlsToMappingIds.ChannelFlags:
					Dtmf.GetChannelPreset(provider);
				break;
				case (int)XlsToMappingIds.Type99ToneFrequencies:
					Type99.GetToneFrequencies(provider, recordNumber);
					break;
				case (int)XlsToMappingIds.TxCyclingBegin:
					Networks.GetTxCyclingBegin(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.TxCyclingEnd:
					Networks.GetTxCyclingEnd(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.AutoLOTimer:
					Networks.GetAutoOverBeep(provider, uiSettingId, recordNumber);
					break;
				// These raw mapping ids count as handled but do no transform, so they reach the
				// true return without any change.
				case 513:
				case 515:
				case 522:
				case 523:
				case 529:
				case 532:
				case 538:
				case 578:
				case 581:
				case 583:
					break;
				default:
					// Any mapping id not listed above is reported as not handled.
					return false;
			}
			// Every listed case ends here, including the ones that do nothing. So true means the
			// id was recognised, not that any value changed.
			return true;
		}
	}
}
