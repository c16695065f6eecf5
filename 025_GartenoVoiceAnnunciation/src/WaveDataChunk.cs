/*
 * Holds a data chunk's raw sample bytes: it reads CkSize bytes after the chunk's id and size, and
 * writes them back unchanged.
 */
using System.IO;
using System.Linq;

namespace Garteno.VoiceAnnunciation
{
	public class WaveDataChunk : WaveFileChunk
	{
		public WaveDataChunk(Stream stream) : base(stream)
		{
		}

		public virtual byte[] SampledData { get; private set; }

		protected override void ParseChunkContent(System.IO.Stream stream)
		{
			SampledData = stream.Take((int)CkSize);
		}

        /// <summary>
        /// Keeps the first samples * 2 bytes and sets CkSize to the kept length. For example,
        /// TruncateTo(24000) keeps 48000 bytes. When fewer bytes exist, all of them are kept.
        /// </summary>
        public virtual void TruncateTo(int samples)
        {
            var SizeOfSample = 2;
            SampledData = SampledData.Take(samples * SizeOfSample).ToArray();
            CkSize = (uint)SampledData.Length;
        }
        public override void StripDown()
        {
            //do nothing
        }

        protected override byte[] SerializeChunkContent()
		{
			return SampledData;
		}
    }
}
