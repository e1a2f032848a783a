/*
 * Stores and spends the coin count through PlayerPrefs under "Coin", kept as the Text's string.
 * SaveScript writes Coin.text, LoadScript reads it back and DeleteSave wipes all keys.
 * LockedScript on a click and NewLockedScript on a double click deduct an affordable price, hide
 * Locked, flag its name and save the balance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DeleteSave : MonoBehaviour
{
    public void OnMouseDown()
    {
        // Removes every key, including Coin, the purchase flags and the UseLanguage code.
        PlayerPrefs.DeleteAll();
    }
}

public class LoadScript : MonoBehaviour
{
    public Text Coin;
    void Start()
    {
    }
    //кнопка для проверки работы
    public void OnMouseDown()
    {
        // Without a saved key the text keeps its current value.
        if (PlayerPrefs.HasKey("Coin"))
            Coin.text = PlayerPrefs.GetString("Coin");
        Debug.Log("Load");
    }
    void Update()
    {
        
    }
}
public class SaveScript : MonoBehaviour
{
    public Text Coin;
    void Start()
    {
    }
    public void OnMouseDown()
    {
        PlayerPrefs.SetString("Coin",Coin.text);
        PlayerPrefs.Save();
        Debug.Log("Save");
    }
    void Update()
    {
    }
}


    public class LockedScript : MonoBehaviour
    {
        public GameObject Locked;
        public Text Coin;
        public Text Prise;
        void Start()
        {
        }

        void Update()
        {

        }
        public void OnMouseDown()
        {
            // Convert.ToInt32 throws FormatException on non-numeric text such as an empty string.
            // Prise 100 and Coin 150 leave Coin at 50; Prise 200 changes nothing.
            if (System.Convert.ToInt32(Prise.text) <= System.Convert.ToInt32(Coin.text))
            {
                Coin.text = System.Convert.ToString(System.Convert.ToInt32(Coin.text) - System.Convert.ToInt32(Prise.text));
                Locked.SetActive(false);
                NewLockedScript.SetBoolFlag(Locked.name);
                PlayerPrefs.SetString("Coin", Coin.text);
                PlayerPrefs.Save();
            }
        }
    }

public class NewLockedScript : MonoBehaviour
{
    public float DoubleClickTimeout = 0.2f;
    public GameObject Locked;
    public Text Coin;
    public Text Prise;
    bool doubleClick;
    bool clickEnable = true;
    void OnMouseUp()
    {
        if (clickEnable)
        {
            clickEnable = false;
            StartCoroutine(trapDoubleClicks(DoubleClickTimeout));
        }
    }


    /// <summary>
    /// Marks a purchase by storing 0 under the given object name.
    /// </summary>
    public static void SetBoolFlag(string nameFlag)
    {
        PlayerPrefs.SetInt(nameFlag, 0);
        
    }

    /// <summary>
    /// A press within timer seconds waits 0.4 s, then buys. With the default 0.2 s window that wait
    /// ends past endTime, so one coroutine buys at most once.
    /// </summary>
    IEnumerator trapDoubleClicks(float timer)
    {
        Debug.Log("Starting to listen for double clicks");
        float endTime = Time.time + timer;

        while (Time.time < endTime)
        {
            if (Input.GetMouseButtonDown(0))
            {
                Debug.Log("Double click!");
                yield return new WaitForSeconds(0.4f);
                clickEnable = true;
                doubleClick = true;
                if (System.Convert.ToInt32(Prise.text) <= System.Convert.ToInt32(Coin.text))
                {
                    Coin.text = System.Convert.ToString(System.Convert.ToInt32(Coin.text) - System.Convert.ToInt32(Prise.text));
                    Locked.SetActive(false);
                    SetBoolFlag(Locked.name);
                    PlayerPrefs.SetString("Coin", Coin.text);
                    PlayerPrefs.Save();
                    Debug.Log("Save");
                }
            }
            yield return 0;
        }

        // if this is reached, then this is a single click, not a double click
        if (!doubleClick)
        {
            Debug.Log("Single click");
        }
        else
        {
            doubleClick = false;
        }
        clickEnable = true;
        yield return 0;
    }
}
