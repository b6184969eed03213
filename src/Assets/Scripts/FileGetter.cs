/*
 * Loads an audio file from the path typed in the input field and plays it through the audio
 * source, with a pause and resume toggle. SelectFile starts the coroutine, which replaces the clip
 * only when the request succeeds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public class FileGetter : MonoBehaviour
{

    public AudioSource audioSource;
    public InputField inputField;

    void Start()
    {
    }


    public void PlayOrPause()
    {
        if (audioSource.isPlaying)
        {
            audioSource.Pause();
        }
        else {
            audioSource.UnPause();
        }
        
    }
    IEnumerator GetAudioClip(string path)
    {
        // An empty field starts no request.
        if(path.Length > 0)
        {
            string uri = "file:///" + path;
            using (UnityWebRequest www = UnityWebRequestMultimedia.GetAudioClip(uri, AudioType.UNKNOWN))
            {
                // Request and wait for the desired page.
                yield return www.SendWebRequest();

                // On failure the previous clip keeps playing.
                if (www.error != null)
                {
                    Debug.Log(www.error);
                }
                else
                {
                    AudioClip ac = DownloadHandlerAudioClip.GetContent(www);

                    audioSource.clip = ac;
                    audioSource.Play();
                }
            }
        }
    }

    public void SelectFile()
    {
        StartCoroutine(GetAudioClip(inputField.text));
    }
}
