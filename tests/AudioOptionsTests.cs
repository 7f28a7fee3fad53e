/*
 * Presets music to 0.75, feeds Program.Main two input lines and expects three frames: the saved
 * 0.75 with effects at default 1, then each pair saved and played.
 */
using System;
using System.IO;
using com.ixvoto.menu.common;
using Xunit;

public class AudioOptionsTests
{
    [Fact]
    public void SavesAndPlaysEachChange()
    {
        HQPlayerPrefs.SetMusicVolume(0.75f);
        var output = new StringWriter();
        Console.SetIn(new StringReader("0.5 0.25\n0.1 0.9\n"));
        Console.SetOut(output);
        Program.Main();
        Assert.Equal("music 0.75 (playing 0.75), effects 1\nmusic 0.5 (playing 0.5), effects 0.25\n"
            + "music 0.1 (playing 0.1), effects 0.9\n", output.ToString());
    }
}
