/*
 * Checks that loading the scene restores language, coins, lock icons and skill levels from
 * PlayerPrefs, and that the skill texts follow from the saved levels.
 */
using UnityEngine;
using Xunit;

public class StartUpTests
{
    [Fact]
    public void StartUp_RestoresLanguageCoinsLocksAndSkills()
    {
        // Clearing first keeps keys left by other tests from changing the start-up state.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("UseLanguage", 1);
        PlayerPrefs.SetString("Coin", "120");
        PlayerPrefs.SetInt("LockedCS3", 0);
        PlayerPrefs.SetInt("Skill0", 3);
        PlayerPrefs.SetInt("Skill1", 5);
        Scene.Load();

        Assert.Equal("Настройки", Game.Text("Settings").text);
        Assert.Equal("Проведите по экрану", Game.Text("Tip").text);
        Assert.Equal("120", Game.Text("Coin").text);
        Assert.False(Game.Object("LockedCS3").activeSelf);
        Assert.True(Game.Object("LockedCS2").activeSelf);
        Assert.True(Game.Object("LockedCI3").activeSelf);
        // Skill 0: base price 100, base effect 3, one more swipe a level.
        Assert.Equal("3", Game.Text("CurrectSkillLevel0").text);
        Assert.Equal("2500", Game.Text("SkillPrise0").text);
        // Level 3 gives 3 + 2 = 5, and the swipe counter starts at that effect.
        Assert.Equal("5", Game.Text("CurrectSkillEffect0").text);
        Assert.Equal("6", Game.Text("NextSkillEffect0").text);
        Assert.Equal("5", Game.Text("SwipeMetr").text);
        // Skill 1 at the cap.
        Assert.Equal("Max", Game.Text("NextSkillEffect1").text);
        Assert.Equal("Max", Game.Text("SkillPrise1").text);
    }
}
