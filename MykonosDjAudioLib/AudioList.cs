/*
 * Holds the list of Audio passed to the constructor; only the constructor sets it.
 */
using System.Collections.Generic;

namespace MykonosDjAudioLib
{
    public class AudioList
    {
        public AudioList(List<Audio> audios)
        {
            Audios = audios;
        }

        public List<Audio> Audios { get; private set; }
    }
}
