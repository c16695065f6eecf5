using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;

namespace Tiers.Tx9100
{
    /// <summary>
    /// The call lists of this tier: the common call lists, and whether the list being edited is a
    /// P25 one (its WACN and system ids are only editable then).
    /// </summary>
    public class CallLists : Tiers.T8200.CallLists
    {
        public bool IsCurrentCallSetP25(IProvider provider)
        {
            return IsCurrentSet(provider, p => p.Torso().DSDBM_CALLLIST_SET,
                    callListSet => callListSet.DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR, dsdbm_protoType_t.DSDBM_PT_P25);
        }
    }
}
