/*
 * Gives each provider one TierSupport, created on first request and stored on the provider, which
 * then builds each tier family's support object the first time it is used. Callers reach it
 * through the SupportBase extensions, either from a provider or from a tier's current provider.
 */
using Tiers.Common;
using Tiers.Common.Restrictions;
using Types;

namespace Tiers
{
    public static class TierSupportHelpers
    {
        public static TierSupport SupportBase(this ITier tier)
        {
            // Goes through CurrentProvider, so this throws when the tier has no tier info or
            // version yet.
            return SupportBase(tier.CurrentProvider);
        }

        /// <summary>
        /// Creates the support only if the provider has none. The stored ITierSupport is cast back,
        /// so it must be a TierSupport.
        /// </summary>
        public static TierSupport SupportBase(this IProvider provider)
        {
            if (provider.TierSupport == null)
            {
                provider.TierSupport = new TierSupport(provider);
            }

            return (TierSupport)provider.TierSupport;
        }
    }
    public class TierSupport : ITierSupport
    {
        private readonly IProvider _provider;

        private CalTmbTpdTpg.TierSupport _calTmbTpdTpg;
        private RadioAssembly.TierSupport _radioAssembly;
        private T8200.TierSupport _t8200;
        private Tx9100.TierSupport _tx9100;
        private Tx9400.TierSupport _tx9400;
        private TxDmr.TierSupport _txDmr;
        private TxMulti.TierSupport _txMulti;
        private TxTriMode.TierSupport _txTriMode;

        public TierSupport(IProvider provider)
        {
            _provider = provider;
        }

        /// <summary>
        /// Each accessor creates its object once and reuses it afterwards. The CalTmbTpdTpg and
        /// RadioAssembly supports take no provider; the rest are bound to this provider.
        /// </summary>
        internal CalTmbTpdTpg.TierSupport CalTmbTpd => _calTmbTpdTpg ?? (_calTmbTpdTpg = new CalTmbTpdTpg.TierSupport());

        internal RadioAssembly.TierSupport RadioAssembly => _radioAssembly ?? (_radioAssembly = new RadioAssembly.TierSupport());

        internal T8200.TierSupport T8200 => _t8200 ?? (_t8200 = new T8200.TierSupport(_provider));

        internal Tx9100.TierSupport Tx9100 => _tx9100 ?? (_tx9100 = new Tx9100.TierSupport(_provider));

        internal Tx9400.TierSupport Tx9400 => _tx9400 ?? (_tx9400 = new Tx9400.TierSupport(_provider));

        internal TxDmr.TierSupport TxDmr => _txDmr ?? (_txDmr = new TxDmr.TierSupport(_provider));

        internal TxMulti.TierSupport TxMulti => _txMulti ?? (_txMulti = new TxMulti.TierSupport(_provider));

        internal TxTriMode.TierSupport TxTriMode => _txTriMode ?? (_txTriMode = new TxTriMode.TierSupport(_provider));

        /// <summary>
        /// The restriction manager, address book, Otap and menu all come from the T8200 support, so
        /// reading any of them creates that object.
        /// </summary>
        public RestrictionManager RestrictionManager => T8200.RestrictionManager;

        public AddressBook AddressBook => T8200.AddressBook;

        public T8200.Otap Otap => T8200.Otap;

        public T8200.Menu Menu => T8200.Menu;
    }
}
