namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
	/// <summary>
	/// Commander sending the flash erase command for a set of flash blocks.
	/// </summary>
	public interface IFlashEraseCommander : IFlashBlockIdCommander
	{
	}
}
