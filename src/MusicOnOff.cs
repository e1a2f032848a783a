using UnityEngine;

/// <summary>
/// The mouse handler is empty, so a press on this object has no effect.
/// </summary>
public class MusicOnOff : MonoBehaviour
{
    public GameObject maincamera;
    void OnMouseDown()
    {
    }
}
