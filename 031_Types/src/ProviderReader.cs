/*
 * Wraps a provider's partitions in partition readers built once at construction, each given the
 * same partition set index and the same field, item and record-existence delegates. The readers
 * are exposed as properties, and the class's own partition-reader members forward to the torso
 * reader, so callers can treat the whole provider as its torso partition.
 */
using System;

namespace Types
{
	public class ProviderReader:IProviderReader<IPartitionReader>, IPartitionReader
	{
		private IPartitionReader _torsoPartition = null;
		private IPartitionReader _headPartition = null;
		private IPartitionReader _radioAssemblyPartition = null;
		private IPartitionReader _calibrationPartition = null;

		public ProviderReader( Types.PartitionSetIndex? partitionSet,
					  IProvider provider,
			          Func<string, PartitionSetIndex?, IDbPartition, IDbField> readField,
					  Func<int, PartitionSetIndex?, IDbPartition, IDbItem> readItem,
					  Func<int, PartitionSetIndex?, IDbPartition, bool?> recordsExist)
		{
			//Setup partition readers (cache for faster access	)
			_torsoPartition = new PartitionReader( partitionSet, provider.TorsoPartition, readField, readItem, recordsExist);
			_headPartition =  new PartitionReader( partitionSet, provider.HeadPartition, readField, readItem, recordsExist);
			_calibrationPartition = new PartitionReader( partitionSet, provider.CalibrationPartition, readField, readItem, recordsExist);
			// Unlike the other three, the radio assembly reader stays null when the provider has
			// no such partition, so callers of RadioAssemblyPartition must check for null.
			_radioAssemblyPartition = provider.RadioAssemblyPartition == null ? null : new PartitionReader(partitionSet, provider.RadioAssemblyPartition, readField, readItem, recordsExist);
		}

		#region IPartition
		/// <summary>
		/// Gets the torso partition reader
		/// </summary>
		public IPartitionReader TorsoPartition
		{
			get { return _torsoPartition; }
		}

		/// <summary>
		/// Gets the head partition reader
		/// </summary>
		public IPartitionReader HeadPartition
		{
			get { return _headPartition; }
		}

		/// <summary>
		/// Gets the radio assembly partition reader
		/// </summary>
		public IPartitionReader RadioAssemblyPartition
		{
			get { return _radioAssemblyPartition; }
		}

		/// <summary>
		/// Gets the calibration partition reader
		/// </summary>
		public IPartitionReader CalibrationPartition
		{
			get { return _calibrationPartition; }
		}

		///Interface navigation...
		public IDbField get_Field(string id)
		{
			// Field lookup reaches the torso partition only; fields of the other partitions are
			// read through their own properties.
			return TorsoPartition.get_Field(id);
		}

		public IDbItemCollection Items
		{
			get
			{
				// Items likewise come from the torso partition alone.
				return TorsoPartition.Items;
			}
		}

		public bool? RecordsExist(int item)
		{
		 	// The torso reader's nullable answer is passed through unchanged.
		 	return TorsoPartition.RecordsExist(item);
		}
		#endregion
	}
}
