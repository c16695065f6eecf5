/*
 * Reads and writes the fact chunk, whose content is one 32-bit sample count in BitConverter's
 * machine byte order.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

namespace Garteno.VoiceAnnunciation
{
	public class WaveFactChunk : WaveFileChunk
	{
		public WaveFactChunk(Stream stream) : base(stream)
		{
		}

		public uint DwSampleLength {get; private set;}

		protected override void ParseChunkContent(System.IO.Stream stream)
		{
			DwSampleLength = BitConverter.ToUInt32(stream.Take(4),0);
		}

        public override void StripDown()
        {
            //do nothing
        }
        /// <summary>
        /// Always writes 4 content bytes, whatever CkSize holds.
        /// </summary>
        protected override byte[] SerializeChunkContent()
		{
			var list = new List<byte>();
			list.AddRange(BitConverter.GetBytes(DwSampleLength));
			return list.ToArray();
		}
    }
}
