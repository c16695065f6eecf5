using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataProvider;
using Garteno.DataSchema;
using Garteno.Protocols.RadioProgrammingInterface.Reader;
using Types;
using Types.Vector;
using Xunit;

namespace Tests
{
    public class DataProviderTests : IDisposable
    {
        private readonly TestMessenger _messenger = new TestMessenger();
        private readonly string _file = Path.Combine(Path.GetTempPath(), "dp_" + Guid.NewGuid().ToString("N") + ".cfg");

        public void Dispose()
        {
            if (File.Exists(_file)) File.Delete(_file);
        }

        [Fact]
        public void ShippedDataFile_GivesSchemaAndDefaults()
        {
            var provider = ProviderFiles.LoadProgramming(_messenger);

            Assert.Equal(2, provider.Partitions.Count);
            Assert.Same(provider.TorsoPartition, provider.Partitions.DefaultPartition);
            Assert.Equal("0001", provider.GetCurrentPartitionVersion());
            // The radio partition info holds one default record, and so do the zones.
            Assert.Equal(1, provider.Items[34].RecordCount);
            Assert.Equal(1, provider.Items[8].RecordCount);
            // A field is reached by its uiid as well as by item and name, and enums give its
            // choices.
            var field = provider.get_Field("DSDBM_PERSONAL_ADDRESS_BOOK_ENABLED");
            Assert.Same(field, provider.get_Field("0.DSDBM_PERSONAL_ADDRESS_BOOK_ENABLED"));
            Assert.Equal(new[] { 0, 1 }, field.ComboIndexValues);
            Assert.Equal("DSDBM_ENABLED", field.GetEnumString(1));
        }

        [Fact]
        public void DataSchemaTable_ReadsAndWritesThroughPartition()
        {
            var provider = ProviderFiles.LoadProgramming(_messenger);
            var zones = provider.Torso().DSDBM_ZONES;

            var row = zones.Add();
            row.DSDBM_ZONE_ID = 7;
            row.DSDBM_ZONE_LABEL = "Zone seven";
            provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_TORSO_NAME = "Unit 1";

            Assert.Equal(2, provider.Items[8].RecordCount);
            Assert.Equal(7, provider.Items[8]["DSDBM_ZONE_ID"].get_ValueLong(2));
            Assert.Equal("Zone seven", zones.Last().DSDBM_ZONE_LABEL);
            Assert.Equal("Unit 1", provider.get_Field("DSDBM_SPECS_TORSO_NAME").get_ValueString(1));

            // Rollback goes back to the last commit, which the rows follow.
            provider.Rollback();
            Assert.Single(zones);
        }

