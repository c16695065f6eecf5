using Types;

namespace Transformer
{
    /// <summary>
    /// The radio attached, seen as a provider: each item asked for is read from the radio into
    /// the provider first.
    /// </summary>
    public class ConnectedRadioProvider : IProviderReader<IPartitionReader>
    {
        private readonly IPartitionReader _torso;
        private readonly IPartitionReader _head;
        private readonly IPartitionReader _radioAssembly;
        private readonly IPartitionReader _calibration;

        public ConnectedRadioProvider(int? partitionSet, IProvider provider, TransformerCore core)
        {
            var reader = new RadioReader(core);
            _torso = Wrap(partitionSet, provider.TorsoPartition, reader);
            _head = Wrap(partitionSet, provider.HeadPartition, reader);
            _radioAssembly = Wrap(partitionSet, provider.RadioAssemblyPartition, reader);
            _calibration = Wrap(partitionSet, provider.CalibrationPartition, reader);
        }

        private static IPartitionReader Wrap(int? partitionSet, IDbPartition partition, IConnectedRadioItemFieldReader reader)
        {
            return partition == null ? null : new PartitionReader(partitionSet, partition, reader);
        }

        public IPartitionReader TorsoPartition
        {
            get { return _torso; }
        }

        public IPartitionReader HeadPartition
        {
            get { return _head; }
        }

        public IPartitionReader RadioAssemblyPartition
        {
            get { return _radioAssembly; }
        }

        public IPartitionReader CalibrationPartition
        {
            get { return _calibration; }
        }

        public IDbField get_Field(string id)
        {
            return _torso.get_Field(id);
        }

        public IDbItemCollection Items
        {
            get { return _torso.Items; }
        }

        public bool? RecordsExist(int item)
        {
            return _torso.RecordsExist(item);
        }

        /// <summary>
        /// Reads items from the radio before handing them out. An item the radio does not hold (a
        /// radio without a configuration holds few) is not read: its fields and it are null.
        /// </summary>
        private class RadioReader : IConnectedRadioItemFieldReader
        {
            private readonly TransformerCore _core;

            public RadioReader(TransformerCore core)
            {
                _core = core;
            }

            public IDbField ReadField(string fieldId, int? partitionSet, IDbPartition partition)
            {
                var item = partition.Items.GetItemByUiid(fieldId);
                if (item != null && ReadItem(item.ItemId, partitionSet, partition) == null)
                {
                    return null;
                }
                return _core.ReadField(fieldId, partitionSet, partition);
            }

            public IDbItem ReadItem(int itemId, int? partitionSet, IDbPartition partition)
            {
                if (RecordsExist(itemId, partitionSet, partition) == null)
                {
                    return null;
                }
                return _core.ReadItemFromRadio(itemId, partitionSet, partition);
            }

            public bool? RecordsExist(int itemId, int? partitionSet, IDbPartition partition)
            {
                return _core.RecordsExistOnRadio(itemId, partitionSet, partition);
            }
        }
    }
}
