/*
 * Adds a destination address to the UDP/IP handling, held both as a number and as six-digit hex
 * text, with an optional broadcast flag. The validated handlers keep the three in step: editing
 * the number rewrites the hex, editing the hex pads it and parses the number again, and setting
 * broadcast forces FFFFFF. After reading, the hex text and the flag of every record are refreshed
 * from the stored number.
 */
using System;
using Types;
using XpaCore;

namespace Tiers.Common
{
	public abstract class P25NetworkDestination : P25TrunkedNetworkDestination
	{
		#region Fields

		public const string BroadcastAddress = "FFFFFF";
		protected abstract string BroadcastUiid { get; }
		protected abstract string DestinationAddressUiid { get; }
		protected abstract string DestinationAddressHexUiid { get; }

		#endregion

		#region Constructors

		protected P25NetworkDestination(IPAddressUtil ipAddressUtil) : base(ipAddressUtil) {}

		#endregion

		#region Methods

		/// <summary>
		/// Items without a broadcast field report false, so for them BroadcastValidated never
		/// forces the broadcast address.
		/// </summary>
		public virtual bool IsBroadcastEnabled(IProvider provider, int recordNumber)
		{
			IDbItem item = provider.Items[(int) Item];
			if (!item.Fields.Exists(BroadcastUiid))
				return false;
			return item.Fields[BroadcastUiid].ValueLong(recordNumber) == 1;
		}

		public virtual void CopyAddressToHex(IProvider provider, int recordNumber)
		{
			IDbItem item = provider.Items[(int) Item];
			int address = item[DestinationAddressUiid].ValueLong(recordNumber);
			// X6 gives at least six uppercase hex digits, so 255 becomes 0000FF and 16777215
			// becomes FFFFFF, the broadcast value.
			item[DestinationAddressHexUiid].ValueString(recordNumber, String.Format("{0:X6}", address));
		}

		public virtual void CopyAddressFromHex(IProvider provider, int recordNumber)
		{
			IDbItem item = provider.Items[(int) Item];
			string addressText = item[DestinationAddressHexUiid].ValueString(recordNumber);
			item[DestinationAddressUiid].ValueLong(recordNumber, CommonGlobals.HexToInteger(addressText));
		}

		/// <summary>
		/// Clearing the flag leaves the address as it is; only a set flag writes FFFFFF and parses
		/// it into the number.
		/// </summary>
		public virtual void BroadcastValidated(IProvider provider, int recordNumber)
		{
			if (IsBroadcastEnabled(provider, recordNumber))
			{
				provider.Items[(int) Item][DestinationAddressHexUiid].ValueString(recordNumber, BroadcastAddress);
				CopyAddressFromHex(provider, recordNumber);
			}
		}

		public virtual void DestAddressValidated(IProvider provider, int recordNumber)
		{
			CopyAddressToHex(provider, recordNumber);
			UpdateBroadcastCheckboxState(provider, recordNumber);
		}

		public virtual void DestAddressHexValidated(IProvider provider, int recordNumber)
		{
			// The flag is set from the hex text as entered, before padding; the number is then
			// parsed from the padded text, so "AB" is stored as "0000AB".
			UpdateBroadcastCheckboxState(provider, recordNumber);
			IDbItem item = provider.Items[(int) Item];
			string addressText = item[DestinationAddressHexUiid].ValueString(recordNumber);
			item[DestinationAddressHexUiid].ValueString(recordNumber, addressText.PadLeft(6, '0'));
			CopyAddressFromHex(provider, recordNumber);
		}

		private void UpdateBroadcastCheckboxState(IProvider provider, int recordNumber)
		{
			IDbItem item = provider.Items[(int) Item];
			if (!item.Fields.Exists(BroadcastUiid))
				return;
			if (item[DestinationAddressHexUiid].ValueString(recordNumber) == BroadcastAddress)
				item[BroadcastUiid].ValueLong(recordNumber, 1);
			else
				item[BroadcastUiid].ValueLong(recordNumber, 0);
		}

		public override void PostReadProcessing(IProvider provider)
		{
			base.PostReadProcessing(provider);
			foreach (int r in provider.Items[(int)Item].RecordNumbers)
				DestAddressValidated(provider, r);
		}

		#endregion 
	}
}
