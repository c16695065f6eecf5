/*
 * Read-write single-byte file reference shared by types implementing this contract.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    public interface IHasFileReference
    {
        byte FileReference { get; set; }
    }
}
