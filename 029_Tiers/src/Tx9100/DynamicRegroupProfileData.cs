/*
 * Holds five values for one dynamic regroup profile. The constructor sets them once and read-only
 * properties expose them, so an instance cannot change after it is created.
 */
namespace Tiers.Tx9100
{
	using TerminalSupportSoftwareResources;
	using Tiers.Tx9100;
	using Types;

	public class DynamicRegroupProfileData	//ENG-91737 - FR2 - Additions to 9155 Chan scanning, Site
	{
		private int _recordNumber;
		private int _systemId;
		private int _wacn;
		private bool _regroupEnabled;
		private int _channelRecord;

		/// <summary>
		/// Values are stored exactly as given, with no range checks.
		/// </summary>
		public DynamicRegroupProfileData(int recordNumber, int systemId, int wacn, bool regroupEnabled, int channelRecord)
		{
			_recordNumber = recordNumber;
			_systemId = systemId;
			_wacn = wacn;
			_regroupEnabled = regroupEnabled;
			_channelRecord = channelRecord;
		}

		public int RecordNumber
		{
			get { return _recordNumber; }
		}

		public int SystemId
		{
			get { return _systemId; }
		}

		public int Wacn
		{
			get { return _wacn; }
		}

		public bool RegroupEnabled
		{
			get { return _regroupEnabled; }
		}

		public int ChannelRecord
		{
			get { return _channelRecord; }
		}
	}
}
