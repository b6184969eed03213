/*
 * Every frame, writes the speed field into the mixer's Speed parameter and sets Pitch and Pitch2
 * so that their product is always 1/speed.
 */
using UnityEngine;
using UnityEngine.Audio;

public class AudioHandler : MonoBehaviour
{
    public AudioMixer audioMixer;
    public float speed;

    // Start is called before the first frame update
    void Start()
    {
        ChangeSpeed(speed);
    }

    // Update is called once per frame
    void Update()
    {
        ChangeSpeed(speed);
    }

    public void ChangeSpeed(float s)
    {
        speed = s;
        audioMixer.SetFloat("Speed", speed);
        // A speed of zero leaves both pitches unchanged, so 1/speed is never computed.
        if (speed == 0) return;
        if (speed > 2f || speed < 0.5)
        {
            Debug.Log("YAAAAAY");
            audioMixer.SetFloat("Pitch", 2f);
            // For example, speed 4 gives Pitch 2 and Pitch2 0.125.
            audioMixer.SetFloat("Pitch2", (1 / speed) / 2f);
        }
        else
        {
            audioMixer.SetFloat("Pitch", 1 / speed);
            audioMixer.SetFloat("Pitch2", 1);
        }
    }
}
