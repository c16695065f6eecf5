/*
 * Upgrade mode entered with byte 0x40, waiting 12000 ms rather than the default 7000 ms for each
 * entry reply.
 */
namespace Garteno.Terminals.LoginManager
{
    public class MigrationUpgradeMode : UpgradeMode
    {
        public MigrationUpgradeMode()
            : base(new byte[] { 0x40 })
        {
        }

        protected override int TimeToWait
        {
            get { return 12000; }
        }
    }
}
