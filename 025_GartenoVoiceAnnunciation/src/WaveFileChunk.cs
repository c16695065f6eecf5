using System.IO;
using System.Text;
using System;

namespace Garteno.VoiceAnnunciation
{
	/// <summary>
	/// A RIFF chunk with a 4-byte ASCII id and a little-endian 32-bit size.
	/// </summary>
	public abstract class WaveFileChunk
	{
		//Subclasses must know how to parse their chunkId's content
		protected abstract void ParseChunkContent(System.IO.Stream stream);
		protected abstract byte[] SerializeChunkContent();
        //Make it possible for subclasses to REMOVE junk from them selves
        public abstract void StripDown();
            

		/// <summary>
		/// Calls the abstract parser from the base constructor, so subclass field initializers and
		/// constructor bodies have not run yet.
		/// </summary>
		public WaveFileChunk(System.IO.Stream stream)
		{
			CkId = Encoding.ASCII.GetString(stream.Take(4));
			CkSize = BitConverter.ToUInt32(stream.Take(4),0);
			ParseChunkContent(stream);
		}

		public string CkId { get; protected set; }
		public uint CkSize {get; protected set;}

		/// <summary>
		/// Writes the current CkSize, so callers must update it after changing content.
		/// </summary>
		public byte[] SerializeChunk()
		{
			var list = new System.Collections.Generic.List<byte>();
			list.AddRange(Encoding.ASCII.GetBytes(CkId));
			list.AddRange(BitConverter.GetBytes(CkSize));
			list.AddRange(SerializeChunkContent());
			return list.ToArray();
		}
    }
}
