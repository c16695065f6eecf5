/*
 * Applies emergency and SOS rules to a trunked-network configuration. Field-enable handlers are
 * registered so that emergency address fields are editable only when the record's state allows.
 * The prime emergency address is kept either as a fleet number or as a prefix/ident pair, and the
 * code converts between the two. User edits to emergency addresses, call time limits and SOS
 * timings are validated; a rejection warns through the tier messenger and returns false. Nearly
 * every method reads and writes the same DSDBM_MPT_FLEET_IDENTITY row chosen by recordNumber, so a
 * write from one setter changes what the other validators see.
 */
using System;
using Garteno.DataSchema;
using System.Linq;
using TerminalSupportSoftwareResources.Properties;
using Tiers.TxDmr;
using Types;
using Garteno.Utilities;
using Tiers.Common;
using XpaCore;
using Torso = Garteno.DataSchema.Torso;

namespace Tiers.T8200
{
    /// <summary>
    /// The class has no fields; all of its state lives in the provider's database. One instance can
    /// therefore serve any record or provider.
    /// </summary>
    public class FleetParameters : IFeatureModule
    {
        /// <summary>
        /// The handlers are virtual, so a derived tier can change when each field is enabled
        /// without repeating the registration.
        /// </summary>
        public virtual void Initialize(ITierHooks tierHooks)
        {
            // The address type is editable only while the prime emergency number is 0, which means
            // the address is given as a prefix/ident pair rather than as a fleet number.
            tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE", IsEmergencyAddressAvailable);
            // Prefix and ident share one predicate with the address type, so all three fields are
            // enabled and disabled together.
            tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_PRIME_EMERGENCY_PREFIX", IsEmergencyPrefixIdentAvailable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT", IsEmergencyPrefixIdentAvailable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM", IsEmergencyNumberAvailable);

            tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS", IsSosCallsAvailable);
            // Concat builds a new array, so the shared MptDmrEmergencyFields list is not modified
            // when the DMR call type is appended to it.
            var resetFields = Emergency.MptDmrEmergencyFields.Concat(new[] { "DSDBM_DMR_EMERGENCY_CALL_TYPE" }).ToArray();
            tierHooks.ResetIfDisabled("DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS", resetFields);
        }

        /// <summary>
        /// The enum or typed field value is cast to int before the comparison with 0. A value of 0
        /// means no fleet number has been entered for this record.
        /// </summary>
        protected virtual bool IsEmergencyAddressAvailable(IProvider provider, int recordNumber) => (int)provider.Torso().DSDBM_MPT_FLEET_IDENTITY[recordNumber].DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM == 0;
        protected virtual bool IsEmergencyPrefixIdentAvailable(IProvider provider, int recordNumber) => IsEmergencyAddressAvailable(provider, recordNumber);
        protected virtual bool IsEmergencyNumberAvailable(IProvider provider, int recordNumber)
        {
            // The dialling scheme comes from the fleet-identity helper rather than the raw column,
            // so any scheme derivation that helper applies is respected here.
            var diallingScheme = TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber);
            // The number field is offered only for fleet dialling schemes and the network scheme.
            // Under any other scheme the destination can only be entered as a prefix/ident pair.
            return diallingScheme.IsFleetScheme() || diallingScheme == dsdbm_diallingScheme_t.dsdbm_diallingScheme_net;
        }
        protected virtual bool IsSosCallsAvailable(IProvider provider, int recordNumber) => TierSupportHelpers.Support(provider).Emergency.IsMptDmrEmergencyEnabled(provider, recordNumber);

