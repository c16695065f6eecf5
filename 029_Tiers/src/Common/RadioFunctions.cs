/*
 * Exposes the stored radio-function table to the UI through a virtual table and keeps the two in
 * step. After a read, the virtual table is rebuilt with one row per applicable function. Before a
 * write, each virtual row's startup mode is copied back to its stored record. The stored record
 * number is always the function's enum value plus one. Registered handlers decide when the ID and
 * startup-mode fields are enabled and which startup modes the combo offers.
 */
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Head;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;


namespace Tiers.Common
{
    public class RadioFunctions : IFeatureModule
    {
        public void Initialize(ITierHooks tierHooks)
        {
            // Both fields of a virtual row share one enable rule, so the ID and startup mode are
            // enabled or disabled together.
            tierHooks.RegisterFieldEnableHandler("DSDBM_FUNCTION_ID", IsFunctionConfigured);
            tierHooks.RegisterFieldEnableHandler("DSDBM_FUNCTION_STARTUP_MODE", IsFunctionConfigured);
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_FUNCTION_STARTUP_MODE", ModifyFunctionStartupModes);

            tierHooks.RegisterPostReadProcessing(Types.Handlers.Method.Id<RadioFunctions>(this, (f, prov) => f.PostReadProcessing(prov)));

            tierHooks.RegisterPreWriteProcessing(Types.Handlers.Method.Id<RadioFunctions>(this, (f, prov) => f.PreWriteProcessing(prov)));

            // The same startup-options check is registered under one compatibility key for both
            // tier types.
            tierHooks.RegisterBackwardsCompatibility(TierType.TDKx8200, (int)Tierkx8200BackwardsCompatibility.RadioFunctionOptions, BackwardsCompatibilityCheckStartupOptions);
            tierHooks.RegisterBackwardsCompatibility(TierType.XPR8300, (int)Tierkx8200BackwardsCompatibility.RadioFunctionOptions, BackwardsCompatibilityCheckStartupOptions);
        }

        /// <summary>
        /// recordNumer indexes the virtual table, not the stored one, so it must come from a row
        /// built by PostReadProcessing.
        /// </summary>
        void ModifyFunctionStartupModes(IProvider provider, int recordNumer, ComboItems comboItems)
        {
            dsdbm_function_t function = provider.Head().DSDBM_RADIO_FUNCTIONS_VIRTUAL[recordNumer].DSDBM_FUNCTION_ID;

            if (function == dsdbm_function_t.DSDBM_FUNCTION7)    // Font Color Select
            {
                comboItems.ModifyComboItems(CommonHelper.GetStartupColorModes());
            }
            else
            {
                comboItems.ModifyComboItems(CommonHelper.GetBasicStartupModes());
            }

            // This runs after the basic list is applied, so the values at positions 0 and 1 are
            // relabelled in place.
            if (function == dsdbm_function_t.DSDBM_FUNCTION5)    // Power
            {
                comboItems.ReplaceValue(0, Resources.High);
                comboItems.ReplaceValue(1, Resources.Low);
            }
        }

        private bool IsFunctionConfigured(IProvider provider, int recordNumber)
        {
            if (provider.Head().DSDBM_RADIO_FUNCTIONS_VIRTUAL[recordNumber].DSDBM_FUNCTION_ID == dsdbm_function_t.DSDBM_FUNCTION1)
            {
                // With no audio profiles, Any returns false, so the row is disabled.
                return provider.Torso().DSDBM_AUDIO_PROFILES.Any(profile => profile.DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION == dsdbm_enable_t.DSDBM_ENABLE);
            }

            return true;
        }

