namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    /// <summary>
    /// Pairs a SUFI with a byte array. Both are fixed at construction, and the array is kept as the
    /// given reference.
    /// </summary>
    public class PatchInfo
    {
        public PatchInfo(uint sufi, byte[] data){
            Sufi = sufi;
            Data = data;
        }
        
        public uint Sufi {
            get;
        }

        public byte[] Data {
            get;
        }
    }
}
