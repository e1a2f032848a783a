/*
 * Switches the interface texts between Russian, German and English on a double click and stores
 * the choice. OnMouseUp starts a coroutine that watches for a second press within
 * DoubleClickTimeout seconds; on one, the name of Land picks localRus, localDeu or localEng, which
 * rewrite the thirteen referenced Text fields and save a code under "UseLanguage". A single click
 * only logs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SelectLanguage : MonoBehaviour
{
    public float DoubleClickTimeout = 0.2f;
    /// <summary>
    /// Only Land's GameObject name is read: exactly "Russian" or "Deutsche" select those languages,
    /// any other name falls back to English.
    /// </summary>
    public GameObject Land;
    public Text Settings;
    public Text Advance;
    public Text SpinnerColor;
    public Text ColorInterface;
    public Text DeleteSaveText;
    public Text Tip;
    public Text SwipeText;
    public Text SPIN;
    public Text ClickStart;
    public Text DescriptionSpeed;
    public Text DescriptionCrit;
    public Text DescriptionSwipe;
    public Text DescriptionFriction;
    int UseLanguage;
    bool doubleClick;
    bool clickEnable = true;

    /// <summary>
    /// Codes saved under UseLanguage are 1 here, 0 for English and 2 for German; PlayerPrefs.Save
    /// writes each at once instead of at quit.
    /// </summary>
    public void localRus()
    {
        Settings.text = "Настройки";
        Advance.text = "Улучшения";
        SpinnerColor.text = "Цвет спиннера";
        ColorInterface.text = "Цвет интерфеса";
        SPIN.text = "SPIN:";
        DeleteSaveText.text = "Удалить сохранения";
        Tip.text = "Проведите по экрану";
        SwipeText.text = "SWIPE:";
        ClickStart.text = "Нажмите чтобы начать";
        DescriptionSpeed.text = "Увеличение скорости спиннера при толчке";
        DescriptionCrit.text = "Увеличивает на 1% шанс получения толчка при обороте";
        DescriptionSwipe.text = "Увеличивает кол-во доступных толчков за серию";
        DescriptionFriction.text = "Уменьшение трения";
        PlayerPrefs.SetInt("UseLanguage", 1);
        PlayerPrefs.Save();
    }
    private void localEng()
    {

        Settings.text = "SETTINGS";
        Advance.text = "UPGRADES";
        SpinnerColor.text = "SPINNER COLOR";
        ColorInterface.text = "INTERFACE COLOR";
        SPIN.text = "SPIN:";
        DeleteSaveText.text = "DELETE SAVE FILE";
        Tip.text = "SWIPE TO SPIN";
        SwipeText.text = "SWIPE:";
        ClickStart.text = "PRESS TO START";
        DescriptionSpeed.text = "INCREASES SPINNER SPEED AFTER SWIPE";
        DescriptionCrit.text = "INCREASES THE CHANCE (1%) OF GETTING FREE SWIPE IN-GAME";
        DescriptionSwipe.text = "INCREASES THE NUMBER OF AVAILABLE SWIPE";
        DescriptionFriction.text = "REDUCTION OF FRICTION";
        PlayerPrefs.SetInt("UseLanguage", 0);
        PlayerPrefs.Save();
    }
    private void localDeu()
    {
        Settings.text = "Einstellungen";
        Advance.text = "Verbesserungen  ";
        SpinnerColor.text = "Die Spinnersfarbe";
        ColorInterface.text = "Die Interfacesfarbe";
        SPIN.text = "Drehen:";
        DeleteSaveText.text = "Entfernen die Erhaltungen";
        Tip.text = "Swipe für das Drehen";
        SwipeText.text = "SWIPE:";
        ClickStart.text = "Klicken Sie zum Starten";
        DescriptionSpeed.text = "Die Vergrößerung der Geschwindigkeit des Spinners mit Stoß";
        DescriptionCrit.text = "Die Erhöhung um 1% der Chance des Empfangs des Stoßes mit der Drehung";
        DescriptionSwipe.text = "Die Vergrößerung der verfügbare Anzahl für eine Reihe";
        DescriptionFriction.text = "Reibungsreduzierung";
        PlayerPrefs.SetInt("UseLanguage", 2);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// clickEnable stays false while a coroutine runs, so further releases start nothing until the
    /// window closes.
    /// </summary>
    void OnMouseUp()
    {
        if (clickEnable)
        {
            clickEnable = false;
            StartCoroutine(trapDoubleClicks(DoubleClickTimeout));
        }
    }

    IEnumerator trapDoubleClicks(float timer)
    {
        Debug.Log("Starting to listen for double clicks");
        float endTime = Time.time + timer;

        while (Time.time < endTime)
        {
            if (Input.GetMouseButtonDown(0))
            {
                Debug.Log("Double click!");
                // With the default 0.2 s timeout this wait ends past endTime, so the loop then
                // exits and one coroutine switches at most once: release at 0, press at 0.1,
                // switch near 0.5.
                yield return new WaitForSeconds(0.4f);
                clickEnable = true;
                doubleClick = true;
                if (Land.name == "Russian")
                {
                    localRus();
                }
                else if (Land.name == "Deutsche")
                {
                    localDeu();
                }
                else
                {
                    localEng();
                }
            }
            // Yielding 0 resumes next frame, so GetMouseButtonDown is checked once per frame and
            // sees each press only in its own frame.
            yield return 0;
        }

        // if this is reached, then this is a single click, not a double click
        if (!doubleClick)
        {
            Debug.Log("Single click");
        }
        else
        {
            // Resetting doubleClick and then clickEnable readies the object for the next release.
            doubleClick = false;
        }
        clickEnable = true;
        yield return 0;
    }
}
