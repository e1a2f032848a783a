/*
 * A click on this object's collider tints Forma with ColorInter.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScriptColorSpinner : MonoBehaviour
{
    public Color ColorInter;
    public SpriteRenderer Forma;
    public void Start()
    {
    }
    public void OnMouseDown()
    {
        Forma.color = ColorInter;
    }
}
