namespace Garteno.Protocols.UpgradeApplication.Packets.Fields
{
	/// <summary>
	/// Defines the operating mode of a <see cref="Garteno.Protocols.UpgradeApplication.Products.IProductFirmwareComponent"/>.
	/// </summary>
	public enum OperationMode
	{
		/// <summary>
		/// This call code component was, at some point, executed on this device.
		/// </summary>
		Active,

		/// <summary>
		/// This is the second call code component on the device.
		/// </summary>
		Inactive,

		/// <summary>
		/// This call code is in a backup position - three or more running call codes.
		/// </summary>
		Backup,

		/// <summary>
		/// This is the rejected call code.
		/// </summary>
		Rejected,

		/// <summary>
		/// Unknown operationmode.
		/// </summary>
		Unknown
	}
}
