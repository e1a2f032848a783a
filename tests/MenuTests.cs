/*
 * Plays the menus through player commands. The start button swaps the spinning animation for the
 * playable spinner and slides the Buttons and Interface panels away. The hide, settings and exit
 * buttons switch panels and game objects off and on. The intro texts follow the timers that
 * Scene.Load gives them.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
    static bool Active(string name) => Game.Object(name).activeSelf;

    [Fact]
    public void StartMenu_ShowsSpinnerAndSlidesMenusAway()
    {
        Game.Start();
        Assert.False(Active("Spinner"));
        Game.Play("tap StartButton");
        Assert.False(Active("SpinnerAnim"));
        Assert.False(Game.Object("SpinnerAnim").GetComponent<RotationSpinner>().enabled);
        Assert.True(Active("Spinner"));
        Assert.True(Active("swipe"));
        Assert.False(Active("PlayText"));

        // After 120 frames both panels' offsets sit at 700 from where they started: Buttons (speed
        // -10) has gone down and Interface (speed 10) has gone up; Buttons' offsetMax is checked
        // only after a further second.
        Game.Play("wait 2");
        Assert.Equal(-700f, Game.Object("Buttons").GetComponent<RectTransform>().offsetMin.y);
        Assert.Equal(700f, Game.Object("Interface").GetComponent<RectTransform>().offsetMax.y);
        Game.Play("wait 1");
        Assert.Equal(-700f, Game.Object("Buttons").GetComponent<RectTransform>().offsetMax.y);
    }

    [Fact]
    public void Menus_OpenHideAndCloseBackToTheGame()
    {
        Game.Start();
        Game.Play("tap StartButton", "tap HideButton");
        foreach (var name in new[] { "panel1", "panel2", "panel3", "swipeText", "swipeAmount" })
            Assert.False(Active(name));

        Game.Play("tap SettingsButton");
        Assert.True(Active("SettingsPanel"));
        Assert.True(Active("ExitButton"));
        foreach (var name in new[] { "statBar", "speedometr", "Spinner", "swipe" })
            Assert.False(Active(name));

        Game.Play("tap ExitButton");
        foreach (var name in new[] { "SettingsPanel", "panel2", "panel3", "panel4", "panel5", "ExitButton" })
            Assert.False(Active(name));
        foreach (var name in new[] { "statBar", "speedometr", "Spinner", "swipe", "swipeText", "swipeAmount" })
            Assert.True(Active(name));
    }

    [Fact]
    public void IntroTexts_ShowAndHideOnTheirTimers()
    {
        Game.Start();
        Assert.True(Game.Text("Title").enabled);
        Assert.False(Game.Text("Hint").enabled);
        Assert.False(Game.Text("PressToStart").enabled);
        Assert.False(Active("PlayClick"));

        // At 2.5 s the Hint (timer1 1), the PressToStart text and PlayClick (timer 2) have come on
        // while the Title (timer 3) is still shown; at 4.5 s the Title and the Hint (timer2 4) are
        // both off.
        Game.Play("wait 2.5");
        Assert.True(Game.Text("Title").enabled);
        Assert.True(Game.Text("Hint").enabled);
        Assert.True(Game.Text("PressToStart").enabled);
        Assert.True(Active("PlayClick"));

        Game.Play("wait 2");
        Assert.False(Game.Text("Title").enabled);
        Assert.False(Game.Text("Hint").enabled);
    }
}
