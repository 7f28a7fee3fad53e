/*
 * Stands in for the engine by placing a fake audio source and two sliders into private serialized
 * fields, then calling AudioOptionsController's private Awake and Start once and its Update once
 * per frame. Each frame prints both saved volumes and the audio source's volume, then reads a line
 * whose two numbers become the music and effects slider values for the next Update.
 */
using System;
using System.Globalization;
using System.Reflection;
using com.ixvoto.menu.common;
using com.ixvoto.menu.optionspage;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part: a frame per input line "music effects".
/// </summary>
public static class Program
{
    /// <summary>
    /// Only private instance members match, so Set and Call reach serialized fields and lifecycle
    /// methods but never public or static ones.
    /// </summary>
    private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    public static void Main()
    {
        // Fixes the decimal point as "." for both parsing and printing, so input like "0.5" reads
        // the same on every machine and the printed text matches the test.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        var source = new AudioSource();
        var backgroundMusic = new BackgroundMusicVolumeControlled();
        var music = new Slider();
        var effects = new Slider();
        var options = new AudioOptionsController();
        Set(backgroundMusic, "audioSource", source);
        Set(options, "musicVolumeSlider", music);
        Set(options, "effectsVolumeSlider", effects);
        Call(options, "Awake");
        Call(options, "Start");
        while (true)
        {
            // Update runs before printing, so slider values read at the bottom of the loop show up
            // only in the next frame's line.
            Call(options, "Update");
            Console.WriteLine($"music {HQPlayerPrefs.GetMusicVolume()} (playing {source.volume}), "
                + $"effects {HQPlayerPrefs.GetEffectsVolume()}");
            string line = Console.ReadLine();
            if (line == null)
            {
                // End of input returns from Main, which is how the test gets control back.
                return;
            }
            // Values must be separated by single spaces; a missing second value throws
            // IndexOutOfRangeException.
            string[] values = line.Split(' ');
            music.value = float.Parse(values[0]);
            effects.value = float.Parse(values[1]);
        }
    }

    private static void Set(object target, string field, object value)
    {
        // A misspelled field name makes GetField return null, so this throws
        // NullReferenceException.
        target.GetType().GetField(field, Private).SetValue(target, value);
    }

    private static void Call(object target, string method)
    {
        target.GetType().GetMethod(method, Private).Invoke(target, null);
    }
}
