using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;
using Tiers.Common;

namespace Tiers.T8200
{
    public class TrunkedNetwork
    {
        // Highest network identity code a national network accepts.
        private const int NationalNicMaximum = 3;

        /// <summary>
        /// Shows the stored SYNC sequence as hex in the UI field.
        /// </summary>
        public void GetSYNCSequence(IProvider provider, int recordNumber)
        {
            IDbItem item = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITY];
            item.Fields["DSDBM_MPT_NETWORK_SYNC_SEQUENCE_HEX"].set_ValueString(recordNumber,
                item.Fields["DSDBM_MPT_NETWORK_SYNC_SEQUENCE"].ValueAsHexString(recordNumber));
        }

        /// <summary>
        /// Stores the hex SYNC sequence the UI holds as its integer value. GetSYNCSequence does the
        /// reverse.
        /// </summary>
        public void SetSYNCSequence(IProvider provider, int recordNumber)
        {
            IDbItem item = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITY];
            item.Fields["DSDBM_MPT_NETWORK_SYNC_SEQUENCE"].set_ValueLong(recordNumber,
                CommonGlobals.HexToInteger(item.Fields["DSDBM_MPT_NETWORK_SYNC_SEQUENCE_HEX"].get_ValueString(recordNumber)));
        }

        /// <summary>
        /// The SYNC sequence must be hex and lie within the stored field's range.
        /// </summary>
        public bool ValidateSYNCSequence(ITier tier, string value, int recordNumber)
        {
            IDbField syncField = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITY].Fields["DSDBM_MPT_NETWORK_SYNC_SEQUENCE"];
            long sync;
            if (string.IsNullOrEmpty(value)
                || !long.TryParse(value, System.Globalization.NumberStyles.HexNumber, null, out sync)
                || sync < syncField.Min || sync > syncField.Max)
            {
                tier.Messenger.Notify(Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_, NotifyStyle.OK,
                    tier.Messenger.GetFieldLabel("DSDBM_MPT_NETWORK_SYNC_SEQUENCE_HEX"),
                    Convert.ToInt64(syncField.Min).ToString("X"), Convert.ToInt64(syncField.Max).ToString("X"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Splits the stored TL time (seconds) into the minutes and seconds fields of the UI.
        /// </summary>
        public void GetTLMinutesAndSeconds(IProvider provider, int recordNumber)
        {
            IDbItem item = provider.Items[TierItem.MPTNetworkParams];
            int tl = item.Fields["DSDBM_MPT_TL"].get_ValueLong(recordNumber);
            item.Fields["DSDBM_MPT_TL_MINS"].set_ValueLong(recordNumber, tl / 60);
            item.Fields["DSDBM_MPT_TL_SECS"].set_ValueLong(recordNumber, tl % 60);
        }

        /// <summary>
        /// Stores the UI minutes and seconds as the TL time in seconds.
        /// </summary>
        public void SetTLMinutesAndSeconds(IProvider provider, int recordNumber)
        {
            IDbItem item = provider.Items[TierItem.MPTNetworkParams];
            int tl = item.Fields["DSDBM_MPT_TL_MINS"].get_ValueLong(recordNumber) * 60
                     + item.Fields["DSDBM_MPT_TL_SECS"].get_ValueLong(recordNumber);
            item.Fields["DSDBM_MPT_TL"].set_ValueLong(recordNumber, tl);
        }

        /// <summary>
        /// A network identity code record can be added while the service info item has room.
        /// </summary>
        public bool ValidateAddNICRecord(ITier tier, int recordCount)
        {
            IDbItem item = tier.CurrentProvider.Items[(int)dsdbm_items_main.T8200_CM_SERVICE_INFO];
            if (recordCount >= item.MaxRecords)
            {
                tier.Messenger.Notify(Resources.CannotAddAnotherItem_LimitWouldBeExceeded);
                return false;
            }
            return true;
        }

        /// <summary>
        /// LA, LZ and LSIL limit the acquisition codes and home zone; values the new length no
        /// longer allows are reset once the user agrees.
        /// </summary>
        public bool ValidateFieldLength(ITier tier, int value, string uiid)
        {
            return TierSupportHelpers.Support(tier).Acquisition.ResetAcquisitionData(tier, true, uiid, value);
        }

        /// <summary>
        /// A national network allows network identity codes 0 to 3 only.
        /// </summary>
        public bool ValidateNIC(ITier tier, int value)
        {
            IProvider provider = tier.CurrentProvider;
            int mptNetworkId = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_CURRENT_MPT_NETWORK].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong();
            var networkType = (dsdbm_networkSignalling_t)provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_MPT_NETWORK_DATA].Fields["DSDBM_MPT_NETWORK_TYPE"].get_ValueLong(mptNetworkId);

            if (networkType == dsdbm_networkSignalling_t.DSDBM_NETWORK_TYPE_NATIONAL && value > NationalNicMaximum)
            {
                tier.Messenger.Notify(Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_, NotifyStyle.OK,
                    tier.Messenger.GetFieldLabel("DSDBM_MPT_NETWORK_IDENTITY_CODE"), "0", NationalNicMaximum.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Changing to a national network resets, once the user agrees, the identity codes above 3;
        /// then the acquisition data the new type no longer allows is reset.
        /// </summary>
        public bool ValidateNetworkType(ITier tier, dsdbm_networkSignalling_t value, string uiid, int recordNumber)
        {
            if (value == dsdbm_networkSignalling_t.DSDBM_NETWORK_TYPE_NATIONAL)
            {
                IDbItem nicItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUAL];
                IDbField nicField = nicItem.Fields["DSDBM_MPT_NETWORK_IDENTITY_CODE"];
                var invalid = nicItem.RecordNumbers.Where(r => nicField.get_ValueLong(r) > NationalNicMaximum).ToList();
                if (invalid.Count > 0)
                {
                    if (tier.Messenger.Notify(Resources.AllNetworkIdentityCodesMustBeWithinTheRange0And3ForANationalNetworkIfYouProceedAllInvalidCodesWillBe, NotifyStyle.YesNo) != NotifyResult.Yes)
                    {
                        return false;
                    }
                    foreach (int r in invalid)
                    {
                        nicField.ResetToDefault(r);
                    }
                    tier.Messenger.RefreshGridByUIID("DSDBM_MPT_NETWORK_IDENTITY_CODE");
                }
            }

            return TierSupportHelpers.Support(tier).Acquisition.ResetAcquisitionData(tier, true, uiid, (int)value);
        }
    }
}
