// Stand-in for the Unity engine: only what the scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        /// <summary>
        /// Runs the routine to its end at once, ignoring what it yields, unlike Unity, which
        /// resumes it over later frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext()) { }
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public enum AudioType { UNKNOWN }

    public class AudioClip { }

    public class AudioSource
    {
        public AudioClip clip;
        public bool isPlaying;
        public void Play() => isPlaying = clip != null;
        public void Pause() => isPlaying = false;
        public void UnPause() => Play();
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Dictionary<string, float>
    {
        public void SetFloat(string name, float value) => this[name] = value;
    }
}

namespace UnityEngine.UI
{
    public class InputField
    {
        public string text;
    }
}

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        public string error;
        public object SendWebRequest() => null;
        public void Dispose() { }
    }

    public static class UnityWebRequestMultimedia
    {
        public static UnityWebRequest GetAudioClip(string uri, AudioType type) =>
            new UnityWebRequest { error = File.Exists(uri.Substring(8)) ? null : "Cannot open " + uri };
    }

    public static class DownloadHandlerAudioClip
    {
        public static AudioClip GetContent(UnityWebRequest www) => new AudioClip();
    }
}
