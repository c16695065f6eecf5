using Types;

namespace Tiers.T8200
{
    /// <summary>
    /// Enumeration for the different types of Presets that are available
    /// </summary>
    public enum LocalPresetType
    {
        /// <summary>
        /// Preset kinds for Selcall and DTMF signalling at channel or network level, plus network
        /// patch calls.
        /// </summary>
        ChannelSelcall,
        ChannelDtmf,
        NetworkSelcall,
        NetworkDtmf,
        NetworkPatchCall,
    }
}
