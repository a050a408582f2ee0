using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// Background music loops on this object's AudioSource until stopped; sound effects play once
    /// where they are asked for. StopSound turns all sound off until OpenSound turns it back on, and
    /// nothing asked for in between plays.
    /// </summary>
    public class SoundManager : Manager
    {
        private AudioSource backSound;
        private bool soundOn = true;

        void Awake()
        {
            backSound = gameObject.AddComponent<AudioSource>();
            backSound.loop = true;
        }

        private AudioClip LoadAudioClip(string abName, string assetName)
        {
            return Resources.Load<AudioClip>(abName + "/" + assetName);
        }

        public bool CanPlayBackSound()
        {
            return soundOn;
        }

        public bool CanPlaySoundEffect()
        {
            return soundOn;
        }

        /// <summary>
        /// Music asked for while sound is off starts when OpenSound turns it on.
        /// </summary>
        public void PlayBackSound(string abName, string assetName)
        {
            backSound.clip = LoadAudioClip(abName, assetName);
            if (CanPlayBackSound()) backSound.Play();
        }

        public void StopBackSound()
        {
            backSound.Stop();
            backSound.clip = null;
        }

        public void PlaySound(string abName, string assetName)
        {
            Play(LoadAudioClip(abName, assetName), Vector3.zero);
        }

        public void Play(AudioClip clip, Vector3 position)
        {
            if (CanPlaySoundEffect()) AudioSource.PlayClipAtPoint(clip, position);
        }

        public void StopSound()
        {
            soundOn = false;
            foreach (AudioSource source in FindObjectsOfType<AudioSource>())
            {
                source.Stop();
            }
        }

        public void OpenSound()
        {
            soundOn = true;
            if (backSound.clip != null) backSound.Play();
        }
    }
}
