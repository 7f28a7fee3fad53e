/*
 * Keeps two volume sliders and stored preferences in step. Start loads the saved music and effects
 * volumes into the sliders. Every frame, Update compares each slider with its last seen value and
 * writes any change back to preferences. Music changes are also applied to a background music
 * object located in Awake.
 */
using com.ixvoto.menu.common;
using UnityEngine;
using UnityEngine.UI;

namespace com.ixvoto.menu.optionspage
{
    public class AudioOptionsController : MonoBehaviour
    {
        [SerializeField]
        private Slider musicVolumeSlider;

        [SerializeField]
        private Slider effectsVolumeSlider;

        /// <summary>
        /// Starting at positive infinity makes the first Update treat both finite slider values as
        /// changed, so the loaded volumes are saved and applied once.
        /// </summary>
        private float lastBackgroundMusicValue = float.PositiveInfinity;
        private float lastEffectsValue = float.PositiveInfinity;

        private BackgroundMusicVolumeControlled backgroundMusic;

        void Awake()
        {
            this.backgroundMusic = FindObjectOfType<BackgroundMusicVolumeControlled>();
        }

        void Start()
        {
            this.musicVolumeSlider.value = HQPlayerPrefs.GetMusicVolume();
            this.effectsVolumeSlider.value = HQPlayerPrefs.GetEffectsVolume();
        }

        void Update()
        {
            this.CheckMusicVolumeSlider();
            this.CheckEffectsVolumeSlider();
        }

        private void CheckEffectsVolumeSlider()
        {
            if (this.effectsVolumeSlider.value != this.lastEffectsValue)
            {
                this.lastEffectsValue = this.effectsVolumeSlider.value;
                HQPlayerPrefs.SetEffectsVolume(this.lastEffectsValue);
            }
        }

        private void CheckMusicVolumeSlider()
        {
            if (this.musicVolumeSlider.value != this.lastBackgroundMusicValue)
            {
                this.lastBackgroundMusicValue = this.musicVolumeSlider.value;
                HQPlayerPrefs.SetMusicVolume(this.lastBackgroundMusicValue);
                // FindObjectOfType returns null when no such object exists in the scene, and then
                // only the preference is saved.
                if (this.backgroundMusic != null)
                {
                    this.backgroundMusic.SetVolume(this.lastBackgroundMusicValue);
                }
            }
        }
    }
}
