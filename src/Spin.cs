/*
 * Runs a spinner game: each frame the object turns by `speed` degrees, friction moves `speed` one
 * step toward zero, and horizontal swipes push it either way while a swipe counter lasts. Each
 * full turn adds coins scaled by a multiplier, may give a random speed boost, and fills a
 * scrollbar that raises the multiplier. When `speed` reaches zero, the per-spin counters reset,
 * and coins are saved to PlayerPrefs if a swipe happened. UI `Text` fields also hold the numeric
 * state (coins, skill effects, swipes left), so they must always contain integer text. `Awake`
 * picks the language, then `Start` loads coins, shop locks and skill levels.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;
public class Spin : MonoBehaviour {
    /// <summary>
    /// Start and end positions of a swipe, captured on `TouchPhase.Began` and `TouchPhase.Ended`.
    /// They are shared by all touches, so a second finger overwrites them.
    /// </summary>
    Vector3 fp;
    Vector3 lp;
    float dragDistance;
    public Scrollbar Xbar;
    public Text SwipeMetr;
    /// <summary>
    /// Coin multiplier for each turn; it is raised whenever `Xbar` fills and reset to 1 when the
    /// spinner stops.
    /// </summary>
    int Mnoj = 1;

    /// <summary>
    /// True until the first counted swipe hides `SwipeAnim`; nothing shown sets it back to true.
    /// </summary>
    bool AnimOff = true;

    /// <summary>
    /// Lock overlays in the shop; each object's name is its PlayerPrefs key, and `loadshop` shows
    /// or hides it from that key.
    /// </summary>
    public GameObject LockedCS0, LockedCS1, LockedCS2, LockedCS3, LockedCS4, LockedCS5, LockedCS6, LockedCS7, LockedCS8, LockedCS9, LockedCS10, LockedCS11;
    public GameObject LockedCI0, LockedCI1, LockedCI2, LockedCI3, LockedCI4, LockedCI5, LockedCI6, LockedCI7, LockedCI8, LockedCI9, LockedCI10, LockedCI11;
    public GameObject LockedClS0, LockedClS1, LockedClS2, LockedClS3, LockedClS4, LockedClS5, LockedClS6, LockedClS7;
    public GameObject LockedES0, LockedES1, LockedES2, LockedES3, LockedES4, LockedES5, LockedES6, LockedES7;

    /// <summary>
    /// Each skill object's name is the PlayerPrefs key that holds its level.
    /// </summary>
    public GameObject Skill0, Skill1, Skill2, Skill3, Skill4;
    /// <summary>
    /// These texts are parsed as integers by `loadSkill` and `Update`, so the scene must give them
    /// numeric starting values.
    /// </summary>
    public Text CurrectSkillLevel0, CurrectSkillLevel1, CurrectSkillLevel2, CurrectSkillLevel3, CurrectSkillLevel4;
    public Text NextSkillEffect0, NextSkillEffect1, NextSkillEffect2, NextSkillEffect3, NextSkillEffect4;
    public Text CurrectSkillEffect0, CurrectSkillEffect1, CurrectSkillEffect2, CurrectSkillEffect3, CurrectSkillEffect4;
    public Text SkillPrise0, SkillPrise1, SkillPrise2, SkillPrise3, SkillPrise4;
    /// <summary>
    /// Amount a skill's effect grows per level above 1.
    /// </summary>
    public int UpLevel0, UpLevel1, UpLevel2, UpLevel3, UpLevel4;

    public GameObject SwipeAnim;

    /// <summary>
    /// Degrees turned about Z per frame; the sign gives the direction.
    /// </summary>
    int speed;
    float frictionFrames;
    string timepoint;
    /// <summary>
    /// `SpinGrad` counts degrees since the last counted turn; `SpinPoint` counts turns in the
    /// current spin.
    /// </summary>
    int SpinGrad, SpinPoint;
    /// <summary>
    /// Set by a counted swipe so that coins are auto-saved once the spinner stops.
    /// </summary>
    bool SaveOff;
    int UseLanguage;
    GameObject English;
    /// <summary>
    /// Looked up by object name in `Start`.
    /// </summary>
    Text SpeedText, Coin, SpinText, SpinMnoj;
    public Text Settings, Advance, SpinnerColor, ColorInterface, DeleteSaveText, Tip, SwipeText, SPIN, ClickStart;
    public Text DescriptionSpeed, DescriptionCrit, DescriptionSwipe, DescriptionFriction;
   
    /// <summary>
    /// Random boosts still allowed in the current spin; it resets to 5 when the spinner stops.
    /// </summary>
    int critValue = 5;
    /// <summary>
    /// Runs before `Start`. A stored 2 selects German and 1 selects Russian; any other value
    /// selects English. Each language method writes its index back.
    /// </summary>
    void Awake()
    {
        if (PlayerPrefs.HasKey("UseLanguage"))
        {
            UseLanguage = PlayerPrefs.GetInt("UseLanguage");
            if (UseLanguage == 2) { localDeu(); }
            else if (UseLanguage == 1) { localRus(); }
            else { localEng(); }
        }
        else
        {
            // With no stored choice it falls back to English, which also stores 0.
            localEng();
        }
    }
    // Use this for initialization
    void Start ()
    {

        dragDistance = Screen.height * 20 / 100; //dragDistance is 20% height of the screen
        // `GameObject.Find` returns null when no active object has that name, so a renamed or
        // inactive scene object makes `GetComponent` throw here.
        Coin = GameObject.Find("Coin").GetComponent<Text>();
        SpeedText = GameObject.Find("Speed").GetComponent<Text>();
        SpinText = GameObject.Find("SPIN: (1)").GetComponent<Text>();
        SpinMnoj = GameObject.Find("X (1)").GetComponent<Text>();

        // Coins are stored as a string. Without a saved value, the text set in the scene is kept.
        if (PlayerPrefs.HasKey("Coin"))
        {
            Coin.text = PlayerPrefs.GetString("Coin");
        }
        loadshop();
        loadSkill();
        Debug.Log("Load");
        LockedCS0.SetActive(GetBoolFlag(LockedCS0.name));
    }
    /// <summary>
    /// Returns true when the key is missing, so a lock shows by default. Any stored value other
    /// than 1 returns false; for example, 0 hides the lock.
    /// </summary>
    public static bool GetBoolFlag(string nameFlag)
    {
        if (PlayerPrefs.HasKey(nameFlag))
        {
            return PlayerPrefs.GetInt(nameFlag) == 1;
        }
        return true;
    }
    /// <summary>
    /// Each listed overlay is active when its flag is 1 or has never been stored.
    /// </summary>
    public void loadshop()
    {
        LockedCS0.SetActive(GetBoolFlag(LockedCS0.name));
        LockedCS1.SetActive(GetBoolFlag(LockedCS1.name));
        LockedCS2.SetActive(GetBoolFlag(LockedCS2.name));
        LockedCS3.SetActive(GetBoolFlag(LockedCS3.name));
        LockedCS4.SetActive(GetBoolFlag(LockedCS4.name));
        LockedCS5.SetActive(GetBoolFlag(LockedCS5.name));
        LockedCS6.SetActive(GetBoolFlag(LockedCS6.name));
        LockedCS7.SetActive(GetBoolFlag(LockedCS7.name));
        LockedCS8.SetActive(GetBoolFlag(LockedCS8.name));
        LockedCS9.SetActive(GetBoolFlag(LockedCS9.name));
        LockedCS10.SetActive(GetBoolFlag(LockedCS10.name));
        LockedCS11.SetActive(GetBoolFlag(LockedCS11.name));

        LockedCI0.SetActive(GetBoolFlag(LockedCI0.name));
        LockedCI1.SetActive(GetBoolFlag(LockedCI1.name));
        LockedCI2.SetActive(GetBoolFlag(LockedCI2.name));
        LockedCI3.SetActive(GetBoolFlag(LockedCI3.name));
        LockedCI4.SetActive(GetBoolFlag(LockedCI4.name));
        LockedCI5.SetActive(GetBoolFlag(LockedCI5.name));
        LockedCI6.SetActive(GetBoolFlag(LockedCI6.name));
        LockedCI7.SetActive(GetBoolFlag(LockedCI7.name));
        LockedCI8.SetActive(GetBoolFlag(LockedCI8.name));
        LockedCI9.SetActive(GetBoolFlag(LockedCI9.name));
        LockedCI10.SetActive(GetBoolFlag(LockedCI10.name));
        LockedCI11.SetActive(GetBoolFlag(LockedCI11.name));

        LockedClS0.SetActive(GetBoolFlag(LockedClS0.name));
        LockedClS1.SetActive(GetBoolFlag(LockedClS1.name));
        LockedClS2.SetActive(GetBoolFlag(LockedClS2.name));
        LockedClS3.SetActive(GetBoolFlag(LockedClS3.name));
        LockedClS4.SetActive(GetBoolFlag(LockedClS4.name));

        LockedES0.SetActive(GetBoolFlag(LockedES0.name));
        LockedES1.SetActive(GetBoolFlag(LockedES1.name));
        LockedES2.SetActive(GetBoolFlag(LockedES2.name));
        LockedES3.SetActive(GetBoolFlag(LockedES3.name));
        LockedES4.SetActive(GetBoolFlag(LockedES4.name));
    }
    /// <summary>
    /// For each of four skills with a stored level L, it reads the scene's base price and base
    /// effect from the texts, then sets price = base × 5^(L−1) and effect = base + (L−1) × UpLevel.
    /// Example: base price 100 and L = 3 gives 2500; base effect 10 with UpLevel 2 gives 14, and
    /// the next level shows 16. Because it rebuilds from the current text, it expects the scene's
    /// base values and should run once.
    /// </summary>
    public void loadSkill()
    {
        
    if (PlayerPrefs.HasKey(Skill0.name))
    {
        CurrectSkillLevel0.text =Convert.ToString (PlayerPrefs.GetInt(Skill0.name));
        // `Convert.ToInt32` throws `FormatException` if the text is not an integer.
        Int32 Prise= Convert.ToInt32(SkillPrise0.text);
        // The loop runs L−1 times, so level 1 (or 0) keeps the base price.
        for (int i = 0; i < Convert.ToInt32(CurrectSkillLevel0.text) - 1; i++)
        {
            Prise *= 5;
        }
        SkillPrise0.text = Convert.ToString(Prise);
        // (L × UpLevel − UpLevel) equals (L−1) × UpLevel, the growth above level 1.
        CurrectSkillEffect0.text = Convert.ToString(Convert.ToInt32(CurrectSkillEffect0.text) + ((Convert.ToInt32(CurrectSkillLevel0.text)) * UpLevel0 - UpLevel0));
        // Only the exact text "5" counts as the cap; both the next effect and the price then read
        // "Max".
        if (CurrectSkillLevel0.text == "5")
        {
            NextSkillEffect0.text = "Max";
            SkillPrise0.text = "Max";
        }
        else
        {
            NextSkillEffect0.text = Convert.ToString(Convert.ToInt32(CurrectSkillEffect0.text) + UpLevel0);
        }
        // The swipe counter starts at skill 0's upgraded effect, so that effect is the number of
        // swipes allowed per spin.
        SwipeMetr.text = CurrectSkillEffect0.text;
    }

    if (PlayerPrefs.HasKey(Skill1.name))
    {
        CurrectSkillLevel1.text = Convert.ToString(PlayerPrefs.GetInt(Skill1.name));
        Int32 Prise = Convert.ToInt32(SkillPrise1.text);
        for (int i = 0; i < Convert.ToInt32(CurrectSkillLevel1.text) - 1; i++)
        {
            Prise *= 5;
        }
        SkillPrise1.text = Convert.ToString(Prise);
        CurrectSkillEffect1.text = Convert.ToString(Convert.ToInt32(CurrectSkillEffect1.text) +  ((Convert.ToInt32(CurrectSkillLevel1.text)) * UpLevel1 - UpLevel1));
        if (CurrectSkillLevel1.text == "5")
        {
            NextSkillEffect1.text = "Max";
            SkillPrise1.text = "Max";
        }
        else
        {
            NextSkillEffect1.text = Convert.ToString(Convert.ToInt32(CurrectSkillEffect1.text) + UpLevel1);
        }
    }
    if (PlayerPrefs.HasKey(Skill2.name))
    {
        CurrectSkillLevel2.text = Convert.ToString(PlayerPrefs.GetInt(Skill2.name));
        Int32 Prise = Convert.ToInt32(SkillPrise2.text);
        for (int i = 0; i < Convert.ToInt32(CurrectSkillLevel2.text) - 1; i++)
        {
            Prise *= 5;
        }
        SkillPrise2.text = Convert.ToString(Prise);
        CurrectSkillEffect2.text = Convert.ToString(Convert.ToInt32(CurrectSkillEffect2.text) + ((Convert.ToInt32(CurrectSkillLevel2.text)) * UpLevel2 - UpLevel2));
        if (CurrectSkillLevel2.text == "5")
        {
            NextSkillEffect2.text = "Max";
            SkillPrise2.text = "Max";
        }
        else
        {
            NextSkillEffect2.text = Convert.ToString(Convert.ToInt32(CurrectSkillEffect2.text) + UpLevel2);
        }
    }
    if (PlayerPrefs.HasKey(Skill3.name))
    {
        CurrectSkillLevel3.text = Convert.ToString(PlayerPrefs.GetInt(Skill3.name));
        Int32 Prise = Convert.ToInt32(SkillPrise3.text);
        for (int i = 0; i < Convert.ToInt32(CurrectSkillLevel3.text) - 1; i++)
        {
            Prise *= 5;
        }
        SkillPrise3.text = Convert.ToString(Prise);
        CurrectSkillEffect3.text = Convert.ToString(Convert.ToInt32(CurrectSkillEffect3.text) + ((Convert.ToInt32(CurrectSkillLevel3.text)) * UpLevel3 - UpLevel3));
        if (CurrectSkillLevel3.text == "5")
        {
            NextSkillEffect3.text = "Max";
            SkillPrise3.text = "Max";
        }
        else
        {
            NextSkillEffect3.text = Convert.ToString(Convert.ToInt32(CurrectSkillEffect3.text) + UpLevel3);
        }
    }
    }
    /// <summary>
    /// Called every frame by Unity. It applies rotation and friction, handles touches, then either
    /// scores turns or resets the spin state once speed is zero.
    /// </summary>
    void Update()
    {
             
        // Rotation is per frame, not per second, so the spin rate depends on frame rate.
        transform.Rotate(0, 0, speed);
        frictionFrames++;
        // Friction waits 100 − effect1 × 10 frames. With effect 3 that is 70 frames per one-unit
        // slowdown; at effect 10 or more the threshold is ≤ 0, so speed drops every frame.
        if (frictionFrames > 100-((Convert.ToInt32(CurrectSkillEffect1.text)) * 10))
        {
            // Moves speed one unit toward zero, whatever its sign; zero stays zero.
            if (speed < 0)
            {
                speed++;
            }
            if (speed > 0)
            {
                speed--;
            }
            frictionFrames = 0;
        }


        foreach (Touch touch in Input.touches) // поиск свайпа//
        {   

            if (touch.phase == TouchPhase.Began) //начало свайпа//
            {
                fp = touch.position;
                lp = touch.position;
            }
            if (touch.phase == TouchPhase.Ended) // конец свайпа//
            {
                lp = touch.position;  //last touch position

                //Check if drag distance is greater than 20% of the screen height
                //Check if the drag is vertical or horizontal
                if (Mathf.Abs(lp.x-fp.x)> dragDistance || Mathf.Abs(lp.y - fp.y) > dragDistance)
                {
                    // The larger axis decides: horizontal swipes change speed, vertical ones save
                    // or do nothing.
                    if (Mathf.Abs(lp.x - fp.x) > Mathf.Abs(lp.y - fp.y))
                    {
                        if (lp.x > fp.x)  //If the movement was to the right)
                        {   //Right swipe
                            Debug.Log("Right Swipe");
                            // `SwipeMetr` holds the swipes left as text; at "0" further swipes are
                            // ignored until the spinner stops and it refills.
                            if (SwipeMetr.text != "0")
                            {
                                // A right swipe pushes speed negative by skill 2's effect; a left
                                // swipe adds the same amount, so opposite swipes cancel out.
                                speed -= (Convert.ToInt32(CurrectSkillEffect2.text));
                                SwipeMetr.text = Convert.ToString(Convert.ToInt32(SwipeMetr.text) - 1);
                                // Marks this spin for an auto-save when it stops.
                                if (!SaveOff)
                                {
                                    SaveOff = true;
                                }
                                if (AnimOff)
                                {
                                    // The swipe hint is hidden on the first counted swipe only.
                                    AnimOff = false;

                                    SwipeAnim.SetActive(false);
                                }
                            }
                        }
                        else
                        {   //Left swipe
                            Debug.Log("Left Swipe");
                            if (SwipeMetr.text != "0")
                            {
                                // Mirrors the right swipe with the opposite sign.
                                speed += (Convert.ToInt32(CurrectSkillEffect2.text));
                                SwipeMetr.text = Convert.ToString(Convert.ToInt32(SwipeMetr.text) - 1);
                                if (!SaveOff)
                                {
                                    SaveOff = true;
                                }
                                if (AnimOff)
                                {
                                    AnimOff = false;
                                   
                                        SwipeAnim.SetActive(false);
                                }
                            }
                        }
                    }
                    else
                    {   //the vertical movement is greater than the horizontal movement
                        if (lp.y > fp.y)  //If the movement was up
                        {   //Up swipe
                            Debug.Log("Up Swipe");
                            // An up swipe saves coins at once, whether or not the spinner is
                            // moving.
                            PlayerPrefs.SetString("Coin", Coin.text);
                            PlayerPrefs.Save();
                            Debug.Log("Save");
                        }
                        else
                        {   //Down swipe
                            Debug.Log("Down Swipe");
                        }
                    }
                }
                else
                {   //It's a tap as the drag distance is less than 20% of the screen height

                } //end of check drag distance
            } //end of phase ended
        } //end of touch calculation
        if (speed != 0)
        {
            // Shown speed = |speed × 6000 / 360| in integer math; for example, speed 9 gives 54000
            // / 360 = 150.
            SpeedText.text = Convert.ToString(Mathf.Abs((speed * 6000) / 360));
            // Absolute degrees are added, so both directions count; above 359 one turn is scored
            // and any excess is dropped when `SpinGrad` resets.
            SpinGrad += Mathf.Abs(speed);
            if (SpinGrad > 359)
            {
                // Boosts are tried only while `critValue` is above zero, so a spin gets at most 5.
                if (critValue != 0)
                {
                    System.Random rndSch = new System.Random();
                    int rndNum;
                    // `Next(0, 1000)` gives 0–999, so an effect e succeeds on e+1 of 1000 draws;
                    // for example, e = 10 gives 1.1%.
                    rndNum = rndSch.Next(0, 1000);
                    if (rndNum <=Convert.ToInt32( CurrectSkillEffect3.text))
                    {
                        // The boost of 5 goes in the current direction, away from zero.
                        if (speed < 0)
                        {
                            speed -= 5;
                        }
                        else
                        {
                            speed += 5;
                        }
                        critValue--;
                    }
                }
                // Each turn pays 5 × `Mnoj` coins; for example, multiplier 3 gives 15.
                Coin.text = Convert.ToString(Convert.ToInt32(Coin.text) + (1 * 5) * Mnoj);
                SpinGrad = 0;
                SpinPoint += 1;
                // About 100 turns fill the bar past 0.99; then it empties and `Mnoj += 1` both
                // raises the multiplier and shows the new value.
                Xbar.size += 0.01f;
                if (Xbar.size > 0.99f)
                {
                    Xbar.size = 0;
                    SpinMnoj.text = Convert.ToString(Mnoj += 1);
                }
            }
            SpinText.text = Convert.ToString(SpinPoint);
        }
        else
        {
            // While stopped, this runs every frame. It refills swipes from skill 0, clears the
            // multiplier, the turn count and the bar, and restores the 5-boost budget.
            SwipeMetr.text = CurrectSkillEffect0.text;
            SpeedText.text = "0";
            SpinMnoj.text = "1";
            Xbar.size = 0;
            Mnoj = 1;
            SpinPoint = 0;
            critValue = 5;
            // Saves only once per stop, and only after a spin that had a counted swipe.
            if (SaveOff)
            {
                SaveOff = false;
                PlayerPrefs.SetString("Coin", Coin.text);
                PlayerPrefs.Save();
                Debug.Log("Auto-Save");
            }
        }
    }
    /// <summary>
    /// Sets every localized label and stores index 1, so `Awake` restores Russian on the next
    /// launch.
    /// </summary>
    void localRus()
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
        DescriptionCrit.text= "Увеличивает на 1% шанс получения толчка при обороте";
        DescriptionSwipe.text= "Увеличивает кол-во доступных толчков за серию";
        DescriptionFriction.text = "Уменьшение трения";
        PlayerPrefs.SetInt("UseLanguage", 1);
        PlayerPrefs.Save();
    }
    /// <summary>
    /// English labels; stores index 0.
    /// </summary>
    void localEng()
    {
        Settings.text = "SETTINGS";
        Advance.text = "UPGRADES";
        SpinnerColor.text = "SPINNER COLOR";
        ColorInterface.text = "INTERFACE COLOR";
        SPIN.text="SPIN:";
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
    /// <summary>
    /// German labels; stores index 2.
    /// </summary>
    void localDeu()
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
}
