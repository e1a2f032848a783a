/*
 * Click handlers and per-frame scripts that switch the scene's menus and HUD. ClickButton opens
 * the panel and hides the HUD objects, ShowPanel restores them, and HidePanel closes panels and
 * swipe counters, each when its object's collider is clicked. StartMenu hides spinnerAnim and
 * gives two MoveButton components new checkPos targets, which their Update then slides toward
 * frame by frame. The Timer classes enable or disable their own Text when countdowns in seconds
 * run out.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every referenced object must be assigned in the Inspector; an unassigned one makes a handler
/// throw and skip the toggles after it.
/// </summary>
public class ClickButton : MonoBehaviour
{
    public GameObject panel;
    public GameObject statBar;
    public GameObject speedometr;
    public GameObject spinner;
    public GameObject swipe;
    public GameObject exitbutton;

    /// <summary>
    /// Hides the panel before the first frame, so it starts closed whatever its state in the scene.
    /// </summary>
    public void Start()
    {
        panel.gameObject.SetActive(false);
    }
    public void OnMouseDown()
    {
        panel.gameObject.SetActive(true);
        exitbutton.gameObject.SetActive(true);
        statBar.gameObject.SetActive(false);
        speedometr.gameObject.SetActive(false);
        spinner.gameObject.SetActive(false);
        swipe.gameObject.SetActive(false);
    }
}
//Скрипт скрытия панели
public class HidePanel : MonoBehaviour
{
    public GameObject panel1;
    public GameObject panel2;
    public GameObject panel3;
    public GameObject swipeText;
    public GameObject swipeAmount;
    public void Start()
    {
    }
    public void OnMouseDown()
    {
        panel1.gameObject.SetActive(false);
        panel2.gameObject.SetActive(false);
        panel3.gameObject.SetActive(false);
        swipeText.gameObject.SetActive(false);
        swipeAmount.gameObject.SetActive(false);
    }
}
public class MoveButton : MonoBehaviour
{
    /// <summary>
    /// Motion stops only when offsetMin.y equals checkPos exactly, so the distance must be a whole
    /// multiple of speed: from 0 with speed 5, 700 is reached after 140 frames.
    /// </summary>
    public float checkPos;
    RectTransform rec;

    // Use this for initialization
    void Start()
    {
        rec = GetComponent<RectTransform>();
    }
    /// <summary>
    /// Added once per frame, not scaled by Time.deltaTime; its sign sets the direction, so a
    /// checkPos below the current offset needs a negative speed.
    /// </summary>
    public float speed = 5;
    // Update is called once per frame
    void Update()
    {
        // если мы еще не доехали, то едем наверх
        if (rec.offsetMin.y != checkPos)
        {
            rec.offsetMin += new Vector2(0, speed);
            rec.offsetMax += new Vector2(0, speed);
        }
    }
}

public class RotationSpinner : MonoBehaviour
{
    void Update()
    {
        // A -10 degree z step per frame makes a full turn every 36 frames, so the turning speed
        // follows the frame rate.
        transform.rotation *= Quaternion.Euler(0f, 0f, -10f);
    }
}
public class ShowPanel : MonoBehaviour
{
    public GameObject panel1;
    public GameObject panel2;
    public GameObject panel3;
    public GameObject panel4;
    public GameObject panel5;
    public GameObject statBar;
    public GameObject swipe;
    public GameObject speedometr;
    public GameObject spinner;
    public GameObject exitbutton;
    public GameObject swipeText;
    public GameObject swipeAmount;

    public void Start()
    {
    }
    public void OnMouseDown()
    {
        panel1.gameObject.SetActive(false);
        panel2.gameObject.SetActive(false);
        panel3.gameObject.SetActive(false);
        panel4.gameObject.SetActive(false);
        panel5.gameObject.SetActive(false);
        statBar.gameObject.SetActive(true);
        speedometr.gameObject.SetActive(true);
        spinner.gameObject.SetActive(true);
        exitbutton.gameObject.SetActive(false);
        swipe.gameObject.SetActive(true);
        swipeText.gameObject.SetActive(true);
        swipeAmount.gameObject.SetActive(true);
    }
}
public class StartMenu : MonoBehaviour
{
    public GameObject buttons;
    public GameObject interFace;
    public GameObject spinnerAnim;
    public GameObject swipe;
    public GameObject spinner;
    public GameObject playclick;
    public Text playTxt;

    void Start()
    {
        swipe.gameObject.SetActive(false);
        spinner.gameObject.SetActive(false);
    }
    void OnMouseDown()
    {
        spinnerAnim.GetComponent<RotationSpinner>().enabled = false;
        spinnerAnim.gameObject.SetActive(false);
        playTxt.gameObject.SetActive(false);
        swipe.gameObject.SetActive(true);
        spinner.gameObject.SetActive(true);
        
        // Setting new targets is what starts the MoveButton slides, buttons toward -700 and
        // interFace toward 700.
        buttons.GetComponent<MoveButton>().checkPos = -700f;
        interFace.GetComponent<MoveButton>().checkPos = 700f;
        playclick.gameObject.SetActive(false);
    }
}
public class TimerOffText : MonoBehaviour
{
    public float timer;

    // Use this for initialization
    void Start()
    {
        GetComponent<Text>().enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
        // The countdown stops once timer is not positive, and the text hides on the first frame
        // timer is below zero: 2 hides it after about two seconds, exactly 0 never does.
        if (timer > 0)
            timer -= Time.deltaTime;

        if (timer < 0)
            GetComponent<Text>().enabled = false;
    }
}

public class TimerOnOffText : MonoBehaviour
{
    public float timer1;
    public float timer2;


    // Use this for initialization
    void Start()
    {
        GetComponent<Text>().enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Both timers run together from Start: timer1 1 and timer2 3 show the text from about 1 s
        // to 3 s. Once both are negative the disable runs last, so timer2 below timer1 keeps it
        // hidden.
        if (timer1 > 0)
            timer1 -= Time.deltaTime;

        if (timer1 < 0)
            GetComponent<Text>().enabled = true;

        if (timer2 > 0)
            timer2 -= Time.deltaTime;

        if (timer2 < 0)
            GetComponent<Text>().enabled = false;
    }
}

public class TimerOnText : MonoBehaviour
{
    public GameObject playClick;
    public float timer;

    // Use this for initialization
    void Start()
    {
        GetComponent<Text>().enabled = false;
        playClick.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        if (timer > 0)
            timer -= Time.deltaTime;

        // From then on the text and playClick are enabled again on every frame.
        if (timer < 0)
        {
            GetComponent<Text>().enabled = true;
            playClick.gameObject.SetActive(true);
        }
    }
}
