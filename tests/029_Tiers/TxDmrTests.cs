using System;
using System.Collections.Generic;
using System.IO;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Transformer;
using Types;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The DMR tier (TxDmr, here its TM9300 model) as the command line reaches it: -A TM9300, then
    /// -S/-L/-GETTAG/-SETTAG through the program's facade.
    /// </summary>
    public class TxDmrTests : TierFacadeTests
    {
        public TxDmrTests()
            : base("TM9300")
        {
        }

        [Fact]
        public void TierStartsAndItsSavedFileLoadsBack()
        {
            var file = Path.Combine(Folder, "tm9300.cfg");
            using (var facade = Start())
            {
                // The DMR read steps (matrix, zones, workgroups) left their built-in rows in place.
                Assert.Equal(2, facade.GetRecordCount("156.DSDBM_VIRTUAL_MATRIX_ZONE_NAME"));
                // -AR: a trunked network, with its record in each item of a network.
                facade.AddGridRecord("DSDBM_MPT_NETWORK_IDTRACKER", "Trunked Networks", 0);
                facade.SaveFile(file);
            }

            int selectors;
            var resaved = Path.Combine(Folder, "tm9300-resaved.cfg");
            using (var facade = Start())
            {
                facade.LoadFile(file, string.Empty);
                Assert.Equal("0", facade.GetValue("DSDBM_MPT_USE_ZONE_WORKGROUP_UI", 1));
                Assert.Equal(1, facade.GetRecordCount("DSDBM_DMR_CRYPTO_NETWORK_ID"));
                selectors = facade.GetRecordCount("DSDBM_16_WAY_RECORD_TYPE");
                // The first load keeps the zone's 16 selector records as saved: a mobile's network add makes none.
                Assert.Equal(16, selectors);
                facade.SaveFile(resaved);
            }

            // Loading again finds the zone's 16-way selector records instead of adding more.
            using (var facade = Start())
            {
                facade.LoadFile(resaved, string.Empty);
                Assert.Equal(selectors, facade.GetRecordCount("DSDBM_16_WAY_RECORD_TYPE"));
            }
        }

        /// <summary>
        /// Specs Radio Language written again as it is (File > Exit saves the page's fields) asks
        /// nothing; another language asks whether to reset the data to its defaults.
        /// </summary>
        [Fact]
        public void OnlyAnotherRadioLanguageAsksToResetTheData()
        {
            using (var facade = Start())
            {
                var prompts = new List<string>();
                facade.TransformerInterface.NotifyUser += (sender, e) => prompts.Add(e.Prompt);
                Assert.True(facade.SetValue("DSDBM_SPECS_TORSO_NAME", 1, "Unit 7"));
                Assert.True(facade.SetValue("DSDBM_SPECS_RADIO_LANGUAGE", 1, ""));
                Assert.DoesNotContain(Resources.Confirmation_ChangeLanguageResetDataQuery, prompts);
                facade.SetValue("DSDBM_SPECS_RADIO_LANGUAGE", 1, "fr-FR");
                Assert.Contains(Resources.Confirmation_ChangeLanguageResetDataQuery, prompts);
            }
        }

        /// <summary>
        /// A DMR network with one trunked channel block (channel 1, Rx 70 MHz, Tx 75 MHz, in the
        /// default band) passes the block page and final validation, is saved and loaded again, is
        /// programmed into a radio that names the tier's schema (its identification names only its
        /// DMR family) and is read back.
        /// </summary>
        [Fact]
        public void DmrNetworkWithAChannelBlockIsProgrammedAndRead()
        {
            var file = Path.Combine(Folder, "dmrnetwork.cfg");
            using (var facade = Start())
            {
                facade.AddGridRecord("DSDBM_MPT_NETWORK_IDTRACKER", "Trunked Networks", 0);
                // The network page's navigator shows the new network: its block is in the grid.
                Assert.True(facade.SetValue("DSDBM_CURRENT_MPT_NETWORK_ID", 1, "1"));
                Assert.True(facade.SetValue("DSDBM_MPT_TRK_START_CHANNEL_UI", 1, "1"));
                Assert.True(facade.SetValue("DSDBM_MPT_TRK_STOP_CHANNEL_UI", 1, "1"));
                Assert.True(facade.SetValue("DSDBM_MPT_TRK_RX_FREQ_UI", 1, "70.0"));
                Assert.True(facade.SetValue("DSDBM_MPT_TRK_TX_FREQ_UI", 1, "75.0"));
                facade.FormValidation("usrctlTrunkedChannels");
                facade.SaveFile(file);
            }

            using (var radio = new StandInRadio("--schema-name", "TM9300 DMR mobile"))
            using (var facade = Start())
            {
                facade.LoadFile(file, string.Empty);
                facade.ComPort = radio.Address;
                facade.Program();
                facade.Read();
                Assert.Equal(1, facade.GetRecordCount("DSDBM_MPT_NETWORK_IDTRACKER"));
                // The block's channels and frequencies reached the radio in item 100's stored fields.
                Assert.Equal("1", facade.GetValue("DSDBM_MPT_TRK_START_CHANNEL", 1));
                Assert.Equal("70000000", facade.GetValue("DSDBM_MPT_TRK_RX_FREQ", 1));
                Assert.Equal("75000000", facade.GetValue("DSDBM_MPT_TRK_TX_FREQ", 1));
                // The network's portable selector settings came back from the radio as trunked.
                Assert.Equal(1, facade.GetRecordCount("DSDBM_SELECTOR_SETTINGS_TYPE_TRUNKED"));
            }
        }

        /// <summary>
        /// The matrix Resize inserts a zone and a workgroup of the network chosen, as fldDmrMatrix
        /// does, and leaving the page keeps them through a save and a load.
        /// </summary>
        [Fact]
        public void MatrixResizeAddsAZoneAndAWorkgroupThatAreSaved()
        {
            var file = Path.Combine(Folder, "matrix.cfg");
            using (var facade = Start())
            {
                facade.AddGridRecord("DSDBM_MPT_NETWORK_IDTRACKER", "Trunked Networks", 0);
                Assert.True(facade.SetValue("DSDBM_CURRENT_MPT_NETWORK_ID", 1, "1"));
                int zone = facade.GetRecordCount("DSDBM_VIRTUAL_MATRIX_ZONE_NAME") + 1;
                Assert.True(facade.TransformerInterface.InsertRecordByUIID("DSDBM_VIRTUAL_MATRIX_ZONE_NAME", "Matrix.Zone", ref zone));
                int workgroup = facade.GetRecordCount("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME") + 1;
                Assert.True(facade.TransformerInterface.InsertRecordByUIID("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME", "Matrix.Workgroup", ref workgroup));
                facade.FormValidation("usrctlDMRWorkgroupMatrix");
                facade.SaveFile(file);
            }

            using (var facade = Start())
            {
                facade.LoadFile(file, string.Empty);
                Assert.Equal(2, facade.GetRecordCount("DSDBM_VIRTUAL_MATRIX_ZONE_NAME"));
                Assert.Equal(2, facade.GetRecordCount("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"));
            }
        }

        /// <summary>
        /// Trunked Networks > Delete of a DMR network: the network goes, and with it its network
        /// identity code and the code's acquisition authorisation row (added on the DMR
        /// Acquisition Data page).
        /// </summary>
        [Fact]
        public void ADeletedDmrNetworkTakesItsRecordsWithIt()
        {
            using (var facade = Start())
            {
                facade.AddGridRecord("DSDBM_MPT_NETWORK_IDTRACKER", "Trunked Networks", 0);
                facade.AddGridRecord("DSDBM_DMR_ACQ_AUTH_TYPE", "grdDmrAcqAuth", 0);
                Assert.Equal(1, facade.GetRecordCount("163.DSDBM_DMR_NIC_NETWORK_ID"));
                Assert.Equal(1, facade.GetRecordCount("DSDBM_DMR_ACQ_AUTH_TYPE"));

                facade.DeleteGridRecord("DSDBM_MPT_NETWORK_IDTRACKER", "Trunked Networks", 1);

                Assert.Equal(0, facade.GetRecordCount("DSDBM_MPT_NETWORK_IDTRACKER"));
                Assert.Equal(0, facade.GetRecordCount("163.DSDBM_DMR_NIC_NETWORK_ID"));
                Assert.Equal(0, facade.GetRecordCount("DSDBM_DMR_ACQ_AUTH_TYPE"));
            }
        }

        /// <summary>
        /// Global Preset > Add: the post-add step sets up the new preset in the DMR tier's global
        /// presets, the item the page's grid adds to.
        /// </summary>
        [Fact]
        public void GlobalPresetAddedIsSetUpOnItsChannel()
        {
            using (var facade = Start())
            {
                facade.AddGridRecord("DSDBM_GLOBAL_PRESET_NAME", "GlobalPreset", 0);
                Assert.Equal(1, facade.GetRecordCount("DSDBM_GLOBAL_PRESET_NAME"));
                Assert.Equal("1", facade.GetValue("DSDBM_GLOBAL_PRESET_CHANNEL_TYPE", 1));
            }
        }

        /// <summary>
        /// The Address Book page's Add (-AR DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL AddressBookEntries)
        /// makes the entry, with an id of its own, and its conventional row; the page's
        /// validation and -S keep them, and -L finds them.
        /// </summary>
        [Fact]
        public void AnAddressBookEntryAddedOnItsPageIsSavedAndLoaded()
        {
            var file = Path.Combine(Folder, "addressbook.cfg");
            using (var facade = Start())
            {
                facade.AddGridRecord("DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL", "AddressBookEntries", 0);
                facade.FormValidation("usrctlAddressBook");
                facade.SaveFile(file);
            }

            using (var facade = Start())
            {
                facade.LoadFile(file, string.Empty);
                Assert.Equal(1, facade.GetRecordCount("DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL"));
                Assert.Equal(1, facade.GetRecordCount("DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID"));
                Assert.NotEqual("0", facade.GetValue("DSDBM_ADDRESS_BOOK_ENTRY_ID", 1));
                Assert.Equal(facade.GetValue("DSDBM_ADDRESS_BOOK_ENTRY_ID", 1), facade.GetValue("DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID", 1));
            }
        }

        /// <summary>
        /// Message Lists: a list and two messages added on the page, each given its own label in
        /// the grid, keep their own labels through the page's validation, -S and -L.
        /// </summary>
        [Fact]
        public void EachMessageKeepsItsOwnLabel()
        {
            var file = Path.Combine(Folder, "messages.cfg");
            using (var facade = Start())
            {
                facade.AddGridRecord("DSDBM_MESSAGE_LIST_VFIELD_LABEL", "MessageLists", 0);
                facade.AddGridRecord("DSDBM_MESSAGEID_VFIELD_LABEL", "MessageIDs", 0);
                facade.AddGridRecord("DSDBM_MESSAGEID_VFIELD_LABEL", "MessageIDs", 0);
                Assert.True(facade.SetValue("DSDBM_MESSAGEID_VFIELD_LABEL", 1, "Msg A"));
                Assert.True(facade.SetValue("DSDBM_MESSAGEID_VFIELD_LABEL", 2, "Msg B"));
                facade.FormValidation("usrctlMessageLists");
                facade.SaveFile(file);
            }

            using (var facade = Start())
            {
                facade.LoadFile(file, string.Empty);
                Assert.Equal("Msg A", facade.GetValue("DSDBM_MESSAGEID_VFIELD_LABEL", 1));
                Assert.Equal("Msg B", facade.GetValue("DSDBM_MESSAGEID_VFIELD_LABEL", 2));
            }
        }

        /// <summary>
        /// DMRUI Preferences > Voice Annunciation ticked, a battery-level annunciation chosen (an
        /// 8 kHz mono 16-bit wave), then unticked with Yes: the battery-level file name shows in
        /// its one record and goes with its slot, and the file keeps none of it.
        /// </summary>
        [Fact]
        public void VoiceAnnunciationOnAndOffSetsAndClearsTheBatteryLevelAnnunciation()
        {
            var wav = VoiceAnnunciationTests.WriteWav(Path.Combine(Folder, "BATTERY_LEVEL_FLAT.wav"), 1, 1, 8000, 16, 1600);
            var file = Path.Combine(Folder, "va.cfg");
            using (var facade = Start())
            {
                Assert.True(facade.SetValue("DSDBM_VOICE_ANNUNCIATION", 1, "1"));
                Assert.True(facade.SetValue("DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT", 1, wav));
                Assert.Equal("BATTERY_LEVEL_FLAT", facade.GetValue("DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT", 1));
                Assert.NotEqual("0", facade.GetValue("DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION_SLOT_NUMBER", 1));

                Assert.True(facade.SetValue("DSDBM_VOICE_ANNUNCIATION", 1, "0"));
                Assert.Equal(string.Empty, facade.GetValue("DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT", 1));
                facade.SaveFile(file);
            }

            using (var facade = Start())
            {
                facade.LoadFile(file, string.Empty);
                Assert.Equal("0", facade.GetValue("DSDBM_VOICE_ANNUNCIATION", 1));
                Assert.Equal("0", facade.GetValue("DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION_SLOT_NUMBER", 1));
                Assert.Equal(0, facade.GetRecordCount("DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER"));
            }
        }

        /// <summary>
        /// Workgroup Subscriptions: a subscription made permanent on a network whose one
        /// assignment is not a group (as a configuration loaded or read may hold) is refused, with
        /// the message that says why and with its subscribed state left as it was; with the
        /// assignment a group, permanent is taken.
        /// </summary>
        [Fact]
        public void APermanentSubscriptionNeedsAGroupAssignment()
        {
            using (var facade = Start())
            {
                var prompts = new List<string>();
                facade.TransformerInterface.NotifyUser += (sender, e) => prompts.Add(e.Prompt);
                facade.AddGridRecord("DSDBM_MPT_NETWORK_IDTRACKER", "Trunked Networks", 0);
                Assert.True(facade.SetValue("DSDBM_CURRENT_MPT_NETWORK_ID", 1, "1"));
                Assert.True(facade.SetValue("DSDBM_MPT_USE_ZONE_WORKGROUP_UI", 1, "1"));
                int zone = 2, workgroup = 2, assignment = 1;
                Assert.True(facade.TransformerInterface.InsertRecordByUIID("DSDBM_VIRTUAL_MATRIX_ZONE_NAME", "Matrix.Zone", ref zone));
                Assert.True(facade.TransformerInterface.InsertRecordByUIID("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME", "Matrix.Workgroup", ref workgroup));
                // The matrix cell's assignment, made as fldDmrMatrix makes it, is a group.
                Assert.True(facade.TransformerInterface.AddRecordByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME", "Matrix.Assignment", ref assignment));
                facade.TransformerInterface.SetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME", facade.GetValue("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME", 2), assignment, true, false, false, false, false);
                facade.TransformerInterface.SetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME", facade.GetValue("DSDBM_VIRTUAL_MATRIX_ZONE_NAME", 2), assignment, true, false, false, false, false);
                Assert.True(facade.SetValue("DSDBM_MATRIX_ELEMENT_TYPE", assignment, (int)uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_GROUP));
                facade.AddGridRecord("DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES", "GroupMembershipWorkgroupAssignments", 0);
                Assert.True(facade.SetValue("DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES", 1, (int)dsdbm_groupSelect_t.DSDBM_GROUP_SELECT_SELECTABLE));

                // The pages remove a subscription when its group assignment goes, so the one
                // assignment is made an individual in the table, as a loaded file may hold it.
                var row = CurrentTier((TransformerCore)facade.TransformerInterface).CurrentProvider.Torso().DSDBM_VIRTUAL_MATRIX_ASSIGNMENT[assignment];
                row.DSDBM_MATRIX_ELEMENT_TYPE = uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_INDIVIDUAL;
                Assert.False(facade.SetValue("DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES", 1, (int)dsdbm_groupSelect_t.DSDBM_PERMANENT));
                Assert.Contains(Resources.PermanentWorkgroupSubscriptionsRequireAGroupAssignment, prompts);
                Assert.Equal("0", facade.GetValue("DSDBM_MPT_GROUP_IS_SUBSCRIBED", 1));

                row.DSDBM_MATRIX_ELEMENT_TYPE = uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_GROUP;
                Assert.True(facade.SetValue("DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES", 1, (int)dsdbm_groupSelect_t.DSDBM_PERMANENT));
            }
        }

        [Fact]
        public void ZoneNameReservedBySelectorsIsRefused()
        {
            using (var facade = Start())
            {
                // The matrix shows the zones of the network chosen.
                facade.AddGridRecord("DSDBM_MPT_NETWORK_IDTRACKER", "Trunked Networks", 0);
                Assert.True(facade.SetValue("DSDBM_CURRENT_MPT_NETWORK_ID", 1, "1"));
                // Matrix.IsNewDimensionMemberNameValid: "From Selector" is reserved for zones and
                // workgroups, so the rename is refused and the old name stays.
                var before = facade.GetValue("DSDBM_VIRTUAL_MATRIX_ZONE_NAME", 1);
                Assert.False(facade.SetValue("DSDBM_VIRTUAL_MATRIX_ZONE_NAME", 1, "From Selector"));
                Assert.Equal(before, facade.GetValue("DSDBM_VIRTUAL_MATRIX_ZONE_NAME", 1));
            }
        }

        [Fact]
        public void LoneWorkerEmergencyTypeIsTransformedIntoItsStoredColumnAndBack()
        {
            var file = Path.Combine(Folder, "loneworker.cfg");
            using (var facade = Start())
            {
                Assert.True(facade.SetValue("DSDBM_LONEWORKER_STARTUP", 1, "1"));
                Assert.True(facade.SetValue("DSDBM_LONEWORKER_EMERGENCY_TYPE_CONVENTIONAL_OR_P25", 1, "2"));
                // The stored column changes only when the tier transforms the screen value on save.
                Assert.Equal("0", facade.GetValue("DSDBM_LONEWORKER_EMERGENCY_TYPE", 1));
                facade.SaveFile(file);
            }

            using (var facade = Start())
            {
                facade.LoadFile(file, string.Empty);
                Assert.Equal("2", facade.GetValue("DSDBM_LONEWORKER_EMERGENCY_TYPE", 1));
                Assert.Equal("2", facade.GetValue("DSDBM_LONEWORKER_EMERGENCY_TYPE_CONVENTIONAL_OR_P25", 1));
                // The trunked view reads the other (trunked) row, which kept its own value.
                Assert.Equal("0", facade.GetValue("DSDBM_LONEWORKER_EMERGENCY_TYPE_TRUNKED", 2));
            }
        }

        /// <summary>
        /// Dmr Encryption Keys: a key added (ARC4, the data's default type) and generated from a
        /// password passes the page's validation on a save, with its 5 bytes shown and its state
        /// valid.
        /// </summary>
        [Fact]
        public void AnAddedDmrEncryptionKeyIsGeneratedAndPassesThePage()
        {
            using (var facade = Start())
            {
                var core = (TransformerCore)facade.TransformerInterface;
                facade.AddGridRecord("DSDBM_DMR_CRYPTO_KEY_ID", "DmrEncryptionKeys", 0);
                // The page's navigator keeps the key shown in this field.
                Assert.True(facade.SetValue("DSDBM_CURRENT_DMR_ENCRYPTION_KEY_RECORD", 1, "1"));
                Assert.True(core.ExecuteTrigger("GENERATEDMRENCRYPTIONKEY", 1, "Secret12"));

                Assert.Equal(10, facade.GetValue("DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL", 1).Replace(" ", "").Length);
                Assert.Equal(((int)cpdmcr_cryptoKeyState_t.CPDMCR_KEY_STATE_VALID).ToString(), facade.GetValue("DSDBM_DMR_CRYPTO_STATE", 1));
                Assert.True(core.FormValidationByFormName("usrctlDmrEncryptionKeys", FormValidationType.NoSubForms));
            }
        }

        [Fact]
        public void ConfigurationIsSavedAsTheRadioCommandsThatProgramIt()
        {
            // -S file 1 RPI: the licence check looks the location menu entries up in the trunked
            // menu structure before the commands are written.
            var file = Path.Combine(Folder, "tm9300.rpi");
            using (var facade = Start())
            {
                Assert.True(facade.ValidateAndSaveAsRpiCommands(file, "1", false).Successful);
            }
            Assert.True(new FileInfo(file).Length > 0);
        }

        /// <summary>
        /// A geofencing action that sends to an address-book entry no longer there is reset to
        /// no action when the trunked networks page is validated on a save before programming
        /// (the context the main program gives it).
        /// </summary>
        [Fact]
        public void AGeofencingActionToAMissingAddressBookEntryIsResetOnSave()
        {
            using (var facade = Start())
            {
                var core = (TransformerCore)facade.TransformerInterface;
                var tier = CurrentTier(core);
                var torso = tier.CurrentProvider.Torso();
                var region = torso.DSDBM_GEO_FENCING_REGIONS.Add();
                region.DSDBM_GEO_FENCING_REGION_ID = 1;
                region.DSDBM_GEO_FENCING_REGION_NAME = "North";
                var action = torso.DSDBM_GEO_FENCING_ACTIONS.Add();
                action.DSDBM_GEO_FENCING_ACTION_REGION_ID = 1;
                action.DSDBM_GEO_FENCING_ACTION = dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK;
                action.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID = 99;
                // A point typed in decimal degrees is kept in the form the geo fencing points parse back.
                facade.SetValue("DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION", 1, "1");
                Assert.True(facade.SetValue("DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL", 1, "-12.5"));
                Assert.Equal("S12°30'0\"", facade.GetValue("DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL", 1));

                Assert.True(core.FormValidationByFormName("usrctlTrunkedNetworks", FormValidationType.SaveForProgram));

                Assert.Equal(dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_NONE, action.DSDBM_GEO_FENCING_ACTION);
                Assert.Equal(0, action.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID);
            }
        }

        /// <summary>
        /// A rectangle region holds its two corners: a third point is refused.
        /// </summary>
        [Fact]
        public void ARectangleRegionTakesNoThirdPoint()
        {
            using (var facade = Start())
            {
                var core = (TransformerCore)facade.TransformerInterface;
                var tier = CurrentTier(core);
                var torso = tier.CurrentProvider.Torso();
                var region = torso.DSDBM_GEO_FENCING_REGIONS.Add();
                region.DSDBM_GEO_FENCING_REGION_ID = 1;
                region.DSDBM_GEO_FENCING_REGION_TYPE = dsdbm_geoFencingRegion_t.DSDBM_GEO_FENCING_REGION_RECTANGLE;
                torso.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS[1].DSDBM_CURRENT_GEO_FENCING_REGION_RECORD = region.RecordNumber;
                torso.DSDBM_GEO_FENCING_POINTS_VIRTUAL.Add();
                torso.DSDBM_GEO_FENCING_POINTS_VIRTUAL.Add();

                int record = 3;
                Assert.False(core.AddRecordByUIID("DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL", "GeoFencingPoints", ref record));
                Assert.Equal(2, facade.GetRecordCount("DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL"));
            }
        }

        /// <summary>
        /// Call queuing on a conventional key only, with a single-site DMR network: the user is
        /// asked whether the differing access is meant, and confirming (OK) lets final validation
        /// go on.
        /// </summary>
        [Fact]
        public void ConfirmingDifferentCallQueueAccessPasses()
        {
            using (var facade = Start())
            {
                facade.AddGridRecord("DSDBM_MPT_NETWORK_IDTRACKER", "Trunked Networks", 0);
                var core = (TransformerCore)facade.TransformerInterface;
                var tier = CurrentTier(core);
                tier.CurrentProvider.Torso().DSDBM_MPT_NETWORKS[1].DSDBM_TRUNKED_NETWORK_TYPE = dsdbm_dmrNetworkType_t.DSDBM_DMR_NETWORK_TYPE_SINGLE;
                var key = tier.CurrentProvider.Torso().DSDBM_FUNCTION_KEYS_UI[1];
                key.DSDBM_PRIMARY_ACTION = pcapps_functionKey_t.CallQueueOnOff;
                var prompts = new List<string>();
                facade.TransformerInterface.NotifyUser += (sender, e) => { prompts.Add(e.Prompt); e.Result = NotifyResult.Ok; };

                Assert.DoesNotContain(tier.Validator.RunFinalValidation(), r => r.Cancelled);
                Assert.Contains(Resources.CallQueueAccessInconsistentAcrossModes, prompts);
            }
        }

        /// <summary>
        /// A point typed in degrees, minutes and seconds with a comma before the fractional
        /// seconds keeps those seconds: 15,5 is 15.5 seconds, not 155.
        /// </summary>
        [Fact]
        public void FractionalSecondsAfterACommaAreKept()
        {
            using (var facade = Start())
            {
                facade.SetValue("DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION", 1, "1");
                Assert.True(facade.SetValue("DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL", 1, "S12°30'15,5\""));
                Assert.Equal("S12°30'15.5\"", facade.GetValue("DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL", 1));
            }
        }

        /// <summary>
        /// A TM8200 trunked network with a channel block, transferred to TM9300 (-T): the profile
        /// made for the block is shown on that network's Trunked Channel Profiles page.
        /// </summary>
        [Fact]
        public void ATransferredChannelBlockHasItsProfileOnItsNetwork()
        {
            using (var facade = new CommandLineInterface.TransformerFacade(new DatFilePath { PrimaryDatFilePath = string.Empty, RadioAssemblyPath = "RadioAssemblyData" }, "TM8200"))
            {
                facade.AddGridRecord("DSDBM_MPT_NETWORK_IDTRACKER", "Trunked Networks", 0);
                facade.AddGridRecord("DSDBM_MPT_TRK_START_CHANNEL_UI", "TrunkChannelBlocks", 0);
                facade.TransferToTier("TM9300");
                Assert.Equal(1, facade.GetRecordCount("1155.DSDBM_MPT_TRK_PROFILE_ID"));
            }
        }

        [Fact]
        public void APortableWithoutFourWaySelectorsTakesAFixedStartupChannel()
        {
            // The portable's selectors are not in 4-way mode, so nothing clashes with the option.
            using (var facade = new CommandLineInterface.TransformerFacade(new DatFilePath { PrimaryDatFilePath = string.Empty, RadioAssemblyPath = "RadioAssemblyData" }, "TP9300"))
            {
                Assert.True(facade.SetValue("DSDBM_STARTUP_ON_CHANNEL_OR_GROUP", 1, ((int)pscvcs_startupOnChannelOrGroup_t.PSCVCS_STARTUP_ON_FIXED_CHANNEL).ToString()));
                Assert.Equal("1", facade.GetValue("DSDBM_STARTUP_ON_CHANNEL_OR_GROUP", 1));
            }
        }
    }
}
