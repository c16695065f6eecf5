/*
 * Restriction set that pins settings the vehicle variant cannot use. The PPP serial port is fixed
 * as disabled, with port none, 38400 baud and no flow control. The second microphone selection is
 * fixed to the basic terminal option, and the Radio User PIN Entry menu action is disabled. Each
 * rule is added through AddCommonRestriction, and RestrictionSet defines how the rules apply.
 */
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;

namespace Tiers.Common.Restrictions
{
	public class UnifyVehicleRestrictionSet : RestrictionSet
	{
		public UnifyVehicleRestrictionSet()
		{
			// PPP not available
			AddCommonRestriction(new ValueRestriction(
				"DSDBM_PPP_SERIAL_PORT_ENABLED",
				Garteno.DataSchema.dsdbm_enable_t.disable));

			// Unlike the enable flag, these three port settings pass Resources.Ppp along with the
			// forced value.
			AddCommonRestriction(new ValueRestriction(
				"DSDBM_PPP_SERIAL_PORT",
				Resources.Ppp,
				Garteno.DataSchema.dsdbm_portId_t.none));

			AddCommonRestriction(new ValueRestriction(
				"DSDBM_PPP_SERIAL_PORT_BAUD_RATE",
				Resources.Ppp,
				Garteno.DataSchema.hwscom_baudRate_t.BAUD_RATE_38400));

			AddCommonRestriction(new ValueRestriction(
				"DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL",
				Resources.Ppp,
				Garteno.DataSchema.hwscom_flowControl_t.HWSCOM_FLOW_CONTROL__NONE));

			// T9000 Microphone Not available
			AddCommonRestriction(new ValueRestriction(
				"MicSelect2_t9k",
				Garteno.DataSchema.cpcmac_micIdentity_t.cpcmac_basicTerminalOption_micIdentity));

			// Radio User PIN entry not available
			AddCommonRestriction(new MenuActionRestriction(Garteno.DataSchema.uichwm_menuActionId_t.Radio_User_PIN_Entry, Garteno.DataSchema.dsdbm_enable_t.disable));
		}
	}
}
