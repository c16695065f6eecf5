using System;

namespace Garteno.Protocols.UpgradeApplication.Products
{
	/// <summary>
	/// Interface for a flash block.
	/// </summary>
	public interface IFlashBlock : IEquatable<IFlashBlock>
	{
		/// <summary>
		/// Gets the start address.
		/// </summary>
		/// <value>
		/// The start address.
		/// </value>
		uint StartAddress { get; }

		/// <summary>
		/// Gets the end address.
		/// </summary>
		/// <value>
		/// The end address.
		/// </value>
		uint EndAddress { get; }

		/// <summary>
		/// Gets the length.
		/// </summary>
		/// <value>
		/// The length.
		/// </value>
		uint Length { get; }

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance when bytes are in the same order to identify
		/// a distinctive flash block, otherwise a unique hash code for the instance.
		/// </returns>
		int GetHashCode();

		/// <summary>
		/// Gets the id.
		/// </summary>
		/// <value>
		/// The id.
		/// </value>
		ushort Id { get; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is locked.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is locked; otherwise, <c>false</c>.
		/// </value>
		bool IsLocked { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [was erased].
		/// </summary>
		/// <value>
		///   <c>true</c> if [was erased]; otherwise, <c>false</c>.
		/// </value>
		bool WasErased { get; set; }
	}
}
