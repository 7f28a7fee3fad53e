using UnityEngine;

namespace com.ixvoto.menu.common
{
    /// <summary>
    /// The background music, whose volume the options page sets.
    /// </summary>
    public class BackgroundMusicVolumeControlled : MonoBehaviour
    {
        [SerializeField]
        private AudioSource audioSource;

        public void SetVolume(float volume)
        {
            this.audioSource.volume = volume;
        }
    }
}
