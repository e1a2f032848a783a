/*
 * A click on this object's collider shows SelectSpinner on Spinner.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopSpinner : MonoBehaviour
{
    public SpriteRenderer Spinner;
    public Sprite SelectSpinner;
    public void OnMouseDown()
    {
        Spinner.sprite = SelectSpinner;
    }
}
