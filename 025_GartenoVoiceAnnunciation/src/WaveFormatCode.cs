namespace Garteno.VoiceAnnunciation
{
    //Commonly occuring WAVEFORMATEX format codes defined in Microsoft's MMREG.H
    public enum WaveFormatCode : int
    {
        WAVE_FORMAT_PCM = 0x0001, // Pulse Code Modulation format defined
        WAVE_FORMAT_IEEE_FLOAT = 0x0003, // IEEE Float format definition
        WAVE_FORMAT_ALAW = 0x0006, // A-law compression format
        WAVE_FORMAT_MULAW = 0x0007, //Mu-law compression format
        WAVE_FORMAT_EXTENSIBLE = 0xFFFE, // WaveFormatExtensible can be cast directly to a WaveFormatEx
    }
}
