using UnityEngine;

/// <summary>
/// A press mutes the music that plays from the main camera's AudioSource; the next press unmutes it.
/// </summary>
public class MusicOnOff : MonoBehaviour
{
    public GameObject maincamera;
    void OnMouseDown()
    {
        maincamera.GetComponent<AudioSource>().mute = !maincamera.GetComponent<AudioSource>().mute;
    }
}
