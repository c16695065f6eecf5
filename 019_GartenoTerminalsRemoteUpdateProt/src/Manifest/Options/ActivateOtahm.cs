namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// Option carrying no payload beyond the option itself.
    /// </summary>
    public class ActivateOtahm 
        : ManifestOptionField
    {
        public ActivateOtahm()
            : base(ManifestOption.ActivateOtahm)
        {
        }
    }
}
