/*
 * Builds the default restriction set in its constructor by registering entries through the base
 * class's protected Add methods. Most entries apply to mobile devices only, a few to the common
 * group, and one portable menu entry depends on the isAlpha flag. Because each group is keyed by
 * upper-cased Uiid, two entries with the same Uiid in one group would make this constructor throw.
 */
using System;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common.Restrictions
{
  public class StandardRestrictionSet : RestrictionSet
  {
    public StandardRestrictionSet(bool isAlpha)
    {
      AddMobileRestriction(new DefaultValueRestriction("DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES"));
      // Combo entries land in the combo groups, so they are found by GetComboRestriction and
      // GetAllRestrictions but never by IsRestrictedField.
      AddMobileComboRestriction(new ExcludableDefaultValueRestriction("DSDBM_GEO_FENCING_ACTION", Resources.FormName_usrctlGeoFencing, dsdbm_geoFencingAction_t.GEO_FENCING_ACTION_NONE));
      AddMobileComboRestriction(new ExcludableDefaultValueRestriction("DSDBM_GEO_FENCING_DEFAULT_ACTION", Resources.FormName_usrctlGeoFencing, dsdbm_geoFencingAction_t.GEO_FENCING_ACTION_NONE));

      //MT-263
      AddCommonComboRestriction(new ExcludableDefaultValueRestriction("DSDBM_PPP_SERIAL_PORT", Resources.Ppp, dsdbm_portId_t.DSDBM_PORT_ACCESSORY_A));

      //MT-293
      AddMobileComboRestriction(new ExcludableDefaultValueRestriction("DSDBM_PPP_SERIAL_PORT_BAUD_RATE", Resources.Ppp, hwscom_baudRate_t.HWSCOM_BAUD_RATE_921600));

      //MT-450
      AddCommonComboRestriction(new ExcludableDefaultValueRestriction("MicSelect2_t9k", Resources.Eptt1, cpcmac_micIdentity_t.CPCMAC_MIC_IDENTITY_INTERNAL));

      // AHLTE (7182) (TFS 5708)
      AddMobileRestriction(new DefaultValueRestriction("DSDBM_COMMON_ADDITIONAL_VOICE_SERVICES"));
      // Plain field restrictions such as this one are what IsRestrictedField checks, and they
      // count only when their LockField is set.
      AddMobileRestriction(new DefaultValueRestriction("DSDBM_COMMON_DIVERSITY_RECEIVE"));
      // End 7182 TFS 5708
      
      // Issue TFS 5708 CR11005: Deactivate Action button until Annunciation is Implemented
      // REGW MT-291
      AddMobileComboRestriction(new ExcludableDefaultValueRestriction("DSDBM_PRIMARY_ACTION", pcapps_functionKey_t.DSDBM_PCAPP_HWKEY_FUNC_7182_ACTION));
      AddMobileComboRestriction(new ExcludableDefaultValueRestriction("DSDBM_LONGPRESS_ACTION", pcapps_functionKey_t.DSDBM_PCAPP_HWKEY_FUNC_7182_ACTION));

      // RFSS WAN Capability change menu.
      AddMobileRestriction(new MenuActionRestriction(uichwm_menuActionId_t.USRCTL_MENUACTION_7182_RFSS_WAN_CAPABILITY_CHANGE_VIEW, dsdbm_enable_t.DSDBM_DISABLE));

      // Menu entries are found by IsMenuRestricted, which looks them up by the enum member's name.
      AddMobileRestriction(new MenuActionRestriction(uichwm_menuActionId_t.USRCTL_MENUACTION_7182_DIVERSITY_RECEIVE_OVERRIDE_VIEW, dsdbm_enable_t.DSDBM_DISABLE));

      // Portable NDAA
      if (!isAlpha)
      {
        // Only when isAlpha is false does the portable group receive this entry, while mobile
        // devices get the same menu action unconditionally above.
        AddPortableRestriction(new MenuActionRestriction(uichwm_menuActionId_t.USRCTL_MENUACTION_7182_RFSS_WAN_CAPABILITY_CHANGE_VIEW, dsdbm_enable_t.DSDBM_DISABLE));
      }
    }
  }
}
