using System;

using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication.Products
{
	/// <summary>
	/// A simple implementation of a FlashBlock class.  Yeah we could implement this
	/// as a simple Pair&lt;UInt32, UInt32&gt; type, but this class allows for easier
	/// comparison between FlashBlocks, simple addition of extra attributes.
	/// </summary>
	public class FlashBlock : IFlashBlock, IEquatable<IFlashBlock>
	{
		/// <summary>
		/// EndAddress is inclusive. For example, start 0x1000 with length 0x100 ends at 0x10FF. A
		/// length of 0 wraps EndAddress to startAddress - 1.
		/// </summary>
		public FlashBlock( uint startAddress, uint length, ushort id )
		{
			StartAddress = startAddress;
			Length = length;
			Id = id;
			EndAddress = startAddress + length - 1;
		}

		public uint StartAddress { get; private set; }

		public uint EndAddress { get; private set; }

		public uint Length { get; private set; }

		public UInt16 Id { get; private set; }

		public bool IsLocked { get; set; }
		public bool WasErased { get; set; }

		/// <summary>
		/// The hash comes from start and length only, matching Equals. Id, IsLocked and WasErased
		/// do not affect equality.
		/// </summary>
		public override int GetHashCode()
		{
			return (StartAddress + Length).GetHashCode();
		} // GetHashCode

		#region IEquatable<FlashBlock> Implementation

		// This should help us compare FlashBlocks with a simple list comparison and a SequenceEqual call.
		// FlashBlocks are going to be compared with SequenceEquals, it has to make boolean decisions,
		// somehow.
		public Boolean Equals( IFlashBlock other )
		{
			// other must not be null.
			return this.StartAddress == other.StartAddress && this.Length == other.Length;
		}

		#endregion IEquatable<FlashBlock> Implementation
	}   // FlashBlock
}