        [Fact]
        public void ConfigurationFile_SavedThenLoaded_KeepsEveryField()
        {
            var saved = ProviderFiles.LoadProgramming(_messenger);
            var zones = saved.Torso().DSDBM_ZONES;
            for (var i = 1; i <= 3; i++)
            {
                var zone = zones.Add();
                zone.DSDBM_ZONE_ID = -i;
                zone.DSDBM_ZONE_LABEL = "Zone " + i;
            }
            saved.get_Field("DSDBM_SPECS_CONTROL_HEAD_SERIAL_NUMBER").set_ValueDouble(1, 1234.5);
            saved.get_Field("DSDBM_ZONE_CHANNEL_GROUP_IMPORT_FILENAME").set_ValueString(1, "zones.csv");
            var header = saved.HeadPartition.Items.First(i => i.ItemId > 2 && i.RecordCount > 0 && i.Fields.Any(f => f.VectorType == VType.Long));
            var headField = header.Fields.First(f => f.VectorType == VType.Long);
            headField.set_ValueLong(1, 42);
            var list = saved.Items.SelectMany(i => i.Fields).First(f => f.VectorType == VType.NumList && f.RecordCount > 0);
            list.set_ValueNumList(1, new VLong(new[] { 1, -2, 300000 }));

            Assert.True(saved.SaveFile(_file, "0001", "00000001", "R1", "fleet line", "UHF", "first\r\nsecond", string.Empty));

            var loaded = new Provider(true, _messenger) { TierType = TierType.TM8200 };
            var version = new TestVersion(ProviderFiles.DataFile("Prog.dat"));
            Assert.True(loaded.ReadSchema(version, "en-US"));
            Assert.True(loaded.ReadFile(version, _file, "en-US", string.Empty), string.Join("\n", _messenger.Notifications));

            Assert.Equal(new[] { "Zone 1", "Zone 2", "Zone 3" }, loaded.Torso().DSDBM_ZONES.Skip(1).Select(z => z.DSDBM_ZONE_LABEL));
            Assert.Equal(new[] { -1, -2, -3 }, loaded.Torso().DSDBM_ZONES.Skip(1).Select(z => z.DSDBM_ZONE_ID));
            Assert.Equal(1234.5, loaded.get_Field("DSDBM_SPECS_CONTROL_HEAD_SERIAL_NUMBER").get_ValueDouble(1));
            Assert.Equal("zones.csv", loaded.get_Field("DSDBM_ZONE_CHANNEL_GROUP_IMPORT_FILENAME").get_ValueString(1));
            Assert.Equal(42, loaded.HeadPartition.Items[header.ItemId].Fields[headField.FieldName].get_ValueLong(1));
            Assert.Equal(new[] { 1, -2, 300000 }, loaded.Items[list.ItemId].Fields[list.FieldName].get_ValueNumList(1));
            Assert.Equal("first" + Environment.NewLine + "second", loaded.FileComments);
            Assert.Equal("fleet line", loaded.FleetData);
            Assert.Equal("UHF", loaded.FileHeader["Band="]);
            // Every field of every item comes back as it was saved.
            foreach (var partition in saved.Partitions)
            {
                foreach (var item in partition.Items)
                {
                    var other = loaded.Partitions[partition.DeviceType, partition.PartitionNumber].Items[item.ItemId];
                    Assert.Equal(item.RecordCount, other.RecordCount);
                    foreach (var f in item.Fields)
                    {
                        foreach (var r in f.RecordNumbers)
                        {
                            Assert.Equal(f.ValueAsString(r), other.Fields[f.FieldName].ValueAsString(r));
                        }
                    }
                }
            }

            // The RPI file reader of 015 reads the same file: the zones (the default one and three
            // added) are item 8 of partition 1.
            var rpi = new RPIFile(_file);
            var zoneTable = rpi.Partitions.Single(p => p.PartitionMapping.PartitionId == 1).DataContent.Single(t => t.Index == 8);
            Assert.Equal(4, zoneTable.Count);
        }

        [Fact]
        public void PasswordFile_NeedsItsPassword()
        {
            var saved = ProviderFiles.LoadProgramming(_messenger);
            Assert.True(saved.SaveFile(_file, "0001", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "secret"));
            var loaded = ProviderFiles.LoadProgramming(_messenger);
            var version = new TestVersion(ProviderFiles.DataFile("Prog.dat"));

            Assert.False(loaded.ReadFile(version, _file, "en-US", "wrong"));
            Assert.Contains(TerminalSupportSoftwareResources.Properties.Resources.IncorrectPassword, _messenger.Notifications);
            Assert.True(loaded.ReadFile(version, _file, "en-US", "secret"));
        }

        [Fact]
        public void WrongDataFile_IsRefused()
        {
            File.WriteAllText(_file, "SCHEMA\tBroken\r\nITEM\t3\tNO_PARTITION\r\n");
            var provider = new Provider(true, _messenger);

            Assert.False(provider.ReadSchema(new TestVersion(_file), "en-US"));
            Assert.StartsWith(TerminalSupportSoftwareResources.Properties.Resources.Info_NotValidGartenoDataFile, _messenger.Notifications.Single());
            Assert.Equal(0, provider.Partitions.Count);
        }

        [Fact]
        public void DatabaseForm_OpensOnLoadedProvider()
        {
            var provider = ProviderFiles.LoadProgramming(_messenger);
            var cancel = false;
            var reopen = true;
            var sawItems = 0;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.GetType().Name == "DatabaseForm");
                if (form == null) return;
                timer.Stop();
                var items = form.Controls.Find("cboItem", true).OfType<ComboBox>().Single();
                sawItems = items.Items.Count;
                form.Controls.Find("cmdCancel", true).OfType<Button>().Single().PerformClick();
            };
            timer.Start();

            provider.ShowDatabaseForm(null, null, ref cancel, ref reopen);

            Assert.True(cancel);
            Assert.False(reopen);
            Assert.Equal(provider.TorsoPartition.Items.Count(i => !i.Derived), sawItems);
        }
    }
}
