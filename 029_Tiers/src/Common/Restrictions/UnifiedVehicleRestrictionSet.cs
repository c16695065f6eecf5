/*
 * Collects the fixed settings a unified vehicle setup needs. These are a mobile default for
 * preset-change announcements, PPP serial link and timing values, the OTAP profile assignment, TRU
 * enable, the second microphone source and the emergency menu action. When isAlpha is true, the
 * PPP port and baud rate are still set but stay editable.
 */
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common.Restrictions
{
  public class UnifiedVehicleRestrictionSet : RestrictionSet
  {
    public UnifiedVehicleRestrictionSet(bool isAlpha)
    {
      // Added only as a mobile restriction, unlike the common ones below.
      AddMobileRestriction(new DefaultValueRestriction("DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES"));

      // Connections
      AddCommonRestriction(new ValueRestriction("DSDBM_PPP_SERIAL_PORT_ENABLED", dsdbm_enable_t.e_true));
      AddCommonRestriction(new ValueRestriction("DSDBM_PPP_SERIAL_PORT", Resources.Ppp, dsdbm_portId_t.Port4) { LockField = !isAlpha });
      AddCommonRestriction(new ValueRestriction("DSDBM_PPP_SERIAL_PORT_BAUD_RATE", Resources.Ppp, hwscom_baudRate_t.e_115200) { LockField = !isAlpha });
      AddCommonRestriction(new ValueRestriction("DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL", Resources.Ppp, hwscom_flowControl_t.e_none));

      // The connection timeout and LCP echo rate are locked at 5, while the acknowledgement,
      // global ICMP echo and TRU flags are set but left unlocked.
      AddCommonRestriction(new ValueRestriction("DSDBM_PPP_CONNECTION_TIMEOUT", Resources.Ppp, 5) { LockField = true });
      AddCommonRestriction(new ValueRestriction("DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT", Resources.Ppp, dsdbm_enable_t.e_false) { LockField = false });
      AddCommonRestriction(new ValueRestriction("DSDBM_PPP_LCP_ECHO_RATE", 5) { LockField = true });
      AddCommonRestriction(new ValueRestriction("DSDBM_NETWORK_ALLOW_GLOBAL_ICMP_ECHO", dsdbm_enable_t.e_true) { LockField = false });

      // Registered through the combo variant; it assigns a profile only when record 1 has none.
      AddCommonComboRestriction(new UnifiedVehicleOtapProfileRestriction());
      AddCommonRestriction(new ValueRestriction("DSDBM_TRU_ENABLED", dsdbm_enable_t.e_true) { LockField = false });
      // Audio
      AddCommonRestriction(new ValueRestriction("MicSelect2_t9k", Resources.Eptt1, cpcmac_micIdentity_t.e_radio_main_static_mic));
      AddCommonRestriction(new MenuActionRestriction(uichwm_menuActionId_t.e_menuActionIdEmergency, dsdbm_enable_t.e_true));
    }
  }
}
