namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
	/// <summary>
	/// Commander reading the flash blocks of the selected memory device from its flash regions.
	/// </summary>
	public interface IReportFlashRegionsCommander : IGetFlashBlocksCommander
	{
	}
}