        /// <summary>
        /// Turns an edited fleet number into the stored form. First the prime emergency prefix is
        /// refreshed from the fleet's own prefix. Then one of two Mpt helpers derives the
        /// underlying value from derivedFieldId, depending on whether the number is a group number.
        /// </summary>
        public void SetPrimeEmergencyAddressNumber(IProvider provider, string derivedFieldId, int recordNumber)
        {
            IDbItem fleetIdentity = provider.Items[DB.DSDBM_MPT_FLEET_IDENTITY.ReferenceNumber];
            int primeEmergencyAddressNum = fleetIdentity.Fields["DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM"].get_ValueLong(recordNumber);

            // When the number is 0, the stored prefix is left as it was.
            if (primeEmergencyAddressNum != 0)
            {
                int fleetPrefix = fleetIdentity.Fields["DSDBM_MPT_FLEET_NUMBER_PREFIX"].get_ValueLong(recordNumber);
                // The stored fleet number prefix is passed through GetRawFleetPrefix before it is
                // written as the emergency prefix, so the two columns may hold different values.
                fleetPrefix = TierSupportHelpers.Support(provider).Mpt.GetRawFleetPrefix(provider, recordNumber, fleetPrefix);
                fleetIdentity.Fields["DSDBM_MPT_PRIME_EMERGENCY_PREFIX"].set_ValueLong(recordNumber, fleetPrefix);
            }

            // IsGroupNumber is consulted even when the number is 0. Its answer alone selects
            // between the group and individual conversions.
            if (TierSupportHelpers.Support(provider).Mpt.IsGroupNumber(provider, primeEmergencyAddressNum, recordNumber))
            {
                TierSupportHelpers.Support(provider).Mpt.SetFleetHighGroupNumber(provider, derivedFieldId, recordNumber);
            }
            else
            {
                TierSupportHelpers.Support(provider).Mpt.ConvertFleetNumToRaw(provider, derivedFieldId, recordNumber);
            }
        }

        /// <summary>
        /// Inverse of SetPrimeEmergencyAddressNumber. If the stored prefix/ident falls inside the
        /// radio's own fleet, prefix and ident are cleared and a fleet number is derived instead.
        /// Otherwise the ident is kept and the number is cleared. Example: fleet prefix 5,
        /// emergency prefix 5, ident 250, individual base 200, high individual 300. The individual
        /// branch is taken, prefix and ident become 0, and ConvertRawToFleetNum fills the number.
        /// </summary>
        public void GetPrimeEmergencyAddressIdent(IProvider provider, int recordNumber)
        {
            var table = provider.Torso().DSDBM_MPT_FLEET_IDENTITY;
            var primeEmergencyFleetIdentity = table[recordNumber];
            var primeEmergencyPrefix = (int)primeEmergencyFleetIdentity.DSDBM_MPT_PRIME_EMERGENCY_PREFIX;
            var primeEmergencyIdent = (int)primeEmergencyFleetIdentity.DSDBM_MPT_PRIME_EMERGENCY_IDENT;
            var fleetPrefix = (int)primeEmergencyFleetIdentity.DSDBM_MPT_FLEET_PREFIX;
            var diallingScheme = primeEmergencyFleetIdentity.DSDBM_MPT_DIALLING_SCHEME;
            var fleetIndividualBaseIdent = (int)primeEmergencyFleetIdentity.DSDBM_MPT_FLEET_INDIVIDUAL_BASE_IDENT;
            var fleetHighIndividualNum = (int)primeEmergencyFleetIdentity.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL;
            var fleetGroupBaseIdent = (int)primeEmergencyFleetIdentity.DSDBM_MPT_GROUP_BASE_IDENT;
            var fleetHighGroupNumber = (int)primeEmergencyFleetIdentity.DSDBM_MPT_FLEET_HIGH_GROUP_NUM;
            var fleetType = GetEmergencyAddressType(provider, recordNumber);

            // An address counts as own-fleet only when the prefixes match. Under MPT13_13bit the
            // pair is never folded into a fleet number.
            if (primeEmergencyPrefix == fleetPrefix && diallingScheme != dsdbm_diallingScheme_t.dsdbm_diallingScheme_MPT13_13bit)
            {
                // In 13-bit net mode the individual range applies only when the address type is
                // individual. For other schemes the type is ignored.
                if ((diallingScheme != dsdbm_diallingScheme_t.dsdbm_diallingScheme_MPT13_13bitNetMode || fleetType == dsdbm_fleetType_t.dsdbm_fleetType_individual) && primeEmergencyIdent >= fleetIndividualBaseIdent && primeEmergencyIdent <= fleetHighIndividualNum)
                {
                    primeEmergencyFleetIdentity.DSDBM_MPT_PRIME_EMERGENCY_PREFIX = 0;
                    primeEmergencyFleetIdentity.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT = 0;
                    TierSupportHelpers.Support(provider).Mpt.ConvertRawToFleetNum(provider, $"{DB.DSDBM_MPT_FLEET_IDENTITY.ReferenceNumber}.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM", recordNumber);
                    return;
                }

                // The group range is tested after the individual range. An ident that lies in both
                // ranges therefore resolves as individual.
                if ((diallingScheme != dsdbm_diallingScheme_t.dsdbm_diallingScheme_MPT13_13bitNetMode || fleetType == dsdbm_fleetType_t.dsdbm_fleetType_group) && primeEmergencyIdent >= fleetGroupBaseIdent && primeEmergencyIdent <= fleetHighGroupNumber)
                {
                    primeEmergencyFleetIdentity.DSDBM_MPT_PRIME_EMERGENCY_PREFIX = 0;
                    primeEmergencyFleetIdentity.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT = 0;
                    TierSupportHelpers.Support(provider).Mpt.GetFleetHighGroupNumber(provider, $"{DB.DSDBM_MPT_FLEET_IDENTITY.ReferenceNumber}.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM", recordNumber);
                    // After a group match, the address type is switched to group, but only when
                    // the ident is non-zero and the type is not already group.
                    if (primeEmergencyIdent != 0 && fleetType != dsdbm_fleetType_t.dsdbm_fleetType_group) UpdateEmergencyAddressTypeIfRequired(provider, recordNumber, false);
                    return;
                }
            }

            // Reached when the address is outside the own fleet or the scheme excludes folding.
            // The ident column is copied into the address ident, and the number is cleared so that
            // the two forms are never both set.
            primeEmergencyFleetIdentity.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT = primeEmergencyIdent;
            primeEmergencyFleetIdentity.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM = 0;
            ConvertEmergencyAddressToRawIfRequired(diallingScheme, recordNumber, table);
        }

