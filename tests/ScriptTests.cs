/*
 * Tests the scripts on the stubs: speed changes set three mixer values, and only an existing file
 * plays, with a log only for a missing one.
 */
using System;
using System.IO;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// Each pair of pitches multiplies to 1/speed: 0.6666667 × 1 for 1.5, and 2 × 0.125 for 4.
    /// </summary>
    [Theory]
    [InlineData(1.5f, 0.6666667f, 1f)]
    [InlineData(4f, 2f, 0.125f)]
    public void ChangeSpeedHoldsPitch(float speed, float pitch, float pitch2)
    {
        var audioHandler = new AudioHandler { audioMixer = new() };
        audioHandler.ChangeSpeed(speed);
        Assert.Equal(new[] { speed, pitch, pitch2 }, audioHandler.audioMixer.Values);
    }

    [Theory]
    [InlineData("clip.wav", true)]
    [InlineData("", false)]
    [InlineData("missing.wav", false)]
    public void SelectFilePlaysAFile(string path, bool plays)
    {
        File.WriteAllText("clip.wav", "");
        var log = new StringWriter();
        // Captures Console output, where the stub Debug.Log writes, to see whether anything was
        // logged.
        Console.SetOut(log);
        var fileGetter = new FileGetter { audioSource = new(), inputField = new() { text = path } };
        fileGetter.SelectFile();
        Assert.Equal((plays, path == "missing.wav"), (fileGetter.audioSource.isPlaying, log.ToString() != ""));
        fileGetter.PlayOrPause();
        Assert.False(fileGetter.audioSource.isPlaying);
    }
}
