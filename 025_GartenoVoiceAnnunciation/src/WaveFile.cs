/*
 * Parses a RIFF wave container. After the base class reads the id and size, it reads a 4-byte wave
 * id, the format chunk, an optional fact chunk and the data chunk, in that fixed order.
 * Serialization writes the same sequence back. StripDown drops the fact chunk and recomputes
 * CkSize, so the stripped chunk serializes consistently.
 */
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Linq;

namespace Garteno.VoiceAnnunciation
{
	public class WaveFile : WaveFileChunk, IWaveFile
	{
		public WaveFile(Stream data) : base(data)
		{
		}

		public string WaveId { get; private set; }

		protected override void ParseChunkContent(System.IO.Stream stream)
		{
			WaveId = Encoding.ASCII.GetString(stream.Take(4));
			FormatChunk = new FormatChunk(stream);
			// Peeks at the next 4 bytes and rewinds 4 either way, so the chosen chunk constructor
			// reads its own id; this needs a seekable stream. Any chunk other than fact in this
			// position is parsed as the data chunk.
			if(Encoding.ASCII.GetString(stream.Take(4)) == "fact")
			{
				stream.Seek(-4, SeekOrigin.Current);
				WaveFactChunk = new WaveFactChunk(stream);
			}
			else
			{
				stream.Seek(-4, SeekOrigin.Current);
				WaveFactChunk = null;
			}
			WaveDataChunk = new WaveDataChunk(stream);
		}
		public FormatChunk FormatChunk  { get; private set; }
		public WaveFactChunk WaveFactChunk {  get; private set; }
		public WaveDataChunk WaveDataChunk {  get; private set; }

        public override void StripDown()
        {
            FormatChunk.StripDown();
            WaveFactChunk = null;
            WaveDataChunk.StripDown();
            UpdateCkSize();
        }
		protected override byte[] SerializeChunkContent()
		{
			var list = new List<byte>();
			list.AddRange(Encoding.ASCII.GetBytes(WaveId));
			list.AddRange(FormatChunk.SerializeChunk());
			if(WaveFactChunk != null)
			{
				list.AddRange(WaveFactChunk.SerializeChunk());
			}
			list.AddRange(WaveDataChunk.SerializeChunk());
			return list.ToArray();
		}
        public void UpdateCkSize()
        {
            // Each subchunk adds its content size plus 8 for its id and size, and the wave id adds
            // 4. For example, a format chunk of 16, no fact chunk and 48000 data bytes give 24 +
            // 48008 + 4 = 48036.
            uint length = FormatChunk.CkSize + 8;
           
            if (WaveFactChunk != null)
                length = length + (WaveFactChunk.CkSize + 8);

            length = length + (WaveDataChunk.CkSize + 8);
            length = length + 4;
            CkSize = length;
        }
    }
}