        /// <summary>
        /// Acts only for the raw dialling scheme. It hands the whole table's prefix, ident and
        /// raw-address columns, together with recordNumber, to DmrNativeAddressing.RecalculateRaw.
        /// </summary>
        private static void ConvertEmergencyAddressToRawIfRequired(dsdbm_diallingScheme_t diallingScheme, int recordNumber, Torso.DSDBM_MPT_FLEET_IDENTITY fleetIdentity)
        {
            if (diallingScheme == dsdbm_diallingScheme_t.dsdbm_diallingScheme_raw)
                DmrNativeAddressing.RecalculateRaw(recordNumber, fleetIdentity.DSDBM_MPT_PRIME_EMERGENCY_PREFIX, fleetIdentity.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT, fleetIdentity.DSDBM_DMR_PRIME_EMERGENCY_RAW_ADDRESS);
        }

        public dsdbm_fleetType_t GetEmergencyAddressType(IProvider provider, int recordNumber)
        {
            var fleetIdentity = provider.Torso().DSDBM_MPT_FLEET_IDENTITY;
            // When the schema has no address-type column, every emergency address is treated as
            // individual.
            return fleetIdentity.DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE is null ? dsdbm_fleetType_t.dsdbm_fleetType_individual : fleetIdentity[recordNumber].DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE;
        }

        /// <summary>
        /// Copies the derived ident into DSDBM_MPT_PRIME_EMERGENCY_IDENT only when a dialling
        /// scheme is defined and the ident is non-zero. A zero ident leaves the stored ident
        /// unchanged.
        /// </summary>
        public void SetPrimeEmergencyAddressIdent(IProvider provider, string derivedFieldId, int recordNumber)
        {
            int primeEmergencyAddressIdent = provider.get_Field(derivedFieldId).get_ValueLong(recordNumber);
            if (provider.get_Field($"{DB.DSDBM_MPT_FLEET_IDENTITY.ReferenceNumber}.DSDBM_MPT_DIALLING_SCHEME").get_ValueLong(recordNumber) != (int)dsdbm_diallingScheme_t.dsdbm_diallingScheme_undefined && primeEmergencyAddressIdent != 0)
            {
                provider.get_Field($"{DB.DSDBM_MPT_FLEET_IDENTITY.ReferenceNumber}.DSDBM_MPT_PRIME_EMERGENCY_IDENT").set_ValueLong(recordNumber, primeEmergencyAddressIdent);
            }
        }

