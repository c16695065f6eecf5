using Types;

namespace Tiers.T8100
{
	/// <summary>
	/// Dispatches one field edited on the screen to the converter that stores it, chosen only by
	/// the field's mapping id. The reverse of T8100TransformToUI.
	/// </summary>
	static class T8100TransformFromUI
	{
		/// <returns>true if transform worked</returns>
		public static bool TransformFromUI(IProvider provider, IDbField field, int recordNumber)
		{
			var mappingId = field.MappingId;
			// UI settings are addressed as "ItemId.FieldName", as in T8100TransformToUI.
			var uiSettingId = field.ItemId + "." + field.FieldName;

			switch (mappingId)
			{
				case (int)XlsToMappingIds.TxFrequeny:
					Channels.SetTxFrequency(provider, field, recordNumber);
					break;
				case (int)XlsToMappingIds.RxFrequency:
					Channels.SetRxFrequency(provider, field, recordNumber);
					break;
				case (int)XlsToMappingIds.SerialXonXoffEnable:
					Data.SetXonXoff(provider, uiSettingId);
					break;
				case (int)XlsToMappingIds.ChannelNetworkID:
					Channels.SetChannelNetworkID(provider, field, recordNumber);
					break;
				case (int)XlsToMappingIds.ToneSet:
					SelcallToneSets.SetToneSet(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.SelcallCustomFrequencies:
					SelcallToneSets.SetCustomFrequencies(provider, recordNumber);
					break;
				case (int)XlsToMappingIds.PttSetup:
					Ptt.SetGeneratePTT(provider);
					break;
				case (int)XlsToMappingIds.SelcallFormat:
					SelcallSetup.SetSelcallFormat(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.SelcallPriorAlert:
					SelcallSetup.SetSelcallTone(provider, field, recordNumber);
					break;
				case (int)XlsToMappingIds.PresetSelcallIndex:
					Channels.SetPresetSelcallIndex(provider, field, recordNumber);
					break;
				case (int)XlsToMappingIds.ControlStatus:
					ControlStatus.SetGenerateControlStatus(provider);
					break;
				case (int)XlsToMappingIds.ControlStatusesList:
					ControlStatus.SetControlStatusValue(provider, recordNumber);
					break;
				case (int)XlsToMappingIds.DioPinNames:
					// Pin names are only shown; the pin settings are stored.
					ProgIO.SetDigitalIO(provider);
					break;
				case (int)XlsToMappingIds.MicGain:
					PersonalityOptions.SetGenerateMicGain(provider);
					break;
				case (int)XlsToMappingIds.ChannelsSelcallID:
					// Copies the value straight into field "29.SelcallID" at the same record
					// number, the reverse of the copy made for the screen.
					((IPartitionReader)provider).get_Field("29.SelcallID").set_ValueLong(recordNumber, field.get_ValueLong(recordNumber));
					break;
				case (int)XlsToMappingIds.AlertDuration:
					AudibleIndicators.SetAlertDuration(provider, recordNumber);
					break;
				case (int)XlsToMappingIds.AlertType:
					AudibleIndicators.SetAlertType(provider, recordNumber);
					break;
				case (int)XlsToMappingIds.SignallingID:
					Networks.SetNetworkSignallingID(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.TransmitReceive:
					Networks.SetSignallingOnPTTRelease(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.GPSPositionSendOnPTT:
					Gps.SetGPSPosOnPTT(provider);
					break;
				case (int)XlsToMappingIds.DataID:
					Data.SetDataIdentity(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.ChannelsCompanding:
					Channels.SetCompanding(provider, recordNumber);
					break;
				case (int)XlsToMappingIds.PulseActiveTimer:
					UIPreferences.SetPATimer(provider);
					break;
				case (int)XlsToMappingIds.ChannelFlags:
					Dtmf.SetChannelPreset(provider);
					break;
				case (int)XlsToMappingIds.TxCyclingBegin:
					Networks.SetTxCyclingBegin(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.TxCyclingEnd:
					Networks.SetTxCyclingEnd(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.AutoLOTimer:
					Networks.SetAutoOverBeep(provider, uiSettingId, recordNumber);
					break;
				case (int)XlsToMappingIds.Type99ToneFrequencies:
					Type99.SetToneFrequencies(provider, recordNumber);
					break;
				// These ids count as handled and return true even though nothing is converted,
				// as in T8100TransformToUI.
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
					// False means no conversion exists for this mapping id; the caller decides
					// what to do with the field.
					return false;
			}
			return true;
		}
	}
}
