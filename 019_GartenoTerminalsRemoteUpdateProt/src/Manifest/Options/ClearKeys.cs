namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// Option carrying no payload beyond the option itself.
    /// </summary>
    public class ClearKeys 
        : ManifestOptionField
    {
        public ClearKeys()
            : base(ManifestOption.ClearKeys)
        {
        }
    }
}
