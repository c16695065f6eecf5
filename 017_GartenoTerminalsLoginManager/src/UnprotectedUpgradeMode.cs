/*
 * Upgrade mode entered with the three-byte command 0x26 0x40 0x2A, keeping the default 7000 ms
 * wait.
 */
namespace Garteno.Terminals.LoginManager
{
    public class UnprotectedUpgradeMode : UpgradeMode
    {
        public UnprotectedUpgradeMode()
            : base(new byte[] { 0x26, 0x40, 0x2A })
        {
        }
    }
}
