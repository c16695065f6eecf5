/*
 * Keeps over-the-air programming (OTAP) profiles consistent inside a radio configuration.
 * Initialize wires this class into the tier. It registers item defaults, a name-uniqueness check,
 * and a forwards-compatibility rename of duplicate profile names. It also registers field
 * validators that let a model 25 radio use either the PPP profile or the network/trunked profiles,
 * never both. Before a write, PreWriteProcessing converts the virtual IP fields to raw form and
 * turns each profile-id reference into the zero-based record index of that profile. After a read,
 * PostReadProcessing converts the IP fields back. The public validators and BackwardsCompatibility
 * methods are invoked from elsewhere and check or patch the same items.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;
using XpaCore;

namespace Tiers.T8200
{
    public class Otap : IFeatureModule
    {
        /// <summary>
        /// Hooks only register delegates here; each handler runs later, when the tier edits the
        /// named field or converts between protocol versions. A validating handler that returns
        /// false rejects the edit.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main.DSDBM__OTAP_PROFILES, GetItemConfiguration);

            tierHooks.RegisterFieldValidatingHandler<string>(nameof(DSDBM_OTAP_PROFILESRow.DSDBM_TRU_PROFILE_NAME),
                                                             ValidateProfileNameUnique);

            // Both conventional tier types get the same duplicate-name rename when data moves to a
            // R3_0 destination.
            tierHooks.RegisterForwardsCompatibility(TierType.ConventionalRepeater, (int)ProtocolVersion.R3_0,
                                                    ForwardsCompatibilityValidateProfileName);

            tierHooks.RegisterForwardsCompatibility(TierType.ConventionalBaseStation, (int)ProtocolVersion.R3_0,
                                                    ForwardsCompatibilityValidateProfileName);

            // The DMR trunked and network profile fields share AdjustOTAPDest, because both
            // conflict only with the single PPP profile field.
            tierHooks.RegisterFieldValidatingHandler<int>(nameof(DSDBM_DMR_TRUNKEDRow.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID),
                                                          AdjustOTAPDest);

            tierHooks.RegisterFieldValidatingHandler<int>(nameof(DSDBM_PPPRow.DSDBM_PPP_TRU_PROFILE_ID),
                                                          AdjustLMROTAPDest);

            tierHooks.RegisterFieldValidatingHandler<int>(nameof(DSDBM_NETWORKRow.DSDBM_NETWORK_TRU_PROFILE_ID),
                                                          AdjustOTAPDest);

            // A change of radio model is checked as well, because switching to model 25 can expose
            // a conflict that already existed before the switch.
            tierHooks.RegisterFieldValidatingHandler<int>(nameof(DSDBM_SPECSRow.DSDBM_SPECS_RADIO_MODEL_TYPE),
                                                          CheckUVEOtapSetup);
        }

        /// <summary>
        /// Runs when the radio model changes. Any model other than 25 is accepted unchanged.
        /// </summary>
        private bool CheckUVEOtapSetup(IProvider provider, int value)
        {
            if (value == (int)dsdbm_radioModel_t._25)
            {
                var list = new List<IDbField>();
                // Multi tiers carry both DMR trunked and network profile fields. DMR tiers carry
                // only the trunked field, and every other tier carries only the network field.
                if (TierTypeProperties.IsMulti(provider))
                {
                    var drfield = provider.Items[(int)dsdbm_items_main.DSDBM_DMR_TRUNKED][nameof(DSDBM_DMR_TRUNKEDRow.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID)];
                    list.Add(drfield);
                    var lrfield = provider.Items[(int)dsdbm_items_main.DSDBM__NETWORK][nameof(DSDBM_NETWORKRow.DSDBM_NETWORK_TRU_PROFILE_ID)];
                    list.Add(lrfield);
                }
                else if (TierTypeProperties.IsDmr(provider))
                {
                    var drfield = provider.Items[(int)dsdbm_items_main.DSDBM_DMR_TRUNKED][nameof(DSDBM_DMR_TRUNKEDRow.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID)];
                    list.Add(drfield);
                }
                else
                {
                    var lrfield = provider.Items[(int)dsdbm_items_main.DSDBM__NETWORK][nameof(DSDBM_NETWORKRow.DSDBM_NETWORK_TRU_PROFILE_ID)];
                    list.Add(lrfield);
                }

                foreach (var profileField in list)
                {
                    // The user is prompted only once: the first field with any assigned record
                    // triggers the prompt, and the break below ends the scan.
                    if (profileField.RecordNumbers.Any(r => profileField.get_ValueLong(r) != (int)dsdbm_profile_id_t.None))
                    {
                        // Answering No rejects the new model and leaves every profile assignment
                        // as it was.
                        if (provider.Messenger.Notify(Resources.OnlyOneOTAPChoiceForUVEBasedSystemsResetLMR,
                                                      NotifyStyle.YesNo) == NotifyResult.No)
                        {
                            return false;
                        }
                        // On Yes, every record of every collected field is reset, not just the one
                        // that triggered the prompt.
                        foreach (var profile in list)
                        {
                            for (int i = 1; i <= profile.RecordCount; i++)
                            {
                                profile.ResetToDefault(i);
                            }
                        }
                        break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Runs when a DMR trunked or network profile id is edited. PPP holds a single record, so
        /// only record 1 is read and reset.
        /// </summary>
        private bool AdjustOTAPDest(IProvider provider, int value)
        {
            var lfield = provider.Items[(int)dsdbm_items_main.DSDBM__PPP][nameof(DSDBM_PPPRow.DSDBM_PPP_TRU_PROFILE_ID)];
            var df = provider.Torso().DSDBM_SPECS[1];
            var type = df.DSDBM_SPECS_RADIO_MODEL_TYPE;
            // All three must hold to prompt: a real profile is being chosen, the radio is model
            // 25, and PPP already has a profile. For example, choosing profile 2 while PPP holds
            // profile 1 on a model 25 radio prompts; choosing None never does.
            if (value != (int)dsdbm_profile_id_t.None &&
                type == dsdbm_radioModel_t._25 &&
                lfield.get_ValueLong(1) != (int)dsdbm_profile_id_t.None)
            {
                if (provider.Messenger.Notify(Resources.OnlyOneOTAPChoiceForUVEBasedSystemsChooseLmrOrUVE,
                                              NotifyStyle.YesNo) == NotifyResult.No)
                {
                    return false;
                }

                // Clearing PPP lets the new network-side choice stand, so only one OTAP
                // destination remains.
                lfield.ResetToDefault(1);
            }

            return true;
        }

        /// <summary>
        /// Mirror of AdjustOTAPDest for the PPP field. The same tier-type rules choose which
        /// network-side fields conflict with the new PPP value.
        /// </summary>
        private bool AdjustLMROTAPDest(IProvider provider, int value)
        {
            var list = new List<IDbField>();
            if (TierTypeProperties.IsMulti(provider))
            {
                var drfield = provider.Items[(int)dsdbm_items_main.DSDBM_DMR_TRUNKED][nameof(DSDBM_DMR_TRUNKEDRow.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID)];
                list.Add(drfield);
                var lrfield = provider.Items[(int)dsdbm_items_main.DSDBM__NETWORK][nameof(DSDBM_NETWORKRow.DSDBM_NETWORK_TRU_PROFILE_ID)];
                list.Add(lrfield);
            }
            else if (TierTypeProperties.IsDmr(provider))
            {
                var drfield = provider.Items[(int)dsdbm_items_main.DSDBM_DMR_TRUNKED][nameof(DSDBM_DMR_TRUNKEDRow.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID)];
                list.Add(drfield);
            }
            else
            {
                var lrfield = provider.Items[(int)dsdbm_items_main.DSDBM__NETWORK][nameof(DSDBM_NETWORKRow.DSDBM_NETWORK_TRU_PROFILE_ID)];
                list.Add(lrfield);
            }

            // The model is read from SPECS record 1, not passed in, because this handler fires for
            // the PPP field rather than the model field.
            var df = provider.Torso().DSDBM_SPECS[1];
            var type = df.DSDBM_SPECS_RADIO_MODEL_TYPE;
            foreach (var profileField in list)
            {
                // The value and model tests do not depend on the loop variable. The loop only
                // decides whether any collected field has a non-None record.
                if (value != (int)dsdbm_profile_id_t.None &&
                    type == dsdbm_radioModel_t._25 &&
                    profileField.RecordNumbers.Any(r => profileField.get_ValueLong(r) != (int)dsdbm_profile_id_t.None))
                {
                    if (provider.Messenger.Notify(Resources.OnlyOneOTAPChoiceForUVEBasedSystemsResetLMR,
                                                  NotifyStyle.YesNo) == NotifyResult.No)
                    {
                        return false;
                    }

                    // Yes clears all network-side assignments so the new PPP profile becomes the
                    // only OTAP destination.
                    foreach (var profile in list)
                    {
                        for (int i = 1; i <= profile.RecordCount; i++)
                        {
                            profile.ResetToDefault(i);
                        }
                    }

                    break;
                }
            }


            return true;
        }

        /// <summary>
        /// Copies profile names to the destination only when the source holds at least one
        /// duplicated name. Otherwise the destination keeps whatever names it already has.
        /// </summary>
        private void ForwardsCompatibilityValidateProfileName(IProvider source, IProvider dest)
        {
            var srcItem = source.Torso().DSDBM_OTAP_PROFILES;
            DSDBM_OTAP_PROFILES destItem = dest.Torso().DSDBM_OTAP_PROFILES;

            // Grouping by name finds any name used by two or more profiles. The result is only
            // tested for being non-empty.
            var hasDuplicateProfileNames = srcItem.AsEnumerable()
                                                  .GroupBy(x => x.DSDBM_TRU_PROFILE_NAME)
                                                  .Where(g => g.Count() > 1)
                                                  .Select(f => f.Key).Count() != 0;

            if (!hasDuplicateProfileNames)
            {
                return;
            }

            //Get list of profiles
            IList<string> profiles =
                srcItem.AsEnumerable().Select(x => x.DSDBM_TRU_PROFILE_NAME).ToList();

            // The list is replaced by a renamed list of the same length and order, so index r-1
            // still matches source record r.
            UpdateProfileNameIfRequired(ref profiles);

            // Indexing profiles[r - 1] assumes record numbers run 1..n in the same order as
            // AsEnumerable, which produced the list.
            srcItem.DbItem.RecordNumbers.AsParallel()
                   .ForAll(r => destItem.DSDBM_TRU_PROFILE_NAME.set_ValueString(r, profiles[r - 1]));
        }

        /// <summary>
        /// The first occurrence of a name keeps it, and later occurrences get a numeric suffix that
        /// collides with no original or already-finalized name. Example: [A, A, A2] gives [A, A3,
        /// A2]. The second A first tries A2, finds it among the originals, and moves on to A3.
        /// </summary>
        private void UpdateProfileNameIfRequired(ref IList<string> profileNames)
        {
            IDictionary<string, int> occurrences = new Dictionary<string, int>();
            IList<string> finalized = new List<string>();
            foreach (var profile in profileNames)
            {
                // The pre-increment both bumps the stored count and yields it, so the count for a
                // name reads 1, 2, 3 as it repeats.
                occurrences[profile] = occurrences.ContainsKey(profile) ? ++occurrences[profile] : 1;
                var current = $"{profile}{occurrences[profile]}";
                int nextAvailable = occurrences[profile];
                // Searching both the original names and those already finalized keeps a generated
                // suffix from clashing with a name that comes later or one produced earlier.
                while (profileNames.Contains(current) || finalized.Contains(current))
                {
                    // nextAvailable starts at the occurrence count. The first pass therefore
                    // rebuilds the same candidate, and the next pass tries the following number.
                    current = $"{profile}{nextAvailable++}";
                }

                // A name's first occurrence is stored unchanged, even if the probe above had moved
                // past it.
                finalized.Add(occurrences[profile] > 1 ? current : profile);
            }

            profileNames = finalized;
        }

        /// <summary>
        /// New profile records get the next free profile id and a name built from the Profile_Tk0_
        /// resource format.
        /// </summary>
        private TierItemConfiguration GetItemConfiguration()
        {
            var config = new TierItemConfiguration(false);
            config.Add(nameof(DSDBM_OTAP_PROFILESRow.DSDBM_TRU_PROFILE_ID), TierFieldConfiguration.SetNextAvailable());
            config.Add(nameof(DSDBM_OTAP_PROFILESRow.DSDBM_TRU_PROFILE_NAME),
                       TierFieldConfiguration.SetFormat(() => Resources.Profile_Tk0_));
            return config;
        }

        /// <summary>
        /// Converts each profile's virtual IP fields into their raw storage form, for both the
        /// server address and the multicast address.
        /// </summary>
        private void MapIPAddressesToRaw(IProvider provider)
        {
            DSDBM_OTAP_PROFILES profile = provider.Torso().DSDBM_OTAP_PROFILES;

            TierSupportHelpers.Support(provider)
                              .IPAddressUtil.MapToRaw(profile, i => i.DSDBM_TRU_SERVER_IP_ADDRESS,
                                                      i => i.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM1);

            TierSupportHelpers.Support(provider)
                              .IPAddressUtil.MapToRaw(profile, i => i.DSDBM_TRU_SERVER_MULTICAST_IP_ADDRESS,
                                                      i => i.DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM1);

            // Every profile's multicast port is overwritten with its server port, so the multicast
            // port edited in the UI does not survive a write.
            profile.ForEach(r => { r.DSDBM_TRU_SERVER_MULTICAST_PORT = r.DSDBM_TRU_SERVER_PORT; });
        }

        /// <summary>
        /// Inverse of MapIPAddressesToRaw for both addresses. The ports are not touched when
        /// reading.
        /// </summary>
        private void MapIPAddressesFromRaw(IProvider provider)
        {
            DSDBM_OTAP_PROFILES profile = provider.Torso().DSDBM_OTAP_PROFILES;
            TierSupportHelpers.Support(provider)
                              .IPAddressUtil.MapFromRaw(profile, i => i.DSDBM_TRU_SERVER_IP_ADDRESS,
                                                        i => i.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM1);

            TierSupportHelpers.Support(provider)
                              .IPAddressUtil.MapFromRaw(profile, i => i.DSDBM_TRU_SERVER_MULTICAST_IP_ADDRESS,
                                                        i => i.DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM1);
        }

        public virtual bool IsOtapEnabled(IProvider provider)
        {
            // Only the single global-settings record is read, and only the Yes value counts as
            // enabled.
            return provider.Items[(int)dsdbm_items_main.DSDBM__OTAP_GLOBAL_SETTINGS].Fields[
                nameof(DSDBM_OTAP_GLOBAL_SETTINGSRow.DSDBM_TRU_ENABLED)].get_ValueLong(1) == (int)YesNo.Yes;
        }

        /// <summary>
        /// Returns true if any network, DMR trunked, Wi-Fi or PPP record refers to the profile id
        /// held in the given profile record.
        /// </summary>
        public virtual bool IsProfileAssigned(IProvider provider, int recordNumber)
        {
            int profileId =
                provider.Items[(int)dsdbm_items_main.DSDBM__OTAP_PROFILES].Fields[
                    nameof(DSDBM_OTAP_PROFILESRow.DSDBM_TRU_PROFILE_ID)].get_ValueLong(recordNumber);

            // The network item is read without an existence check. The DMR trunked and Wi-Fi items
            // below are checked for existence first.
            var networkField = provider.Items[(int)dsdbm_items_main.DSDBM__NETWORK][nameof(DSDBM_NETWORKRow.DSDBM_NETWORK_TRU_PROFILE_ID)];
            if (networkField.RecordNumbers.Any(r => networkField.get_ValueLong(r) == profileId))
            {
                return true;
            }

            if (provider.Items.Exists((int)dsdbm_items_main.DSDBM_DMR_TRUNKED))
            {
                var dmrNetworkField = provider.Items[(int)dsdbm_items_main.DSDBM_DMR_TRUNKED][nameof(DSDBM_DMR_TRUNKEDRow.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID)];
                if (dmrNetworkField.RecordNumbers.Any(r => dmrNetworkField.get_ValueLong(r) == profileId))
                {
                    return true;
                }
            }

            if (provider.Items.Exists((int)dsdbm_items_main.DSDBM__WIFI))
            {
                var wifiField = provider.Items[(int)dsdbm_items_main.DSDBM__WIFI][nameof(DSDBM_WIFIRow.DSDBM_WIFI_TRU_PROFILE_ID)];
                if (wifiField.RecordNumbers.Any(r => wifiField.get_ValueLong(r) == profileId))
                {
                    return true;
                }
            }

            // PPP is checked last and only at record 1.
            var pppField = provider.Items[(int)dsdbm_items_main.DSDBM__PPP][nameof(DSDBM_PPPRow.DSDBM_PPP_TRU_PROFILE_ID)];
            return pppField.get_ValueLong(1) == profileId;
        }

        /// <summary>
        /// Blocks deletion of a profile that is still referenced, after telling the user why.
        /// </summary>
        public virtual bool ValidateDeleteProfile(IProvider provider, int recordNumber)
        {
            if (IsProfileAssigned(provider, recordNumber))
            {
                provider.Messenger.Notify(Resources.CannotDeleteOtapProfileAsInUse, NotifyStyle.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// For the backwards compatibility stuff, this indexing mechanism works because the profile might not be in the same order as the record. If a profile has record
        /// order, but is setup to be, for example, 3 1 2, then the profile in the first record that the user sees might have profile id 2. Two profiles later would be the 
        /// first profile, so the first profile in the originally seen order would be 4th in the actual config file.
        /// </summary>
        public void BackwardsCompatibilitySetProfileIds(IProvider destProvider)
        {
            // Profile ids are renumbered to match record numbers, so the profile in record 3 gets
            // id 3.
            IDbItem otapProfile = destProvider.Items[(int)dsdbm_items_main.DSDBM__OTAP_PROFILES];
            foreach (int r in otapProfile.RecordNumbers)
            {
                // Any reference that still holds an older id is left as it is here.
                otapProfile[nameof(DSDBM_OTAP_PROFILESRow.DSDBM_TRU_PROFILE_ID)].set_ValueLong(r, r);
            }
        }

        /// <summary>
        /// When OTAP is not explicitly No, every profile is set to send OTAP registrations.
        /// </summary>
        public virtual void BackwardsCompatibilitySetRegisterForOtap(IProvider destProvider)
        {
            if (destProvider.Items[(int)dsdbm_items_main.DSDBM__OTAP_GLOBAL_SETTINGS].Fields[
                    nameof(DSDBM_OTAP_GLOBAL_SETTINGSRow.DSDBM_TRU_ENABLED)].get_ValueLong(1) ==
                (int)YesNo.No)
            {
                return;
            }

            IDbItem otapProfile = destProvider.Items[(int)dsdbm_items_main.DSDBM__OTAP_PROFILES];
            foreach (int r in otapProfile.RecordNumbers)
            {
                otapProfile[nameof(DSDBM_OTAP_PROFILESRow.DSDBM_SEND_OTAP_REGISTRATIONS)]
                           .set_ValueLong(r, (int)YesNo.Yes);
            }
        }

        /// <summary>
        /// Resets either global entity id to its field default when the stored value falls outside
        /// that field's Min..Max range.
        /// </summary>
        public virtual void BackwardsCompatibilityUpdateEntityIds(IProvider destProvider)
        {
            DSDBM_OTAP_GLOBAL_SETTINGS globalSettings = destProvider.Torso().DSDBM_OTAP_GLOBAL_SETTINGS;

            IDbField tmp = globalSettings.DSDBM_TRU_ENTITY_ID;
            if (globalSettings[1].DSDBM_TRU_ENTITY_ID < tmp.Min || globalSettings[1].DSDBM_TRU_ENTITY_ID > tmp.Max)
            {
                tmp.ResetToDefault(1);
            }

            tmp = globalSettings.DSDBM_TRU_GROUP_ENTITY_ID;
            if (globalSettings[1].DSDBM_TRU_GROUP_ENTITY_ID < tmp.Min ||
                globalSettings[1].DSDBM_TRU_GROUP_ENTITY_ID > tmp.Max)
            {
                tmp.ResetToDefault(1);
            }
        }

        /// <summary>
        /// Runs after a read. A configuration without an OTAP profile item is left untouched.
        /// </summary>
        public void PostReadProcessing(IProvider provider)
        {
            if (!provider.Items.Exists((int)dsdbm_items_main.DSDBM__OTAP_PROFILES))
            {
                return;
            }

            MapIPAddressesFromRaw(provider);
        }

        /// <summary>
        /// Runs before a write. The IP fields are converted first, and then every profile reference
        /// gains a record pointer that matches its profile id.
        /// </summary>
        public void PreWriteProcessing(IProvider provider)
        {
            if (!provider.Items.Exists((int)dsdbm_items_main.DSDBM__OTAP_PROFILES))
            {
                return;
            }

            MapIPAddressesToRaw(provider);

            // Maps each profile id to its zero-based record index. Example: records 1, 2, 3
            // holding ids 3, 1, 2 give {3:0, 1:1, 2:2}. A repeated profile id makes Dictionary.Add
            // throw.
            var oldToNewPointers = new Dictionary<int, int>();
            IDbItem otapProfiles = provider.Items[(int)dsdbm_items_main.DSDBM__OTAP_PROFILES];
            foreach (int recordNumber in otapProfiles.RecordNumbers)
            {
                int profileId = otapProfiles[nameof(DSDBM_OTAP_PROFILESRow.DSDBM_TRU_PROFILE_ID)]
                                            .get_ValueLong(recordNumber);
                oldToNewPointers.Add(profileId, recordNumber - 1);
            }

            // Network, DMR trunked, Wi-Fi and PPP references all receive pointers from the same
            // lookup. An item that does not exist is skipped inside UpdatePointers.
            UpdatePointers(provider, dsdbm_items_main.DSDBM__NETWORK,
                           nameof(DSDBM_NETWORKRow.DSDBM_NETWORK_TRU_PROFILE_ID),
                           nameof(DSDBM_NETWORKRow.DSDBM_NETWORK_TRU_PROFILE_RECORD), oldToNewPointers);

            UpdatePointers(provider, dsdbm_items_main.DSDBM_DMR_TRUNKED,
                           nameof(DSDBM_DMR_TRUNKEDRow.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID),
                           nameof(DSDBM_DMR_TRUNKEDRow.DSDBM_DMR_TRUNKED_TRU_PROFILE_RECORD), oldToNewPointers);

            UpdatePointers(provider, dsdbm_items_main.DSDBM__WIFI,
                           nameof(DSDBM_WIFIRow.DSDBM_WIFI_TRU_PROFILE_ID),
                           nameof(DSDBM_WIFIRow.DSDBM_WIFI_TRU_PROFILE_RECORD), oldToNewPointers);

            UpdatePointers(provider, dsdbm_items_main.DSDBM__PPP, nameof(DSDBM_PPPRow.DSDBM_PPP_TRU_PROFILE_ID),
                           nameof(DSDBM_PPPRow.DSDBM_PPP_TRU_PROFILE_RECORD), oldToNewPointers);
        }

        /// <summary>
        /// For each record of the item, reads the id from idUiid and writes the matching zero-based
        /// profile index into pointerUiid.
        /// </summary>
        private void UpdatePointers(IProvider provider, dsdbm_items_main itemNumber, string idUiid, string pointerUiid,
                                    IDictionary<int, int> lookup)
        {
            if (!provider.Items.Exists((int)itemNumber))
            {
                return;
            }

            IDbItem item = provider.Items[(int)itemNumber];
            foreach (int recordNumber in item.RecordNumbers)
            {
                int currentId = item[idUiid].get_ValueLong(recordNumber);
                // The return value is ignored. An id missing from the lookup leaves oldPointer at
                // 0, and 0 is what gets written.
                lookup.TryGetValue(currentId, out int oldPointer);
                item[pointerUiid].set_ValueLong(recordNumber, oldPointer);
            }
        }

        /// <summary>
        /// Checks apply only when OTAP is enabled, the PPP serial port is enabled, and PPP has a
        /// profile assigned. In every other case the result set is empty.
        /// </summary>
        public virtual IEnumerable<Garteno.Utilities.ValidationResult> FinalValidate(IProvider provider)
        {
            ValidationResultSet results = new ValidationResultSet();
            Torso torso = provider.Torso();
            if (!torso.DSDBM_OTAP_GLOBAL_SETTINGS.Exists())
            {
                return results;
            }

            DSDBM_PPP dsdbmPpp = torso.DSDBM_PPP;
            if (!torso.DSDBM_OTAP_GLOBAL_SETTINGS[1].DSDBM_TRU_ENABLED.ToBool() ||
                !dsdbmPpp[1].DSDBM_PPP_SERIAL_PORT_ENABLED.ToBool())
            {
                return results;
            }

            int pppOtapProfileId = dsdbmPpp[1].DSDBM_PPP_TRU_PROFILE_ID;
            if (pppOtapProfileId == 0)
            {
                return results;
            }

            DSDBM_OTAP_PROFILES profiles = torso.DSDBM_OTAP_PROFILES;
            // The profile is found by id, not by record number, because ids and records need not
            // line up.
            DSDBM_OTAP_PROFILESRow pppOtapProfile = profiles.Single(profile => profile.DSDBM_TRU_PROFILE_ID == pppOtapProfileId);
            // A PPP-linked profile that does not send registrations adds an error naming the field
            // label and that profile.
            if (!pppOtapProfile.DSDBM_SEND_OTAP_REGISTRATIONS.ToBool())
            {
                results.Add(Resources.SentRegistrationsMustBeEnabledForPpp,
                            profiles.DSDBM_SEND_OTAP_REGISTRATIONS.GetFieldLabel(),
                            pppOtapProfile.DSDBM_TRU_PROFILE_NAME);
            }

            // The IP match below is enforced only for radio types 25 and 26.
            if (TierSupportHelpers.Support(provider).RestrictionManager.GetRadioType(provider) !=
                dsdbm_radioModel_t._25 &&
                TierSupportHelpers.Support(provider).RestrictionManager.GetRadioType(provider) !=
                dsdbm_radioModel_t._26)
            {
                return results;
            }

            if (PppMdtAndOtapServerIPsMatch(dsdbmPpp[1], pppOtapProfile))
            {
                return results;
            }

            // Reports that the PPP MDT IP must equal the server IP of the selected PPP OTAP
            // profile.
            results.Add(Resources._MustBeSameAs_UpdateToContinue, dsdbmPpp.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1.GetFieldLabel(),
                        Resources.Ppp.FormJoin(dsdbmPpp.DSDBM_PPP_TRU_PROFILE_ID.GetFieldLabel(),
                                               profiles.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM1.GetFieldLabel()));

            return results;
        }

        /// <summary>
        /// All four address parts must be equal. A single differing part returns false.
        /// </summary>
        internal virtual bool PppMdtAndOtapServerIPsMatch(DSDBM_PPPRow pppRow, DSDBM_OTAP_PROFILESRow pppOtapProfile)
        {
            return pppRow.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1 == pppOtapProfile.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM1 &&
                   pppRow.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM2 == pppOtapProfile.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM2 &&
                   pppRow.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM3 == pppOtapProfile.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM3 &&
                   pppRow.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM4 == pppOtapProfile.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM4;
        }

        /// <summary>
        /// Warns before uncontrolled programming only when the open configuration has OTAP settings
        /// and the radio reports OTAP as not Disabled.
        /// </summary>
        public bool ValidateUncontrolledProgramming(ITier tier, IProviderReader<IPartitionReader> radioProvider)
        {
            if (!tier.CurrentProvider.Torso().DSDBM_OTAP_GLOBAL_SETTINGS.Exists())
            {
                return true;
            }

            var tsField = radioProvider.TorsoPartition.get_Field(nameof(DSDBM_OTAP_GLOBAL_SETTINGSRow.DSDBM_TRU_ENABLED));
            // A radio with no OTAP enabled field is treated the same as one with OTAP disabled.
            if (tsField is null || tsField.get_ValueLong(1) == (int)dsdbm_tru_enabled_t.Disabled)
            {
                return true;
            }

            // In the three-way prompt, both No and Cancel return false.
            return tier.Messenger.Notify(Resources.OtapUncontrolledProgramWarning, NotifyStyle.YesNoCancel) ==
                   NotifyResult.Yes;
        }

        /// <summary>
        /// Checks the new name against every profile name through the shared label-uniqueness
        /// helper, which also reports to the user through the provider's messenger.
        /// </summary>
        public bool ValidateProfileNameUnique(IProvider provider, string profileName, int recordNumber)
        {
            IDbItem otapProfileDbItem = provider.Torso().DSDBM_OTAP_PROFILES.DbItem;
            return TierSupportHelpers.Support(provider).AlphaLabelUtil.ValidateLabelUnique(provider.Messenger,
                otapProfileDbItem, nameof(DSDBM_OTAP_PROFILESRow.DSDBM_TRU_PROFILE_NAME), profileName, 0);
        }
    }
}
