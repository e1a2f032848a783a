/*
 * Starts play, swipes left and waits 20 seconds, then expects the Coin label to show more than 0.
 */
using System;
using Xunit;

public class PlayerTests
{
    [Fact]
    public void Player_StartAndSwipe_RaisesCoins()
    {
        Game.Start();
        Game.Play("tap StartButton", "swipe left", "wait 20");

        Assert.True(Convert.ToInt32(Game.Text("Coin").text) > 0);
    }
}
