/*
 * Keeps a technician PIN, stored as one numeric list, in step with four digit fields that the user
 * edits. It also registers compatibility steps that copy or check security data. For T0208 and
 * T0208_1 tiers, Initialize ties the digit fields' enable state to the lock setting. After a read
 * it splits the stored list into the digit fields, and before a write it packs the digits back
 * into the list. The read and write hooks work as a pair, so that edits made in the digit fields
 * reach the stored list.
 */
using Types;
using Types.Handlers;
using Types.Vector;
using Garteno.DataSchema;
using Tiers.T8200;

namespace Tiers.Common
{
    public class SecurityPinCode : IFeatureModule
    {
        public void Initialize(ITierHooks tierHooks)
        {
            // The digit-field enable handler and the read/write hooks are registered only for
            // these two tier types. The compatibility registrations below apply whatever the tier
            // type is.
            if (tierHooks.TierType == TierType.T0208 || tierHooks.TierType == TierType.T0208_1)
            {
                for (int i = 1; i <= 4; i++)
                {
                    tierHooks.RegisterFieldEnableHandler(string.Format("DSDBM_TECHNICIAN_ACCESS_PIN{0}", i),
                        IsTechnicianPinEnabled);
                }

                tierHooks.RegisterPostReadProcessing(
                    Method.Id<SecurityPinCode>(this,
                        (securityPinCode, provider) =>
                            securityPinCode.OnPostReadProcessing(provider.HeadPartition.Items[(int) dsdbm_items_head.DSDBM_TECHNICIAN_ACCESS],
                                "DSDBM_TECHNICIAN_ACCESS_PIN{0}", "DSDBM_TECHNICIAN_ACCESS_PIN_CODE"), null)
                    );
                tierHooks.RegisterPreWriteProcessing(
                    Method.Id<SecurityPinCode>(this,
                        (securityPinCode, provider) =>
                            securityPinCode.OnPreWriteProcessing(provider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_TECHNICIAN_ACCESS],
                                "DSDBM_TECHNICIAN_ACCESS_PIN_CODE", "DSDBM_TECHNICIAN_ACCESS_PIN{0}"), null)
                    );
            }

            tierHooks.RegisterBackwardsCompatibility(TierType.T2211, 0x20a, BackwardsCompatibilityCopySecurityToTorso);
            tierHooks.RegisterBackwardsCompatibility(TierType.T0208, 0xF7, BackwardsCompatibilityCopySecurityToTorso);
            tierHooks.RegisterBackwardsCompatibility(TierType.T0208_1, 0xD5, BackwardsCompatibilityCopySecurityToTorso);
            tierHooks.RegisterBackwardsCompatibility(TierType.T0208, 0x14A, BackwardsCompatibilityCheckMaximumAttempts);
            tierHooks.RegisterBackwardsCompatibility(TierType.T0208_1, 0x14A, BackwardsCompatibilityCheckMaximumAttempts);
        }

        /// <summary>
        /// Overwrites the destination's torso unlock-pin item with the source's head
        /// technician-access item.
        /// </summary>
        private void BackwardsCompatibilityCopySecurityToTorso(IProvider sourceProvider, IProvider destProvider) =>
            sourceProvider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_TECHNICIAN_ACCESS].CopyToItemOverwrite(destProvider.Items[(int)dsdbm_items_torso.DSDBM_UNLOCK_PIN]);

        private bool BackwardsCompatibilityCheckMaximumAttempts(IProvider provider) =>
            provider.Support().BackwardsCompatibility.EnsureFieldHasValue(provider,
                "DSDBM_SECURITY_LOCK_MAX_ATTEMPTS", provider.Messenger.GetFieldLabel("DSDBM_SECURITY_PIN1"), 0);

        public virtual void OnPostReadProcessing(IDbItem securityItem, string pinFieldFormat, string pinCode)
        {
            // Record 1 holds the PIN. A list of [1,2,3,4] ends with 3 in PIN3, while a shorter
            // list leaves the remaining digit fields unchanged.
            VLong securityPinCode = securityItem.Fields[pinCode].ValueNumList(1);

            // Inside the for loop split the uploaded pincode into 4 digits and populate its corresponding field
            for (int i = 0; i < securityPinCode.Count; i++)
            {
                securityItem.Fields[string.Format(pinFieldFormat, i+1)].ValueLong(1, securityPinCode[i]);
            }
        }

        public virtual void OnPreWriteProcessing(IDbItem securityItem, string pinCode, string pinFieldFormat)
        {
            // Always packs exactly four entries, read from PIN1 to PIN4 in order, and writes them
            // to record 1 of the PIN-code field.
            VLong securityPin = new VLong {Capacity = 4};
            for (int i = 1; i <= 4; i++)
            {
                securityPin.Add(securityItem.Fields[string.Format(pinFieldFormat, i)].ValueLong(1));
            }
            securityItem.Fields[pinCode].ValueNumList(1, securityPin);
        }

        public virtual bool IsTechnicianPinEnabled(IProvider provider)
        {
            // The digit fields are enabled only while record 1's lock setting equals 1.
            return provider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_TECHNICIAN_ACCESS].Fields["DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING"].ValueLong(1) == 1;
        }
    }
}
