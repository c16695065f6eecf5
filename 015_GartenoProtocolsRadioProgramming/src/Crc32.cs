namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
	/// <summary>
	/// CRC32 with a reflecting polynomial of 0x04C11DB7
	///
	/// This is a basic implementation of the CRC32 algorithm as described here:
	///  http://en.wikipedia.org/wiki/Cyclic_redundancy_check
	/// </summary>
	public class Crc32
	{
        /// <summary>
        /// Holds 256 entries, one for each possible low byte of the running CRC.
        /// </summary>
        private readonly uint[] crc32Table;
        public uint GetCrc32(byte[] data)
        {
		    // The register starts as all ones and is inverted at the end; an empty array gives 0.
		    uint crc = 0xFFFFFFFF;

		    for (var i = 0; i < data.Length; i++) 
            {
			    crc = (crc >> 8) ^ crc32Table[(data [i] ^ crc) & 0xFF];
		    }

		    return ~crc;
        }

        public Crc32()
        {
		    // This is the bit-reversed form of 0x04C11DB7, which suits the right-shifting loop.
		    const uint CRC32_REFLECTED_POLY = 0xEDB88320;

			crc32Table = new uint[256];
		    for(uint i=0; i<256; i++) 
            {
			    uint crc = i;
			    for(var j=8; j>0; j--) 
                {
				    if ((crc & 1) == 1) 
                    {
					    crc = (crc >> 1) ^ CRC32_REFLECTED_POLY;
				    } 
                    else 
                    {
					    crc >>= 1;
				    }
			    }
			    crc32Table[i] = crc;
		    }
	}

	}
}
