/*
 * Manages the P25 paging settings of each network profile: a list of encode sequences held as
 * child rows of each network, four decode-definition and call-type grids, and the signalling-type
 * and tone combos. Initialize wires every handler into the tier hooks, so the host drives all
 * other methods. Changing the current network unpacks that network's 16-value decode vectors from
 * DSDBM_T99DEC into the four grid fields, and form validation packs them back and stores the
 * virtual rows. Read processing pulls encode labels in from alpha-label storage, and write
 * processing pushes them back out. Choosing T99Paging on a P25 profile seeds the defaults, and
 * leaving it resets them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using TerminalSupportSoftwareResources.Properties;
using Tiers.T8100;
using Types;
using Types.Handlers;
using Types.Vector;

namespace Tiers.Tx9400
{
    /// <summary>
    /// Networks are the parent entity, encode sequences the child rows, and
    /// DSDBM_T99_ENCODE_VIRTUAL the editable copy of those children that the grid and the
    /// validation work on.
    /// </summary>
    public class P25Paging : EntityWithChildItemBase<DSDBM_NETWORKS, DSDBM_T99_ENCODE, DSDBM_T99_ENCODE_VIRTUAL>, IFeatureModule
    {
        /// <summary>
        /// Throws if it is ever read; nothing in this class reads it.
        /// </summary>
        protected override string CannotDeleteMessage => throw new NotSupportedException();

        /// <summary>
        /// Grid id that the post-add handler is keyed on, so that adding an encode sequence runs
        /// the base child-entity post-add logic.
        /// </summary>
        private const string EncodeSequencesGridId = "T99EncodeSequences";

        /// <summary>
        /// Zero allows a network to have no encode sequences at all.
        /// </summary>
        protected override int GetMinimumChildRows(DSDBM_NETWORKS entities)
        {
            return 0;
        }

        /// <summary>
        /// Hands the base class its selectors: the current network comes from
        /// DSDBM_CURRENT_NETWORK_NR, parents are keyed by DSDBM_NETWORK_ID, and child rows link
        /// back to their parent through DSDBM_T99_ENCODE_PROFILE_ID, with the grid showing each
        /// row's label.
        /// </summary>
        public P25Paging(LabelUtil labelUtil) : base(labelUtil)
        {
            NavigatorField = item => item.DSDBM_CURRENT_NETWORK_NR;
            Item = provider => provider.Torso().DSDBM_NETWORKS;
            IdField = item => item.DSDBM_NETWORK_ID;
            LabelField = item => item.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT;
            ChildItem = provider => provider.Torso().DSDBM_T99_ENCODE;
            ChildItemVirtual = provider => provider.Torso().DSDBM_T99_ENCODE_VIRTUAL;
            ChildIdField = item => item.DSDBM_T99_ENCODE_PROFILE_ID;
            ChildGridField = item => item.DSDBM_T99_ENCODE_LABEL;
        }

        public override void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main._1047_ENCODE_SEQUENCE_CH1_CH4, GetItemConfiguration);
            tierHooks.RegisterFieldEnableHandler(AddFieldUIID.SignallingType, IsSignallingTypeSupported);
            tierHooks.RegisterFieldEnableHandler(FieldUIIDs.DSDBM_NETWORK_CALL_MUTE_RESET_TIME, IsSelectiveCallMuteResetTimeAvailable);
            // The reset time is reset to default once disabled, and the listed fields are
            // re-checked as triggers because call mute, signalling type and modulation feed the
            // enable check in IsSelectiveCallMuteResetTimeAvailable.
            tierHooks.ResetIfDisabled(FieldUIIDs.DSDBM_NETWORK_CALL_MUTE_RESET_TIME, AddFieldUIID.CallMute, AddFieldUIID.SignallingType, nameof(FieldUIIDs.DSDBM_NETWORK_MODULATION_TYPE));
            tierHooks.RegisterFieldEnableHandler(FieldUIIDs.DSDBM_T99_ENCODE_SECOND_TONE, IsEncodeTwoTone);
            tierHooks.ResetIfDisabled(FieldUIIDs.DSDBM_T99_ENCODE_SECOND_TONE, nameof(FieldUIIDs.DSDBM_T99_ENCODE_TONE_TYPE));

            tierHooks.RegisterModifyComboItemsByUiidHandler(AddFieldUIID.SignallingType, ModifySignallingTypeComboIfRequired);
            // The paging-radio table format is removed from this combo unconditionally; only
            // ConfigureT99NetworkIfRequired sets that value, in code.
            tierHooks.RegisterModifyComboItemsByUiidHandler("T99TableFormat_t9k", HideP25Paging);

            // Applies the same tone-combo filter to all 16 T99 tone fields.
            RunForAllT99DecodeFields(uiid =>
            {
                tierHooks.RegisterModifyComboItemsByUiidHandler(uiid, ModifyDecodeComboIfRequired);
            });

            // Each decode-definition column hides values already chosen in that column's other
            // rows.
            tierHooks.RegisterModifyComboItemsByUiidHandler(FieldUIIDs.DSDBM_T99_DECODE_DEFINITION_1, ModifyDecodeDefinitionCombo);
            tierHooks.RegisterModifyComboItemsByUiidHandler(FieldUIIDs.DSDBM_T99_DECODE_DEFINITION_2, ModifyDecodeDefinitionCombo);
            tierHooks.RegisterModifyComboItemsByUiidHandler(FieldUIIDs.DSDBM_T99_DECODE_DEFINITION_3, ModifyDecodeDefinitionCombo);
            tierHooks.RegisterModifyComboItemsByUiidHandler(FieldUIIDs.DSDBM_T99_DECODE_DEFINITION_4, ModifyDecodeDefinitionCombo);

            tierHooks.RegisterFieldValidatingHandler<string>(FieldUIIDs.DSDBM_T99_ENCODE_LABEL, ValidateEncodeSequenceLabel);
            tierHooks.RegisterFieldValidatedHandler(AddFieldUIID.CurrentNetworkNr, OnCurrentProfileChanged);

            tierHooks.RegisterFieldValidatedHandler<cpapcv_networkModulationType_t>(FieldUIIDs.DSDBM_NETWORK_MODULATION_TYPE, ResetT99NetworkIfRequired);
            tierHooks.RegisterFieldValidatedHandler<cpcvnw_networkType_t>(AddFieldUIID.SignallingType, ConfigureT99NetworkIfRequired);

            tierHooks.RegisterFormValidationHandler("usrctlP25Paging", FormValidation);
            
            tierHooks.RegisterAddRecordHandler(dsdbm_items_main._1047_ENCODE_SEQUENCE_CH1_CH4, ValidateAddEncodeSequence);
            tierHooks.RegisterPostAddProcessingHandler(EncodeSequencesGridId, PostAddProcessingEncodeSequences);
            // After a network is added, -1 is passed as the profile id; the decode definitions are
            // loaded only if a profile record is found for that id.
            tierHooks.RegisterPostAddProcessingHandler("Network", provider =>
            {
                OnProfileChanged(provider, -1);
            });

            // After a network is deleted, the grids reload for whichever network is current.
            tierHooks.RegisterPostDeleteProcessingHandler("Network", OnCurrentProfileChanged);

            tierHooks.RegisterPostReadProcessing(Method.Id<P25Paging>(this, (rs, provider) => rs.PostReadProcessing(provider)));
            tierHooks.RegisterPreWriteProcessing(Method.Id<P25Paging>(this, (rs, provider) => rs.PreWriteProcessing(provider)));
            // Blocks conversion to the older tier version while any P25 profile still uses
            // T99Paging.
            tierHooks.RegisterBackwardsCompatibility(TierType.T98100_V4_0, 341, BackwardsCompatibilityCheckSignallingType);
            // On conversion to the newer tier version, DMR signalling is rewritten on networks
            // that cannot use it.
            tierHooks.RegisterForwardsCompatibility(TierType.T98100_V4_8, 452, ForwardsCompatibilityCheckSignallingType);
        }

        private TierItemConfiguration GetItemConfiguration()
        {
            var configuration = new TierItemConfiguration();
            configuration.Add(FieldUIIDs.DSDBM_T99_ENCODE_LABEL, TierFieldConfiguration.SetFormat(() => Resources.Sequence_));
            return configuration;
        }

        /// <summary>
        /// Builds the tone field ids as letters A to D crossed with the suffixes "", "2", "3" and
        /// "4", giving 16 ids in the order T99ToneA_t9k, T99ToneA2_t9k, T99ToneA3_t9k,
        /// T99ToneA4_t9k, T99ToneB_t9k, and so on up to T99ToneD4_t9k.
        /// </summary>
        private void RunForAllT99DecodeFields(Action<string> toDo)
        {
            foreach (var letter in new[] { "A", "B", "C", "D" })
            {
                foreach (var suffix in new[] { "", "2", "3", "4" })
                {
                    toDo("T99Tone" + letter + suffix + "_t9k");
                }
            }
        }

        /// <summary>
        /// Signalling type stays editable on P25 profiles even where the general support check
        /// alone would disable it.
        /// </summary>
        private bool IsSignallingTypeSupported(IProvider provider, int recordNumber)
        {
            return TierSupportHelpers.Support(provider).ChannelProfiles.IsSignallingTypeSupported(provider, recordNumber) || TierSupportHelpers.Support(provider).ChannelProfiles.IsProfileP25(provider, recordNumber);
        }
        
        /// <summary>
        /// The second tone is only meaningful for the two-tone T99 style, which FormValidation also
        /// requires to have both tones set.
        /// </summary>
        private bool IsEncodeTwoTone(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_T99_ENCODE_VIRTUAL[recordNumber].DSDBM_T99_ENCODE_TONE_TYPE == iotypn_t99EncodeToneType_t._1TONE_T99STYLE;
        }
        
        /// <summary>
        /// All three must hold: selective call mute is available, call mute is enabled on this
        /// network, and the profile is P25.
        /// </summary>
        private bool IsSelectiveCallMuteResetTimeAvailable(IProvider provider, int recordNumber)
        {
            return TierSupportHelpers.Support(provider).ChannelProfiles.IsSelectiveCallMuteAvailable(provider, recordNumber) && provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_CALL_MUTE == dsdbm_enable_t._ENABLED && TierSupportHelpers.Support(provider).ChannelProfiles.IsProfileP25(provider, recordNumber);
        }

        /// <summary>
        /// The two rules are independent: a P25 profile keeps only TriUHF_VHF and T99Paging, and
        /// any profile that is not multi-mode DMR conventional also loses ConventionalDMR.
        /// </summary>
        private void ModifySignallingTypeComboIfRequired(IProvider provider, int recordNumber, ComboItems comboItems)
        {
            if (TierSupportHelpers.Support(provider).ChannelProfiles.IsProfileP25(provider, recordNumber))
            {
                // Only some network types are supported on P25 profiles
                foreach (int validComboIndex in provider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_TYPE.ComboIndexValues)
                {
                    // Any network type outside the two kept values is removed from the offered
                    // list.
                    switch (validComboIndex)
                    {
                        case (int)cpcvnw_networkType_t.TriUHF_VHF:
                        case (int)cpcvnw_networkType_t.T99Paging:
                            continue;
                        default:
                            comboItems.Remove(validComboIndex);
                            break;
                    }
                }
            }

            if (!TierSupportHelpers.Support(provider).ChannelProfiles.IsProfileMultiModeDMRConv(provider, recordNumber))
            {
                comboItems.Remove((int)cpcvnw_networkType_t.ConventionalDMR);
            }
        }

        private void HideP25Paging(ComboItems comboItems)
        {
            comboItems.Remove((int)pcapps_t99tableformat_t.T99_PAGING_RADIO);
        }
        
        /// <summary>
        /// For P25 profiles the combo is rebuilt from the encode first-tone enum, so a tone already
        /// used by another tone field is not offered twice. For example, if "5" is used elsewhere,
        /// it is omitted, unless it is this field's own current value. Combos on profiles that are
        /// not P25 are left as the host supplied them.
        /// </summary>
        private void ModifyDecodeComboIfRequired(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            if (TierSupportHelpers.Support(provider).ChannelProfiles.IsProfileP25(provider, recordNumber))
            {
                // Return what was originally set as now there is a cascading field.
                var field = provider.Field(uiid);
                var originalValue = field.ValueString(recordNumber);

                // Remove the entries in use but always add back the original entry
                var inUseTones = Type99.GetFrequenciesInUse(provider, recordNumber, field.FieldId);

                // Cleared first because the list is rebuilt in full from the enum lookup rather
                // than filtered.
                comboItems.Clear();

                foreach (var comboItem in provider.Torso().DSDBM_T99_ENCODE.DSDBM_T99_ENCODE_FIRST_TONE.GetEnumStringLookup())
                {
                    var key = comboItem.Key.ToString();
                    if (key == originalValue)
                    {
                        // The current value goes to the top and is kept even if it appears among
                        // the in-use tones, so the field never loses its own selection.
                        comboItems.Insert(0, key, comboItem.Value);
                    }
                    else if (!inUseTones.Contains(key))
                    {
                        comboItems.Add(key, comboItem.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Removes values picked in the same column's other rows, but never 0, so 0 stays
        /// selectable in every row. For example, if rows 1 to 4 hold 3, 0, 5 and 3, editing row 2
        /// removes 3 and 5 and keeps 0.
        /// </summary>
        private void ModifyDecodeDefinitionCombo(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            var torso = provider.Torso();
            var field = torso.DSDBM_T99_DECODE_DEFINITIONS_NETWORK.DbItem[uiid];

            // The current row is skipped so that its own value stays in the list.
            var itemsInUse = field.RecordNumbers.Where(r => r != recordNumber).Select(r => field.ValueLong(r));
            foreach (var item in itemsInUse.Except(new[] { 0 }))
            {
                comboItems.Remove(item);
            }
        }

        /// <summary>
        /// Uniqueness is checked against the virtual label field, and any problem is reported
        /// through the messenger. Returning false rejects the value before it is set.
        /// </summary>
        private bool ValidateEncodeSequenceLabel(IProvider provider, string value, int recordNumber)
        {
            //Check final uniqueness of value before setting value.
            var field = provider.Torso().DSDBM_T99_ENCODE_VIRTUAL.DSDBM_T99_ENCODE_LABEL;
            return LabelUtil.ValidateValueUnique(provider.Messenger, field, value, recordNumber);
        }

        private bool ValidateAddEncodeSequence(IProvider provider)
        {
            return ValidateAddRecord(provider, dsdbm_items_main._1047_ENCODE_SEQUENCE_CH1_CH4);
        }

        private void PostAddProcessingEncodeSequences(IProvider provider)
        {
            PostAddChildEntity(provider);
        }

        private void OnCurrentProfileChanged(IProvider provider)
        {
            // Resolves the current network id from the base class and loads that network's decode
            // grids.
            OnProfileChanged(provider, GetCurrentEntityId(provider));
        }

        private void OnProfileChanged(IProvider provider, int profileId)
        {
            // The base current entity is switched first, and the decode grids are loaded
            // afterwards from the matching profile record.
            OnCurrentEntityChanged(provider, profileId);
            var profileRecord = TierSupportHelpers.Support(provider).ChannelProfiles.GetProfileRecordNrByID(provider, profileId);
            if (profileRecord != -1)
            {
                LoadDecodeDefinitions(provider, profileRecord);
            }
        }

        private void ResetT99NetworkIfRequired(IProvider provider, cpapcv_networkModulationType_t oldValue, int recordNumber)
        {
           // The reset is keyed on the previous modulation, so it runs when the network moves off
           // IDP or BPSK.
           if(oldValue == cpapcv_networkModulationType_t.IDP || oldValue == cpapcv_networkModulationType_t.BPSK)
           {
               ResetP25PagingConfiguration(provider, recordNumber);
           }
        }

        /// <summary>
        /// Returns the paging settings of one network record to their defaults, zeroes its 16
        /// tones, and empties the virtual encode rows. StoreVirtualEntities then writes that
        /// emptied state back.
        /// </summary>
        private void ResetP25PagingConfiguration(IProvider provider, int recordNumber)
        {
            provider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_AUTO_ACK_TYPE.ResetToDefault(recordNumber);
            ResetT99Tones(provider, recordNumber);
            provider.Torso().DSDBM_T99DEC.DSDBM_T99DEC_TABLE_FORMAT.ResetToDefault(recordNumber);
            provider.Torso().DSDBM_T99DEC.DSDBM_T99_DECODE_DEFINITIONS.ResetToDefault(recordNumber);
            provider.Torso().DSDBM_T99DEC.DSDBM_T99_DECODE_CALL_TYPES.ResetToDefault(recordNumber);
            provider.Torso().DSDBM_T99_ENCODE_VIRTUAL.EmptyItem();
            StoreVirtualEntities(provider);
        }

        private void ConfigureT99NetworkIfRequired(IProvider provider, cpcvnw_networkType_t oldValue, int recordNumber)
        {
            // Networks that are not P25 are left untouched whatever signalling type is chosen.
            if (TierSupportHelpers.Support(provider).ChannelProfiles.IsProfileP25(provider, recordNumber))
            {
                if(TierSupportHelpers.Support(provider).ChannelProfiles.GetSignallingType(provider, recordNumber) == cpcvnw_networkType_t.T99Paging)
                {
                    // Seeds the defaults when T99Paging is chosen: auto-ack 7100, zeroed tones,
                    // the paging-radio table format, no custom set, and all-zero decode vectors.
                    provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_AUTO_ACK_TYPE = cpcvsl_autoAckType_t._7100;
                    ResetT99Tones(provider, recordNumber);
                    
                    var t99System = provider.Torso().DSDBM_T99DEC[recordNumber];
                    t99System.DSDBM_T99DEC_TABLE_FORMAT = pcapps_t99tableformat_t.T99_PAGING_RADIO;
                    t99System.DSDBM_T99DEC_CUSTOM_SET = dsdbm_enable_t._DISABLED;
                    // 16 entries, for 4 grid fields times 4 records, the length that
                    // LoadVectorField reads back.
                    t99System.DSDBM_T99_DECODE_DEFINITIONS = new VLong(new int[16]);
                    t99System.DSDBM_T99_DECODE_CALL_TYPES = new VLong(new int[16]);
                    // Pushes the fresh zeros into the grid fields, because LoadDecodeDefinitions
                    // skips only an empty vector.
                    LoadDecodeDefinitions(provider, recordNumber);
                }
                else
                {
                    // Leaving T99Paging for another type clears everything that the branch above
                    // had seeded.
                    if(oldValue == cpcvnw_networkType_t.T99Paging)
                    {
                        ResetP25PagingConfiguration(provider, recordNumber);
                    }
                }
            }
        } 

        private void ResetT99Tones(IProvider provider, int recordNumber)
        {
            RunForAllT99DecodeFields(uiid =>
            {
                // "0" is written as a string because tone fields are set through SetValueString.
                provider.Field(uiid).SetValueString(recordNumber, "0");
            });
        }

        /// <summary>
        /// Rejects the form at the first virtual encode row that fails. A row fails if its tone
        /// type and first tone are both NONE, or if it uses the two-tone T99 style with either tone
        /// NONE. For example, a two-tone row with a second tone of NONE shows the
        /// P25PagingValidation warning and returns false. On failure nothing is stored.
        /// </summary>
        public bool FormValidation(IProvider provider)
        {
            var encodeSequences = ChildItemVirtual(provider);
            foreach (var encodeSequence in encodeSequences)
            {
                var toneType = encodeSequence.DSDBM_T99_ENCODE_TONE_TYPE;
                var firstTone = encodeSequence.DSDBM_T99_ENCODE_FIRST_TONE;
                var secondTone = encodeSequence.DSDBM_T99_ENCODE_SECOND_TONE;
                
                if (toneType == iotypn_t99EncodeToneType_t.NONE && firstTone == iotypn_t99DigitalToneIds_t.NONE)
                {
                    var toneTypeString = encodeSequences.DSDBM_T99_ENCODE_TONE_TYPE.GetEnumString((int)toneType);
                    var firstToneString = encodeSequences.DSDBM_T99_ENCODE_FIRST_TONE.GetFieldLabel();

                    provider.Messenger.Notify(Resources.P25PagingSingleValidation, NotifyStyle.Warning, firstToneString, toneTypeString);
                    return false;
                }
                else if (toneType == iotypn_t99EncodeToneType_t._1TONE_T99STYLE &&
                    (firstTone == iotypn_t99DigitalToneIds_t.NONE || secondTone == iotypn_t99DigitalToneIds_t.NONE))
                {
                    var toneTypeString = encodeSequences.DSDBM_T99_ENCODE_TONE_TYPE.GetEnumString((int)toneType);
                    var firstToneString = encodeSequences.DSDBM_T99_ENCODE_FIRST_TONE.GetFieldLabel();
                    var secondToneString = encodeSequences.DSDBM_T99_ENCODE_SECOND_TONE.GetFieldLabel();

                    provider.Messenger.Notify(Resources.P25PagingValidation, NotifyStyle.Warning, firstToneString, secondToneString, toneTypeString);
                    return false;
                }
            }
            // Runs only once every row has passed. The grid values are packed into the current
            // network's decode row before the virtual encode rows are stored.
            StoreDecodeDefinitions(provider);
            StoreVirtualEntities(provider);
            return true;
        }

        /// <summary>
        /// Packs the four grids into 16-entry vectors in field-major order, so the index is (field
        /// - 1) * 4 + (record - 1). For example, DEFINITION_3 record 2 lands at index 9. The result
        /// is written to the DSDBM_T99DEC row of the current entity, not to a record passed in.
        /// </summary>
        internal void StoreDecodeDefinitions(IProvider provider)
        {
            var t99System = provider.Torso().DSDBM_T99DEC[GetCurrentEntityRecord(provider)];
            var t99DecodeDefinitions = provider.Torso().DSDBM_T99_DECODE_DEFINITIONS_NETWORK;
            // Capacity only pre-sizes the vector; entries come from the Add calls below.
            var definitions = new VLong { Capacity = 16 };
            var calls = new VLong { Capacity = 16 };

            foreach (var field in new[] { t99DecodeDefinitions.DSDBM_T99_DECODE_DEFINITION_1, t99DecodeDefinitions.DSDBM_T99_DECODE_DEFINITION_2, t99DecodeDefinitions.DSDBM_T99_DECODE_DEFINITION_3, t99DecodeDefinitions.DSDBM_T99_DECODE_DEFINITION_4, })
            {
                foreach (var r in Enumerable.Range(1, 4))
                {
                    definitions.Add(field.ValueLong(r));
                }
            }

            foreach (var field in new[] { t99DecodeDefinitions.DSDBM_T99_DECODE_CALL_TYPE_1, t99DecodeDefinitions.DSDBM_T99_DECODE_CALL_TYPE_2, t99DecodeDefinitions.DSDBM_T99_DECODE_CALL_TYPE_3, t99DecodeDefinitions.DSDBM_T99_DECODE_CALL_TYPE_4, })
            {
                foreach (var r in Enumerable.Range(1, 4))
                {
                    calls.Add(field.ValueLong(r));
                }
            }

            t99System.DSDBM_T99_DECODE_DEFINITIONS = definitions;
            t99System.DSDBM_T99_DECODE_CALL_TYPES = calls;
        }

        internal void LoadDecodeDefinitions(IProvider provider, int recordNumber)
        {
            var t99System = provider.Torso().DSDBM_T99DEC[recordNumber];
            // An empty vector leaves the grid fields holding whatever they showed for the previous
            // network.
            if (!t99System.DSDBM_T99_DECODE_DEFINITIONS.Any())
            {
                return;
            }
            var t99DecodeDefs = provider.Torso().DSDBM_T99_DECODE_DEFINITIONS_NETWORK;
            // Field writes run without UI updates, and the four grids are refreshed once
            // afterwards instead of on every value.
            provider.RunWithoutUIUpdate(() =>
            {
                LoadVectorField(t99System.DSDBM_T99_DECODE_DEFINITIONS, t99DecodeDefs.DSDBM_T99_DECODE_DEFINITION_1, t99DecodeDefs.DSDBM_T99_DECODE_DEFINITION_2, t99DecodeDefs.DSDBM_T99_DECODE_DEFINITION_3, t99DecodeDefs.DSDBM_T99_DECODE_DEFINITION_4);
                LoadVectorField(t99System.DSDBM_T99_DECODE_CALL_TYPES, t99DecodeDefs.DSDBM_T99_DECODE_CALL_TYPE_1, t99DecodeDefs.DSDBM_T99_DECODE_CALL_TYPE_2, t99DecodeDefs.DSDBM_T99_DECODE_CALL_TYPE_3, t99DecodeDefs.DSDBM_T99_DECODE_CALL_TYPE_4);
            });
            
            provider.Messenger.RefreshGridByUIID(t99DecodeDefs.DSDBM_T99_DECODE_DEFINITION_1.UIID);
            provider.Messenger.RefreshGridByUIID(t99DecodeDefs.DSDBM_T99_DECODE_DEFINITION_2.UIID);
            provider.Messenger.RefreshGridByUIID(t99DecodeDefs.DSDBM_T99_DECODE_DEFINITION_3.UIID);
            provider.Messenger.RefreshGridByUIID(t99DecodeDefs.DSDBM_T99_DECODE_DEFINITION_4.UIID);
        }

        /// <summary>
        /// Reverses the packing done by StoreDecodeDefinitions: for each field, records 1 to 4 take
        /// consecutive source entries, so four fields consume indexes 0 to 15.
        /// </summary>
        private static void LoadVectorField(VLong source, params IDbField[] fields)
        {
            var i = 0;
            foreach (var field in fields)
            {
                foreach (var r in Enumerable.Range(1, 4))
                {
                    //source is 16 eg: 4 fields x 4 records
                    field.SetValueLong(r, source[i]);
                    i++;
                }
            }
        }

        public override void PostReadProcessing(IProvider provider)
        {
            // Labels are stored behind alpha-label pointers, so they are copied into the label
            // field before the grids are loaded.
            var encodeSequence = ChildItem(provider);
            LabelUtil.CopyLabelsFromAlphaLabelItem(provider, encodeSequence.DbItem, encodeSequence.DSDBM_T99_ENCODE_LABEL, encodeSequence.DSDBM_T99_ENCODE_LABEL_POINTER);
            // Loads the decode grids for whichever network is current after the read.
            OnCurrentProfileChanged(provider);
        }

        public override void PreWriteProcessing(IProvider provider)
        {
            var encodeSequence = ChildItem(provider);
           
            // Sorting by profile id puts each network's encode sequences next to each other before
            // the labels and pointers are written out.
            encodeSequence.DbItem.SortValuesByField(new[] { encodeSequence.DSDBM_T99_ENCODE_PROFILE_ID });

            foreach (var dsDbmT99DecRow in provider.Torso().DSDBM_T99DEC)
            {
                var networkId = dsDbmT99DecRow.DSDBM_T99DEC_NETWORK_ID;
                // Collects the encode rows that belong to this decode row's network.
                var forNetwork = encodeSequence.Where(s => s.DSDBM_T99_ENCODE_PROFILE_ID == networkId).ToList();
                var recNums = forNetwork.Select(r => r.RecordNumber).ToList();
                // Writes only this network's labels into alpha-label storage, using the
                // 16-character letter-and-digit label type.
                LabelUtil.CopyLabelsToAlphaLabelItem(provider, encodeSequence.DbItem, encodeSequence.DSDBM_T99_ENCODE_LABEL, encodeSequence.DSDBM_T99_ENCODE_LABEL_POINTER, dsdbm_alphaLabelType_t._16___Z__AND__0___9_, recNums);
                // Records where this network's first encode label sits, or 0 when the network has
                // no encode sequences.
                dsDbmT99DecRow.DSDBM_T99_FIRST_ENCODE_LABEL_POINTER = forNetwork.FirstOrDefault()?.DSDBM_T99_ENCODE_LABEL_POINTER ?? 0;
            }
        }

        /// <summary>
        /// Stops at the first P25 network record that uses T99Paging, warning with the enum text
        /// and the field label, and returns false. It returns true when no such record exists.
        /// </summary>
        private bool BackwardsCompatibilityCheckSignallingType(IProvider provider)
        {
            var networks = provider.Torso().DSDBM_NETWORKS;

            foreach (var record in networks.DbItem.RecordNumbers)
            {
                if (TierSupportHelpers.Support(provider).ChannelProfiles.IsProfileP25(provider, record) &&
                    TierSupportHelpers.Support(provider).ChannelProfiles.GetSignallingType(provider, record) == cpcvnw_networkType_t.T99Paging)
                {
                    string signTypeEnumName = networks.DSDBM_NETWORK_TYPE.GetEnumString((int)cpcvnw_networkType_t.T99Paging);
                    provider.Messenger.Notify(Resources._IsNotASupportedValueFor_OnP25NetworksInTheTargetDatabaseVersion_PleaseReviewEachProfile, NotifyStyle.Warning, signTypeEnumName, networks.DSDBM_NETWORK_TYPE.GetFieldLabel());
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Rewrites each network that is not multi-mode DMR conventional but has ConventionalDMR
        /// signalling to ConventionalP25 with busy detect set to NONE. Other networks are left
        /// unchanged and no message is shown.
        /// </summary>
        private void ForwardsCompatibilityCheckSignallingType(IProvider provider)
        {
            var networks = provider.Torso().DSDBM_NETWORKS;
            networks.ForEach(network =>
            {
                if (!TierSupportHelpers.Support(provider).ChannelProfiles.IsProfileMultiModeDMRConv(provider, network.RecordNumber) && TierSupportHelpers.Support(provider).ChannelProfiles.GetSignallingType(provider, network.RecordNumber) == cpcvnw_networkType_t.ConventionalDMR)
                {
                    network.DSDBM_NETWORK_TYPE = cpcvnw_networkType_t.ConventionalP25;
                    network.DSDBM_NETWORK_BUSY_DETECT_TYPE = cpcmbd_busyDetectType_t.NONE;
                }
            });
        }
    }
}
