/*
 * Drives the spinner game through simulated touch frames and checks its speed, turn count, coin
 * pay, multiplier and saved coins. Each test calls Game.Start and taps StartButton before swiping.
 * Swipes and waits advance PlayerLoop one frame at a time. Skill effect texts are overwritten
 * first to switch friction, boosts or spin rate.
 */
using System;
using UnityEngine;
using Xunit;

public class SpinTests
{
    static void Swipe(float dx, float dy)
    {
        // Began and Ended touches land on consecutive frames, so only dx and dy set the swipe's
        // length and direction.
        var centre = new Vector2(540, 960);
        PlayerLoop.Frame(new[] { new Touch { phase = TouchPhase.Began, position = centre } });
        PlayerLoop.Frame(new[] { new Touch { phase = TouchPhase.Ended, position = centre + new Vector2(dx, dy) } });
    }

    static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            PlayerLoop.Frame();
    }

    [Fact]
    public void SwipeLeftAndRight_SpinPayAndComeToRest()
    {
        Game.Start();
        Game.Text("CurrectSkillEffect3").text = "-1"; // no boosts
        Game.Play("tap StartButton", "swipe left");
        Assert.Equal("2", Game.Text("SwipeMetr").text);
        Assert.Equal("166", Game.Text("Speed").text);
        PlayerLoop.Frame();
        Assert.True(Game.Object("Spinner").transform.rotation.z > 0);

        Game.Play("wait 20");
        Assert.Equal("0", Game.Text("Speed").text);
        int turns = Convert.ToInt32(Game.Text("SPIN: (1)").text);
        Assert.True(turns > 0);
        // At multiplier 1 each turn pays 5 coins, so 3 turns would show 15.
        Assert.Equal(Convert.ToString(turns * 5), Game.Text("Coin").text);
        Assert.Equal("3", Game.Text("SwipeMetr").text);
        Assert.Equal("1", Game.Text("X (1)").text);
        Assert.Equal(Game.Text("Coin").text, PlayerPrefs.GetString("Coin"));
        // Overwriting the save and running one more frame checks that a stopped spin saves coins
        // once, not every frame.
        PlayerPrefs.SetString("Coin", "saved once");
        PlayerLoop.Frame();
        Assert.Equal("saved once", PlayerPrefs.GetString("Coin"));

        // Restarting and swiping the other way must turn the spinner the opposite way.
        Game.Start();
        Game.Play("tap StartButton", "swipe right");
        PlayerLoop.Frame();
        Assert.True(Game.Object("Spinner").transform.rotation.z < 0);
    }

    [Fact]
    public void ShortDownAndSpentSwipes_DoNothing_UpSwipeSaves()
    {
        Game.Start();
        Game.Play("tap StartButton");
        Swipe(-300, 0);
        Game.Play("swipe down");
        // With zero swipes left, the next left swipe must not start a spin.
        Game.Text("CurrectSkillEffect0").text = "0";
        PlayerLoop.Frame();
        Game.Play("swipe left");
        Assert.Equal("0", Game.Text("Speed").text);
        Assert.Equal("0", Game.Text("SwipeMetr").text);

        Game.Text("Coin").text = "42";
        Game.Play("swipe up");
        Assert.Equal("42", PlayerPrefs.GetString("Coin"));
    }

    [Fact]
    public void Boosts_AddFiveInSpinDirection_AtMostFiveASeries()
    {
        // Boosts add in the spin's own direction, so both directions reach the same speed.
        foreach (var direction in new[] { "left", "right" })
        {
            Game.Start();
            Game.Text("CurrectSkillEffect1").text = "-1000"; // no friction
            Game.Text("CurrectSkillEffect3").text = "999"; // no roll misses
            // 35 * 6000 / 360 is 583.3, shown as 583.
            Game.Play("tap StartButton", "swipe " + direction, "wait 10");
            // Speed 10 + 5 boosts of 5 = 35, shown as 35 * 6000 / 360.
            Assert.Equal("583", Game.Text("Speed").text);
        }
    }

    [Fact]
    public void FullBar_RaisesMultiplierAndPay()
    {
        Game.Start();
        Game.Text("CurrectSkillEffect1").text = "-1000"; // no friction
        Game.Text("CurrectSkillEffect2").text = "360"; // a turn a frame
        Game.Text("CurrectSkillEffect3").text = "-1"; // no boosts
        Game.Play("tap StartButton", "swipe left");
        // At one full turn a frame, 98 frames leave the count just short of 100.
        Frames(98);
        Assert.Equal("1", Game.Text("X (1)").text);
        PlayerLoop.Frame();
        // The 100th turn raises the multiplier to 2, and 100 turns at 5 each give 500 coins.
        Assert.Equal("100", Game.Text("SPIN: (1)").text);
        Assert.Equal("2", Game.Text("X (1)").text);
        Assert.Equal("500", Game.Text("Coin").text);
        PlayerLoop.Frame();
        // One more turn now pays 5 * 2 = 10, giving 510.
        Assert.Equal("510", Game.Text("Coin").text);
    }
}
