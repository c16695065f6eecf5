namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
	/// <summary>
	/// Commander sending the flash lock command for a set of flash blocks.
	/// </summary>
	public interface IFlashLockCommander : IFlashBlockIdCommander
	{
	}
}
