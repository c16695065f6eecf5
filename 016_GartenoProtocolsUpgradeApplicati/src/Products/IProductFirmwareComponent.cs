using Garteno.FirmwareImageParser;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;

namespace Garteno.Protocols.UpgradeApplication.Products
{
	/// <summary>
	/// Defines a component of firmware contained within
	/// a product's device.
	/// </summary>
	public interface IProductFirmwareComponent : IComponent
	{
		/// <summary>
		/// Gets the address of the code definition table of this firmware component.
		/// </summary>
		/// <value>The code definition table address.</value>
		uint CodeDefinitionTableAddress { get; }

		/// <summary>
		/// Gets the status of the code definition table of this firmware component.
		/// </summary>
		/// <value>The code definition status.</value>
		CodeStatus CodeDefinitionStatus { get; }

		/// <summary>
		/// Gets the algorithm id of this firmware component.
		/// </summary>
		/// <value>The algorithm id.</value>
		byte AlgorithmId { get; }

		/// <summary>
		/// Gets the firmware group id of this firmware component.
		/// </summary>
		/// <value>The group id.</value>
		string GroupId { get; }

		/// <summary>
		/// Gets the operation mode of this firmware component.
		/// </summary>
		/// <value>The operation mode.</value>
		OperationMode? OperationMode { get; }
	}
}