        internal void PostReadProcessing(IProvider provider)
        {
            Garteno.DataSchema.Head.DSDBM_RADIO_FUNCTIONS radioFunctions = provider.Head().DSDBM_RADIO_FUNCTIONS;
            DSDBM_RADIO_FUNCTIONS_VIRTUAL radioFunctionsVirtual = provider.Head().DSDBM_RADIO_FUNCTIONS_VIRTUAL;
            // The table is cleared first so that a repeated read does not add a second copy of
            // each row.
            radioFunctionsVirtual.EmptyItem();

            foreach (Garteno.DataSchema.Head.DSDBM_RADIO_FUNCTIONSRow radioFunctionsRow in radioFunctions)
            {
                // Stored records are numbered from one, while enum values start at zero. For
                // example, record 6 maps to the enum value 5.
                dsdbm_function_t function = (dsdbm_function_t)(radioFunctionsRow.RecordNumber - 1);

                if (IsFunctionApplicable(function, provider))
                {
                    DSDBM_RADIO_FUNCTIONS_VIRTUALRow radioFunctionsVirtualFunctionRow = radioFunctionsVirtual.Add();
                    radioFunctionsVirtualFunctionRow.DSDBM_FUNCTION_ID = function;
                    radioFunctionsVirtualFunctionRow.DSDBM_FUNCTION_STARTUP_MODE = radioFunctionsRow.DSDBM_FUNCTION_STARTUP_MODE;
                }
            }

            // Rows are sorted by their enum display text, so the virtual order can differ from the
            // stored record order.
            radioFunctionsVirtual.DbItem.SortValuesByFieldUsingEnumText(radioFunctionsVirtual.DSDBM_FUNCTION_ID);
        }

        private void PreWriteProcessing(IProvider provider)
        {
            Garteno.DataSchema.Head.DSDBM_RADIO_FUNCTIONS radioFunctions = provider.Head().DSDBM_RADIO_FUNCTIONS;

            foreach (DSDBM_RADIO_FUNCTIONS_VIRTUALRow radioFunctionsVirtualFunctionRow in provider.Head().DSDBM_RADIO_FUNCTIONS_VIRTUAL)
            {
                // This reverses the mapping in PostReadProcessing. Functions left out of the
                // virtual table keep their stored startup mode unchanged.
                int recordNumber = (int)radioFunctionsVirtualFunctionRow.DSDBM_FUNCTION_ID + 1;
                radioFunctions[recordNumber].DSDBM_FUNCTION_STARTUP_MODE = radioFunctionsVirtualFunctionRow.DSDBM_FUNCTION_STARTUP_MODE;
            }
        }

        bool IsFunctionApplicable(dsdbm_function_t function, IProvider provider)
        {
            // Functions that are not listed below are always shown.
            switch (function)
            {
                case dsdbm_function_t.DSDBM_FUNCTION0:
                case dsdbm_function_t.DSDBM_HAND_TX_PRIORITY_FUNCTION:
                    return false;

                case dsdbm_function_t.DSDBM_FUNCTION1:
                    return provider.IsTpgOrTph();

                case dsdbm_function_t.DSDBM_FUNCTION4:
                    return provider.IsPortable();

                case dsdbm_function_t.DSDBM_FUNCTION5:
                    return provider.IsPortable();

                case dsdbm_function_t.DSDBM_FUNCTION7:
                    return provider.TierType != TierType.MotoTrbo && provider.TierType != TierType.MotoTrboPlus;
            }

            return true;
        }

        internal virtual bool IsFunctionOff(IProvider provider, dsdbm_function_t function)
        {
            // The virtual table is indexed here by the function value, not by a row position.
            return provider.Head().DSDBM_RADIO_FUNCTIONS_VIRTUAL[function].DSDBM_FUNCTION_STARTUP_MODE == dsdbm_functionStartupMode_t.DSDBM_FUNCTION_STARTUP_MODE_OFF;
        }
        bool BackwardsCompatibilityCheckStartupOptions(IProvider provider)
        {
            // Returns the result of EnsureValuesAreDefault for the stored startup-mode field of
            // every radio-function record.
            return TierSupportHelpers.SupportBase(provider).T8200.BackwardsCompatibility.EnsureValuesAreDefault(
                provider,
                dsdbm_items_head.DSDBM_RADIO_FUNCTIONS,
                "DSDBM_FUNCTION_STARTUP_MODE",
                Resources.FunctionOptions);
        }
    }
}
