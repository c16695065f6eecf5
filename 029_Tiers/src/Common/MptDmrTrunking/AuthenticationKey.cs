/*
 * Supplies the DMR over-the-air authentication key as one fixed key type stored on the DMR network
 * parameters record. It binds the generic EncryptionKeys base to that record's fields and
 * registers UI and processing hooks with the tier. Initialize must be called with the tier's hooks
 * before the virtual key field is enabled, validated or processed on read and write. A MobilePDT
 * backwards-compatibility check at Version_3_8_2_4 tests the key state against e_cryptoKeyEmpty.
 */
using Types;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using static Types.Handlers.Method;
using static Tiers.Common.TierFeatureMapping;

namespace Tiers.Common.MptDmrTrunking
{
  public class AuthenticationKey : EncryptionKeys<DSDBM_DMR_NETWORK_PARAMS>, IFeatureModule
  {
    private readonly MptDmrTrunkedNetworks _trunkedNetworks;
    private readonly ICommonBackwardsCompatibility _backwardsCompatibility;

    public AuthenticationKey(MptDmrTrunkedNetworks trunkedNetworks, ICommonBackwardsCompatibility backwardsCompatibility)
    {
      // These selectors tell the base class where the record sits and which fields hold the key
      // state, the raw key bytes and the editable virtual key text.
      Item = provider => provider.Torso().DSDBM_DMR_NETWORK_PARAMS;
      KeyStateField = item => item.DSDBM_DMR_AUTH_KEY_STATE;
      KeyDataRawField = item => item.DSDBM_DMR_AUTH_KEY_DATA;
      KeyDataField = item => item.DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL;
      // Lets the key data be left empty, which matches the "empty or exactly" wording of the
      // invalid-data message.
      AllowNoKey = true;
      _trunkedNetworks = trunkedNetworks;
      _backwardsCompatibility = backwardsCompatibility;
    }

    public void Initialize(ITierHooks tierHooks)
    {
      // The key can only be edited while the trunked-networks module reports a DMR or dual-mode
      // network.
      tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL", _trunkedNetworks.IsNetworkDmrOrDualMode);
      tierHooks.RegisterFieldValidatingHandler<string>("DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL", ValidateEncryptionKeyData);
      tierHooks.RegisterFieldValidatedHandler("DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL", OnEncryptionKeyDataChanged);

      tierHooks.RegisterPostReadProcessing(Id(this, (a, provider) => a.PostReadProcessing(provider)));
      tierHooks.RegisterPreWriteProcessing(Id(this, (a, provider) => a.PreWriteProcessing(provider)));

      tierHooks.RegisterBackwardsCompatibility(TierType.MobilePDT, Version_3_8_2_4, BackwardsCompatibilityCheckForAuthenticationKeys);
    }

    /// <summary>
    /// Every record gets the same type whatever the provider or record number, so callers may pass
    /// null and -1.
    /// </summary>
    public override cpdmcr_cryptoKeyType_t GetKeyType(IProvider provider, int recordNumber)
    {
      return cpdmcr_cryptoKeyType_t.e_cryptoKeyTypeDmrOtaAuthentication;
    }

    protected override int GetRawKeyType(IProvider provider, int recordNumber)
    {
      return (int)GetKeyType(provider, recordNumber);
    }

    /// <summary>
    /// Any stored raw value is ignored and mapped back to the single authentication type.
    /// </summary>
    protected override cpdmcr_cryptoKeyType_t ConvertKeyTypeIfRequired(int value)
    {
      return GetKeyType(null, -1);
    }

    /// <summary>
    /// The key type is left out of the text because only one exists; the message gives the expected
    /// byte count and character length.
    /// </summary>
    protected override string GetInvalidEncrpytionKeyDataMessage(IProvider provider, int rawKeyType, int expectedBytes, int expectedLength)
    {
      return string.Format(Resources.EncryptionKeyDataMustBeEmptyOrExactly, expectedBytes, expectedLength);
    }

    private bool BackwardsCompatibilityCheckForAuthenticationKeys(IProvider sourceProvider)
    {
      // Builds the location shown to the user by joining the DMR network parameters form name with
      // the key's name.
      var location = Resources.FormName_usrctlDMRNetworkParameters.FormJoin(Resources.AuthenticationKey);
      return _backwardsCompatibility.EnsureFieldHasValue(sourceProvider, "DSDBM_DMR_AUTH_KEY_STATE", location, cpdmcr_cryptoKeyState_t.e_cryptoKeyEmpty);
    }
  }
}
