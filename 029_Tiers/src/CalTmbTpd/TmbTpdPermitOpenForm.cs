using Types;

//=====================================================================================================================
namespace Tiers.CalTmbTpd
//=====================================================================================================================
{
    #region class TmbTpdPermitOpenform

    /// <summary>
    /// TMB/TPD Cal Tier. Decides whether a calibration form may be opened and puts the radio into the state the form needs.
    /// </summary>
    internal class TmbTpdPermitOpenForm : CalTmaPrinefen.PermitOpenFormBase
    {
        /// <summary>
        /// Maps a form name, ignoring case, to the radio state that form needs. Names not listed
        /// here are left to the delegate tier's validator.
        /// </summary>
        public bool PermissionToOpenFormByFormName(string formName, ICalTier tier, ICalTier delegateTier)
        {
            // Check which radio state this form needs us to be in.
            RadioState state = RadioState.Off;
            switch(formName.ToUpperInvariant())
            {
                case "USRCTLDIGITALCALRECEIVER":
                case "USRCTLDIGITALCALADC":
                case "USRCTLCALDATADIGITAL":
                case "USRCTLCALDATADIGITALPORTABLE":
                    state = RadioState.Evvetia;
                break;

                case "USRCTLCALHPMCLAMPPOWER":
                case "USRCTLCALTXPOWERCONTROL":
                case "USRCTLCALFINALGATEBIAS1":
                case "USRCTLCALFINALGATEBIAS2":
                case "USRCTLCALTXDRIVERBIASLIMIT":
                    state = RadioState.Evvetia;
                    break; 

                // No state change happens here for unlisted forms. Any state handling is left to
                // the delegate tier.
                default:
                    // Not handled at this level, so return the result from the delegate tier.
                    return delegateTier.Validator.PermissionToOpenFormByFormName(formName);
            }

            // Ensure the radio is in right state before returning a result
            return (EnsureRadioIsInCorrectState(tier, state, formName));
        }

        public override void InitialiseTest(ICalTier tier, string formName)
        {
            CalTmbTpdTestInitialisation.InitialiseTest(tier, formName);
        }
    }

    #endregion // class TmbTpdPermitOpenform
} // namespace Tiers.CalTmbTpd