        /// <summary>
        /// Accepts 0, any value from 10 to 254, and 300 to 780 in multiples of 60. For example, 360
        /// passes, 330 fails the step check, and 270 and 5 fail the range check with the
        /// combined-range message.
        /// </summary>
        public bool ValidateCallTimeLimit(ITier tier, int value)
        {
            string errorMessage;
            if (value >= 300 && value <= 780)
            {
                if ((value % 60) != 0)
                {
                    errorMessage = Resources.TheStepMustBe_Tk0_SecondsInTheRangeOf_Tk1_To_Tk2_;
                    tier.Messenger.Notify(errorMessage, NotifyStyle.Warning, new object[] { "60", "300", "780" });
                    return false;
                }
            }
            else if (value > 254 && value < 300)
            {
                errorMessage = Resources.TheValueMustBeInTheRangeOf_Tk0_To_Tk1_InStepsOf_Tk2_Or_Tk3_To_Tk4_InStepsOf_Tk5_;
                tier.Messenger.Notify(errorMessage, NotifyStyle.Warning, new object[] { "10", "254", "1", "300", "780", "60" });
                return false;
            }
            else if (value > 0 && value < 10)
            {
                errorMessage = Resources.TheValueMustBeInTheRangeOf_Tk0_To_Tk1_InStepsOf_Tk2_Or_Tk3_To_Tk4_InStepsOf_Tk5_;
                tier.Messenger.Notify(errorMessage, NotifyStyle.Warning, new object[] { "10", "254", "1", "300", "780", "60" });
                return false;
            }

            return true;
        }

