namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// How a SUFI is authorised: by a SHA-256 digest or by a DSA signature.
    /// </summary>
    public enum AuthorisationType
    {
        Sha256 = 0x00,
        DsaSignature = 0x01,

        /// <summary>Authorisation by digest; the same value as Sha256.</summary>
        Hash = Sha256
    }
}
