/*
 * Checks the language buttons: a double tap on a language sets the Settings and SPIN labels and
 * saves its UseLanguage code, and a reload keeps them; a single tap changes neither.
 */
using UnityEngine;
using Xunit;

public class LanguageTests
{
    [Fact]
    public void DoubleTapOnLanguage_SetsTextsAndNextStartKeepsIt()
    {
        Game.Start();
        foreach (var (name, code, settings, spin) in new[] { ("Russian", 1, "Настройки", "SPIN:"), ("Deutsche", 2, "Einstellungen", "Drehen:"), ("English", 0, "SETTINGS", "SPIN:") })
        {
            Game.Play("doubletap " + name, "wait 1");
            Assert.Equal(settings, Game.Text("Settings").text);
            Assert.Equal(spin, Game.Text("SPIN").text);
            Assert.Equal(code, PlayerPrefs.GetInt("UseLanguage"));

            // Scene.Load leaves the in-memory PlayerPrefs untouched, so the reloaded scene reads
            // the code that was just saved.
            Scene.Load();
            Assert.Equal(settings, Game.Text("Settings").text);
        }
    }

    [Fact]
    public void SingleTapOnLanguage_ChangesNothing()
    {
        Game.Start();
        Game.Play("tap Russian", "wait 1");
        Assert.Equal("SETTINGS", Game.Text("Settings").text);
        Assert.Equal(0, PlayerPrefs.GetInt("UseLanguage"));
    }
}