        public virtual bool FormIsValid(ITier tier)
        {
            var provider = tier.CurrentProvider;
            // The record to check is the current MPT network id, read from record 1 of
            // DSDBM_CURRENT_MPT_NETWORK, rather than a record number passed in by the caller.
            int recordNumber = provider.Items[DB.DSDBM_CURRENT_MPT_NETWORK.ReferenceNumber].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
            int emergencyPrefix = provider.Items[DB.DSDBM_MPT_FLEET_IDENTITY.ReferenceNumber].Fields["DSDBM_MPT_PRIME_EMERGENCY_PREFIX"].get_ValueLong(recordNumber);
            int emergencyIdent = provider.Items[DB.DSDBM_MPT_FLEET_IDENTITY.ReferenceNumber].Fields["DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT"].get_ValueLong(recordNumber);
            string emergencyPrefixLabel = tier.Messenger.GetFieldLabel("DSDBM_MPT_PRIME_EMERGENCY_PREFIX");
            string emergencyIdentLabel = tier.Messenger.GetFieldLabel("DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT");

            // A non-zero prefix with a zero ident is incomplete, so the form is rejected. A zero
            // prefix with a non-zero ident is allowed.
            if (emergencyPrefix != 0 && emergencyIdent == 0)
            {
                string errorMessage = Resources.The_Tk0_MustBeTo0BecauseThe_Tk1_IsZero;
                object[] args = new[] { emergencyPrefixLabel, emergencyIdentLabel };
                tier.Messenger.Notify(errorMessage, NotifyStyle.Warning, args);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The edited prefix is combined with the stored ident. The value is rejected when the pair
        /// lands inside the radio's own fleet.
        /// </summary>
        public bool ValidatePrimeEmergPrefix(ITier tier, int value, int recordNumber)
            => !IsEmergencyAddressInOwnFleet(tier, recordNumber, primeEmergPrefix: value);

        /// <summary>
        /// Validates an edited fleet number against the individual range and, on tiers other than
        /// 8200, also against the group range. The value is accepted if either range matches. On
        /// acceptance it clears the prefix/ident pair and records which kind of address matched.
        /// </summary>
        public bool ValidatePrimeEmergencyAddressNum(ITier tier, int value, int recordNumber)
        {
            var provider = tier.CurrentProvider;

            var individualMptRange = TierSupportHelpers.Support(tier).Mpt.ValidateFleetNumberForNetwork(tier.CurrentProvider, value, "DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM", recordNumber, true, false);
            // Starts as a failure, so on 8200 tiers only the individual check can succeed. In that
            // case the error shown is the individual range's own message.
            var groupMptRange = ValidationResult.Failure(string.Empty);
            var errorMessage = individualMptRange.ErrorMessage;
            if (!XpaCore.TierTypeProperties.Is8200(tier))
            {
                groupMptRange = TierSupportHelpers.Support(tier).Mpt.ValidateFleetNumberForNetwork(tier.CurrentProvider, value, "DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER", recordNumber, true, false);
                errorMessage = Resources.ThePrimeEmergencyNumberMustMatchAValidIndividualOrGroupRange;
            }

            if (!individualMptRange.Successful && !groupMptRange.Successful)
            {
                // The newline and both range errors are passed as format arguments for the
                // combined message. On 8200 the group error is an empty string.
                tier.Messenger.Notify(errorMessage, NotifyStyle.Warning, Environment.NewLine, individualMptRange.ErrorMessage, groupMptRange.ErrorMessage);
                return false;
            }

            // A non-zero number replaces any prefix/ident pair, so only one address form stays
            // set.
            if (value != 0)
            {
                provider.Items[DB.DSDBM_MPT_FLEET_IDENTITY.ReferenceNumber].Fields["DSDBM_MPT_PRIME_EMERGENCY_PREFIX"].set_ValueLong(recordNumber, 0);
                provider.Items[DB.DSDBM_MPT_FLEET_IDENTITY.ReferenceNumber].Fields["DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT"].set_ValueLong(recordNumber, 0);
            }

            // This runs even for 0. A value outside the individual range marks the type as group,
            // and so does 0 if it fails the individual check.
            UpdateEmergencyAddressTypeIfRequired(provider, recordNumber, individualMptRange.Successful);

            return true;
        }

        /// <summary>
        /// Does nothing when the schema has no address-type column. Otherwise it writes individual
        /// or group for the given record.
        /// </summary>
        private void UpdateEmergencyAddressTypeIfRequired(IProvider provider, int recordNumber, bool isIndividual)
        {
            var fleetIdentity = provider.Torso().DSDBM_MPT_FLEET_IDENTITY;
            if (!(fleetIdentity.DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE is null))
                fleetIdentity[recordNumber].DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE = isIndividual
                    ? dsdbm_fleetType_t.dsdbm_fleetType_individual
                    : dsdbm_fleetType_t.dsdbm_fleetType_group;
        }

        public bool ValidatePrimeEmergAddIdent(ITier tier, int value, int recordNumber)
        {
            // A zero ident does not reject the edit. The result of ValidateZeroDependency on the
            // prefix is not used, so this path always returns true.
            if (value == 0)
            {
                TierSupportHelpers.Support(tier).Mpt.ValidateZeroDependency(tier, recordNumber, "DSDBM_MPT_PRIME_EMERGENCY_PREFIX", true);
            }
            else
            {
                // A non-zero ident is combined with the stored prefix and rejected if the pair is
                // inside the radio's own fleet.
                return !IsEmergencyAddressInOwnFleet(tier, recordNumber, primeEmergIdent: value);
            }

            return true;
        }

        /// <summary>
        /// Compares the number of networks with MPT/DMR emergency enabled against the number of
        /// fleet-identity records. If all are enabled, it passes silently. If none are enabled, it
        /// warns and refuses. If only some are enabled, it warns but still allows the key
        /// assignment.
        /// </summary>
        public virtual bool OnAssignEmergencyModeFunctionKey(IProvider provider)
        {
            var mptNetworksDmrEmergAddress = provider.Items[DB.DSDBM_MPT_FLEET_IDENTITY.ReferenceNumber];
            int emergencyEnabledCount = TierSupportHelpers.Support(provider).Emergency.MptDmrEmergencyEnabledNetworks(provider).Count();

            if (emergencyEnabledCount == mptNetworksDmrEmergAddress.RecordCount) return true;

            if (emergencyEnabledCount == 0)
            {
                provider.Messenger.Notify(Resources.ForEmergencyModeToOperateCorrectlyAtLeastOneEmergencyDestinationMustBeConfigured, NotifyStyle.Warning);
                return false;
            }

            provider.Messenger.Notify(Resources.EmergencyModeWillNotOperateCorrectlyOnAllTrunkedNetworksAsEmergencyIsNotConfiguredOnAllTrunkedNetworks, NotifyStyle.Warning);
            return true;
        }

        /// <summary>
        /// Loads the current SOS time limit, transmit time and receive time. It overrides the one
        /// being edited with the new value, then applies the cross-field rules to the resulting
        /// set.
        /// </summary>
        public bool OnChangeSOSTime(ITier tier, string uiid, object value, int recordNumber)
        {
            string errorMessage = string.Empty;

            var csdbSOS = tier.CurrentProvider.Items[DB.DSDBM_MPT_SECURE_IDENTITY.ReferenceNumber];
            int sosTimeLimit = csdbSOS.Fields["DSDBM_MPT_SOS_CALL_TIME_LIMIT"].get_ValueLong(recordNumber);
            int sosTxTime = csdbSOS.Fields["DSDBM_MPT_SOS_TX_TIME"].get_ValueLong(recordNumber);
            int sosRxTime = csdbSOS.Fields["DSDBM_MPT_SOS_RX_TIME"].get_ValueLong(recordNumber);

            // The id is upper-cased with invariant culture, so callers may pass the field id in
            // any letter case. An unrecognised id changes nothing before the shared checks.
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_MPT_SOS_CALL_TIME_LIMIT":
                    sosTimeLimit = Convert.ToInt32(value);

                    // A time limit from 1 to 9 is rejected. Zero is allowed here and is handled by
                    // the shared checks below.
                    if (sosTimeLimit > 0 && sosTimeLimit < 10)
                    {
                        errorMessage = Resources.SosCallTimeLimitMustBe0Or10120Seconds;
                        tier.Messenger.Notify(errorMessage, NotifyStyle.Warning);
                        return false;
                    }
                    break;

                case "DSDBM_MPT_SOS_TX_TIME":
                    sosTxTime = Convert.ToInt32(value);

                    // The transmit time must stay strictly below the network's maximum transmit
                    // duration, DSDBM_MPT_TT, for the same record.
                    int maxTxTime = tier.CurrentProvider.get_Field("DSDBM_MPT_TT").get_ValueLong(recordNumber);

                    if (sosTxTime >= maxTxTime)
                    {
                        errorMessage = Resources.SosTxTimeMustBeLessThan_Tk0_WhichIsTheMaximumTransmitDurationTtOnTheNetworkParamsPage;
                        tier.Messenger.Notify(errorMessage, NotifyStyle.Warning, maxTxTime.ToString());
                        return false;
                    }
                    break;

                case "DSDBM_MPT_SOS_RX_TIME":
                    sosRxTime = Convert.ToInt32(value);
                    break;
            }

            // With no limit (0), or a limit above 60, at least one of the receive and transmit
            // times must be non-zero. Example: limit 90, receive 0, transmit 0 is rejected, while
            // limit 45 with both at 0 passes.
            if (sosRxTime == 0 && sosTxTime == 0 && (sosTimeLimit > 60 || sosTimeLimit == 0))
            {
                errorMessage = Resources.SosRxTimeAndSosTxTimeCanNotBothBe0WhenTheCallTimeLimitIs0OrOver60;
                tier.Messenger.Notify(errorMessage, NotifyStyle.Warning);
                return false;
            }

            // A positive limit must cover receive plus transmit. Example: limit 50, receive 30,
            // transmit 25 gives 55, which exceeds 50 and is rejected. A limit of 0 skips this
            // check.
            if (sosTimeLimit > 0 && sosTimeLimit < (sosRxTime + sosTxTime))
            {
                errorMessage = Resources.SosCallTimeLimitMustBeGreaterThanOrEqualToSosRxTimeSosTxTime;
                tier.Messenger.Notify(errorMessage, NotifyStyle.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Keeps the SOS transmit time below a newly entered maximum transmit duration. Example:
        /// new TT 20 with a stored transmit time of 25 offers to set it to 19. Yes writes 19, and
        /// any other answer rejects the TT edit.
        /// </summary>
        public bool OnChangeTT(ITier tier, int value, int recordNumber)
        {
            var sosTxTime = tier.CurrentProvider.Items[DB.DSDBM_MPT_SECURE_IDENTITY.ReferenceNumber].Fields["DSDBM_MPT_SOS_TX_TIME"];
            bool returnValue = true;

            if (sosTxTime.get_ValueLong(recordNumber) >= value)
            {
                string errorMessage = Resources.Tk0_OnTheExternalCallsPageMustBeLessThanTheMaximumTransmitDurationTtAndWillBeSetTo_Tk1_DoYouWishToCo;
                string sosTxTimeLabel = tier.Messenger.GetFieldLabel("DSDBM_MPT_SOS_TX_TIME");
                var result = tier.Messenger.Notify(errorMessage, NotifyStyle.Confirm, sosTxTimeLabel, (value - 1).ToString());
                if (result == NotifyResult.Yes)
                {
                    sosTxTime.set_ValueLong(recordNumber, value - 1);
                }
                else
                {
                    returnValue = false;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// The -1 defaults mean "use the stored value", so each caller passes only the field being
        /// edited, and the check runs on the pair as it would be after the edit.
        /// </summary>
        private bool IsEmergencyAddressInOwnFleet(ITier tier, int record, int primeEmergPrefix = -1, int primeEmergIdent = -1)
        {
            var fleetIdentity = tier.CurrentProvider.Torso().DSDBM_MPT_FLEET_IDENTITY[record];

            if (primeEmergPrefix == -1) primeEmergPrefix = fleetIdentity.DSDBM_MPT_PRIME_EMERGENCY_PREFIX;
            if (primeEmergIdent == -1) primeEmergIdent = fleetIdentity.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT;

            var diallingScheme = fleetIdentity.DSDBM_MPT_DIALLING_SCHEME;
            var fleetPrefix = fleetIdentity.DSDBM_MPT_FLEET_NUMBER_PREFIX;
            var fleetHighIndividualNumber = fleetIdentity.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM;
            var fleetIndividualNumber = fleetIdentity.DSDBM_MPT_FLEET_INDIVIDUAL_NUM;

            // The emergency prefix is normalised for the dialling scheme by GetFleetPrefix before
            // it is compared with the fleet number prefix.
            if (TierSupportHelpers.Support(tier).Mpt.GetFleetPrefix(diallingScheme, primeEmergPrefix) == fleetPrefix)
            {
                var mptIdentifierRange = GetEmergencyIdentRangeForFleet(TierSupportHelpers.Support(tier).Mpt, diallingScheme, fleetIndividualNumber, fleetHighIndividualNumber);
                // The warning is shown here, and true is returned to the callers, which negate it
                // to reject the edit.
                if (mptIdentifierRange.Includes(primeEmergIdent))
                {
                    var warningMessage = Resources.TheValueYouHaveEnteredIndicatesThatTheEmergencyNumberIsWithinTheRadiosOwnFleetYouCanOnlyEnterAnMpt13;
                    tier.Messenger.Notify(warningMessage, NotifyStyle.Warning);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// For fleet schemes the range is built from two idents: one from the fixed lower number
        /// 200 and one from the fleet's high individual number. Other schemes get the range (-1,
        /// -1).
        /// </summary>
        private static Range<int> GetEmergencyIdentRangeForFleet(Mpt mpt, dsdbm_diallingScheme_t diallingScheme, int fleetIndividualNumber, int fleetHighIndividualNumber)
        {
            if (diallingScheme.IsFleetScheme())
            {
                var start = mpt.GetIdentFromIndividualNumber(diallingScheme, fleetIndividualNumber, 200, false);
                var end = mpt.GetIdentFromIndividualNumber(diallingScheme, fleetIndividualNumber, fleetHighIndividualNumber, false);
                return new Range<int>(start, end);
            } 
            return new Range<int>(-1, -1);
        }

        /// <summary>
        /// Scans every fleet-identity record and stops at the first non-zero prime emergency number
        /// that is a group number. It warns once and returns false. Records with a zero number are
        /// skipped.
        /// </summary>
        public virtual bool ValidateAllEmergencyAddressesAreNotGroupAddresses(IProvider provider)
        {
            IDbItem emergencyFieldIdentities = provider.Items[DB.DSDBM_MPT_FLEET_IDENTITY.ReferenceNumber];

            // RecordNumbers is iterated directly rather than a 1-to-RecordCount loop, so the
            // actual record numbers are passed to the field reads and to IsGroupNumber.
            foreach (int i in emergencyFieldIdentities.RecordNumbers)
            {
                var primeEmergAddressNum = emergencyFieldIdentities.Fields["DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM"].get_ValueLong(i);

                if (primeEmergAddressNum != 0)
                {
                    if (TierSupportHelpers.Support(provider).Mpt.IsGroupNumber(provider, (int)primeEmergAddressNum, i))
                    {
                        provider.Messenger.Notify(Resources.GroupNumbersAreNotSupportedAsPrimeEmergencyNumbersInTargetDatabase, NotifyStyle.Warning);
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
