/*
 * Copies both counts from the numeric boxes only when OK is clicked; otherwise the properties stay
 * 0.
 */
using System;
using System.Windows.Forms;


namespace UI
{
	public partial class SetMatrixSize
	{
		decimal _workgroupCount;
		
		decimal _zoneCount;
		
		public int WorkgroupCount
		{
			get
			{
				return Convert.ToInt32(_workgroupCount);
			}
		}
		
		public int ZoneCount
		{
			get
			{
				return Convert.ToInt32(_zoneCount);
			}
		}
		
		private void okButton_Click(object sender, EventArgs e)
		{
			_workgroupCount = this._numberWorkgroupsNumeric.Value;
			_zoneCount = this._numberZonesNumeric.Value;
		}
	}
}
