/*
 * Internal contract for finding the best matching annunciation file from two search directories
 * and a queue of keywords.
 */
using System.Collections.Generic;

namespace Garteno.VoiceAnnunciation
{
    interface IAnnunciationFileFinder
    {
        string PrimarySearchDir { get; set; }
        string SecondarySearchDir { get; set; }
        Queue<string> KeyWords { get; set; }
        string GetPathOfBestMatchingFile();
    }
}
