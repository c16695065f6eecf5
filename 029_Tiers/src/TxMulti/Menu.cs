/*
 * Multi-protocol menu that reuses the Tx9400 menu and its hooks but takes its structure from
 * DSDBM_MENU_HEADS_MAIN.
 */
using Garteno.DataSchema;
using Tiers.Common;

namespace Tiers.TxMulti
{
    public class Menu : Tx9400.Menu
    {
        public override dsdbm_items_head MenuStructureItem => dsdbm_items_head.DSDBM_MENU_HEADS_MAIN;

        public override void Initialize(ITierHooks tierHooks)
        {
            base.Initialize(tierHooks);
        }
    }
}
