/*
 * Sets up validation for the keypad symbol tables. Each alphabetic and numeric symbol must be
 * unique, and neither table may hold a blank entry when either preferences form is validated. For
 * T0208 and T0208_1 data, three compatibility checks registered under the same number require the
 * symbol tables and the cycling timeout to hold their defaults. Add and delete handling for both
 * symbol items is registered with just the item id, with no callback here. Each check notifies the
 * user itself and returns false to reject.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Head;
using Types;
using System.Linq;
using Tiers.T8200;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;

namespace Tiers.Common
{
    public class Symbols : IFeatureModule
    {
        public void Initialize(ITierHooks tierHooks)
        {

            tierHooks.RegisterFieldValidatingHandler<string>("DSDBM_KEYPAD_ALPHABETIC_SYMBOLS", ValidateUnique);
            tierHooks.RegisterFieldValidatingHandler<string>("DSDBM_KEYPAD_NUMERIC_SYMBOLS", ValidateUnique);


            tierHooks.RegisterAddRecordHandler(dsdbm_items_head.DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE);
            tierHooks.RegisterAddRecordHandler(dsdbm_items_head.DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE);

            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_head.DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_head.DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE);

            tierHooks.RegisterFormValidationHandler("usrctlDMRUIPreferences", FormValidation);
            tierHooks.RegisterFormValidationHandler("usrctlUIPreferencesP25Phase2", FormValidation);

            tierHooks.RegisterBackwardsCompatibility(TierType.T0208, 351, BackwardsCompatibilityCheckForAlphaMode);
            tierHooks.RegisterBackwardsCompatibility(TierType.T0208_1, 351, BackwardsCompatibilityCheckForAlphaMode);

            tierHooks.RegisterBackwardsCompatibility(TierType.T0208, 351, BackwardsCompatibilityCheckForNumericMode);
            tierHooks.RegisterBackwardsCompatibility(TierType.T0208_1, 351, BackwardsCompatibilityCheckForNumericMode);
            tierHooks.RegisterBackwardsCompatibility(TierType.T0208, 351, BackwardsCompatibilityCheckCyclingTimeout);
            tierHooks.RegisterBackwardsCompatibility(TierType.T0208_1, 351, BackwardsCompatibilityCheckCyclingTimeout);
        }

        bool ValidateUnique(IProvider provider, string uiid, string value, int recordNumber)
        {
            // The uniqueness check runs against the field named by uiid, for the edited record
            // number.
            if (provider.Support().AlphaLabelUtil.IsLabelUnique(provider.Field(uiid), value, recordNumber))
            {
                return true;
            }
            // On a clash, the error message is given Symbol as its argument.
            provider.Messenger.Notify(Resources.This_InUseEnterAUnique_, NotifyStyle.Error, Resources.Symbol);
            return false;
        }

        //To make sure all the symbol values are not set to blank in the UI database
        public bool FormValidation(IProvider provider)
        {
            // Both tables are checked together, so one empty symbol in either table fails the
            // form.
            DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE alphaSymbols = provider.Head().DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE;
            DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE numericSymbols = provider.Head().DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE;
            if (alphaSymbols.Any(r => string.IsNullOrEmpty(r.DSDBM_KEYPAD_ALPHABETIC_SYMBOLS)) ||
                numericSymbols.Any(r => string.IsNullOrEmpty(r.DSDBM_KEYPAD_NUMERIC_SYMBOLS)))
            {
                provider.Messenger.Notify(Resources.FormValidationAlphaNumeric);
                return false;
            }

            return true;
        }

        private bool BackwardsCompatibilityCheckForAlphaMode(IProvider provider)
        {
            return BackwardsCompatibilityCheckSymbolField(provider, provider.Head()
                .DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE.DSDBM_KEYPAD_ALPHABETIC_SYMBOLS);
        }

        private bool BackwardsCompatibilityCheckForNumericMode(IProvider provider)
        {
            return BackwardsCompatibilityCheckSymbolField(provider, provider.Head()
                .DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE.DSDBM_KEYPAD_NUMERIC_SYMBOLS);
        }

        private static bool BackwardsCompatibilityCheckSymbolField(IProvider provider, IDbField symbolField)
        {
            // Passes only with exactly six records, each at its default value. Seven default
            // records, or six with one changed symbol, both notify and fail.
            if (symbolField.RecordCount != 6 || symbolField.RecordNumbers.Any(r => !symbolField.IsDefaultValue(r)))
            {
                provider.Messenger.Notify(Resources.DefaultAlphaNumericValuesSupported);
                return false;
            }
            return true;
        }

        private bool BackwardsCompatibilityCheckCyclingTimeout(IProvider provider)
        {
            // The cycling keypress timeout is checked on the keypad item, and the P25 Phase 2
            // preferences form name is passed along with it.
            return provider.Support().BackwardsCompatibility.EnsureValuesAreDefault(provider, dsdbm_items_head.DSDBM_KEYPAD, "DSDBM_CYCLING_KEYPRESS_TIMEOUT", Resources.FormName_usrctlUIPreferencesP25Phase2);
        }
    }
}
