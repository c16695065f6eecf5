namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
	/// <summary>
	/// Commander sending the flash unlock command for a set of flash blocks.
	/// </summary>
	public interface IFlashUnlockCommander : IFlashBlockIdCommander
	{
	}
}
