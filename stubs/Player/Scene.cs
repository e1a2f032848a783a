// Stand-in for the Unity scene: builds in code the one scene that the game's scripts expect, with the
// values a designer sets in it, and runs its first frame. Objects of one name are shared by every
// script that names them.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    public static void Load()
    {
        // Reset sets Time.time back to 0 on every load, whereas in Unity Time.time counts from the
        // start of the game and keeps running across scene loads.
        PlayerLoop.Reset();
        Screen.width = 1080;
        Screen.height = 1920;
        var loading = new List<GameObject>();
        T Add<T>(string name) where T : MonoBehaviour
        {
            var holder = PlayerLoop.Named(name) ?? new GameObject(name);
            holder.SetActive(false);
            loading.Add(holder);
            return holder.AddComponent<T>();
        }
        Text Label(string name, string text)
        {
            var label = (PlayerLoop.Named(name) ?? new GameObject(name)).AddComponent<Text>();
            label.text = text;
            return label;
        }

        var spin = Add<Spin>("Spinner");
        var spinner = spin.gameObject.AddComponent<SpriteRenderer>();
        Label("Coin", "0");
        Label("Speed", "0");
        Label("SPIN: (1)", "0");
        Label("X (1)", "1");
        PlayerLoop.Bind(spin);
        // Skills: 0 swipes a series, 1 friction, 2 push a swipe, 3 boost chance in 1000.
        spin.SwipeMetr.text = "3";
        spin.CurrectSkillEffect0.text = "3";
        spin.CurrectSkillEffect1.text = "3";
        spin.CurrectSkillEffect2.text = "10";
        spin.CurrectSkillEffect3.text = "10";
        spin.UpLevel0 = 1;
        spin.UpLevel1 = 1;
        spin.UpLevel2 = 5;
        spin.UpLevel3 = 10;
        spin.NextSkillEffect0.text = "4";
        spin.NextSkillEffect1.text = "4";
        spin.NextSkillEffect2.text = "15";
        spin.NextSkillEffect3.text = "20";
        foreach (var level in new[] { spin.CurrectSkillLevel0, spin.CurrectSkillLevel1, spin.CurrectSkillLevel2, spin.CurrectSkillLevel3 })
            level.text = "1";
        foreach (var price in new[] { spin.SkillPrise0, spin.SkillPrise1, spin.SkillPrise2, spin.SkillPrise3 })
            price.text = "100";

        var start = Add<StartMenu>("StartButton");
        var buttons = Add<MoveButton>("Buttons");
        buttons.gameObject.AddComponent<RectTransform>();
        buttons.speed = -10;
        var interFace = Add<MoveButton>("Interface");
        interFace.gameObject.AddComponent<RectTransform>();
        interFace.speed = 10;
        start.buttons = buttons.gameObject;
        start.interFace = interFace.gameObject;
        start.spinnerAnim = Add<RotationSpinner>("SpinnerAnim").gameObject;
        start.playTxt = Label("PlayText", "PRESS TO START");
        start.playclick = new GameObject("PlayClick");
        start.spinner = spin.gameObject;
        PlayerLoop.Bind(start);

        var exit = Add<ShowPanel>("ExitButton");
        exit.panel1 = new GameObject("SettingsPanel");
        exit.spinner = spin.gameObject;
        exit.exitbutton = exit.gameObject;
        PlayerLoop.Bind(exit);
        var settings = Add<ClickButton>("SettingsButton");
        settings.panel = exit.panel1;
        settings.spinner = spin.gameObject;
        settings.exitbutton = exit.gameObject;
        PlayerLoop.Bind(settings);
        PlayerLoop.Bind(Add<HidePanel>("HideButton"));

        Add<TimerOffText>("Title").timer = 3;
        Label("Title", "SPINNER");
        var hint = Add<TimerOnOffText>("Hint");
        hint.timer1 = 1;
        hint.timer2 = 4;
        Label("Hint", "SWIPE TO SPIN");
        var press = Add<TimerOnText>("PressToStart");
        press.timer = 2;
        press.playClick = start.playclick;
        Label("PressToStart", "PRESS TO START");

        foreach (var name in new[] { "Russian", "Deutsche", "English" })
        {
            var language = Add<SelectLanguage>(name);
            language.Land = language.gameObject;
            PlayerLoop.Bind(language);
        }
        PlayerLoop.Bind(Add<SaveScript>("SaveButton"));
        PlayerLoop.Bind(Add<LoadScript>("LoadButton"));
        Add<DeleteSave>("DeleteSave");
        var music = Add<MusicOnOff>("Music");
        music.maincamera = new GameObject("Main Camera");
        music.maincamera.AddComponent<AudioSource>();

        var buyColour = Add<NewLockedScript>("BuyCS1");
        buyColour.Locked = PlayerLoop.Named("LockedCS1");
        PlayerLoop.Bind(buyColour);
        var buyInterface = Add<LockedScript>("BuyCI1");
        buyInterface.Locked = PlayerLoop.Named("LockedCI1");
        PlayerLoop.Bind(buyInterface);
        buyInterface.Prise.text = "50";

        var red = Add<ScriptColorSpinner>("RedSpinner");
        red.ColorInter = new Color(1, 0, 0, 1);
        red.Forma = spinner;
        var blue = Add<ScriptColorInterface>("BlueInterface");
        blue.ColorSpin = new Color(0, 0, 1, 1);
        blue.bar.normalColor = blue.ColorSpin;
        PlayerLoop.Bind(blue);
        var skin = Add<ShopSpinner>("Skin2");
        skin.Spinner = spinner;
        skin.SelectSpinner = new Sprite { name = "Skin2" };

        foreach (var holder in loading)
            holder.SetActive(true);
        // The player runs the scene's first frame before it takes any input.
        PlayerLoop.Frame();
    }
}
