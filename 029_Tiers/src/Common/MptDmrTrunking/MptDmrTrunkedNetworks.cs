/*
 * Reads and validates trunked network data. It looks up network records by ID tracker or by raw
 * id, finds the current network chosen in a one-record item, reads each network's MPT, DMR or dual
 * mode type, and checks numbers against the high fleet numbers in the settings item. Initialize
 * registers a configuration for the networks item that gives the ID tracker the next available
 * value and builds the label from it. The calculator methods at the end are plain arithmetic
 * between MPT1327, MPT1343 and DMR numbering, and the validation methods do not call them.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Types;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common.MptDmrTrunking
{
    public class MptDmrTrunkedNetworks : IFeatureModule
    {
        /// <summary>
        /// Used by Prefix1327 and BaseIdent: an MPT1343 prefix minus 200 gives the MPT1327 prefix,
        /// and a fleet number minus 2000, doubled, gives the base ident.
        /// </summary>
        protected const short cPREFIX_OFFSET = 200;
        protected const short cFLEET_NUMBER_OFFSET = 2000;

        public virtual void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main.dsdbm_mpt_networks,
                GetItemConfiguration);
        }

        private TierItemConfiguration GetItemConfiguration()
        {
            var configuration = new TierItemConfiguration(false);
            // The ID tracker gets the next available number, and the label is formatted from it
            // with a long and a short resource pattern.
            configuration.Add(DataBaseManager.DSDBM_MPT_NETWORK_IDTRACKER,
                TierFieldConfiguration.SetNextAvailable(-1, false, false));
            configuration.Add(DataBaseManager.DSDBM_MPT_NETWORK_LABEL,
                TierFieldConfiguration.SetFormat(DataBaseManager.DSDBM_MPT_NETWORK_IDTRACKER,
                    () => Resources.Network_Tk0_, () => Resources.Net_Tk0_, false));
            return configuration;
        }

        public virtual bool TrunkedNetworkExists(IProvider provider)
        {
            Torso torso = provider.Torso();
            // True only when the networks item exists and holds at least one record.
            return torso.DSDBM_MPT_NETWORKS.Exists() && torso.DSDBM_MPT_NETWORKS.Any();
        }

        public virtual int GetCurrentNetworkId(IProvider provider)
        {
            var networkRecord = GetCurrentNetworkRecordNumber(provider);
            return GetNetworkId(provider, networkRecord);
        }
        public virtual int GetNetworkId(IProvider provider, int networkRecordNumber)
        {
            // Reads the ID tracker stored at a record number; GetNetworkRecordNumber goes the
            // other way.
            return provider.Items[(int)dsdbm_items_main.dsdbm_mpt_networks].Fields[DataBaseManager.DSDBM_MPT_NETWORK_IDTRACKER].ValueLong(networkRecordNumber);
        }
        public virtual int GetCurrentNetworkRecordNumber(IProvider provider)
        {
            // The value in record 1 of the generic one-record item is a networks record number,
            // not an ID tracker; the callers below treat 0 as no current network.
            return provider.Items[(int)dsdbm_items_main.dsdbm_generic_integer_one_record].Fields[DataBaseManager.DSDBM_CURRENT_MPT_NETWORK_ID].ValueLong(1);
        }

        public virtual int GetNetworkRecordNumber(IProvider provider, int networkId)
        {
            var networks = provider.Items[(int)dsdbm_items_main.dsdbm_mpt_networks];
            // Single throws if no record, or more than one record, has this ID tracker, so the id
            // must exist exactly once.
            return networks.RecordNumbers.Where(recordNumber =>
                networks.Fields[DataBaseManager.DSDBM_MPT_NETWORK_IDTRACKER].ValueLong(recordNumber) ==
                networkId).Single();
        }

        public int GetNetworkRecordNumberFromRawId(IProvider provider, int networkId)
        {
            var networks = provider.Items[(int)dsdbm_items_main.dsdbm_mpt_networks];
            // Same as GetNetworkRecordNumber, but matches the raw id field instead of the ID
            // tracker.
            return networks.RecordNumbers.Where(recordNumber =>
                networks.Fields[DataBaseManager.DSDBM_MPT_NETWORKS_ID].ValueLong(recordNumber) ==
                networkId).Single();
        }

        public string GetNetworkName(IProvider provider, int networkId)
        {
            var networks = provider.Items[(int)dsdbm_items_main.dsdbm_mpt_networks];
            // As above, the ID tracker must match exactly one record, or Single throws.
            return networks.RecordNumbers.Where(recordNumber =>
                    networks.Fields[DataBaseManager.DSDBM_MPT_NETWORK_IDTRACKER].ValueLong(recordNumber) ==
                    networkId)
                .Select(recordNumber => networks.Fields[DataBaseManager.DSDBM_MPT_NETWORK_LABEL]
                    .ValueString(recordNumber))
                .Single();
        }

        public virtual dsdbm_dmrNetworkType_t GetCurrentNetworkType(IProvider provider)
        {
            var networkRecord = GetCurrentNetworkRecordNumber(provider);
            // A current record of 0 means no network is selected; the -1 result tells callers that
            // instead of reading record 0.
            if (networkRecord == 0)
                return (dsdbm_dmrNetworkType_t) (-1);
            return GetNetworkType(provider, networkRecord);
        }
        public virtual dsdbm_dmrNetworkType_t GetNetworkType(IProvider provider, int networkId, string networkIdUiid)
        {
            var networkRecord = GetNetworkRecord(provider, networkId, networkIdUiid);
            return GetNetworkType(provider, networkRecord);
        }

        public virtual dsdbm_dmrNetworkType_t GetNetworkType(IProvider provider, int networkRecord)
        {
            //Defensive coding
            var item = provider.Items[(int)dsdbm_items_main.dsdbm_mpt_networks];
            if (!item.Fields.Exists(DataBaseManager.DSDBM_TRUNKED_NETWORK_TYPE))
                return dsdbm_dmrNetworkType_t._mpt; //to handle old device database

            return (dsdbm_dmrNetworkType_t) item.Fields[DataBaseManager.DSDBM_TRUNKED_NETWORK_TYPE]
                .ValueLong(networkRecord);
        }

        public virtual bool IsCurrentNetworkDmrOrDualMode(IProvider provider)
        {
            var networkRecord = GetCurrentNetworkRecordNumber(provider);
            // With no current network neither check can hold, so both IsCurrent methods return
            // false rather than reading record 0.
            if (networkRecord == 0)
                return false;

            return IsNetworkDmrOrDualMode(provider, networkRecord);
        }

        public virtual bool IsCurrentNetworkMptOrDualMode(IProvider provider)
        {
            var networkRecord = GetCurrentNetworkRecordNumber(provider);
            if (networkRecord == 0)
                return false;

            return IsNetworkMptOrDualMode(provider, networkRecord);
        }
        public virtual bool IsNetworkDmrOrDualMode(IProvider provider, int networkRecord)
        {
            dsdbm_dmrNetworkType_t networkType = GetNetworkType(provider, networkRecord);
            // Dual mode networks satisfy both this method and IsNetworkMptOrDualMode.
            return (networkType == dsdbm_dmrNetworkType_t._dmr) ||
                   (networkType == dsdbm_dmrNetworkType_t._dualMode);
        }

        public virtual bool IsNetworkMptOrDualMode(IProvider provider, int networkRecord)
        {
            dsdbm_dmrNetworkType_t networkType = GetNetworkType(provider, networkRecord);
            return (networkType == dsdbm_dmrNetworkType_t._mpt) ||
                   (networkType == dsdbm_dmrNetworkType_t._dualMode);
        }

        public virtual int GetNetworkRecord(IProvider provider, int networkId, string networkIdUiid)
        {
            var networks = provider.Items[(int)dsdbm_items_main.dsdbm_mpt_networks];
            var networkIdField = networks.Fields[networkIdUiid];
            // The uiid chooses which field holds the id, e.g. the ID tracker. First throws if
            // nothing matches; with duplicate ids, the first record in RecordNumbers order wins.
            return networks.RecordNumbers.Where(record => networkIdField.ValueLong(record) == networkId).First();
        }

        public virtual bool IsGroupNumber(IProvider provider, int number, int recordNumber)
        {
            // Zero is not allowed here, so 0 is never a group number; the failure message is
            // dropped and only success is kept.
            return ValidateFleetNumberForNetwork(provider, number, DataBaseManager.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER,
                recordNumber, false, false).Successful;
        }

        //In the 1343 scheme, this method is checking if a pair of numbers are valid/in one fleet, the either number
        // (ISSI or GSSI) can used for that
        public virtual bool IsMpt1343OrDmrNumberInFleet(IProvider provider, bool isGroup, int prefix, int fleet,
            int networkRecord)
        {
            // The settings item is read at the network's record number, not at its ID tracker.
            var networks = provider.Items[(int)dsdbm_items_main.dsdbm_mpt_trk_settings];
            int networkPrefix = networks.Fields[DataBaseManager.DSDBM_MPT_FLEET_NUMBER_PREFIX].ValueLong(networkRecord);
            int holdIndividualFleetNumber =
                networks.Fields[DataBaseManager.DSDBM_MPT_FLEET_INDIVIDUAL_NUM].ValueLong(networkRecord);
            int holdGroupFleetNumber =
                networks.Fields[DataBaseManager.DSDBM_MPT_FLEET_GROUP_NUMBER].ValueLong(networkRecord);

            // A zero prefix or fleet matches anything. E.g. with prefix 201 and group fleet 2005
            // stored, a group with prefix 0 and fleet 2005 is in the fleet, but prefix 202 or
            // fleet 2006 is not. Only non-groups are checked against the individual fleet.
            if (prefix != 0 && prefix != networkPrefix)
                return false;

            if (isGroup && fleet != 0 && fleet != holdGroupFleetNumber)
                return false;

            if (!isGroup && fleet != 0 && fleet != holdIndividualFleetNumber)
                return false;

            return true;
        }

        public virtual ValidationResult ValidateFleetNumberForNetwork(IProvider provider, int value,
            string uiidBasedOn, int networkRecord, bool allowZero = true, bool supportsFull1343Number = false)
        {
            // Zero succeeds early only when allowZero is set; otherwise it goes through the range
            // check and fails, because every minimum is above zero.
            if ((value == 0) & allowZero)
                return ValidationResult.Success();

            var networks = provider.Items[(int)dsdbm_items_main.dsdbm_mpt_trk_settings];
            // The field named by uiidBasedOn holds the highest allowed number, which becomes the
            // range maximum.
            int fleet = networks.Fields[uiidBasedOn].ValueLong(networkRecord);

            short lowDefault = 0;
            short lowDefaultProNet = 0;
            // Only the high individual field selects the individual minimums; any other uiid is
            // treated as a group field and needs a non-zero high number.
            if (uiidBasedOn == DataBaseManager.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM)
            {
                lowDefault = 20;
                lowDefaultProNet = 200;
            }
            else
            {
                lowDefault = 90;
                lowDefaultProNet = 900;

                // A group high number of 0 means no group number can be valid; when full MPT1343
                // numbers are supported, the message also names prefix and fleet.
                if (fleet == 0)
                {
                    string message = Resources.GroupNumNotSupportedAsHighGroupNumNotSet;
                    if (supportsFull1343Number)
                        message = Resources.GroupNumNotSupportedAsPrefixFleetOrHighGroupNumNotSet;

                    return ValidationResult.Failure(message);
                }
            }

            int max = 0;
            int min = 0;

            //fleet numbers below 100 use the low minimum, others use the pro-net minimum
            if (fleet < 100)
            {
                max = fleet;
                min = lowDefault;
            }
            else
            {
                max = fleet;
                min = lowDefaultProNet;
            }

            // E.g. a group high number of 95 gives the range 90 to 95, so 92 passes and 89 fails,
            // while 950 gives 900 to 950. An individual high number of 0 gives 20 to 0, which
            // every non-zero value fails.
            if ((value > max) || (value < min))
            {
                // The message mentions zero only when zero would have been accepted.
                string message = string.Format(
                    allowZero ? Resources.TheValueMustBe0OrInTheRange_Tk0__Tk1_ :
                    Resources.TheValueMustBeInTheRange_Tk0__Tk1_, min, max);
                return ValidationResult.Failure(message);
            }

            return ValidationResult.Success();
        }

        public virtual string GetNetworkLabelForMessage(IProvider provider, int networkRecord)
        {
            var networks = provider.Items[(int)dsdbm_items_main.dsdbm_mpt_networks];

            return networks.Fields[DataBaseManager.DSDBM_MPT_NETWORK_LABEL].ValueString(networkRecord);
        }

        // *************** MPT1327 CALCULATORS ***************
        // the value returned is only a guess
        public int IdentFromUNAndIbi(int un, int ibi)
        {
            // E.g. un 25 with ibi 10 gives 15; un 250 with ibi 10 gives 60.
            if (un < 100)
                return un + ibi - 20; // predicted pro-net number
            return un + ibi - 200; // predicted 1327 formula
        }

        //the following methods are based off the formula, of which there are two (100 being the differentiator)
        //if value < 100 value + ibi - 20
        //else value + ibi - 200
        //as ibi == 2* base and base = fleetNumber - 2000
        //value + 2 * fleetnumber - 4020
        //or: value + (fleetnumber - 2000) * 2 - 20
        public int IndividualBaseIdent(int fin)
        {
            return BaseIdent(fin);
        }

        public int GroupBaseIdent(int fgn)
        {
            return BaseIdent(fgn);
        }

        public int BaseIdent(int fleetNumber)
        {
            // E.g. fleet number 2005 gives 10 and 2000 gives 0; anything below 2000 gives a
            // negative result.
            return (fleetNumber - cFLEET_NUMBER_OFFSET) * 2;
        }

        //if value < 100 ident = value + gbi - 90
        //else ident = value + gbi - 900
        public int IdentFromGNAndGbi(int groupNumber, int gbi)
        {
            // E.g. group number 95 with gbi 10 gives 15; 950 with gbi 10 gives 60.
            if (groupNumber < 100)
                return groupNumber + gbi - 90;
            return groupNumber + gbi - 900;
        }

        public int Prefix1327(int numberPrefix1343)
        {
            // E.g. an MPT1343 prefix of 201 gives 1.
            return numberPrefix1343 - cPREFIX_OFFSET;
        }

        // *************** DMR CALCULATORS ***************

        public int NetworkAreaIdentityDmr(int networkPrefix)
        {
            // NetworkAreaIdentityDmr and NetworkPrefixDmr are exact inverses, so a round trip
            // returns the input.
            return networkPrefix - 0x128;
        }

        public int NetworkPrefixDmr(int networkAreaIdentity)
        {
            return networkAreaIdentity + 0x128;
        }

        /// <summary>
        /// ShortDispatcherNumberDmr and DispatcherIdentityDmr undo each other with the same base of
        /// 32381.
        /// </summary>
        public int ShortDispatcherNumberDmr(int dispatcherIdentity)
        {
            return dispatcherIdentity - 32381; //Individual Addressing Dispatcher Base Address prefix
        }

        public int DispatcherIdentityDmr(int shortDispatcherNumber)
        {
            return shortDispatcherNumber + 32381;
        }

        //Short Individual Number (SIN) to fleet number.  These values DO NOT have ANY prefix attached
        public FleetNumber IndividualNumberDmr(int shortIdentity, bool dispatcher)
        {
            // Dispatcher numbers get fleet 0 and skip the fleet arithmetic below.
            if (dispatcher)
            {
                return new FleetNumber(0, ShortDispatcherNumberDmr(shortIdentity));
            }
            // 0x3c29 is 15401, the same base that ShortSubscriberIdentityDmr adds for fleets from
            // 42 on, so this split keeps the two methods inverse; e.g. 1 gives fleet 20 number
            // 200, 15400 gives fleet 41 number 899, and 15401 gives fleet 42 number 200.
            if (shortIdentity < 0x3c29)
            {
                return FleetNumberDmr(shortIdentity, 1, 700, 20, 200);
            }

            return FleetNumberDmr(shortIdentity, 0x3c29, 350, 42, 200);
        }

        public FleetNumber GroupNumberDmr(int shortIdentity)
        {
            // 100 numbers per fleet, starting at fleet 20 number 900; e.g. 150 gives fleet 21
            // number 949, and ShortGroupIdentityDmr(21, 949) gives 150 back.
            return FleetNumberDmr(shortIdentity, 1, 100, 20, 900);
        }

        private FleetNumber FleetNumberDmr(int shortIdentity, int identOffset, int fleetMultiple, int fleetOffset,
            int numOffset)
        {
            // Shifts the identity so it starts at zero, then integer division splits it into a
            // fleet count and a position within the fleet, each moved up by its own base.
            int offset1 = (shortIdentity - identOffset);
            int fleet = (offset1 / fleetMultiple) + fleetOffset;
            int number = (offset1 % fleetMultiple) + numOffset;
            return new FleetNumber(fleet, number);
        }

        public int ShortSubscriberIdentityDmr(int fleetIndividualNumber, int individualNumber)
        {
            // Inverse of IndividualNumberDmr for non-dispatchers: fleets below 42 take 700 numbers
            // each counting from 1, and the rest take 350 each counting from 15401; e.g. fleet 42
            // number 201 gives 15402.
            return fleetIndividualNumber < 42
                ? (fleetIndividualNumber - 20) * 700 + (individualNumber - 200) + 1
                : (fleetIndividualNumber - 42) * 350 + (individualNumber - 200) + 15401;
        }

        public int ShortGroupIdentityDmr(int fleetGroupNumber, int groupNumber)
        {
            return (fleetGroupNumber - 20) * 100 + (groupNumber - 900) + 1;
        }

        public virtual ValidationResult ValidateMpt1343OrDmrFleet(int fleet, FieldRange fleetRange)
        {
            // Zero passes only when the range allows it; any other value must fall inside the
            // range.
            if (fleet == 0 && fleetRange.AllowZero)
                return ValidationResult.Success();

            if (!fleetRange.Includes(fleet))
                return ValidationResult.Failure(string.Format(
                    Resources.TheFleetMustBeAValueInTheRange_To_ItMayBeZeroIf, fleetRange.Min, fleetRange.Max));

            return ValidationResult.Success();
        }

        public virtual ValidationResult ValidateFullMpt1343OrDmrNumber(IProvider provider, int mpt1343OrDmrPrefix,
            int mpt1343OrDmrFleet, int number, int networkRecordNumber, FleetIdentity fleetIdentity, bool isGroup,
            bool allowZero = true)
        {
            //If the number is in the network's fleet, validate it against the high group or high individual fleet number
            if (IsMpt1343OrDmrNumberInFleet(provider, isGroup, mpt1343OrDmrPrefix, mpt1343OrDmrFleet,
                networkRecordNumber))
            {
                // supportsFull1343Number is always true here, so an unset high group number gives
                // the message that also names prefix and fleet.
                string fleetUiid = isGroup
                    ? DataBaseManager.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER
                    : DataBaseManager.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM;
                return ValidateFleetNumberForNetwork(provider, number, fleetUiid, networkRecordNumber, allowZero, true);
            }

            // Numbers outside the fleet go to the fleet identity's out-of-fleet check only under
            // the MPT1343 dialling scheme; under any other scheme they pass unchecked.
            if (fleetIdentity.GetDiallingScheme(provider, networkRecordNumber) ==
                dsdbm_diallingScheme_t._mpt1343)
            {
                return fleetIdentity.ValidateOutOfFleet1343NumberInRange(isGroup, number);
            }

            return ValidationResult.Success();
        }
    }
}
