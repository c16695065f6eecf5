namespace Tiers.Tx9400
{
    using Types;

    /// <summary>
    /// Checks a settings page before it closes, keyed by form name.
    /// </summary>
    internal static class Tx9400FormValidation
    {
        /// <summary>
        /// Returns false to keep the page open. The Tx9400 pages extend the Tx9100 pages of the
        /// same name without the "9400" suffix, so their checks are the delegate's checks for that
        /// page; the delegate is handed its own page name. Names are compared upper case; names
        /// not listed go to the delegate with the original casing.
        /// </summary>
        public static bool FormValidationByFormName(string formName, ITier tier, ITier delegateTier, FormValidationType validateType)
        {
            switch (formName.ToUpperInvariant())
            {
                case "USRCTLNETWORKSAPCO9400":
                    return delegateTier.Validator.FormValidationByFormName("usrctlNetworksApco", validateType);

                case "USRCTLCHANNELSAPCO9400":
                    return delegateTier.Validator.FormValidationByFormName("usrctlChannelsApco", validateType);

                case "USRCTLSCANGROUPSAPCO9400":
                    return delegateTier.Validator.FormValidationByFormName("usrctlScanGroupsApco", validateType);

                case "USRCTLAPCOANALOG9400":
                    return delegateTier.Validator.FormValidationByFormName("usrctlAPCOAnalog", validateType);

                case "USRCTLAPCOP25TRUNKED9400":
                    return delegateTier.Validator.FormValidationByFormName("usrctlAPCOP25Trunked", validateType);

                case "USRCTLPTTAPCOPORTABLE9400":
                    return delegateTier.Validator.FormValidationByFormName("usrctlPttApcoPortable", validateType);

                case "USRCTLGARTENORADIOAPI9400":
                    return delegateTier.Validator.FormValidationByFormName("usrctlGartenoRadioAPI", validateType);

                default:
                    return delegateTier.Validator.FormValidationByFormName(formName, validateType);
            }
        }
    }
}
