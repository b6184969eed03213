/*
 * Runs the scripts outside Unity on the stubs: it selects the file named by the first argument,
 * toggles playback, prints whether it plays, then applies the speed from the second argument and
 * prints the mixer's values.
 */
using System;

// The Unity scene's part.
public static class Example
{
    public static void Main(string[] args)
    {
        var fileGetter = new FileGetter { audioSource = new(), inputField = new() { text = args[0] } };
        var audioHandler = new AudioHandler { audioMixer = new() };
        fileGetter.SelectFile();
        Console.WriteLine("SelectFile, plays " + fileGetter.audioSource.isPlaying);
        fileGetter.PlayOrPause();
        Console.WriteLine("PlayOrPause, plays " + fileGetter.audioSource.isPlaying);
        audioHandler.ChangeSpeed(float.Parse(args[1]));
        Console.WriteLine(string.Join(" ", audioHandler.audioMixer));
    }
}
