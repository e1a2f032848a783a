/*
 * Recolours the interface in one click: OnMouseDown copies ColorSpin onto the listed Text, Image
 * and SpriteRenderer targets, the Light and the 34 lock images, and replaces the scrollbar's state
 * colours with bar. Nothing is blended or kept, so each press overwrites whatever colours the
 * targets had, and the latest press of any such script decides the look. OnMouseDown writes
 * nothing to PlayerPrefs, so the colours live only in the scene objects.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScriptColorInterface : MonoBehaviour
{
    /// <summary>
    /// Applied unchanged, alpha included, to every target colour, so a translucent choice also
    /// fades the texts and icons it reaches.
    /// </summary>
    public Color ColorSpin;
    /// <summary>
    /// Assigned whole to ScrollbarValue.colors, so its normal, highlighted, pressed and disabled
    /// colours, colour multiplier and fade duration all replace the scrollbar's own.
    /// </summary>
    public ColorBlock bar;
    public Text Speed;
    public SpriteRenderer SpeedIcon;
    public Text SpeedText;
    public Text X;
    public Text Xvalue;
    public Text SPINValue;
    public Text SPIN;
    /// <summary>
    /// The Image tinted with ColorSpin, separate from the Scrollbar component whose per-state
    /// colours come from bar.
    /// </summary>
    public Image Scrollbar;
    /// <summary>
    /// Receives bar rather than ColorSpin because a Scrollbar takes a ColorBlock of colours per
    /// interaction state, not a single tint.
    /// </summary>
    public Scrollbar ScrollbarValue;
    public Image Spinner;
    public Image Riverse;
    public Image Drop;
    public Image Clock;
    public Image Settings;
    public Text Coin;
    public SpriteRenderer CoinIcon;
    public Light Light;
    public Image ColorList;
    public Text SpinnerColor;
    public Text ColorInterface;
    public Image InterList;
    public Image ShopSkinList;
    public Text SpinnerModels;
    public Image ExitButtonMenu;
    public SpriteRenderer Finger;
    public Text AnimSpinText;
    /// <summary>
    /// LockedCS0 to 11, LockedCI0 to 11, LockedClS0 to 4 and LockedES0 to 4 make 34 lock images,
    /// each recoloured by the press.
    /// </summary>
    public Image LockedCS0;
    public Image LockedCS1;
    public Image LockedCS2;
    public Image LockedCS3;
    public Image LockedCS4;
    public Image LockedCS5;
    public Image LockedCS6;
    public Image LockedCS7;
    public Image LockedCS8;
    public Image LockedCS9;
    public Image LockedCS10;
    public Image LockedCS11;
    public Image LockedCI0;
    public Image LockedCI1;
    public Image LockedCI2;
    public Image LockedCI3;
    public Image LockedCI4;
    public Image LockedCI5;
    public Image LockedCI6;
    public Image LockedCI7;
    public Image LockedCI8;
    public Image LockedCI9;
    public Image LockedCI10;
    public Image LockedCI11;
    public Image LockedClS0;
    public Image LockedClS1;
    public Image LockedClS2;
    public Image LockedClS3;
    public Image LockedClS4;
    public Image LockedES0;
    public Image LockedES1;
    public Image LockedES2;
    public Image LockedES3;
    public Image LockedES4;
    public Text SwipeText;
    public Text SwipeAmount;
    public Image SettingsList;
    public Image Panel;
    public Text EasternSpinners;
    public Image EasternSpinnersPanel;
    public Text SettingsText;
    public Text AdvanceText;

    public Image ImageButton;
    public Image ImageButton1;
    public Image ImageButton2;
    public Image ImageButton3;
    public Text CurrectSkillLevel;
    public Text CurrectSkillLevel1;
    public Text CurrectSkillLevel2;
    public Text CurrectSkillLevel3;

    public Text Seperator;
    public Text Seperator1;
    public Text Seperator2;
    public Text Seperator3;
    public Text MaxSkillLevel;
    public Text MaxSkillLevel1;
    public Text MaxSkillLevel2;
    public Text MaxSkillLevel3;
    public Text DescriptionSwipe;
    public Text DescriptionFriction;
    public Text DescriptionSpeed;
    public Text DescriptionCrit;
    //кнопки с ценой
    public Text Price;
    public Text Price1;
    public Text Price2;
    public Text Price3;
    public Image CoinIcon1;
    public Image CoinIcon2;
    public Image CoinIcon3;
    public Image CoinIcon4;
    //обозначение количества доступных
    public Text CurrectSkillEffect;
    public Text CurrectSkillEffect1;
    public Text CurrectSkillEffect2;
    public Text CurrectSkillEffect3;
    //сколько будет после покупки
    public Text NextSkillEffect;
    public Text NextSkillEffect1;
    public Text NextSkillEffect2;
    public Text NextSkillEffect3;
    public Image Seperator4;
    public Image Seperator5;
    public Image Seperator6;
    public Image Seperator7;
    public void Start()
    {
    }
    /// <summary>
    /// Unity calls this when this object's collider is clicked. An unassigned field throws on its
    /// line and leaves every later target in its old colour, so all of them need Inspector values.
    /// </summary>
    public void OnMouseDown()
    {
        // The upgrade price, level and separator fields declared above are not recoloured here;
        // they keep their previous colour.
        Speed.color = ColorSpin;
        // SpeedIcon, CoinIcon and Finger are SpriteRenderers, tinted alongside the UI Graphics
        // with the same colour.
        SpeedIcon.color = ColorSpin;
        SpeedText.color = ColorSpin;
        X.color = ColorSpin;
        Xvalue.color = ColorSpin;
        SPINValue.color = ColorSpin;
        SPIN.color = ColorSpin;
        Scrollbar.color = ColorSpin;
        // ColorBlock is a struct copied here, so later edits to bar reach the scrollbar only on
        // the next press.
        ScrollbarValue.colors = bar;
        Spinner.color = ColorSpin;
        Riverse.color = ColorSpin;
        Drop.color = ColorSpin;
        Clock.color = ColorSpin;
        Settings.color = ColorSpin;
        Coin.color = ColorSpin;
        CoinIcon.color = ColorSpin;
        Light.color = ColorSpin;
        // Forced to 2 on each press, overriding any intensity set in the Inspector.
        Light.intensity = 2f;
        ColorList.color = ColorSpin;
        SpinnerColor.color = ColorSpin;
        ColorInterface.color = ColorSpin;
        InterList.color = ColorSpin;
        ShopSkinList.color = ColorSpin;
        SpinnerModels.color = ColorSpin;
        ExitButtonMenu.color = ColorSpin;
        Finger.color = ColorSpin;
        AnimSpinText.color = ColorSpin;
        LockedCS0.color = ColorSpin;
        LockedCS1.color = ColorSpin;
        LockedCS2.color = ColorSpin;
        LockedCS3.color = ColorSpin;
        LockedCS4.color = ColorSpin;
        LockedCS5.color = ColorSpin;
        LockedCS6.color = ColorSpin;
        LockedCS7.color = ColorSpin;
        LockedCS8.color = ColorSpin;
        LockedCS9.color = ColorSpin;
        LockedCS10.color = ColorSpin;
        LockedCS11.color = ColorSpin;
        LockedCI0.color = ColorSpin;
        LockedCI1.color = ColorSpin;
        LockedCI2.color = ColorSpin;
        LockedCI3.color = ColorSpin;
        LockedCI4.color = ColorSpin;
        LockedCI5.color = ColorSpin;
        LockedCI6.color = ColorSpin;
        LockedCI7.color = ColorSpin;
        LockedCI8.color = ColorSpin;
        LockedCI9.color = ColorSpin;
        LockedCI10.color = ColorSpin;
        LockedCI11.color = ColorSpin;
        LockedClS0.color = ColorSpin;
        LockedClS1.color = ColorSpin;
        LockedClS2.color = ColorSpin;
        LockedClS3.color = ColorSpin;
        LockedClS4.color = ColorSpin;
        LockedES0.color = ColorSpin;
        LockedES1.color = ColorSpin;
        LockedES2.color = ColorSpin;
        LockedES3.color = ColorSpin;
        LockedES4.color = ColorSpin;
        SwipeText.color = ColorSpin;
        SwipeAmount.color = ColorSpin;
        SettingsList.color = ColorSpin;
        Panel.color = ColorSpin;
        EasternSpinners.color = ColorSpin;
        EasternSpinnersPanel.color = ColorSpin;
        SettingsText.color = ColorSpin;
        AdvanceText.color = ColorSpin;
    }
}
