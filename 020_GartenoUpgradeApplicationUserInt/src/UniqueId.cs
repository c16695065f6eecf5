/*
 * Pairs a fixed integer identifier with a settable flag recording whether it is in use.
 */
namespace Garteno.UpgradeApplication.UserInterface
{
    class UniqueId
    {
        public UniqueId(int id, bool used)
        {
            Id = id;
            Used = used;
        }

        public int Id { get; private set; }

        public bool Used { get; set; }
    }
}
