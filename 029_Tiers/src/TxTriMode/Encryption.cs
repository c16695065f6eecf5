namespace Tiers.TxTriMode
{
    using System.Linq;
    using Garteno.DataSchema;
    using Tiers.Common;
    using Types;

    /// <summary>
    /// P25 encryption of the TxTriMode tier.
    /// </summary>
    public class Encryption : Tiers.Tx9100.Encryption
    {
        private const int GlobalData = (int)dsdbm_items_main.DSDBM_APCO_ENCRYPT_GLOBAL_DATA;

        public Encryption(ICommonBackwardsCompatibility backwardsCompatibility)
            : base(backwardsCompatibility)
        {
        }

        /// <summary>
        /// The radio checks all received voice for encryption when any profile encrypts voice.
        /// </summary>
        public virtual void SetCheckAllVoiceField(IProvider provider)
        {
            SetCheckAllField(provider, "DSDBM_APCO_ENCRYPT_CHECK_ALL_VOICE", "DSDBM_NETWORK_APCO_ENCRYPT_MODE");
        }

        /// <summary>
        /// The radio checks all received data for encryption when any profile encrypts user data.
        /// </summary>
        public virtual void SetCheckAllDataField(IProvider provider)
        {
            SetCheckAllField(provider, "DSDBM_APCO_ENCRYPT_CHECK_ALL_DATA", "DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_MODE");
        }

        private static void SetCheckAllField(IProvider provider, string checkAllUiid, string encryptModeUiid)
        {
            var encryptMode = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_NETWORK].Fields[encryptModeUiid];
            bool anyEncrypted = encryptMode.RecordNumbers.Any(r => encryptMode.get_ValueLong(r) != (int)psapcv_apcoEncryptMode_t.DSDBM_APCO_ENCRYPT_MODE_CLEAR);
            provider.Items[GlobalData].Fields[checkAllUiid].set_ValueLong(1, (int)(anyEncrypted ? dsdbm_enable_t.DSDBM_ENABLED : dsdbm_enable_t.DSDBM_DISABLED));
        }

        /// <summary>
        /// A profile that no longer carries digital user data (analog, or no packet data) keeps no
        /// user data or GPS encryption.
        /// </summary>
        public virtual void OnModulationTypeChanged(IProvider provider, int recordNumber)
        {
            if (!GetUserDataEncryptEnabledState(provider, recordNumber))
            {
                ResetUserDataEncryptionFields(provider, provider.Torso().DSDBM_APCO_NETWORK[recordNumber]);
            }
            ResetGpsUseDataSettingsIfRequired(provider, recordNumber);
        }
    }
}
