// Stand-in for UnityEngine.AudioSource: nothing is heard; it records what it played.
using System;

namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        /// <summary>The clip last played by PlayOneShot.</summary>
        [NonSerialized] public AudioClip lastPlayed;

        public void PlayOneShot(AudioClip clip, float volumeScale = 1f) => lastPlayed = clip;
    }
}
